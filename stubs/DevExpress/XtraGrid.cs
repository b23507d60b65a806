// Stand-in for DevExpress (DevExpress.XtraGrid and its sub-namespaces, DevExpress.XtraPrinting):
// the grid control is a DataGridView; its main view maps the GridColumns onto grid columns and
// raises the view events from the DataGridView's own events. ExportToXls writes with NPOI.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.Utils.Drawing;
using DevExpress.Utils.Menu;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Drawing;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.ViewInfo;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Drawing;
using DevExpress.XtraGrid.Menu;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraGrid.Views.BandedGrid.ViewInfo;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Base.ViewInfo;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.Drawing;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraPrinting;
using NPOI.HSSF.UserModel;

namespace DevExpress.XtraGrid.Commands { internal class Placeholder { } }
namespace DevExpress.XtraGrid.FilterEditor { internal class Placeholder { } }
namespace DevExpress.XtraGrid.Views.Layout { internal class Placeholder { } }

namespace DevExpress.XtraPrinting
{
    /// <summary>
    /// Imitates the DevExpress grid API over Windows Forms. GridColumn setters and the Changed
    /// callbacks of the option classes feed back into GridView, which rebuilds or updates the
    /// DataGridView columns through SyncColumns, OrderColumns and ApplyOptions. Each GridColumn
    /// keeps a link to the DataGridViewColumn made for it, and that column's Tag points back to it,
    /// so formatting, painting, hit tests and selections can find the GridColumn. Columns are only
    /// built while the view is the control's MainView and is not between BeginInit and EndInit;
    /// EndInit on either the view or the control triggers the rebuild.
    /// </summary>
    public enum TextExportMode { Value, Text }

    public class ExportOptionsBase { }

    public class XlsExportOptions : ExportOptionsBase
    {
        internal TextExportMode TextExportMode;
        public XlsExportOptions() { }
        /// <summary>
        /// The stub drops showGridLines and exportHyperlinks, so they change nothing in
        /// ExportToXls. In DevExpress they decide whether the sheet shows grid lines and whether
        /// hyperlinks are exported.
        /// </summary>
        public XlsExportOptions(TextExportMode textExportMode, bool showGridLines, bool exportHyperlinks) { TextExportMode = textExportMode; }
    }
}

namespace DevExpress.XtraGrid
{
    public class BaseViewCollection : CollectionBase
    {
        public BaseView this[int index] { get { return (BaseView)List[index]; } }
        internal void Add(BaseView view) { if (!List.Contains(view)) List.Add(view); }
    }

    public class ViewRepositoryCollection : CollectionBase
    {
        public void AddRange(BaseView[] views) { foreach (var v in views) List.Add(v); }
    }

    public class StyleFormatConditionBase { }
    public class StyleFormatCondition : StyleFormatConditionBase { }

    public class StyleFormatConditionCollection : CollectionBase
    {
        public void AddRange(StyleFormatCondition[] conditions) { foreach (var c in conditions) List.Add(c); }
    }

    /// <summary>The grid itself: a DataGridView whose main view decides columns and raises the view events.</summary>
    public class GridControl : DataGridView, ISupportInitialize
    {
        BaseView mainView;
        object dataSource;
        CurrencyManager boundRows;

        public GridControl()
        {
            AutoGenerateColumns = false;
            AllowUserToAddRows = false;
            AllowUserToDeleteRows = false;
            AllowUserToResizeRows = false;
            SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            MultiSelect = false;
            BackgroundColor = SystemColors.Window;
            RowHeadersWidth = 24;
            DataError += (s, e) => e.ThrowException = false;
        }

        internal GridView View { get { return mainView as GridView; } }

        public new object DataSource
        {
            get { return dataSource; }
            set
            {
                dataSource = value;
                base.DataSource = value;
                if (Columns.Count == 0) View?.SyncColumns();
                mainView?.RaiseDataSourceChanged();
            }
        }

        public BaseView MainView
        {
            get { return mainView; }
            set
            {
                mainView = value;
                if (value == null) return;
                value.GridControl = this;
                Views.Add(value);
                View?.SyncColumns();
            }
        }

        public ViewRepositoryCollection ViewCollection { get; } = new ViewRepositoryCollection();
        public RepositoryItemCollection RepositoryItems { get; } = new RepositoryItemCollection();
        public ToolTipController ToolTipController { get; set; }
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();
        public BaseViewCollection Views { get; } = new BaseViewCollection();
        /// <summary>
        /// This is always the main view here. In DevExpress it is whichever view has focus, which
        /// can be a detail view.
        /// </summary>
        public BaseView FocusedView { get { return mainView; } }
        /// <summary>
        /// The stub returns the main view for any point. DevExpress returns the view under the
        /// point, which can be a detail view or null.
        /// </summary>
        public BaseView GetViewAt(Point point) { return mainView; }

        public void ExportToXls(string filePath, XlsExportOptions options)
        {
            var view = View;
            var book = new HSSFWorkbook();
            var sheet = book.CreateSheet("Sheet1");
            var columns = view == null ? new List<GridColumn>() : view.DisplayedColumns();
            var header = sheet.CreateRow(0);
            for (int c = 0; c < columns.Count; c++) header.CreateCell(c).SetCellValue(columns[c].Caption);
            for (int r = 0; view != null && r < view.RowCount; r++)
            {
                var row = sheet.CreateRow(r + 1);
                for (int c = 0; c < columns.Count; c++)
                {
                    var cell = row.CreateCell(c);
                    object value = options.TextExportMode == TextExportMode.Text ? view.GetRowCellDisplayText(r, columns[c]) : view.GetRowCellValue(r, columns[c]);
                    // In this stub, dates become text in a fixed year-month-day form and other
                    // convertible values become doubles, so Excel sees no date cells. In Value
                    // mode DevExpress writes dates as Excel date values.
                    if (value is bool) cell.SetCellValue((bool)value);
                    else if (value is IConvertible && !(value is string) && !(value is DateTime) && !(value is DBNull) && !(value is char)) cell.SetCellValue(Convert.ToDouble(value));
                    else cell.SetCellValue(value is DateTime ? ((DateTime)value).ToString("yyyy-MM-dd HH:mm:ss") : Convert.ToString(value));
                }
            }
            using (var file = File.Create(filePath)) book.Write(file);
        }

        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { View?.SyncColumns(); }

        protected override void OnCellFormatting(DataGridViewCellFormattingEventArgs e) { base.OnCellFormatting(e); View?.CellFormatting(e); }
        protected override void OnCellPainting(DataGridViewCellPaintingEventArgs e) { View?.CellPainting(e); base.OnCellPainting(e); }
        protected override void OnPaint(PaintEventArgs e) { base.OnPaint(e); View?.PaintEmpty(e); }
        protected override void OnSizeChanged(EventArgs e) { base.OnSizeChanged(e); View?.FitColumns(); }
        protected override void OnClick(EventArgs e) { base.OnClick(e); mainView?.RaiseClick(e); }
        protected override void OnMouseMove(MouseEventArgs e) { base.OnMouseMove(e); ToolTipController?.OnMouseMove(this, e.Location); }
        protected override void OnMouseLeave(EventArgs e) { base.OnMouseLeave(e); ToolTipController?.OnMouseLeave(this); }
        protected override void OnCellBeginEdit(DataGridViewCellCancelEventArgs e) { View?.BeginEdit(e); base.OnCellBeginEdit(e); }
        protected override void OnCurrentCellChanged(EventArgs e) { base.OnCurrentCellChanged(e); View?.CurrentCellMoved(); }
        protected override void OnCurrentCellDirtyStateChanged(EventArgs e) { base.OnCurrentCellDirtyStateChanged(e); View?.CellDirty(); }
        protected override void OnDataBindingComplete(DataGridViewBindingCompleteEventArgs e)
        {
            base.OnDataBindingComplete(e);
            // Rows the bound list gets or loses later (added here without RowsAdded) are counted after the grid has taken them.
            if (boundRows != null) boundRows.ListChanged -= BoundRowsChanged;
            boundRows = base.DataSource == null || BindingContext == null ? null : BindingContext[base.DataSource, DataMember] as CurrencyManager;
            if (boundRows != null) boundRows.ListChanged += BoundRowsChanged;
            View?.BindingComplete();
        }

        void BoundRowsChanged(object sender, ListChangedEventArgs e) { View?.CountRows(); }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            var dx = new DXMouseEventArgs(e);
            mainView?.RaiseMouseDown(dx);
            if (dx.Handled) return;
            View?.RightClickFocus(e);
            base.OnMouseDown(e);
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            mainView?.RaiseMouseUp(new DXMouseEventArgs(e));
            if (e.Button == MouseButtons.Right) View?.ShowMenu(e.Location);
        }

        protected override void OnMouseWheel(MouseEventArgs e) { base.OnMouseWheel(e); mainView?.RaiseMouseWheel(e); }
        protected override void OnMouseClick(MouseEventArgs e) { base.OnMouseClick(e); if (e.Button == MouseButtons.Left) View?.CellClicked(e); }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            mainView?.RaiseKeyDown(e);
            if (!e.Handled) base.OnKeyDown(e);
        }

        // Value of a named member of a bound row (DataRowView, DataRow or object).
        internal static object Member(object item, string member)
        {
            var row = item as DataRow;
            if (row != null) return row.Table.Columns.Contains(member) ? row[member] : null;
            if (item == null || string.IsNullOrEmpty(member)) return null;
            var prop = TypeDescriptor.GetProperties(item).Find(member, true);
            return prop == null ? null : prop.GetValue(item);
        }
    }
}

namespace DevExpress.XtraGrid.Columns
{
    public enum FixedStyle { None, Left }

    public class OptionsColumn
    {
        internal Action Changed;
        bool readOnly, allowEdit = true, showCaption = true; DefaultBoolean allowSort = DefaultBoolean.True;
        public bool ReadOnly { get { return readOnly; } set { readOnly = value; Changed?.Invoke(); } }
        public bool AllowEdit { get { return allowEdit; } set { allowEdit = value; Changed?.Invoke(); } }
        public DefaultBoolean AllowSort { get { return allowSort; } set { allowSort = value; Changed?.Invoke(); } }
        public bool ShowCaption { get { return showCaption; } set { showCaption = value; Changed?.Invoke(); } }
        /// <summary>
        /// FixedWidth, AllowMerge and AllowFocus are only stored, because nothing in the stub reads
        /// them. A column with AllowFocus false can still take focus, and FitColumns resizes
        /// FixedWidth columns too. In DevExpress these settings block focus and keep the width
        /// under auto width.
        /// </summary>
        public bool FixedWidth { get; set; }
        public DefaultBoolean AllowMerge { get; set; }
        public bool AllowFocus { get; set; } = true;
    }

    public class GridColumn : Component
    {
        static readonly RepositoryItemTextEdit DefaultEdit = new RepositoryItemTextEdit();
        string fieldName = "", caption, name;
        int visibleIndex = -1, width = 75;
        RepositoryItem columnEdit;
        UnboundColumnType unboundType;
        internal ColumnView view;
        internal DataGridViewColumn Column;

        public GridColumn()
        {
            OptionsColumn.Changed = Update;
            AppearanceCell.Changed += (s, e) => Update();
        }

        public string FieldName { get { return fieldName; } set { fieldName = value ?? ""; Rebuild(); } }
        public string Caption { get { return string.IsNullOrEmpty(caption) ? fieldName : caption; } set { caption = value; Update(); } }
        public string Name { get { return name; } set { name = value; if (Column != null) Column.Name = value; } }
        public OptionsColumn OptionsColumn { get; } = new OptionsColumn();
        public bool Visible
        {
            get { return visibleIndex >= 0; }
            set { if (value != Visible) { visibleIndex = value ? int.MaxValue : -1; view?.OrderColumns(); } }
        }
        public int VisibleIndex { get { return visibleIndex; } set { visibleIndex = value < 0 ? -1 : value; Stamp = ++stamps; view?.OrderColumns(); } }
        public int Width { get { return width; } set { width = value; Update(); (view as GridView)?.FitColumns(); } }
        public AppearanceObjectEx AppearanceCell { get; } = new AppearanceObjectEx();
        public AppearanceObjectEx AppearanceHeader { get; } = new AppearanceObjectEx();
        public RepositoryItem ColumnEdit { get { return columnEdit; } set { columnEdit = value; Rebuild(); } }
        public RepositoryItem RealColumnEdit { get { return columnEdit ?? DefaultEdit; } }
        public int ColumnHandle { get { return view == null ? -1 : view.Columns.IndexOf(this); } }
        public int AbsoluteIndex { get { return ColumnHandle; } }
        public FormatInfo DisplayFormat { get; } = new FormatInfo();
        public object Tag { get; set; }
        /// <summary>
        /// This is only stored, so the column scrolls with the others. A DevExpress column fixed to
        /// the left stays in place while the grid scrolls horizontally.
        /// </summary>
        public FixedStyle Fixed { get; set; }
        public UnboundColumnType UnboundType { get { return unboundType; } set { unboundType = value; Rebuild(); } }
        public ColumnView View { get { return view; } }
        public override string ToString() { return Caption; }

        internal int OrderIndex { set { visibleIndex = value; } }
        internal int Stamp;
        static int stamps;
        internal bool Shown;

        void Rebuild() { if (Column != null) view?.SyncColumns(); }

        internal DataGridViewColumn CreateColumn()
        {
            DataGridViewColumn c;
            if (columnEdit is RepositoryItemCheckEdit) c = new DataGridViewCheckBoxColumn();
            else if (columnEdit is RepositoryItemPictureEdit) c = new DataGridViewImageColumn { DefaultCellStyle = { NullValue = null } };
            else c = new DataGridViewTextBoxColumn();
            c.Tag = this;
            c.Name = name;
            // An unbound column whose field the data source has shows that field, as in DevExpress.
            c.DataPropertyName = fieldName;
            Column = c;
            Update();
            return c;
        }

        // Applies caption, width, visibility and options to the grid column, if there is one.
        internal void Update()
        {
            var c = Column;
            if (c == null) return;
            c.HeaderText = OptionsColumn.ShowCaption ? Caption : "";
            c.Width = Math.Max(c.MinimumWidth, width);
            c.Visible = Shown;
            c.ReadOnly = OptionsColumn.ReadOnly || !OptionsColumn.AllowEdit;
            c.SortMode = OptionsColumn.AllowSort == DefaultBoolean.False || view is GridView && !((GridView)view).OptionsCustomization.AllowSort
                ? DataGridViewColumnSortMode.NotSortable : DataGridViewColumnSortMode.Automatic;
            var style = c.DefaultCellStyle;
            style.Format = DisplayFormat.FormatString;
            var a = AppearanceCell;
            style.Alignment = a.TextOptions.HAlignment == HorzAlignment.Center ? DataGridViewContentAlignment.MiddleCenter
                : a.TextOptions.HAlignment == HorzAlignment.Far ? DataGridViewContentAlignment.MiddleRight : DataGridViewContentAlignment.MiddleLeft;
            if (a.BackColor != Color.Empty) style.BackColor = a.BackColor;
            if (a.ForeColor != Color.Empty) style.ForeColor = a.ForeColor;
            if (a.HasFont) style.Font = a.Font;
            if (columnEdit is RepositoryItemHyperLinkEdit) { style.ForeColor = Color.Blue; style.Font = new Font(Control.DefaultFont, FontStyle.Underline); }
        }
    }

    public class GridColumnCollection : CollectionBase
    {
        readonly ColumnView view;
        internal GridColumnCollection(ColumnView view) { this.view = view; }
        public GridColumn this[int index] { get { return (GridColumn)List[index]; } }
        public void Add(GridColumn column) { List.Add(column); }
        public void AddRange(GridColumn[] columns) { foreach (var c in columns) List.Add(c); }
        public GridColumn ColumnByFieldName(string fieldName) { return List.Cast<GridColumn>().FirstOrDefault(c => c.FieldName == fieldName); }
        internal int IndexOf(GridColumn column) { return List.IndexOf(column); }
        protected override void OnInsertComplete(int index, object value) { ((GridColumn)value).view = view; view.SyncColumns(); }
        protected override void OnRemoveComplete(int index, object value) { ((GridColumn)value).Column = null; view.SyncColumns(); }
        // Clearing leaves the view without columns; it does not fill them from the data source again.
        protected override void OnClearComplete() { view.Cleared = true; view.SyncColumns(); view.Cleared = false; }
    }
}

namespace DevExpress.XtraGrid.Drawing
{
    public class GridColumnInfoArgs : HeaderObjectInfoArgs { }
}

namespace DevExpress.XtraGrid.Menu
{
    public class GridViewMenu : DXPopupMenu
    {
        public GridViewMenu(GridView view) { }
    }
}

namespace DevExpress.XtraGrid.Views.Base.ViewInfo
{
    public class BaseViewInfo { }
}

namespace DevExpress.XtraGrid.Views.Base
{
    public class BaseView : Component, ISupportInitialize
    {
        internal bool Initializing;
        public GridControl GridControl { get; set; }
        public string Name { get; set; }
        public object DataSource { get { return GridControl?.DataSource == null ? null : ListBindingHelper.GetList(GridControl.DataSource); } }
        public event MouseEventHandler MouseDown;
        public event MouseEventHandler MouseUp;
        public event MouseEventHandler MouseWheel;
        public event EventHandler Click;
        public event EventHandler DataSourceChanged;
        public event KeyEventHandler KeyDown;

        public void LayoutChanged() { (this as GridView)?.SyncColumns(); GridControl?.Invalidate(); }

        internal void RaiseMouseDown(MouseEventArgs e) { MouseDown?.Invoke(this, e); }
        internal void RaiseMouseUp(MouseEventArgs e) { MouseUp?.Invoke(this, e); }
        internal void RaiseMouseWheel(MouseEventArgs e) { MouseWheel?.Invoke(this, e); }
        internal void RaiseClick(EventArgs e) { Click?.Invoke(this, e); }
        internal void RaiseKeyDown(KeyEventArgs e) { KeyDown?.Invoke(this, e); }
        internal void RaiseDataSourceChanged() { DataSourceChanged?.Invoke(this, EventArgs.Empty); }

        void ISupportInitialize.BeginInit() { Initializing = true; }
        void ISupportInitialize.EndInit() { Initializing = false; LayoutChanged(); }
    }

    public class CellValueChangedEventArgs : EventArgs
    {
        internal CellValueChangedEventArgs(GridColumn column) { Column = column; }
        public GridColumn Column { get; }
    }

    public delegate void CellValueChangedEventHandler(object sender, CellValueChangedEventArgs e);

    public class CustomColumnDataEventArgs : EventArgs
    {
        internal CustomColumnDataEventArgs(GridColumn column, int row, object value) { Column = column; ListSourceRowIndex = row; Value = value; }
        public GridColumn Column { get; }
        public int ListSourceRowIndex { get; }
        public object Value { get; set; }
    }

    public delegate void CustomColumnDataEventHandler(object sender, CustomColumnDataEventArgs e);

    public class CustomColumnDisplayTextEventArgs : EventArgs
    {
        internal CustomColumnDisplayTextEventArgs(GridColumn column, int rowHandle, object value, string text) { Column = column; RowHandle = rowHandle; Value = value; DisplayText = text; }
        public GridColumn Column { get; }
        public int RowHandle { get; }
        public object Value { get; }
        public string DisplayText { get; set; }
    }

    public delegate void CustomColumnDisplayTextEventHandler(object sender, CustomColumnDisplayTextEventArgs e);

    public class CustomDrawEventArgs : EventArgs
    {
        internal CustomDrawEventArgs(Graphics graphics, Rectangle bounds, AppearanceObject appearance) { Graphics = graphics; Bounds = bounds; Appearance = appearance; }
        public Rectangle Bounds { get; }
        public AppearanceObject Appearance { get; }
        public Graphics Graphics { get; }
        public bool Handled { get; set; }
    }

    public delegate void CustomDrawEventHandler(object sender, CustomDrawEventArgs e);

    public class CustomDrawObjectEventArgs : CustomDrawEventArgs
    {
        internal CustomDrawObjectEventArgs(Graphics graphics, Rectangle bounds, AppearanceObject appearance, ObjectPainter painter) : base(graphics, bounds, appearance) { Painter = painter; }
        public ObjectPainter Painter { get; }
    }

    public class FocusedColumnChangedEventArgs : EventArgs
    {
        internal FocusedColumnChangedEventArgs(GridColumn focused) { FocusedColumn = focused; }
        public GridColumn FocusedColumn { get; }
    }

    public delegate void FocusedColumnChangedEventHandler(object sender, FocusedColumnChangedEventArgs e);

    public class GridCell
    {
        internal GridCell(int rowHandle, GridColumn column) { RowHandle = rowHandle; Column = column; }
        public GridColumn Column { get; }
        public int RowHandle { get; }
    }

    public class RowCellCustomDrawEventArgs : CustomDrawObjectEventArgs
    {
        internal RowCellCustomDrawEventArgs(Graphics graphics, Rectangle bounds, AppearanceObject appearance, int rowHandle, GridColumn column, object value, string text, object cell)
            : base(graphics, bounds, appearance, new ObjectPainter())
        { RowHandle = rowHandle; Column = column; CellValue = value; DisplayText = text; Cell = cell; }
        public int RowHandle { get; }
        public GridColumn Column { get; }
        public object CellValue { get; }
        public string DisplayText { get; set; }
        public object Cell { get; }
    }

    public delegate void RowCellCustomDrawEventHandler(object sender, RowCellCustomDrawEventArgs e);

    /// <summary>Row and cell access; rows are the grid rows in display order (row handle = row index).</summary>
    public class ColumnView : BaseView
    {
        internal const int InvalidRowHandle = int.MinValue;

        public ColumnView() { Columns = new GridColumnCollection(this); }

        public GridColumnCollection Columns { get; }
        /// <summary>
        /// Conditions added here are kept but never applied to any cell. DevExpress styles the
        /// cells that match each condition.
        /// </summary>
        public StyleFormatConditionCollection FormatConditions { get; } = new StyleFormatConditionCollection();
        public event CustomColumnDisplayTextEventHandler CustomColumnDisplayText;
        public event FocusedColumnChangedEventHandler FocusedColumnChanged;
        public event CancelEventHandler ShowingEditor;
        public event CellValueChangedEventHandler CellValueChanging;
        public event CustomColumnDataEventHandler CustomUnboundColumnData;

        internal DataGridView Grid { get { return GridControl != null && GridControl.MainView == this ? GridControl : null; } }
        bool Valid(int rowHandle) { return Grid != null && rowHandle >= 0 && rowHandle < Grid.Rows.Count; }
        internal object Item(int rowHandle) { return Grid.Rows[rowHandle].DataBoundItem; }

        public int RowCount { get { return Grid == null ? 0 : Grid.Rows.Count; } }

        public int FocusedRowHandle
        {
            get { var g = Grid; return g == null || g.CurrentCellAddress.Y < 0 ? InvalidRowHandle : g.CurrentCellAddress.Y; }
            set
            {
                if (!Valid(value)) return;
                var g = Grid;
                var column = g.CurrentCell != null && g.CurrentCell.Visible ? g.CurrentCell.OwningColumn : g.Columns.GetFirstColumn(DataGridViewElementStates.Visible);
                if (column == null) return;
                g.CurrentCell = g.Rows[value].Cells[column.Index];
                if (g.SelectionMode == DataGridViewSelectionMode.FullRowSelect) g.Rows[value].Selected = true;
            }
        }

        public GridColumn FocusedColumn
        {
            get { return Grid?.CurrentCell?.OwningColumn.Tag as GridColumn; }
            set
            {
                var g = Grid;
                if (g == null || value?.Column == null || !value.Column.Visible || g.Rows.Count == 0) return;
                g.CurrentCell = g.Rows[Math.Max(0, g.CurrentCellAddress.Y)].Cells[value.Column.Index];
            }
        }

        public virtual object GetRowCellValue(int rowHandle, GridColumn column)
        {
            if (column == null) return null;
            return GetValue(rowHandle, column.FieldName, column);
        }

        public virtual object GetRowCellValue(int rowHandle, string fieldName)
        {
            return GetValue(rowHandle, fieldName, Columns.ColumnByFieldName(fieldName));
        }

        object GetValue(int rowHandle, string fieldName, GridColumn column)
        {
            if (!Valid(rowHandle)) return null;
            if (column != null && column.Column != null && IsUnbound(column, Item(rowHandle)))
            {
                var e = new CustomColumnDataEventArgs(column, rowHandle, Grid.Rows[rowHandle].Cells[column.Column.Index].Value);
                CustomUnboundColumnData?.Invoke(this, e);
                return e.Value;
            }
            var item = Item(rowHandle);
            if (item == null && column?.Column != null) return Grid.Rows[rowHandle].Cells[column.Column.Index].Value;
            return GridControl.Member(item, fieldName);
        }

        public object GetFocusedRowCellValue(GridColumn column) { return GetRowCellValue(FocusedRowHandle, column); }
        public object GetFocusedRowCellValue(string fieldName) { return GetRowCellValue(FocusedRowHandle, fieldName); }

        public virtual void SetRowCellValue(int rowHandle, GridColumn column, object value)
        {
            if (column != null) SetValue(rowHandle, column.FieldName, column, value);
        }

        public virtual void SetRowCellValue(int rowHandle, string fieldName, object value)
        {
            SetValue(rowHandle, fieldName, Columns.ColumnByFieldName(fieldName), value);
        }

        void SetValue(int rowHandle, string fieldName, GridColumn column, object value)
        {
            if (!Valid(rowHandle)) return;
            var item = Item(rowHandle);
            var rowView = item as DataRowView;
            if (column != null && column.Column != null && (item == null || IsUnbound(column, item)))
                Grid.Rows[rowHandle].Cells[column.Column.Index].Value = value;
            else if (rowView != null) rowView.Row[fieldName] = value ?? DBNull.Value;
            else if (item != null) TypeDescriptor.GetProperties(item).Find(fieldName, true)?.SetValue(item, value);
            Grid.InvalidateRow(rowHandle);
        }

        public virtual string GetRowCellDisplayText(int rowHandle, GridColumn column)
        {
            if (!Valid(rowHandle) || column?.Column == null) return "";
            return Convert.ToString(Grid.Rows[rowHandle].Cells[column.Column.Index].FormattedValue);
        }

        public DataRow GetFocusedDataRow()
        {
            int h = FocusedRowHandle;
            return Valid(h) ? (Item(h) as DataRowView)?.Row : null;
        }

        public void DeleteRow(int rowHandle)
        {
            if (!Valid(rowHandle)) return;
            var rowView = Item(rowHandle) as DataRowView;
            if (rowView != null) rowView.Row.Delete();
            else if (Grid.DataSource == null) Grid.Rows.RemoveAt(rowHandle);
            else (ListBindingHelper.GetList(Grid.DataSource) as IList)?.RemoveAt(rowHandle);
        }

        /// <summary>
        /// This removes the sort of the bound list itself, for example a DataView's Sort.
        /// DevExpress instead clears the sort order of the view's columns and leaves the data
        /// source as it is.
        /// </summary>
        public void ClearSorting()
        {
            var list = Grid == null ? null : ListBindingHelper.GetList(Grid.DataSource) as IBindingList;
            if (list != null && list.SupportsSorting) list.RemoveSort();
        }

        /// <summary>
        /// This removes the bound list's own filter, for example a DataView's RowFilter. DevExpress
        /// clears the view's column filter and leaves the data source unfiltered or filtered as it
        /// was.
        /// </summary>
        public void ClearColumnsFilter()
        {
            var list = Grid == null ? null : ListBindingHelper.GetList(Grid.DataSource) as IBindingListView;
            if (list != null && list.SupportsFiltering) list.RemoveFilter();
        }

        public virtual void ShowEditor() { Grid?.BeginEdit(true); }

        internal bool HasUnboundHandler { get { return CustomUnboundColumnData != null; } }

        /// <summary>An unbound column whose field the row has is bound to that field.</summary>
        internal static bool IsUnbound(GridColumn column, object item)
        {
            if (column.UnboundType == UnboundColumnType.Bound) return false;
            var rowView = item as DataRowView;
            if (rowView != null) return !rowView.Row.Table.Columns.Contains(column.FieldName);
            return item == null || TypeDescriptor.GetProperties(item).Find(column.FieldName, true) == null;
        }
        internal bool RaiseShowingEditor() { var e = new CancelEventArgs(); ShowingEditor?.Invoke(this, e); return e.Cancel; }
        internal void RaiseFocusedColumnChanged(GridColumn column) { FocusedColumnChanged?.Invoke(this, new FocusedColumnChangedEventArgs(column)); }
        internal void RaiseCellValueChanging(GridColumn column) { CellValueChanging?.Invoke(this, new CellValueChangedEventArgs(column)); }

        internal string DisplayText(GridColumn column, int rowHandle, object value, string text)
        {
            if (CustomColumnDisplayText == null) return text;
            var e = new CustomColumnDisplayTextEventArgs(column, rowHandle, value, text);
            CustomColumnDisplayText(this, e);
            return e.DisplayText;
        }

        internal bool Cleared;
        internal virtual void SyncColumns() { }
        internal virtual void OrderColumns() { }
    }
}

namespace DevExpress.XtraGrid.Views.Grid.Drawing
{
    public class IndicatorObjectInfoArgs : StyleObjectInfoArgs
    {
        public string DisplayText { get; set; }
        public bool IsRowIndicator { get { return true; } }
    }
}

namespace DevExpress.XtraGrid.Views.Grid.ViewInfo
{
    public enum GridHitTest { None, RowCell, Column, RowIndicator }

    public class GridHitInfo
    {
        public GridColumn Column { get; internal set; }
        public int RowHandle { get; internal set; } = int.MinValue;
        public GridHitTest HitTest { get; internal set; }
        public bool InRowCell { get { return HitTest == GridHitTest.RowCell; } }
        public bool InRow { get { return HitTest == GridHitTest.RowCell || HitTest == GridHitTest.RowIndicator; } }
        public bool InColumn { get { return HitTest == GridHitTest.Column; } }
    }

    public class GridCellInfo
    {
        internal GridCellInfo(BaseEditViewInfo viewInfo, Rectangle bounds) { ViewInfo = viewInfo; Bounds = bounds; }
        public BaseEditViewInfo ViewInfo { get; }
        public Rectangle Bounds { get; }
    }

    public class GridViewInfo : BaseViewInfo
    {
        readonly GridView view;
        internal GridViewInfo(GridView view) { this.view = view; }

        public GridCellInfo GetGridCellInfo(GridHitInfo hitInfo)
        {
            var g = view.Grid;
            if (g == null || !hitInfo.InRowCell || hitInfo.Column?.Column == null) return null;
            return view.CellInfo(hitInfo.RowHandle, hitInfo.Column, g.GetCellDisplayRectangle(hitInfo.Column.Column.Index, hitInfo.RowHandle, false));
        }
    }
}

namespace DevExpress.XtraGrid.Views.BandedGrid.ViewInfo
{
    public class BandedGridHitInfo : GridHitInfo { }
}

namespace DevExpress.XtraGrid.Views.Grid
{
    public enum GridMenuType { Column, Row, User }
    public enum GridMultiSelectMode { RowSelect, CellSelect }

    public class ColumnHeaderCustomDrawEventArgs : CustomDrawObjectEventArgs
    {
        internal ColumnHeaderCustomDrawEventArgs(Graphics graphics, Rectangle bounds, AppearanceObject appearance, ObjectPainter painter, GridColumn column)
            : base(graphics, bounds, appearance, painter)
        {
            Column = column;
            Info.Bounds = bounds;
            // The header's sort glyph, shown while the grid is sorted by the column.
            Info.InnerElements.Add(new DrawElementInfo { Visible = column.Column != null && column.Column.HeaderCell.SortGlyphDirection != SortOrder.None });
        }
        public GridColumn Column { get; }
        public GridColumnInfoArgs Info { get; } = new GridColumnInfoArgs();
    }

    public delegate void ColumnHeaderCustomDrawEventHandler(object sender, ColumnHeaderCustomDrawEventArgs e);

    public class CustomRowCellEditEventArgs : EventArgs
    {
        internal CustomRowCellEditEventArgs(int rowHandle, GridColumn column, RepositoryItem item) { RowHandle = rowHandle; Column = column; RepositoryItem = item; }
        public RepositoryItem RepositoryItem { get; set; }
        public GridColumn Column { get; }
        public int RowHandle { get; }
    }

    public delegate void CustomRowCellEditEventHandler(object sender, CustomRowCellEditEventArgs e);

    public class PopupMenuShowingEventArgs : EventArgs
    {
        internal PopupMenuShowingEventArgs(GridMenuType menuType, GridViewMenu menu, GridHitInfo hitInfo) { MenuType = menuType; Menu = menu; HitInfo = hitInfo; }
        public GridViewMenu Menu { get; set; }
        public GridHitInfo HitInfo { get; }
        public GridMenuType MenuType { get; }
    }

    public delegate void PopupMenuShowingEventHandler(object sender, PopupMenuShowingEventArgs e);

    public class RowCellClickEventArgs : MouseEventArgs
    {
        internal RowCellClickEventArgs(MouseEventArgs e) : base(e.Button, e.Clicks, e.X, e.Y, e.Delta) { }
        public bool Handled { get; set; }
    }

    public delegate void RowCellClickEventHandler(object sender, RowCellClickEventArgs e);

    public class RowCellStyleEventArgs : EventArgs
    {
        internal RowCellStyleEventArgs(int rowHandle, GridColumn column, object value) { RowHandle = rowHandle; Column = column; CellValue = value; }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public GridColumn Column { get; }
        public object CellValue { get; }
        public int RowHandle { get; }
    }

    public delegate void RowCellStyleEventHandler(object sender, RowCellStyleEventArgs e);

    public class RowHeightEventArgs : EventArgs
    {
        internal RowHeightEventArgs(int rowHandle, int height) { RowHandle = rowHandle; RowHeight = height; }
        public int RowHeight { get; set; }
        public int RowHandle { get; }
    }

    public delegate void RowHeightEventHandler(object sender, RowHeightEventArgs e);

    public class RowIndicatorCustomDrawEventArgs : CustomDrawObjectEventArgs
    {
        internal RowIndicatorCustomDrawEventArgs(Graphics graphics, Rectangle bounds, AppearanceObject appearance, int rowHandle)
            : base(graphics, bounds, appearance, new ObjectPainter()) { RowHandle = rowHandle; }
        public IndicatorObjectInfoArgs Info { get; } = new IndicatorObjectInfoArgs();
        public int RowHandle { get; }
    }

    public delegate void RowIndicatorCustomDrawEventHandler(object sender, RowIndicatorCustomDrawEventArgs e);

    public class ColumnViewOptionsBehavior
    {
        internal Action Changed;
        bool editable = true, readOnly;
        public bool Editable { get { return editable; } set { editable = value; Changed?.Invoke(); } }
        public bool ReadOnly { get { return readOnly; } set { readOnly = value; Changed?.Invoke(); } }
        /// <summary>
        /// This is only stored, so editors open as the DataGridView decides. In DevExpress this
        /// mode controls whether a click, a mouse down or a delay opens the cell editor.
        /// </summary>
        public EditorShowMode EditorShowMode { get; set; }
    }

    public class GridOptionsBehavior : ColumnViewOptionsBehavior
    {
        /// <summary>
        /// This is only stored. The DataGridView's clipboard mode is never set from it, so copies
        /// do not follow this flag as they would in DevExpress.
        /// </summary>
        public bool CopyToClipboardWithColumnHeaders { get; set; }
    }

    public class ColumnViewOptionsCustomization
    {
        internal Action Changed;
        bool allowSort = true;
        public bool AllowSort { get { return allowSort; } set { allowSort = value; Changed?.Invoke(); } }
        /// <summary>
        /// This is only stored, and the grid's AllowUserToOrderColumns is never set, so it keeps
        /// the DataGridView default of false. Headers therefore cannot be dragged even while this
        /// is true, whereas DevExpress lets users move columns.
        /// </summary>
        public bool AllowColumnMoving { get; set; } = true;
    }

    public class GridOptionsCustomization : ColumnViewOptionsCustomization { }

    public class ColumnViewOptionsSelection
    {
        internal Action Changed;
        bool multiSelect;
        public bool MultiSelect { get { return multiSelect; } set { multiSelect = value; Changed?.Invoke(); } }
    }

    public class GridOptionsSelection : ColumnViewOptionsSelection
    {
        GridMultiSelectMode mode;
        public GridMultiSelectMode MultiSelectMode { get { return mode; } set { mode = value; Changed?.Invoke(); } }
    }

    public class ColumnViewOptionsView
    {
        internal Action Changed;
        /// <summary>
        /// This is only stored, so even rows get no separate appearance, unlike in DevExpress.
        /// </summary>
        public bool EnableAppearanceEvenRow { get; set; }
    }

    public class GridOptionsView : ColumnViewOptionsView
    {
        bool showIndicator = true, columnAutoWidth = true, showColumnHeaders = true;
        public bool ShowIndicator { get { return showIndicator; } set { showIndicator = value; Changed?.Invoke(); } }
        public bool ColumnAutoWidth { get { return columnAutoWidth; } set { columnAutoWidth = value; Changed?.Invoke(); } }
        public bool ShowColumnHeaders { get { return showColumnHeaders; } set { showColumnHeaders = value; Changed?.Invoke(); } }
        /// <summary>
        /// ShowGroupPanel, AllowCellMerge, AllowHtmlDrawHeaders and ShowVerticalLines are only
        /// stored. The stub has no group panel, merged cells or HTML headers, and it always draws
        /// vertical lines, whatever these say.
        /// </summary>
        public bool ShowGroupPanel { get; set; } = true;
        public bool AllowCellMerge { get; set; }
        public bool AllowHtmlDrawHeaders { get; set; }
        public DefaultBoolean ShowVerticalLines { get; set; }
    }

    public class GridOptionsPrint
    {
        /// <summary>
        /// This is only stored, because the stub has no printing.
        /// </summary>
        public bool AutoWidth { get; set; }
    }

    /// <summary>
    /// The view never reads any of these appearances, so setting colours on Row, FocusedRow,
    /// HeaderPanel or the others changes nothing on screen. In DevExpress they style the matching
    /// grid elements.
    /// </summary>
    public class GridViewAppearances
    {
        public AppearanceObject GroupPanel { get; } = new AppearanceObject();
        public AppearanceObject FocusedCell { get; } = new AppearanceObject();
        public AppearanceObject FocusedRow { get; } = new AppearanceObject();
        public AppearanceObject HeaderPanel { get; } = new AppearanceObject();
        public AppearanceObject Empty { get; } = new AppearanceObject();
        public AppearanceObject Row { get; } = new AppearanceObject();
        public AppearanceObject VertLine { get; } = new AppearanceObject();
    }

    // Paints a column header the DataGridView's own way, for handlers that call Painter.DrawObject.
    class HeaderPainter : ObjectPainter
    {
        readonly DataGridViewCellPaintingEventArgs cell;
        internal HeaderPainter(DataGridViewCellPaintingEventArgs cell) { this.cell = cell; }
        public override void DrawObject(ObjectInfoArgs e) { cell.Paint(cell.ClipBounds, DataGridViewPaintParts.All); }
    }

    /// <summary>The grid's main view: columns, options and the DataGridView events turned into view events.</summary>
    public class GridView : ColumnView
    {
        int rowHeight, indicatorWidth, columnPanelRowHeight, lastRowCount = -1;
        GridColumn lastFocusedColumn;
        bool syncing;

        public GridView()
        {
            OptionsView = CreateOptionsView();
            OptionsView.Changed = OptionsBehavior.Changed = OptionsSelection.Changed = ApplyOptions;
            OptionsCustomization.Changed = () => { foreach (GridColumn c in Columns) c.Update(); };
        }

        internal virtual GridOptionsView CreateOptionsView() { return new GridOptionsView(); }

        public GridOptionsView OptionsView { get; }
        public GridViewAppearances Appearance { get; } = new GridViewAppearances();
        public GridOptionsCustomization OptionsCustomization { get; } = new GridOptionsCustomization();
        public GridOptionsSelection OptionsSelection { get; } = new GridOptionsSelection();
        public GridOptionsBehavior OptionsBehavior { get; } = new GridOptionsBehavior();
        public GridOptionsPrint OptionsPrint { get; } = new GridOptionsPrint();
        public int RowHeight { get { return rowHeight; } set { rowHeight = value; ApplyOptions(); } }
        public int IndicatorWidth { get { return indicatorWidth; } set { indicatorWidth = value; ApplyOptions(); } }
        public int ColumnPanelRowHeight { get { return columnPanelRowHeight; } set { columnPanelRowHeight = value; ApplyOptions(); } }
        public int GroupRowHeight { get; set; }
        public string ChildGridLevelName { get; set; }

        public event PopupMenuShowingEventHandler PopupMenuShowing;
        public event RowCellCustomDrawEventHandler CustomDrawCell;
        public event CustomDrawEventHandler CustomDrawEmptyForeground;
        public event ColumnHeaderCustomDrawEventHandler CustomDrawColumnHeader;
        public event RowCellStyleEventHandler RowCellStyle;
        public event EventHandler RowCountChanged;
        public event RowHeightEventHandler CalcRowHeight;
        public event RowIndicatorCustomDrawEventHandler CustomDrawRowIndicator;
        public event CustomRowCellEditEventHandler CustomRowCellEdit;
        public event RowCellClickEventHandler RowCellClick;

        public virtual GridHitInfo CalcHitInfo(Point point)
        {
            var info = NewHitInfo();
            var g = Grid;
            if (g == null) return info;
            var hit = g.HitTest(point.X, point.Y);
            var column = hit.ColumnIndex >= 0 ? g.Columns[hit.ColumnIndex].Tag as GridColumn : null;
            if (hit.Type == DataGridViewHitTestType.Cell) { info.HitTest = GridHitTest.RowCell; info.RowHandle = hit.RowIndex; info.Column = column; }
            else if (hit.Type == DataGridViewHitTestType.RowHeader) { info.HitTest = GridHitTest.RowIndicator; info.RowHandle = hit.RowIndex; }
            else if (hit.Type == DataGridViewHitTestType.ColumnHeader) { info.HitTest = GridHitTest.Column; info.Column = column; }
            return info;
        }

        internal virtual GridHitInfo NewHitInfo() { return new GridHitInfo(); }

        public GridCell[] GetSelectedCells()
        {
            var g = Grid;
            if (g == null) return new GridCell[0];
            return g.SelectedCells.Cast<DataGridViewCell>().Where(c => c.OwningColumn.Tag is GridColumn)
                .OrderBy(c => c.RowIndex).ThenBy(c => c.OwningColumn.DisplayIndex)
                .Select(c => new GridCell(c.RowIndex, (GridColumn)c.OwningColumn.Tag)).ToArray();
        }

        public BaseViewInfo GetViewInfo() { return new GridViewInfo(this); }

        internal GridCellInfo CellInfo(int rowHandle, GridColumn column, Rectangle bounds)
        {
            var item = column.RealColumnEdit;
            if (CustomRowCellEdit != null)
            {
                // The editor of this row's cell, as the view gives it.
                var e = new CustomRowCellEditEventArgs(rowHandle, column, item);
                CustomRowCellEdit(this, e);
                item = e.RepositoryItem;
            }
            var info = item.CreateViewInfo();
            info.Bounds = bounds;
            info.EditValue = GetRowCellValue(rowHandle, column);
            return new GridCellInfo(info, bounds);
        }

        // Visible columns in display order.
        internal List<GridColumn> DisplayedColumns()
        {
            return Columns.Cast<GridColumn>().Where(c => c.Column != null && c.Column.Visible).OrderBy(c => c.Column.DisplayIndex).ToList();
        }

        internal virtual IEnumerable<GridColumn> OrderedVisibleColumns()
        {
            // A column just moved to an index goes before the one that held it.
            return Columns.Cast<GridColumn>().Where(c => c.Visible).OrderBy(c => c.VisibleIndex).ThenByDescending(c => c.Stamp).ThenBy(c => c.AbsoluteIndex);
        }

        // Numbers the visible columns 0..n-1 in display order; returns all columns, visible ones first.
        List<GridColumn> Arrange()
        {
            int i = 0;
            foreach (GridColumn c in Columns) c.Shown = false;
            var order = OrderedVisibleColumns().ToList();
            foreach (var c in order) { if (!Initializing) c.OrderIndex = i++; c.Shown = true; }
            order.AddRange(Columns.Cast<GridColumn>().Where(c => !c.Shown));
            return order;
        }

        internal override void OrderColumns()
        {
            var order = Arrange();
            if (Grid == null || syncing || Initializing) return;
            if (!order.Select(c => c.Column).SequenceEqual(Grid.Columns.Cast<DataGridViewColumn>())) { SyncColumns(); return; }
            foreach (GridColumn c in Columns) c.Update();
            FitColumns();
        }

        // Rebuilds the DataGridView's columns, in display order, from Columns (made from the data when there are none).
        internal override void SyncColumns()
        {
            var g = Grid as GridControl;
            if (g == null || syncing || Initializing) return;
            syncing = true;
            try
            {
                if (Columns.Count == 0 && g.DataSource != null && !Cleared)
                    foreach (PropertyDescriptor p in ListBindingHelper.GetListItemProperties(g.DataSource))
                        Columns.Add(new GridColumn { FieldName = p.Name, Caption = p.DisplayName, Visible = true });
                foreach (GridColumn c in Columns) c.Column = null;
                g.Columns.Clear();
                foreach (var c in Arrange()) g.Columns.Add(c.CreateColumn());
            }
            finally { syncing = false; }
            ApplyOptions();
        }

        internal void ApplyOptions()
        {
            var g = Grid;
            if (g == null) return;
            g.ReadOnly = !OptionsBehavior.Editable || OptionsBehavior.ReadOnly;
            g.RowHeadersVisible = OptionsView.ShowIndicator;
            if (indicatorWidth > 3) g.RowHeadersWidth = indicatorWidth;
            int band = BandHeight;
            g.ColumnHeadersVisible = OptionsView.ShowColumnHeaders || band > 0;
            g.SelectionMode = OptionsSelection.MultiSelectMode == GridMultiSelectMode.CellSelect ? DataGridViewSelectionMode.CellSelect : DataGridViewSelectionMode.FullRowSelect;
            g.MultiSelect = OptionsSelection.MultiSelect;
            if (rowHeight > 0) g.RowTemplate.Height = rowHeight;
            if (columnPanelRowHeight > 0 || band > 0)
            {
                g.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
                g.ColumnHeadersHeight = band + (!OptionsView.ShowColumnHeaders ? 0 : columnPanelRowHeight > 0 ? columnPanelRowHeight : Control.DefaultFont.Height + 10);
            }
            FitColumns();
        }

        // ColumnAutoWidth: the visible columns share the grid's width in proportion to their Width.
        internal void FitColumns()
        {
            var g = Grid;
            if (g == null || !OptionsView.ColumnAutoWidth) return;
            var columns = DisplayedColumns();
            int total = columns.Sum(c => Math.Max(1, c.Width));
            int room = g.ClientSize.Width - (g.RowHeadersVisible ? g.RowHeadersWidth : 0) - SystemInformation.VerticalScrollBarWidth - 2;
            if (total == 0 || room <= 0) return;
            foreach (var c in columns) c.Column.Width = Math.Max(c.Column.MinimumWidth, room * Math.Max(1, c.Width) / total);
        }

        internal void BindingComplete()
        {
            var g = Grid;
            OrderColumns();
            if (CalcRowHeight != null)
                foreach (DataGridViewRow row in g.Rows)
                {
                    var e = new RowHeightEventArgs(row.Index, row.Height);
                    CalcRowHeight(this, e);
                    if (e.RowHeight > 0) row.Height = e.RowHeight;
                }
            CountRows();
        }

        internal virtual int BandHeight { get { return 0; } }
        internal virtual void PaintBand(DataGridViewCellPaintingEventArgs e, GridColumn column, int height) { }

        internal void CountRows()
        {
            if (Grid.Rows.Count != lastRowCount) { lastRowCount = Grid.Rows.Count; RowCountChanged?.Invoke(this, EventArgs.Empty); }
        }

        internal void CellFormatting(DataGridViewCellFormattingEventArgs e)
        {
            if (e.RowIndex < 0 || e.ColumnIndex < 0) return;
            var column = Grid.Columns[e.ColumnIndex].Tag as GridColumn;
            if (column == null) return;
            object value = e.Value;
            if (IsUnbound(column, Item(e.RowIndex)) && HasUnboundHandler) e.Value = value = GetRowCellValue(e.RowIndex, column);
            bool textColumn = column.Column is DataGridViewTextBoxColumn;
            if (textColumn)
            {
                var text = column.ColumnEdit?.GetDisplayText(value);
                if (text == null)
                {
                    var f = value as IFormattable;
                    text = value == null || value is DBNull ? "" : f != null && column.DisplayFormat.FormatString.Length > 0 ? f.ToString(column.DisplayFormat.FormatString, null) : value.ToString();
                }
                text = DisplayText(column, e.RowIndex, value, text);
                e.Value = text;
                e.FormattingApplied = true;
            }
            if (RowCellStyle == null) return;
            var style = new RowCellStyleEventArgs(e.RowIndex, column, value);
            RowCellStyle(this, style);
            if (style.Appearance.ForeColor != Color.Empty) e.CellStyle.ForeColor = style.Appearance.ForeColor;
            if (style.Appearance.BackColor != Color.Empty) e.CellStyle.BackColor = style.Appearance.BackColor;
            if (style.Appearance.HasFont) e.CellStyle.Font = style.Appearance.Font;
        }

        static AppearanceObject AppearanceOf(DataGridViewCellStyle style, bool selected)
        {
            var a = new AppearanceObject();
            a.ForeColor = selected ? style.SelectionForeColor : style.ForeColor;
            a.BackColor = selected ? style.SelectionBackColor : style.BackColor;
            a.Font = style.Font ?? Control.DefaultFont;
            return a;
        }

        internal void CellPainting(DataGridViewCellPaintingEventArgs e)
        {
            var g = Grid;
            bool selected = (e.State & DataGridViewElementStates.Selected) != 0;
            if (e.RowIndex < 0 && e.ColumnIndex >= 0)
            {
                var column = g.Columns[e.ColumnIndex].Tag as GridColumn;
                int band = BandHeight;
                if (column == null || CustomDrawColumnHeader == null && band == 0) return;
                // Below its band's caption (banded views) the column's own header takes the rest of the cell.
                var bounds = new Rectangle(e.CellBounds.X, e.CellBounds.Y + band, e.CellBounds.Width, e.CellBounds.Height - band);
                var h = new ColumnHeaderCustomDrawEventArgs(e.Graphics, bounds, AppearanceOf(e.CellStyle, false), new HeaderPainter(e), column);
                if (bounds.Height > 0) CustomDrawColumnHeader?.Invoke(this, h);
                if (band == 0) { e.Handled = h.Handled; return; }
                if (!h.Handled)
                {
                    e.PaintBackground(e.ClipBounds, false);
                    if (bounds.Height > 0) TextRenderer.DrawText(e.Graphics, column.Caption, e.CellStyle.Font, bounds, e.CellStyle.ForeColor);
                }
                PaintBand(e, column, band);
                e.Handled = true;
                return;
            }
            if (e.RowIndex >= 0 && e.ColumnIndex < 0)
            {
                if (CustomDrawRowIndicator == null) return;
                var r = new RowIndicatorCustomDrawEventArgs(e.Graphics, e.CellBounds, AppearanceOf(e.CellStyle, false), e.RowIndex);
                CustomDrawRowIndicator(this, r);
                if (r.Handled) { e.Handled = true; return; }
                if (r.Info.DisplayText == null) return;
                e.Paint(e.ClipBounds, DataGridViewPaintParts.All & ~DataGridViewPaintParts.ContentForeground);
                using (var brush = new SolidBrush(r.Appearance.ForeColor)) e.Graphics.DrawString(r.Info.DisplayText, r.Appearance.Font, brush, e.CellBounds, r.Appearance.GetStringFormat());
                e.Handled = true;
                return;
            }
            if (e.RowIndex < 0 || e.ColumnIndex < 0) return;
            var col = g.Columns[e.ColumnIndex].Tag as GridColumn;
            if (col == null) return;
            var cell = CellInfo(e.RowIndex, col, e.CellBounds);
            var painter = cell.ViewInfo.Item.CreatePainter();
            if (CustomDrawCell == null && painter == null) return;
            var a = AppearanceOf(e.CellStyle, selected);
            var text = Convert.ToString(e.FormattedValue);
            cell.ViewInfo.DisplayText = text;
            var args = new RowCellCustomDrawEventArgs(e.Graphics, e.CellBounds, a, e.RowIndex, col, GetRowCellValue(e.RowIndex, col), text, cell);
            Color fore = a.ForeColor, back = a.BackColor; Font font = a.Font;
            CustomDrawCell?.Invoke(this, args);
            if (args.Handled) { e.Handled = true; return; }
            if (painter != null)
            {
                e.PaintBackground(e.ClipBounds, selected);
                painter.Draw(new ControlGraphicsInfoArgs(cell.ViewInfo, e.Graphics));
            }
            else if (args.DisplayText != text || a.ForeColor != fore || a.BackColor != back || a.Font != font)
            {
                e.Paint(e.ClipBounds, DataGridViewPaintParts.Border);
                using (var b = new SolidBrush(a.BackColor)) e.Graphics.FillRectangle(b, e.CellBounds.X, e.CellBounds.Y, e.CellBounds.Width - 1, e.CellBounds.Height - 1);
                using (var b = new SolidBrush(a.ForeColor)) e.Graphics.DrawString(args.DisplayText, a.Font, b, e.CellBounds, a.GetStringFormat());
            }
            else e.Paint(e.ClipBounds, DataGridViewPaintParts.All);
            e.Handled = true;
        }

        internal void PaintEmpty(PaintEventArgs e)
        {
            var g = Grid;
            if (CustomDrawEmptyForeground == null || g.Rows.Count > 0) return;
            int top = g.ColumnHeadersVisible ? g.ColumnHeadersHeight : 0;
            var bounds = new Rectangle(0, top, g.ClientSize.Width, Math.Max(0, g.ClientSize.Height - top));
            // The handler gets a fresh, empty appearance rather than the view's Appearance.Empty,
            // which is what DevExpress passes.
            CustomDrawEmptyForeground(this, new CustomDrawEventArgs(e.Graphics, bounds, new AppearanceObject()));
        }

        internal void BeginEdit(DataGridViewCellCancelEventArgs e)
        {
            if (RaiseShowingEditor()) { e.Cancel = true; return; }
            var column = Grid.Columns[e.ColumnIndex].Tag as GridColumn;
            if (CustomRowCellEdit != null && column != null) CustomRowCellEdit(this, new CustomRowCellEditEventArgs(e.RowIndex, column, column.RealColumnEdit));
        }

        internal void CurrentCellMoved()
        {
            var column = FocusedColumn;
            if (syncing || column == null || column == lastFocusedColumn) return;
            lastFocusedColumn = column;
            RaiseFocusedColumnChanged(column);
        }

        internal void CellDirty()
        {
            var column = FocusedColumn;
            if (column == null || !Grid.IsCurrentCellDirty) return;
            RaiseCellValueChanging(column);
            column.ColumnEdit?.RaiseEditValueChanged(Grid.EditingControl ?? (object)Grid);
        }

        internal void RightClickFocus(MouseEventArgs e)
        {
            if (e.Button != MouseButtons.Right) return;
            var hit = Grid.HitTest(e.X, e.Y);
            if (hit.Type != DataGridViewHitTestType.Cell || Grid.Rows[hit.RowIndex].Cells[hit.ColumnIndex].Selected) return;
            Grid.ClearSelection();
            Grid.CurrentCell = Grid.Rows[hit.RowIndex].Cells[hit.ColumnIndex];
        }

        internal void CellClicked(MouseEventArgs e)
        {
            var hit = CalcHitInfo(e.Location);
            if (!hit.InRowCell) return;
            RowCellClick?.Invoke(this, new RowCellClickEventArgs(e));
            hit.Column?.ColumnEdit?.RaiseClick(this);
            // A click on a button that the cell shows presses it, as the editor opened in the cell would.
            var info = new GridViewInfo(this).GetGridCellInfo(hit)?.ViewInfo as ButtonEditViewInfo;
            var button = info?.ButtonAt(e.Location);
            if (button != null && button.Enabled && !info.Item.ReadOnly && !RaiseShowingEditor())
                ((RepositoryItemButtonEdit)info.Item).RaiseButtonClick(new ButtonPressedEventArgs(button));
        }

        internal void ShowMenu(Point location)
        {
            var hit = CalcHitInfo(location);
            var type = hit.InRow ? GridMenuType.Row : hit.InColumn ? GridMenuType.Column : GridMenuType.User;
            var e = new PopupMenuShowingEventArgs(type, new GridViewMenu(this), hit);
            PopupMenuShowing?.Invoke(this, e);
            e.Menu?.Show(Grid, location);
        }
    }
}

namespace DevExpress.XtraGrid.Views.BandedGrid
{
    public class BandedGridOptionsView : GridOptionsView { }

    public class BandedGridColumn : GridColumn
    {
        internal GridBand Band;
    }

    public class BandedGridColumnCollection : CollectionBase
    {
        readonly GridBand band;
        internal BandedGridColumnCollection(GridBand band) { this.band = band; }
        public void Add(BandedGridColumn column) { column.Band = band; List.Add(column); }
        internal int IndexOf(GridColumn column) { return List.IndexOf(column); }
    }

    public class GridBand : Component
    {
        string caption;
        public GridBand() { Columns = new BandedGridColumnCollection(this); }
        public BandedGridColumnCollection Columns { get; }
        public string Caption { get { return caption; } set { caption = value; foreach (GridColumn c in Columns) c.View?.GridControl?.Invalidate(); } }
        public string Name { get; set; }
        /// <summary>
        /// This is only stored. A band's drawn span comes from the widths of its displayed columns,
        /// not from this value.
        /// </summary>
        public int Width { get; set; }
    }

    public class GridBandCollection : CollectionBase
    {
        public void AddRange(GridBand[] bands) { foreach (var b in bands) List.Add(b); }
        internal int IndexOf(GridBand band) { return List.IndexOf(band); }
    }

    /// <summary>Shows its columns band after band, each band's caption above its columns' headers.</summary>
    public class BandedGridView : GridView
    {
        internal override int BandHeight { get { return Bands.Count > 0 ? Control.DefaultFont.Height + 8 : 0; } }

        internal override void PaintBand(DataGridViewCellPaintingEventArgs e, GridColumn column, int height)
        {
            var band = Band(column);
            var span = DisplayedColumns().Where(c => Band(c) == band).Select(c => Grid.GetColumnDisplayRectangle(c.Column.Index, false))
                .Where(r => !r.IsEmpty).Aggregate(e.CellBounds, Rectangle.Union);
            var rect = new Rectangle(span.X, e.CellBounds.Y, span.Width, height);
            var state = e.Graphics.Save();
            e.Graphics.SetClip(Rectangle.Intersect(e.CellBounds, rect));
            using (var brush = new SolidBrush(e.CellStyle.BackColor)) e.Graphics.FillRectangle(brush, rect);
            ControlPaint.DrawBorder(e.Graphics, rect, SystemColors.ControlDark, ButtonBorderStyle.Solid);
            TextRenderer.DrawText(e.Graphics, band?.Caption, e.CellStyle.Font, rect, e.CellStyle.ForeColor);
            e.Graphics.Restore(state);
        }

        internal override GridOptionsView CreateOptionsView() { return new BandedGridOptionsView(); }
        public new BandedGridOptionsView OptionsView { get { return (BandedGridOptionsView)base.OptionsView; } }
        public GridBandCollection Bands { get; } = new GridBandCollection();
        public new BandedGridHitInfo CalcHitInfo(Point point) { return (BandedGridHitInfo)base.CalcHitInfo(point); }
        internal override GridHitInfo NewHitInfo() { return new BandedGridHitInfo(); }

        internal override IEnumerable<GridColumn> OrderedVisibleColumns()
        {
            return base.OrderedVisibleColumns().Where(c => Band(c) != null)
                .OrderBy(c => Bands.IndexOf(Band(c))).ThenBy(c => Band(c).Columns.IndexOf(c));
        }

        static GridBand Band(GridColumn c) { return (c as BandedGridColumn)?.Band; }
    }
}
