/*
 * Adds spreadsheet-style copy, paste and clear to a DevExpress GridView. Install must run first:
 * it stores the grid and the column lists in fields and turns on multi-cell selection, and every
 * other method reads _gridView. Copy writes the selected cells to the Windows clipboard as tab-
 * and CRLF-separated text. Paste parses clipboard text into a 2D array and tiles it over the
 * selection, starting from the first selected cell. Clear writes null or a per-column default.
 * These actions run through Ctrl+C, Ctrl+V and Ctrl+B after RegisterCopyPasteClearKeyEvent, or
 * through the DXMenuItem factories, whose click handlers call the same methods.
 */
using System;
using System.Drawing;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using DevExpress.Utils.Menu;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Menu;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using Obnorix.FrontBase.Properties;
using Clipboard = System.Windows.Forms.Clipboard;

namespace Obnorix.FrontBase.Helpers
{
    /// <summary>
    /// 为DevExpress中的Grid组件添加粘贴复制
    /// </summary>
    public class ClipboardHelper
    {
        /// <summary>
        /// Set by RegisterCopyPasteClearKeyEvent; they decide which shortcuts gridView_KeyDown acts
        /// on.
        /// </summary>
        private bool _isCopy;
        private bool _isPaste;
        private bool _isClear;
        /// <summary>
        /// Assigned only by Install; until then it is null, and copy, paste and clear throw when
        /// they touch it.
        /// </summary>
        private GridView _gridView;

        /// <summary>
        /// Columns where paste and clear are allowed, matched by Name; the key and menu handlers
        /// pass this list.
        /// </summary>
        private GridColumn[] _pastableColumns;
        /// <summary>
        /// Columns copied as their raw cell value instead of the formatted display text.
        /// </summary>
        private GridColumn[] _copyValueColumns;
        /// <summary>
        /// Parallel to _pastableColumns: the value at index k is written by ClearCells into the
        /// column found at index k of that list.
        /// </summary>
        private Object[] _clearCellToValues;

        /// <summary>
        /// If the callback returns false for a cell, pasting stops there and later cells are left
        /// untouched.
        /// </summary>
        public delegate bool FuncPasteCellValueValidation(GridColumn gridColumn, String cellValue);
        public FuncPasteCellValueValidation funcPasteCellValueValidation;

        /// <summary>
        /// 复制单元格
        /// </summary>
        /// <param name="selectCells"></param>
        public void CopyCells(GridCell[] selectCells)
        {
            // For an empty grid, nothing happens and the clipboard keeps its old content.
            if (_gridView.RowCount > 0)
            {

                string allCellText = "";
                int j = 1;
                string cellValue = "";
                if (selectCells.Length > 0)
                {

                    // Treats the selection as a rectangle listed row by row: rows come from the
                    // first and last row handles, and width is cells per row. Six cells over rows
                    // 3..4 give length 2 and width 3.
                    int length = selectCells[selectCells.Length - 1].RowHandle - selectCells[0].RowHandle + 1;
                    int width = selectCells.Length / length;
                    for (int i = 0; i < selectCells.Length; i++)
                    {
                        if (IsCopyValueColumn(selectCells[i].Column))
                        {
                            cellValue = Convert.ToString(_gridView.GetRowCellValue(selectCells[i].RowHandle, selectCells[i].Column));
                        }
                        else
                        {
                            cellValue = _gridView.GetRowCellDisplayText(selectCells[i].RowHandle, selectCells[i].Column);
                        }

                        // A CRLF ends each row after every width cells, otherwise a tab follows; a
                        // 2x3 block yields "a\tb\tc\r\nd\te\tf\r\n".
                        if (j == width)
                        {
                            allCellText += cellValue + "\r\n";
                            j = 1;
                        }
                        else
                        {
                            allCellText += cellValue + "\t";
                            j++;
                        }
                    }
                }
                else if (_gridView.FocusedRowHandle >= 0 && _gridView.FocusedColumn != null)
                {
                    if (IsCopyValueColumn(_gridView.FocusedColumn))
                    {
                        allCellText = Convert.ToString(_gridView.GetRowCellValue(_gridView.FocusedRowHandle, _gridView.FocusedColumn));
                    }
                    else
                    {
                        allCellText = _gridView.GetRowCellDisplayText(_gridView.FocusedRowHandle, _gridView.FocusedColumn).ToString();
                    }
                }

                // Any exception from the clipboard calls is swallowed, so a failed copy shows no
                // error.
                try
                {
                    Clipboard.Clear();
                    Clipboard.SetDataObject(allCellText);
                }
                catch (System.Exception)
                {
                }
            }
        }

        /// <summary>
        /// 复制的单元格必须显示原始值
        /// </summary>
        /// <param name="column"></param>
        /// <returns></returns>
        private bool IsCopyValueColumn(GridColumn column)
        {
            // A null list means every column copies its display text.
            if (_copyValueColumns == null)
            {
                return false;
            }

            foreach (var item in _copyValueColumns)
            {
                // Matches by column object equality, unlike paste and clear, which compare Name.
                if (column.Equals(item))
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// 粘贴单元格
        /// </summary>
        /// <param name="selectCells"></param>
        /// <param name="pastableColumns">允许粘贴的Column(DataGrid的真实column)</param>
        public void PasteCells(GridCell[] selectCells, GridColumn[] pastableColumns = null)
        {
            string rowspliter = "\r\n";
            string columnspliter = "\t";
            string copyText = "";

            // When the clipboard holds no text nothing is pasted.
            IDataObject data = Clipboard.GetDataObject();
            if (data.GetDataPresent(DataFormats.Text))
            {
                copyText = (string)data.GetData(DataFormats.Text);
            }
            else
            {
                return;
            }

            // A trailing "\r\n" makes Split yield an empty last element, so that element is
            // dropped; "a\tb\r\nc\td\r\n" gives 3 pieces, so length
            // 2.
            int length = Regex.Split(copyText, rowspliter).Length > 1 && copyText.EndsWith(rowspliter) ? Regex.Split(copyText, rowspliter).Length - 1 : Regex.Split(copyText, rowspliter).Length;
            // Width comes from the first row only; cells missing from a shorter later row stay
            // null and are skipped below.
            int width = Regex.Split(Regex.Split(copyText, rowspliter)[0], columnspliter).Length;
            // cellsText[row, column] holds the parsed clipboard block.
            string[,] cellsText = new string[length, width];

            // 构建一个全部的的单元格值
            string[] rowsplit = Regex.Split(copyText, rowspliter);
            for (int i = 0; i < length; i++)
            {
                string[] columnsplit = Regex.Split(rowsplit[i], columnspliter);
                for (int j = 0; j < width; j++)
                {

                    // Cells missing from a short row become null, which the paste loop skips.
                    cellsText[i, j] = j < columnsplit.Length ? columnsplit[j] : null;
                }
            }

            // The clipboard is parsed even when nothing is selected; the method returns here in
            // that case.
            if (selectCells.Length <= 0)
            {
                return;
            }

            // The first selected cell is the anchor, and each cell's row and visible-column
            // offsets are measured from it.
            int rowindex = selectCells[0].RowHandle;
            int columnindex = selectCells[0].Column.VisibleIndex;
            foreach (GridCell selectCell in selectCells)
            {
                int rowdif = selectCell.RowHandle - rowindex;
                int columndif = selectCell.Column.VisibleIndex - columnindex;
                // Offsets past the clipboard block wrap by modulo, so a small block repeats over a
                // larger selection. A 1x1 block pasted over three rows gives rowdif 2, and 2 % 1 =
                // 0, so every row gets the same value. With width 2 and columndif 3, j = 3 % 2 =
                // 1.
                int i = length > rowdif ? rowdif : (rowdif % length);
                int j = width > columndif ? columndif : (columndif % width);
                // A cell whose column lies left of the anchor ends the whole paste, including all
                // later cells.
                if (j < 0)
                {
                    return;
                }

                string cellValue = cellsText[i, j];
                if (cellValue == null)
                {
                    continue;
                }
                // With no column list, every selected column gets the value, without the ReadOnly
                // and AllowEdit checks used below.
                if (pastableColumns == null)
                {
                    try
                    {
                        if (funcPasteCellValueValidation != null)
                        {
                            if (!funcPasteCellValueValidation(selectCell.Column, cellValue))
                            {
                                // A failed validation stops the paste; cells already written keep
                                // their new values.
                                break;
                            }

                        }
                        // Exceptions from SetRowCellValue are swallowed, so that cell is skipped
                        // and the loop goes on.
                        _gridView.SetRowCellValue(selectCell.RowHandle, selectCell.Column, cellValue);
                    }
                    catch (Exception ex)
                    {
                    }
                }
                else
                {
                    bool canPaste = false;
                    foreach (var column in pastableColumns)
                    {
                        // A cell is pastable only if its column Name is listed and the column is
                        // editable and not read-only.
                        if (selectCell.Column.Name.Equals(column.Name) && !selectCell.Column.OptionsColumn.ReadOnly &&
                            selectCell.Column.OptionsColumn.AllowEdit)
                        {
                            canPaste = true;
                            break;
                        }
                    }

                    if (canPaste)
                    {
                        try
                        {
                            if (funcPasteCellValueValidation != null)
                            {
                                if (!funcPasteCellValueValidation(selectCell.Column, cellValue))
                                {
                                    break;
                                }
                            }
                            _gridView.SetRowCellValue(selectCell.RowHandle, selectCell.Column, cellValue);
                        }
                        catch (Exception ex)
                        {
                        }
                    }
                }
            }
        }

        /// <summary>
        /// pastableColumns must not be null here, because it is enumerated without a check; an
        /// empty selection does nothing.
        /// </summary>
        public void ClearCells(GridCell[] selectCells, GridColumn[] pastableColumns)
        {
            if (selectCells.Length > 0)
            {
                foreach (var selectCell in selectCells)
                {
                    bool canClear = false;
                    // Counts the position of the matching entry in pastableColumns, used to pick
                    // the value from _clearCellToValues. A match at pastableColumns[2] writes
                    // _clearCellToValues[2].
                    int clearCellFromInex = 0;
                    foreach (var column in pastableColumns)
                    {
                        if (selectCell.Column.Name.Equals(column.Name) && !selectCell.Column.OptionsColumn.ReadOnly &&
                            selectCell.Column.OptionsColumn.AllowEdit)
                        {
                            canClear = true;
                            break;
                        }
                        clearCellFromInex++;
                    }

                    if (canClear)
                    {
                        if (_clearCellToValues == null)
                        {
                            // Without a defaults array, cleared cells are set to null.
                            _gridView.SetRowCellValue(selectCell.RowHandle, selectCell.Column, null);
                        }
                        else
                        {
                            _gridView.SetRowCellValue(selectCell.RowHandle, selectCell.Column, _clearCellToValues[clearCellFromInex]);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// 安装ClipboardHelper
        /// </summary>
        /// <param name="gridView"></param>
        public void Install(GridView gridView, GridColumn[] pastableColumns = null, GridColumn[] copyValueColumns = null, Object[] clearCellToValues = null)
        {
            // The column arrays are kept as given, so the caller must not reorder pastableColumns
            // apart from clearCellToValues.
            _pastableColumns = pastableColumns;
            _copyValueColumns = copyValueColumns;
            _clearCellToValues = clearCellToValues;
            _gridView = gridView;
            // CellSelect mode makes GetSelectedCells return individual cells, which the copy and
            // paste geometry relies on.
            _gridView.OptionsSelection.MultiSelect = true;
            _gridView.OptionsSelection.MultiSelectMode = GridMultiSelectMode.CellSelect;

            // 复制到剪贴板默认的例头
            _gridView.OptionsBehavior.CopyToClipboardWithColumnHeaders = false;
        }

        /// <summary>
        /// Receives KeyDown only after RegisterCopyPasteClearKeyEvent, and always works on
        /// _gridView from Install.
        /// </summary>
        private void gridView_KeyDown(object sender, KeyEventArgs e)
        {
            if (_isPaste)
            {
                if (e.Control && e.KeyCode == Keys.V)
                {
                    this.PasteCells(_gridView.GetSelectedCells(), _pastableColumns);

                    //防止冒泡相应，WinExplorer等组件有这个问题
                    e.SuppressKeyPress = true;
                    // Only paste marks the key as handled; copy and clear let the key event
                    // continue.
                    e.Handled = true;
                }
            }

            if (_isCopy)
            {
                if (e.Control && e.KeyCode == Keys.C)
                {
                    this.CopyCells(_gridView.GetSelectedCells());
                }
            }

            if (_isClear)
            {
                // Ctrl+B clears the selected cells that are in the pastable list.
                if (e.Control && e.KeyCode == Keys.B)
                {
                    this.ClearCells(_gridView.GetSelectedCells(), _pastableColumns);
                }
            }
        }

        private void OnClearClick(object sender, EventArgs e)
        {
            this.ClearCells(_gridView.GetSelectedCells(), _pastableColumns);
        }

        private void OnCopyClick(object sender, System.EventArgs e)
        {
            this.CopyCells(_gridView.GetSelectedCells());
        }

        private void OnPasteClick(object sender, System.EventArgs e)
        {
            this.PasteCells(_gridView.GetSelectedCells(), _pastableColumns);
        }

        /// <summary>
        /// 注册复制、粘贴快捷键事件
        /// </summary>
        /// <param name="isCopy"></param>
        /// <param name="isPaste"></param>
        public void RegisterCopyPasteClearKeyEvent(GridView gridView, bool isCopy = true, bool isPaste = true, bool isClear = true)
        {
            // These flags are shared fields, so a later call overrides the choices of an earlier
            // one.
            _isCopy = isCopy;
            _isPaste = isPaste;
            _isClear = isClear;

            // The handler uses _gridView, not this parameter, and each call adds one more
            // subscription, so the actions run once per registration.
            gridView.KeyDown += new System.Windows.Forms.KeyEventHandler(gridView_KeyDown);
        }

        /// <summary>
        /// The copy item is always enabled and copies the current selection when clicked.
        /// </summary>
        public DXMenuItem CopyMenuItem(bool isGroup = false)
        {
            DXMenuItem dxMenuItem = null;
            dxMenuItem = new DXMenuItem("复制     Ctrl+C", OnCopyClick);
            dxMenuItem.Image = Resources.copy;
            dxMenuItem.Enabled = true;
            dxMenuItem.BeginGroup = isGroup;
            return dxMenuItem;
        }

        /// <summary>
        /// 返回粘贴菜单
        /// </summary>
        /// <param name="gridCells">单元格(可用:GetSelectedCells)</param>
        /// <param name="pastableColumns">允许粘贴的Column</param>
        /// <param name="isGroup">是否为新组</param>
        /// <returns></returns>
        public DXMenuItem PasteMenuItem(GridCell[] gridCells, GridColumn[] pastableColumns, bool isGroup = false)
        {
            DXMenuItem dxMenuItem = null;
            dxMenuItem = new DXMenuItem("粘贴     Ctrl+V", OnPasteClick);
            dxMenuItem.Image = Resources.Paste;
            // Enabled if any cell's column Name is in the given list; ReadOnly and AllowEdit are
            // not checked. On click, PasteCells applies those checks using _pastableColumns, not
            // this parameter.
            bool canPaste = false;
            foreach (var gridCell in gridCells)
            {
                foreach (var pastableColumn in pastableColumns)
                {
                    if (gridCell.Column.Name.Equals(pastableColumn.Name))
                    {
                        canPaste = true;
                        break;
                    }
                }
            }

            dxMenuItem.Enabled = canPaste;
            dxMenuItem.BeginGroup = isGroup;
            return dxMenuItem;
        }

        /// <summary>
        /// 清空菜单
        /// </summary>
        /// <param name="gridCells">单元格(可用:GetSelectedCells)</param>
        /// <param name="pastableColumns">允许粘贴的Column</param>
        /// <param name="isGroup">是否分组</param>
        public DXMenuItem ClearMenuItem(GridCell[] gridCells, GridColumn[] pastableColumns, bool isGroup = false)
        {
            DXMenuItem dxMenuItem = null;
            dxMenuItem = new DXMenuItem("清空     Ctrl+B", OnClearClick);
            dxMenuItem.Image = Resources.delete;
            // Enabled by the same Name match as the paste item; the click clears using
            // _pastableColumns and its editability checks.
            bool canClear = false;
            foreach (var gridCell in gridCells)
            {
                foreach (var pastableColumn in pastableColumns)
                {
                    if (gridCell.Column.Name.Equals(pastableColumn.Name))
                    {
                        canClear = true;
                        break;
                    }
                }
            }

            dxMenuItem.Enabled = canClear;
            dxMenuItem.BeginGroup = isGroup;
            return dxMenuItem;
        }

        /// <summary>
        /// 包装复制菜单
        /// </summary>
        public GridViewMenu PackageCopy(object sender, GridMenuType gridMenuType)
        {
            // sender is expected to be the GridView the menu is built for.
            GridView view = sender as GridView;
            GridViewMenu gridViewMenu = new GridViewMenu(view);

            DXMenuItem menuCopy = this.CopyMenuItem();
            // The copy item is disabled when the menu type is GridMenuType.User.
            menuCopy.Enabled = gridMenuType != GridMenuType.User;
            gridViewMenu.Items.Add(menuCopy);

            return gridViewMenu;
        }
    }
}
