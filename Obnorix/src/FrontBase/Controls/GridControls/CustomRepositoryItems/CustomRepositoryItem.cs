using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Registrator;
using DevExpress.XtraEditors.Repository;

namespace Obnorix.FrontBase.Controls.GridControls.CustomRepositoryItems
{
    /// <summary>
    /// Grid cell editor that shows a control of ControlType in the cell; CustomControlPainter
    /// draws DrawControl into the cell.
    /// </summary>
    public class CustomRepositoryItem : RepositoryItem
    {
        private const string EDITOR_NAME = "CustomEdit";

        private Type _controlType;
        private Control _drawControl;

        static CustomRepositoryItem()
        {
            EditorRegistrationInfo.Default.Editors.Add(new EditorClassInfo(EDITOR_NAME, typeof(BaseEdit), typeof(CustomRepositoryItem),
                typeof(CustomControlViewInfo), new CustomControlPainter(), true));
        }

        public override string EditorTypeName
        {
            get { return EDITOR_NAME; }
        }

        /// <summary>
        /// 单元格中显示的控件类型; setting it creates DrawControl with the type's parameterless
        /// constructor.
        /// </summary>
        public Type ControlType
        {
            get { return _controlType; }
            set
            {
                _controlType = value;
                _drawControl = value == null ? null : (Control)Activator.CreateInstance(value);
            }
        }

        /// <summary>
        /// 用于绘制单元格的控件
        /// </summary>
        public Control DrawControl
        {
            get { return _drawControl; }
        }
    }
}
