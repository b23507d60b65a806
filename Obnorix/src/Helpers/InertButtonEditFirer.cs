/*
 * Lets one click on a button inside a grid column's button-edit cell raise that editor's
 * button-click event directly, without an in-place editor being activated. The constructor
 * captures the column, its GridView and the column's button-edit repository item, then hooks the
 * view's RowCellClick. Each click is hit-tested against the column first and then against the
 * cell's drawn button-edit layout. Only a hit on a button is forwarded, through reflection.
 */
#region

using System.Drawing;
using System.Reflection;

using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Drawing;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.ViewInfo;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;

#endregion



 
namespace Obnorix.Helpers
{
    /// <summary>
    /// DevExpress GridControl ButtonEdit 事件触发器
    /// </summary>
    public class InertButtonEditFirer
    {
        private readonly RepositoryItemButtonEdit buttonEdit;
        private readonly GridColumn gridColumn;
        private readonly GridView gridView;

        public InertButtonEditFirer(GridColumn gridColumn)
        {
            this.gridColumn = gridColumn;
            gridView = (GridView)gridColumn.View;
            // Both casts throw InvalidCastException if the column belongs to a view other than a
            // GridView, or if its effective editor is not a RepositoryItemButtonEdit.
            buttonEdit = (RepositoryItemButtonEdit)gridColumn.RealColumnEdit;
            gridView.RowCellClick += OnRowCellClick;
        }

        /// <summary>
        /// DeclaredOnly restricts the lookup to methods declared on RepositoryItemButtonEdit itself
        /// and skips inherited ones.
        /// </summary>
        private static readonly MethodInfo PerformClickMethod =
            typeof(RepositoryItemButtonEdit).GetMethod("RaiseButtonClick",
                BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.NonPublic);

        private void OnRowCellClick(object sender, RowCellClickEventArgs e)
        {
            GridHitInfo ghi = gridView.CalcHitInfo(e.Location);
            if (ghi == null || ghi.Column != gridColumn) return;
            var gvi = (GridViewInfo)gridView.GetViewInfo();
            GridCellInfo cellInfo = gvi.GetGridCellInfo(ghi);
            var buttonEditViewInfo = cellInfo.ViewInfo as ButtonEditViewInfo;
            if (buttonEditViewInfo == null) return;
            var viewInfo = buttonEditViewInfo;
            // The cell's view info works in grid coordinates, so the grid point is used as is.
            int x = e.Location.X;
            int y = e.Location.Y;
            EditHitInfo hitInfo = viewInfo.CalcHitInfo(new Point(x, y));
            // A click on the cell's text area falls through here, and the grid handles it as
            // usual.
            if (hitInfo.HitTest != EditHitTest.Button)
                return;
            // The pressed button is passed so handlers can tell buttons apart via e.Button.
            var buttonInfo = hitInfo.HitObject as EditorButtonObjectInfoArgs;
            PerformClickMethod.Invoke(buttonEdit, new object[] { new ButtonPressedEventArgs(buttonInfo?.Button) });
            // Marking the click handled keeps the grid from processing it any further.
            e.Handled = true;
        }
    }
}
