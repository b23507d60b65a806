/*
 * Paints a grid cell by rendering a shared WinForms control into an off-screen bitmap and copying
 * that image onto the cell, after the base editor painting has run.
 */
using DevExpress.XtraEditors.Drawing;
using System.Drawing;
using DevExpress.XtraEditors.Controls;
using DevExpress.Utils.Drawing;
using Obnorix.UserControls;

namespace Obnorix.FrontBase.Controls.GridControls.CustomRepositoryItems
{
    class CustomControlPainter : BaseEditPainter
    {
        public CustomControlPainter() { }

        public override void Draw(ControlGraphicsInfoArgs info)
        {
            base.Draw(info);
            if (null == info.ViewInfo)
            {
                return;
            }
            Obnorix.FrontBase.Controls.GridControls.CustomRepositoryItems.CustomControlViewInfo viewInfo = info.ViewInfo as Obnorix.FrontBase.Controls.GridControls.CustomRepositoryItems.CustomControlViewInfo;
            if (null == viewInfo.Item)
            {
                return;
            }
            // The item keeps one DrawControl reused for every cell, so each cell's value and
            // bounds are written into it just before capture; otherwise a cell would show the
            // previously painted cell's value.
            CustomRepositoryItem customItem = viewInfo.Item as CustomRepositoryItem;
            if (customItem.ControlType == null)
            {
                return;
            }
            (customItem.DrawControl as IEditValue).EditValue = viewInfo.EditValue;
            customItem.DrawControl.Bounds = info.Bounds;

            // Width or height of zero makes the Bitmap constructor throw, so empty cell bounds
            // are skipped here.
            if (info.Bounds.Width <= 0 || info.Bounds.Height <= 0)
            {
                return;
            }
            // The bitmap matches the cell size and is disposed after each call; a 120x20 cell
            // gives a 120x20 image drawn with its top-left corner at the cell's location.
            using (Bitmap bmp = new Bitmap(info.Bounds.Width, info.Bounds.Height))
            {
                customItem.DrawControl.DrawToBitmap(bmp, new Rectangle(0,0, bmp.Width, bmp.Height));
                info.Graphics.DrawImage(bmp, info.Bounds.Location);
            }
        }
    }
}
