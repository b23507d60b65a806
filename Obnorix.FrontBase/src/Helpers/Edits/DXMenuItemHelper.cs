/*
 * Builds a DevExpress grid context-menu item that copies one cell's displayed text to the
 * clipboard. CreateCopyMenuItem stores a MenuItemInfo, holding the grid view and the hit info, in
 * the item's Tag. OnCopyCellClick reads that info back from the sender, gets the display text at
 * the hit row and column, and puts it on the clipboard. MenuItemInfo is a plain holder with an
 * extra free-form Tag.
 */
using System;
using DevExpress.Utils.Menu;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Menu;
using DevExpress.XtraGrid.Commands;
using System.Windows.Forms;
using Obnorix.FrontBase.Properties;

namespace Obnorix.Helpers.Edits
{
    public class DXMenuItemHelper
    {
        /// <summary>
        /// isGroup sets BeginGroup, which starts a new group with a separator above this item.
        /// </summary>
        public static DXMenuItem CreateCopyMenuItem(MenuItemInfo menuItemInfo, bool isGroup = false)
        {
            return new DXMenuItem("复制单元格", OnCopyCellClick, Resources.copy)
                                {
                                    Tag = menuItemInfo,
                                    BeginGroup = isGroup
                                };
        }

        public static void OnCopyCellClick(object sender, EventArgs e)
        {
            // The sender must be a DXMenuItem whose Tag is a MenuItemInfo, as items from
            // CreateCopyMenuItem are.
            MenuItemInfo menuItemInfo = (sender as DXMenuItem).Tag as MenuItemInfo;
            // Copies the text as the grid displays it, with formatting, not the raw cell value.
            string copyString = menuItemInfo.FocusedGridView.GetRowCellDisplayText(
                                                        menuItemInfo.GridHitInfo.RowHandle,
                                                        menuItemInfo.GridHitInfo.Column);
            try
            {
                // The second argument keeps the text on the clipboard after the application exits;
                // any clipboard error is swallowed, so the copy then silently does nothing.
                Clipboard.SetDataObject(copyString, true);
            }
            catch
            {
            }
        }
    }

    public class MenuItemInfo
    {
        private DevExpress.XtraGrid.Views.Grid.GridView _focusedGridView;
        private DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo _gridHitInfo;
        /// <summary>
        /// Free-form extra data that the copy handler does not read.
        /// </summary>
        private object _tag;

        public MenuItemInfo(DevExpress.XtraGrid.Views.Grid.GridView focusedGridView,
            DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo gridHitInfo, object tag = null)
        {
            _focusedGridView = focusedGridView;
            _gridHitInfo = gridHitInfo;
            _tag = tag;
        }

        public DevExpress.XtraGrid.Views.Grid.GridView FocusedGridView { get { return _focusedGridView; } set { _focusedGridView = value; } }
        public DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo GridHitInfo { get { return _gridHitInfo; } set { _gridHitInfo = value; } }
        public object Tag { get { return _tag; } set { _tag = value; } }
    }
}
