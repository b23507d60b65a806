using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;

namespace Obnorix.Helpers
{
    /// <summary>
    /// 表格表头复选框（全选/反选）
    /// </summary>
    public static class DevControlHelper
    {
        /// <summary>
        /// When the mouse is on the header of the column fieldName, every row of that column gets
        /// the opposite of isChecked and true is returned; otherwise nothing changes and false is
        /// returned.
        /// </summary>
        public static bool ClickGridCheckBox(GridView view, string fieldName, bool isChecked)
        {
            GridHitInfo info = view.CalcHitInfo(view.GridControl.PointToClient(Control.MousePosition));
            if (info.InColumn && info.Column != null && info.Column.FieldName == fieldName)
            {
                for (int i = 0; i < view.RowCount; i++)
                {
                    view.SetRowCellValue(i, fieldName, !isChecked);
                }
                return true;
            }
            return false;
        }

        /// <summary>
        /// Draws a check box in the middle of the header, followed by the caption if one is given.
        /// </summary>
        public static void DrawCheckBox(ColumnHeaderCustomDrawEventArgs e, bool isChecked, bool isDisabled = false, string caption = "")
        {
            const int size = 13;
            Rectangle bounds = e.Bounds;
            int captionWidth = string.IsNullOrEmpty(caption) ? 0 : (int)e.Graphics.MeasureString(caption, Control.DefaultFont).Width;
            Rectangle box = new Rectangle(bounds.X + (bounds.Width - size - captionWidth) / 2, bounds.Y + (bounds.Height - size) / 2, size, size);
            ButtonState state = (isChecked ? ButtonState.Checked : ButtonState.Normal) | (isDisabled ? ButtonState.Inactive : ButtonState.Normal);
            ControlPaint.DrawCheckBox(e.Graphics, box, state);
            if (captionWidth > 0)
            {
                e.Graphics.DrawString(caption, Control.DefaultFont, Brushes.Black, box.Right + 2, box.Y);
            }
        }
    }
}
