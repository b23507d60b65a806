/*
 * Supplies the view info for the custom repository item and lets the editor ask it for a height.
 * CalcHeight uses the height of the item's DrawControl, and falls back to the base minimum height
 * when the item has no ControlType. EditValue and DisplayText just pass through to the base class.
 */
using System.Drawing;
using DevExpress.Utils.Drawing;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.ViewInfo;
using System.Windows.Forms;

namespace Obnorix.FrontBase.Controls.GridControls.CustomRepositoryItems
{
    /// <summary>
    /// 从 CustomControlViewInfo开始，实现自定义RepositoryItem
    /// </summary>
    class CustomControlViewInfo : BaseEditViewInfo, IHeightAdaptable
    {
        private CustomControlViewInfo(RepositoryItem Item)
            : base(Item)
        {
            
        }

        int IHeightAdaptable.CalcHeight(GraphicsCache cache, int width)
        {
            
            CustomRepositoryItem item = Item as CustomRepositoryItem;

            if (item.ControlType == null)
                return base.CalcMinHeight(cache.Graphics);

            // The width passed in plays no part; the result follows the control's current Height.
            return item.DrawControl.Height;
        }

        #region override base method

        public override object EditValue { get { return base.EditValue; } set { base.EditValue = value; } }
        public override string DisplayText { get { return base.DisplayText; } }

        #endregion
    }
}
