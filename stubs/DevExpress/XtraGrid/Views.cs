// Stand-in for the DevExpress.XtraGrid views (BaseView, ColumnView, GridView, BandedGridView,
// AdvBandedGridView) with their options, hit info and event args. The view keeps the rows of the grid's
// DataSource in the order shown (a row handle is the row's index in that order), creates one column per
// property of the source when it has none, and drives the grid control's DataGridView: cell values,
// display text and styles (through its events), sorting, focus, editing and validation.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;

namespace DevExpress.XtraGrid.Views.Base
{
    public enum ShowButtonModeEnum { Default, ShowAlways, ShowForFocusedRow, ShowForFocusedCell, ShowOnlyInEditor }

    public class BaseView : Component, ISupportInitialize
    {
        GridControl grid;

        public string Name { get; set; }
        public GridControl GridControl { get => grid; set { if (value != null && value.MainView == null) value.MainView = this; else grid = value; } }
        internal void SetGrid(GridControl g) => grid = g;
        public object DataSource => grid?.DataSource;
        public virtual int RowCount => 0;
        public bool IsEmpty => RowCount == 0;
        public BorderStyles BorderStyle { get; set; }
        public int DetailHeight { get; set; } = 350;
        public event EventHandler DoubleClick;
        public event MouseEventHandler MouseDown;

        internal void RaiseDoubleClick(EventArgs e) => DoubleClick?.Invoke(this, e);
        internal void RaiseMouseDown(MouseEventArgs e) => MouseDown?.Invoke(this, e);

        public void Focus() => grid?.Focus();
        internal virtual void ShowPrintPreview() { }
        /// <summary>
        /// Opens the same dialog as ShowPrintPreview, while DevExpress shows a ribbon-style preview
        /// window here.
        /// </summary>
        public void ShowRibbonPrintPreview() => ShowPrintPreview();
        public void BeginInit() { }
        public virtual void EndInit() { }
    }

    public class ColumnViewOptionsBehavior
    {
        internal ColumnView View;
        bool editable = true;
        public bool Editable { get => editable; set { editable = value; View?.LayoutChanged(); } }
        /// <summary>
        /// Only stored: the DataGridView opens editors on a keystroke or F2 whatever this holds,
        /// while DevExpress uses it to choose when a click opens the cell editor.
        /// </summary>
        public EditorShowMode EditorShowMode { get; set; }
    }

    public class ColumnViewOptionsFind
    {
        /// <summary>
        /// Only stored: here the find panel opens only through ShowFindPanel, while DevExpress also
        /// lets the user open it with Ctrl+F when this is set.
        /// </summary>
        public bool AllowFindPanel { get; set; } = true;
    }

    /// <summary>The data part of a view: rows, columns, focus, values, sorting and summaries.</summary>
    public class ColumnView : BaseView
    {
        internal const int InvalidRowHandle = int.MinValue;
        internal readonly List<GridColumn> VisibleColumns = new List<GridColumn>();
        readonly List<GridColumn> sorting = new List<GridColumn>();
        List<object> rows = new List<object>();
        IList list;
        IBindingList bound;
        PropertyDescriptorCollection props;
        int focused = InvalidRowHandle, editedRow = -1;
        bool syncing, layoutPending;

        public ColumnView()
        {
            Columns = CreateColumns();
            OptionsBehavior = new ColumnViewOptionsBehavior { View = this };
        }

        protected virtual GridColumnCollection CreateColumns() => new GridColumnCollection(this);
        internal virtual GridColumn CreateColumn() => new GridColumn();
        DataGridView Grid => GridControl?.Grid;

        public GridColumnCollection Columns { get; }
        public ColumnViewOptionsBehavior OptionsBehavior { get; }
        public ColumnViewOptionsFind OptionsFind { get; } = new ColumnViewOptionsFind();
        public override int RowCount => rows.Count;
        public int DataRowCount => rows.Count;
        public event FocusedRowChangedEventHandler FocusedRowChanged;
        public event CellValueChangedEventHandler CellValueChanged;
        public event CustomColumnDisplayTextEventHandler CustomColumnDisplayText;
        public event ValidateRowEventHandler ValidateRow;

        #region rows and values

        public int FocusedRowHandle
        {
            get => focused;
            set
            {
                int old = focused;
                focused = value >= 0 && value < rows.Count ? value : value < 0 ? value : focused;
                ShowFocus();
                if (old != focused) FocusedRowChanged?.Invoke(this, new FocusedRowChangedEventArgs(old, focused));
            }
        }

        bool Valid(int handle) => handle >= 0 && handle < rows.Count;
        public object GetRow(int rowHandle) => Valid(rowHandle) ? rows[rowHandle] : null;
        public object GetRowCellValue(int rowHandle, string fieldName) => Valid(rowHandle) ? DataHelper.GetValue(rows[rowHandle], fieldName, props) : null;
        public object GetRowCellValue(int rowHandle, GridColumn column) => column == null ? null : GetRowCellValue(rowHandle, column.FieldName);
        public object GetFocusedRowCellValue(string fieldName) => GetRowCellValue(focused, fieldName);
        public void SetFocusedRowCellValue(string fieldName, object value) => SetRowCellValue(focused, fieldName, value);

        public void SetRowCellValue(int rowHandle, string fieldName, object value)
        {
            if (!Valid(rowHandle) || !DataHelper.SetValue(rows[rowHandle], fieldName, value, props)) return;
            editedRow = rowHandle;
            Grid?.Invalidate();
            CellValueChanged?.Invoke(this, new CellValueChangedEventArgs(rowHandle, Columns[fieldName], value));
        }

        public int LocateByValue(string fieldName, object value)
        {
            for (int i = 0; i < rows.Count; i++) if (Same(DataHelper.GetValue(rows[i], fieldName, props), value)) return i;
            return InvalidRowHandle;
        }

        public int LocateByValue(int startRowHandle, GridColumn column, object value)
        {
            for (int i = Math.Max(0, startRowHandle); i < rows.Count; i++) if (Same(GetRowCellValue(i, column), value)) return i;
            return InvalidRowHandle;
        }

        static bool Same(object a, object b)
        {
            if (Equals(a, b)) return true;
            if (a == null || b == null || a is DBNull || b is DBNull) return false;
            if (a is IConvertible && b is IConvertible && !(a is string) && !(b is string))
                try { return Convert.ToDecimal(a) == Convert.ToDecimal(b); } catch (Exception) { }
            return a.ToString() == b.ToString();
        }

        public int GetNextVisibleRow(int rowHandle) => rowHandle + 1 < rows.Count ? rowHandle + 1 : InvalidRowHandle;
        public int GetPrevVisibleRow(int rowHandle) => rowHandle > 0 && rowHandle <= rows.Count ? rowHandle - 1 : InvalidRowHandle;

        public int[] GetSelectedRows()
        {
            var sel = Grid?.SelectedRows.Cast<DataGridViewRow>().Select(r => r.Index).OrderBy(i => i).ToArray() ?? new int[0];
            return sel.Length > 0 || !Valid(focused) ? sel : new[] { focused };
        }

        public void DeleteRow(int rowHandle)
        {
            if (!Valid(rowHandle)) return;
            var row = rows[rowHandle];
            if (row is DataRowView drv) drv.Delete();
            else if (list != null && !list.IsReadOnly && !list.IsFixedSize) list.Remove(row);
            if (bound == null || row is DataRowView) Reload();
        }

        internal object Summary(SummaryItemType type, string fieldName)
        {
            var values = rows.Select(r => DataHelper.GetValue(r, fieldName, props)).Where(v => v != null && !(v is DBNull)).ToList();
            switch (type)
            {
                case SummaryItemType.Count: return rows.Count;
                case SummaryItemType.Min: return values.OrderBy(v => v, Comparer<object>.Create(DataHelper.Compare)).FirstOrDefault();
                case SummaryItemType.Max: return values.OrderBy(v => v, Comparer<object>.Create(DataHelper.Compare)).LastOrDefault();
                case SummaryItemType.Sum: return values.Sum(v => ToDecimal(v));
                case SummaryItemType.Average: return values.Count == 0 ? 0m : values.Sum(v => ToDecimal(v)) / values.Count;
                default: return null;
            }
        }

        static decimal ToDecimal(object v) { try { return Convert.ToDecimal(v); } catch (Exception) { return 0m; } }

        #endregion

        #region binding

        /// <summary>Takes the grid's DataSource: its list, its item properties, its change notifications.</summary>
        internal void Bind()
        {
            if (bound != null) bound.ListChanged -= OnListChanged;
            var source = DataSource;
            list = DataHelper.GetList(source);
            props = source == null ? null : DataHelper.GetProperties(source);
            bound = list as IBindingList;
            if (bound != null) bound.ListChanged += OnListChanged;
            if (Columns.Count == 0 && source != null) PopulateColumns();
            int old = focused;
            focused = InvalidRowHandle;
            Reload();
            if (rows.Count > 0) focused = 0;
            ShowFocus();
            if (old != focused) FocusedRowChanged?.Invoke(this, new FocusedRowChangedEventArgs(old, focused));
        }

        void OnListChanged(object sender, ListChangedEventArgs e)
        {
            if (e.ListChangedType != ListChangedType.ItemChanged) Reload();
            else Grid?.Invalidate();
        }

        void PopulateColumns()
        {
            Columns.Clear();
            if (props == null) return;
            foreach (PropertyDescriptor pd in props)
            {
                if (!pd.IsBrowsable || typeof(IList).IsAssignableFrom(pd.PropertyType) && pd.PropertyType != typeof(byte[])) continue;
                var c = CreateColumn();
                c.FieldName = pd.Name;
                c.Caption = pd.DisplayName != pd.Name ? pd.DisplayName : null;
                Columns.Add(c);
                c.Visible = true;
            }
        }

        /// <summary>Reads the rows again (filtered by the find text, sorted), keeping the focused row; the
        /// DataGridView shows them after the current work (many list changes make one rebuild).</summary>
        internal void Reload()
        {
            var keep = GetRow(focused);
            rows = list == null ? new List<object>() : list.Cast<object>().ToList();
            var text = GridControl != null && GridControl.FindVisible ? GridControl.FindBox.Text.Trim() : "";
            // Keeps the rows whose display text in any visible column contains the whole trimmed
            // find text; matches are not highlighted, unlike DevExpress, which highlights them in
            // the cells.
            if (text.Length > 0)
                rows = rows.Where(r => VisibleColumns.Any(c => DisplayText(r, c).IndexOf(text, StringComparison.CurrentCultureIgnoreCase) >= 0)).ToList();
            if (sorting.Count > 0)
            {
                var cmp = Comparer<object>.Create((a, b) =>
                {
                    foreach (var c in sorting)
                    {
                        int r = DataHelper.Compare(DataHelper.GetValue(a, c.FieldName, props), DataHelper.GetValue(b, c.FieldName, props));
                        if (r != 0) return c.SortOrder == ColumnSortOrder.Descending ? -r : r;
                    }
                    return 0;
                });
                rows = rows.OrderBy(r => r, cmp).ToList();
            }
            int old = focused;
            int i = keep == null ? -1 : rows.IndexOf(keep);
            focused = i >= 0 ? i : rows.Count == 0 ? (focused < 0 ? focused : InvalidRowHandle) : Math.Max(0, Math.Min(focused, rows.Count - 1));
            LayoutChanged();
            if (old != focused) FocusedRowChanged?.Invoke(this, new FocusedRowChangedEventArgs(old, focused));
        }

        internal void SortBy(GridColumn column)
        {
            sorting.Remove(column);
            if (column.SortOrder != ColumnSortOrder.None) sorting.Add(column);
            Reload();
        }

        internal void Forget(GridColumn column)
        {
            VisibleColumns.Remove(column);
            sorting.Remove(column);
            column.View = null;
            LayoutChanged();
        }

        #endregion

        #region display

        internal List<GridColumn> VisibleColumnsInOrder() => VisibleColumns.ToList();

        internal string DisplayText(object row, GridColumn column)
        {
            var value = DataHelper.GetValue(row, column.FieldName, props);
            if (column.ColumnEdit != null) return column.ColumnEdit.GetDisplayText(value);
            if (!string.IsNullOrEmpty(column.DisplayFormat.FormatString)) return column.DisplayFormat.GetDisplayText(value);
            if (value is DateTime d) return d.TimeOfDay == TimeSpan.Zero ? d.ToShortDateString() : d.ToString();
            return value is DBNull || value == null ? "" : value.ToString();
        }

        internal string GetRowCellDisplayText(int rowHandle, GridColumn column)
        {
            if (!Valid(rowHandle) || column == null) return "";
            var text = DisplayText(rows[rowHandle], column);
            if (CustomColumnDisplayText == null) return text;
            var e = new CustomColumnDisplayTextEventArgs(column, GetRowCellValue(rowHandle, column), text);
            CustomColumnDisplayText(this, e);
            return e.DisplayText;
        }

        /// <summary>Called when columns or options change; the DataGridView is rebuilt once, after the current work.</summary>
        internal void LayoutChanged()
        {
            var g = Grid;
            if (layoutPending || g == null) return;
            layoutPending = true;
            if (g.IsHandleCreated) g.BeginInvoke(new Action(() => { if (layoutPending) ShowRows(); }));
        }

        internal virtual void ApplyOptions(DataGridView g) => g.ReadOnly = !OptionsBehavior.Editable;

        /// <summary>Rebuilds the DataGridView's columns and rows from the view.</summary>
        internal void ShowRows()
        {
            if (GridControl == null) return;
            layoutPending = false;
            syncing = true;
            var g = GridControl.NewGrid();
            try
            {
                ApplyOptions(g);
                foreach (var c in VisibleColumns)
                {
                    var type = DataHelper.GetType(list != null && list.Count > 0 ? list[0] : null, c.FieldName, props);
                    bool check = c.ColumnEdit == null && (type == typeof(bool) || type == typeof(bool?));
                    DataGridViewColumn dc = check ? new DataGridViewCheckBoxColumn() : (DataGridViewColumn)new DataGridViewTextBoxColumn();
                    dc.Tag = c;
                    dc.Name = c.FieldName;
                    dc.HeaderText = c.GetCaption();
                    dc.Width = Math.Max(c.Width, 20);
                    dc.FillWeight = Math.Max(c.Width, 1);
                    dc.ReadOnly = !c.OptionsColumn.AllowEdit || c.OptionsColumn.ReadOnly;
                    dc.SortMode = DataGridViewColumnSortMode.Programmatic;
                    dc.HeaderCell.SortGlyphDirection = c.SortOrder == ColumnSortOrder.Ascending ? SortOrder.Ascending : c.SortOrder == ColumnSortOrder.Descending ? SortOrder.Descending : SortOrder.None;
                    if (c.OptionsColumn.FixedWidth) dc.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
                    var align = c.AppearanceCell.TextOptions.HAlignment;
                    if (align == HorzAlignment.Default && type != null && IsNumber(Nullable.GetUnderlyingType(type) ?? type) && c.ColumnEdit == null) align = HorzAlignment.Far;
                    dc.DefaultCellStyle.Alignment = align == HorzAlignment.Far ? DataGridViewContentAlignment.MiddleRight : align == HorzAlignment.Center ? DataGridViewContentAlignment.MiddleCenter : DataGridViewContentAlignment.MiddleLeft;
                    g.Columns.Add(dc);
                }
                if (g.Columns.Count > 0) g.RowCount = rows.Count;
            }
            finally { syncing = false; }
            ShowFocus();
            GridControl.ShowFooter(this);
        }

        static bool IsNumber(Type t) => t == typeof(int) || t == typeof(long) || t == typeof(short) || t == typeof(decimal) || t == typeof(double) || t == typeof(float);

        /// <summary>Shows the focused row as the DataGridView's current, selected row.</summary>
        internal void ShowFocus()
        {
            var g = Grid;
            if (g == null || syncing) return;
            syncing = true;
            try
            {
                if (Valid(focused) && focused < g.RowCount && g.Columns.Count > 0)
                {
                    if (g.CurrentCell == null || g.CurrentCell.RowIndex != focused)
                        g.CurrentCell = g[g.CurrentCell?.ColumnIndex ?? FirstColumn(g), focused];
                    if (!g.Rows[focused].Selected) { g.ClearSelection(); g.Rows[focused].Selected = true; }
                }
                else g.ClearSelection();
            }
            // Mono's DataGridView fails to scroll to the new current cell while it is not yet shown;
            // the selection is shown again when it is resized.
            catch (ArgumentOutOfRangeException) { }
            catch (InvalidOperationException) { }
            finally { syncing = false; }
        }

        static int FirstColumn(DataGridView g) => g.Columns.Cast<DataGridViewColumn>().Where(c => c.Visible).OrderBy(c => c.DisplayIndex).First().Index;

        internal void BestFit(GridColumn column)
        {
            var g = Grid;
            var dc = g?.Columns.Cast<DataGridViewColumn>().FirstOrDefault(c => c.Tag == column);
            if (dc == null) return;
            var mode = g.AutoSizeColumnsMode;
            g.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.None;
            g.AutoResizeColumn(dc.Index, DataGridViewAutoSizeColumnMode.DisplayedCells);
            column.Width = dc.Width;
            g.AutoSizeColumnsMode = mode;
        }

        /// <summary>
        /// Widths fit only the rows displayed at the moment, while DevExpress by default measures
        /// all rows (see BestFitMaxRowCount).
        /// </summary>
        public void BestFitColumns() { foreach (var c in VisibleColumns.ToList()) BestFit(c); }

        internal override void ShowPrintPreview() => GridPrinter.Preview(this);

        #endregion

        #region layout files

        /// <summary>
        /// Writes only each column's field name, visible index and width in a format of its own;
        /// DevExpress saves the full view layout in its own XML format, so files from one cannot be
        /// read by the other.
        /// </summary>
        public void SaveLayoutToXml(string xmlFile)
        {
            new XElement("Layout", Columns.Select(c => new XElement("Column",
                new XAttribute("FieldName", c.FieldName), new XAttribute("VisibleIndex", c.VisibleIndex), new XAttribute("Width", c.Width)))).Save(xmlFile);
        }

        public void RestoreLayoutFromXml(string xmlFile)
        {
            var saved = XElement.Load(xmlFile).Elements("Column")
                .Select(e => new { Column = Columns[(string)e.Attribute("FieldName")], Index = (int)e.Attribute("VisibleIndex"), Width = (int)e.Attribute("Width") })
                .Where(s => s.Column != null).ToList();
            foreach (var s in saved) s.Column.Width = s.Width;
            VisibleColumns.RemoveAll(c => saved.Any(s => s.Column == c));
            foreach (var s in saved.Where(s => s.Index >= 0).OrderBy(s => s.Index)) VisibleColumns.Insert(Math.Min(s.Index, VisibleColumns.Count), s.Column);
            LayoutChanged();
        }

        #endregion

        #region DataGridView events (called by the grid control)

        internal void CellValueNeeded(DataGridViewCellValueEventArgs e)
        {
            if (!Valid(e.RowIndex) || !(Grid.Columns[e.ColumnIndex].Tag is GridColumn c)) return;
            var v = DataHelper.GetValue(rows[e.RowIndex], c.FieldName, props);
            e.Value = Grid.Columns[e.ColumnIndex] is DataGridViewCheckBoxColumn ? (object)(v is bool b && b) : v;
        }

        internal void CellValuePushed(DataGridViewCellValueEventArgs e)
        {
            if (!(Grid.Columns[e.ColumnIndex].Tag is GridColumn c)) return;
            try { SetRowCellValue(e.RowIndex, c.FieldName, e.Value); }
            catch (Exception ex) { MessageBox.Show(ex.Message); }
        }

        internal virtual void CellFormatting(DataGridViewCellFormattingEventArgs e)
        {
            if (e.RowIndex < 0 || !(Grid.Columns[e.ColumnIndex].Tag is GridColumn c) || Grid.Columns[e.ColumnIndex] is DataGridViewCheckBoxColumn) return;
            e.Value = GetRowCellDisplayText(e.RowIndex, c);
            e.FormattingApplied = true;
        }

        internal void CurrentCellChanged()
        {
            if (syncing) return;
            int now = Grid.CurrentCell?.RowIndex ?? InvalidRowHandle;
            if (now == focused || now < 0) return;
            // Put the focused row back when the DataGridView moved to its first cell by itself (e.g. when
            // shown), or when the row left was edited and ValidateRow finds it not valid.
            if (!Grid.ContainsFocus && Control.MouseButtons == MouseButtons.None && Valid(focused) || !RowValid())
            {
                Grid.BeginInvoke(new Action(ShowFocus));
                return;
            }
            int old = focused;
            focused = now;
            FocusedRowChanged?.Invoke(this, new FocusedRowChangedEventArgs(old, now));
        }

        internal void HeaderClicked(DataGridViewCellMouseEventArgs e)
        {
            if (e.Button != MouseButtons.Left || !(Grid.Columns[e.ColumnIndex].Tag is GridColumn c)) return;
            var order = c.SortOrder == ColumnSortOrder.Ascending ? ColumnSortOrder.Descending : ColumnSortOrder.Ascending;
            // A left click always sorts by this column alone and turns off the others; DevExpress
            // keeps the other sorted columns when Shift is held and clears the column's sort on
            // Ctrl+click.
            foreach (var s in sorting.ToList()) if (s != c) s.SortOrder = ColumnSortOrder.None;
            c.SortOrder = order;
        }

        /// <summary>Raises ValidateRow for the focused row when it was edited; shows the error text when not valid.</summary>
        bool RowValid()
        {
            if (editedRow != focused || ValidateRow == null) { editedRow = -1; return true; }
            var args = new ValidateRowEventArgs(editedRow);
            ValidateRow(this, args);
            if (args.Valid) { editedRow = -1; return true; }
            // A plain error box follows, and then the focused row is put back; DevExpress by
            // default asks whether to correct the value and discards the row's changes when the
            // answer is no.
            MessageBox.Show(args.ErrorText, "Ошибка", MessageBoxButtons.OK, MessageBoxIcon.Error);
            return false;
        }

        internal void ColumnChanged(DataGridViewColumnEventArgs e)
        {
            if (syncing || !(e.Column.Tag is GridColumn c)) return;
            syncing = true;
            try
            {
                var order = Grid.Columns.Cast<DataGridViewColumn>().OrderBy(d => d.DisplayIndex).Select(d => d.Tag as GridColumn).Where(x => x != null).ToList();
                VisibleColumns.Clear();
                VisibleColumns.AddRange(order);
                if (Grid.AutoSizeColumnsMode != DataGridViewAutoSizeColumnsMode.Fill) c.Width = e.Column.Width;
                layoutPending = false;
            }
            finally { syncing = false; }
        }

        internal virtual void MouseClicked(DataGridViewCellMouseEventArgs e, MouseEventArgs m) { }

        #endregion
    }

    public class FocusedRowChangedEventArgs : EventArgs
    {
        public FocusedRowChangedEventArgs(int prevFocusedRowHandle, int focusedRowHandle) { PrevFocusedRowHandle = prevFocusedRowHandle; FocusedRowHandle = focusedRowHandle; }
        public int PrevFocusedRowHandle { get; }
        public int FocusedRowHandle { get; }
    }
    public delegate void FocusedRowChangedEventHandler(object sender, FocusedRowChangedEventArgs e);

    public class CellValueChangedEventArgs : EventArgs
    {
        public CellValueChangedEventArgs(int rowHandle, GridColumn column, object value) { RowHandle = rowHandle; Column = column; Value = value; }
        public int RowHandle { get; }
        public GridColumn Column { get; }
        public object Value { get; }
    }
    public delegate void CellValueChangedEventHandler(object sender, CellValueChangedEventArgs e);

    public class CustomColumnDisplayTextEventArgs : EventArgs
    {
        public CustomColumnDisplayTextEventArgs(GridColumn column, object value, string displayText) { Column = column; Value = value; DisplayText = displayText; }
        public GridColumn Column { get; }
        public object Value { get; }
        public string DisplayText { get; set; }
    }
    public delegate void CustomColumnDisplayTextEventHandler(object sender, CustomColumnDisplayTextEventArgs e);

    public class RowCellCustomDrawEventArgs : EventArgs
    {
        public RowCellCustomDrawEventArgs(int rowHandle, GridColumn column, object cellValue, string displayText)
        {
            RowHandle = rowHandle; Column = column; CellValue = cellValue; DisplayText = displayText;
        }
        public int RowHandle { get; }
        public GridColumn Column { get; }
        public object CellValue { get; }
        public string DisplayText { get; set; }
    }
    public delegate void RowCellCustomDrawEventHandler(object sender, RowCellCustomDrawEventArgs e);

    public class ValidateRowEventArgs : EventArgs
    {
        public ValidateRowEventArgs(int rowHandle) { RowHandle = rowHandle; }
        public int RowHandle { get; }
        public bool Valid { get; set; } = true;
        public string ErrorText { get; set; } = "";
    }
    public delegate void ValidateRowEventHandler(object sender, ValidateRowEventArgs e);
}

namespace DevExpress.XtraGrid.Views.Grid
{
    public enum GridMenuType { User, Summary, Column, Group, Row }
    public enum DrawFocusRectStyle { None, CellFocus, RowFocus, RowFullFocus }

    public class GridOptionsView
    {
        internal ColumnView View;
        bool showFooter;
        /// <summary>
        /// Grouping is not supported: the group panel and the auto filter row are never shown,
        /// whatever these hold, while DevExpress shows the group panel by default.
        /// </summary>
        public bool ShowGroupPanel { get; set; } = true;
        public bool ShowAutoFilterRow { get; set; }
        public bool ShowGroupedColumns { get; set; }
        public bool EnableAppearanceOddRow { get; set; }
        public DefaultBoolean ColumnHeaderAutoHeight { get; set; }
        public bool ShowFooter { get => showFooter; set { showFooter = value; View?.LayoutChanged(); } }
    }

    public class GridOptionsMenu
    {
        public bool ShowFooterItem { get; set; }
    }

    public class GridViewAppearances
    {
        public AppearanceObject HeaderPanel { get; } = new AppearanceObject();
        public AppearanceObject Row { get; } = new AppearanceObject();
        public AppearanceObject OddRow { get; } = new AppearanceObject();
        public AppearanceObject Empty { get; } = new AppearanceObject();
    }

    /// <summary>A grid view: shows the rows in the grid control and raises the style, draw, click and menu events.</summary>
    public class GridView : ColumnView
    {
        int columnPanelRowHeight = -1;

        public GridView()
        {
            OptionsView = new GridOptionsView { View = this };
            GroupSummary = new GridGroupSummaryItemCollection(this);
        }

        public GridOptionsView OptionsView { get; }
        public GridOptionsMenu OptionsMenu { get; } = new GridOptionsMenu();
        public GridViewAppearances Appearance { get; } = new GridViewAppearances();
        public GridViewAppearances AppearancePrint { get; } = new GridViewAppearances();
        public GridGroupSummaryItemCollection GroupSummary { get; }
        /// <summary>
        /// Gives a new collection on each read, and its Add only sets the column's SortOrder; the
        /// DevExpress collection is kept by the view and lists the sorted columns.
        /// </summary>
        public GridColumnSortInfoCollection SortInfo => new GridColumnSortInfoCollection(this);
        public DrawFocusRectStyle FocusRectStyle { get; set; }
        public int ColumnPanelRowHeight { get => columnPanelRowHeight; set { columnPanelRowHeight = value; LayoutChanged(); } }
        public bool IsFindPanelVisible => GridControl?.FindVisible ?? false;

        public event RowCellStyleEventHandler RowCellStyle;
        public event RowStyleEventHandler RowStyle;
        public event RowCellCustomDrawEventHandler CustomDrawCell;
        public event PopupMenuShowingEventHandler PopupMenuShowing;
        public event RowCellClickEventHandler RowCellClick;

        public void ShowFindPanel() { if (GridControl == null) return; GridControl.FindVisible = true; GridControl.FindBox.Focus(); }
        public void HideFindPanel() { if (GridControl == null) return; GridControl.FindBox.Text = ""; GridControl.FindVisible = false; Reload(); }
        /// <summary>
        /// Only shows a wait cursor, while DevExpress draws an animated loading panel over the
        /// view.
        /// </summary>
        public void ShowLoadingPanel() { if (GridControl != null) GridControl.UseWaitCursor = true; }
        public void HideLoadingPanel() { if (GridControl != null) GridControl.UseWaitCursor = false; }

        public GridHitInfo CalcHitInfo(Point pt)
        {
            var info = new GridHitInfo { RowHandle = InvalidRowHandle };
            var g = GridControl?.Grid;
            if (g == null) return info;
            var p = g.PointToClient(GridControl.PointToScreen(pt));
            var ht = g.HitTest(p.X, p.Y);
            info.InRow = ht.RowIndex >= 0;
            info.InRowCell = ht.Type == DataGridViewHitTestType.Cell;
            info.InColumn = ht.Type == DataGridViewHitTestType.ColumnHeader;
            if (ht.RowIndex >= 0) info.RowHandle = ht.RowIndex;
            if (ht.ColumnIndex >= 0) info.Column = g.Columns[ht.ColumnIndex].Tag as GridColumn;
            return info;
        }

        internal override void ApplyOptions(DataGridView g)
        {
            base.ApplyOptions(g);
            g.MultiSelect = false;
            g.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            g.ColumnHeadersHeightSizeMode = columnPanelRowHeight > 0 ? DataGridViewColumnHeadersHeightSizeMode.DisableResizing : DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            if (columnPanelRowHeight > 0) g.ColumnHeadersHeight = Math.Max(4, columnPanelRowHeight); // the least a DataGridView takes
        }

        internal override void CellFormatting(DataGridViewCellFormattingEventArgs e)
        {
            base.CellFormatting(e);
            var g = GridControl.Grid;
            if (e.RowIndex < 0 || !(g.Columns[e.ColumnIndex].Tag is GridColumn c)) return;
            var look = new AppearanceObject { Font = e.CellStyle.Font ?? g.Font, ForeColor = e.CellStyle.ForeColor, BackColor = e.CellStyle.BackColor };
            var value = GetRowCellValue(e.RowIndex, c);
            RowStyle?.Invoke(this, new RowStyleEventArgs(e.RowIndex, look));
            RowCellStyle?.Invoke(this, new RowCellStyleEventArgs(e.RowIndex, c, value, look));
            // Handlers can only change the display text, because the args carry no Graphics,
            // bounds or Handled flag; in DevExpress the handler paints the cell itself.
            if (CustomDrawCell != null && e.Value is string text)
            {
                var draw = new RowCellCustomDrawEventArgs(e.RowIndex, c, value, text);
                CustomDrawCell(this, draw);
                e.Value = draw.DisplayText;
            }
            if (look.Font != null) e.CellStyle.Font = look.Font;
            if (!look.ForeColor.IsEmpty) e.CellStyle.ForeColor = look.ForeColor;
            if (!look.BackColor.IsEmpty) e.CellStyle.BackColor = look.BackColor;
        }

        internal override void MouseClicked(DataGridViewCellMouseEventArgs e, MouseEventArgs m)
        {
            if (e.RowIndex < 0) return;
            if (e.ColumnIndex >= 0) RowCellClick?.Invoke(this, new RowCellClickEventArgs(m, CalcHitInfo(m.Location)));
        }

        internal void ShowMenu(MouseEventArgs m)
        {
            if (PopupMenuShowing == null) return;
            var hit = CalcHitInfo(m.Location);
            var type = hit.InRow ? GridMenuType.Row : hit.InColumn ? GridMenuType.Column : GridMenuType.User;
            // Raised only on right mouse-up and only when there is a handler; the args carry no
            // menu or hit info, and no menu is shown afterwards. DevExpress builds its standard
            // column header menu and passes it in the args for the handler to change.
            PopupMenuShowing(this, new PopupMenuShowingEventArgs(type));
        }
    }

    public class GridColumnSortInfoCollection
    {
        readonly GridView view;
        internal GridColumnSortInfoCollection(GridView view) { this.view = view; }
        public void Add(GridColumn column, ColumnSortOrder sortOrder) { if (column != null) column.SortOrder = sortOrder; }
    }

    public class RowStyleEventArgs : EventArgs
    {
        public RowStyleEventArgs(int rowHandle, AppearanceObject appearance) { RowHandle = rowHandle; Appearance = appearance; }
        public int RowHandle { get; }
        public AppearanceObject Appearance { get; }
    }
    public delegate void RowStyleEventHandler(object sender, RowStyleEventArgs e);

    public class RowCellStyleEventArgs : EventArgs
    {
        public RowCellStyleEventArgs(int rowHandle, GridColumn column, object cellValue, AppearanceObject appearance)
        {
            RowHandle = rowHandle; Column = column; CellValue = cellValue; Appearance = appearance;
        }
        public int RowHandle { get; }
        public GridColumn Column { get; }
        public object CellValue { get; }
        public AppearanceObject Appearance { get; }
    }
    public delegate void RowCellStyleEventHandler(object sender, RowCellStyleEventArgs e);

    public class RowClickEventArgs : DXMouseEventArgs
    {
        public RowClickEventArgs(MouseEventArgs m, GridHitInfo hitInfo) : base(m.Button, m.Clicks, m.X, m.Y, m.Delta) { HitInfo = hitInfo; }
        internal GridHitInfo HitInfo { get; }
        public int RowHandle => HitInfo.RowHandle;
    }

    public class RowCellClickEventArgs : RowClickEventArgs
    {
        public RowCellClickEventArgs(MouseEventArgs m, GridHitInfo hitInfo) : base(m, hitInfo) { }
        public GridColumn Column => HitInfo.Column;
    }
    public delegate void RowCellClickEventHandler(object sender, RowCellClickEventArgs e);

    public class PopupMenuShowingEventArgs : EventArgs
    {
        public PopupMenuShowingEventArgs(GridMenuType menuType) { MenuType = menuType; }
        public GridMenuType MenuType { get; }
    }
    public delegate void PopupMenuShowingEventHandler(object sender, PopupMenuShowingEventArgs e);
}

namespace DevExpress.XtraGrid.Views.Grid.ViewInfo
{
    public class GridHitInfo
    {
        public int RowHandle { get; internal set; }
        internal GridColumn Column { get; set; }
        public bool InRow { get; internal set; }
        public bool InRowCell { get; internal set; }
        internal bool InColumn { get; set; }
    }
}

namespace DevExpress.XtraGrid.Views.BandedGrid
{
    public class GridBand
    {
        public string Caption { get; set; }
        public int Width { get; set; } = 75;
        public int MinWidth { get; set; }
        public bool Visible { get; set; } = true;
        public int VisibleIndex { get; set; }
        public string Name { get; set; }
        public GridBandCollection Children { get; } = new GridBandCollection();
    }

    public class GridBandCollection : Collection<GridBand>
    {
        public new GridBand Add(GridBand band) { base.Add(band); return band; }
        public void AddRange(GridBand[] bands) { foreach (var b in bands) Add(b); }
    }

    public class BandedGridColumn : GridColumn
    {
        public GridBand OwnerBand { get; set; }
        public bool AutoFillDown { get; set; }
        internal int RowIndex { get; set; }
        internal int ColVIndex { get; set; }
    }

    public class BandedGridColumnCollection : GridColumnCollection
    {
        internal BandedGridColumnCollection(ColumnView view) : base(view) { }
        public new BandedGridColumn this[string fieldName] => base[fieldName] as BandedGridColumn;
    }

    /// <summary>Shown like a GridView; bands and column positions only hold their values.</summary>
    public class BandedGridView : GridView
    {
        public GridBandCollection Bands { get; } = new GridBandCollection();
        public int BandPanelRowHeight { get; set; }
        public new BandedGridColumnCollection Columns => (BandedGridColumnCollection)base.Columns;
        protected override GridColumnCollection CreateColumns() => new BandedGridColumnCollection(this);
        internal override GridColumn CreateColumn() => new BandedGridColumn();

        public void SetColumnPosition(BandedGridColumn column, int rowIndex, int colIndex)
        {
            if (column == null) return;
            column.RowIndex = rowIndex;
            column.ColVIndex = colIndex;
        }
    }

    public class AdvBandedGridView : BandedGridView { }
}
