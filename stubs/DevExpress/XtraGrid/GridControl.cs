// Stand-in for DevExpress.XtraGrid.GridControl (DevExpress WinForms grid): a control hosting a
// DataGridView in virtual mode that shows the rows of its DataSource through its MainView (a GridView),
// with a find panel and a print preview of the shown rows. Summary items are computed on read.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Printing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;

namespace DevExpress.XtraGrid
{
    public class GridControl : BaseControl, ISupportInitialize
    {
        internal readonly TextBox FindBox;
        readonly Panel findPanel;
        readonly Label footer;
        object dataSource;
        BaseView mainView;

        public GridControl()
        {
            NewGrid();
            footer = new Label { Dock = DockStyle.Bottom, Height = 22, Visible = false, TextAlign = ContentAlignment.MiddleRight, BorderStyle = BorderStyle.FixedSingle };
            Controls.Add(footer);
            findPanel = new Panel { Dock = DockStyle.Top, Height = 28, Visible = false };
            FindBox = new TextBox { Left = 60, Top = 4, Width = 300, Anchor = AnchorStyles.Left | AnchorStyles.Top };
            FindBox.TextChanged += (s, e) => View?.Reload();
            findPanel.Controls.Add(new Label { Text = "Найти:", Left = 4, Top = 7, AutoSize = true });
            findPanel.Controls.Add(FindBox);
            Controls.Add(findPanel);
            Size = new Size(400, 200);
        }

        internal DataGridView Grid { get; private set; }

        /// <summary>Puts a new, empty DataGridView in place of the shown one. The view rebuilds its grid this way,
        /// because Mono's DataGridView fails when its rows or columns are cleared while it has a current cell.</summary>
        internal DataGridView NewGrid()
        {
            var old = Grid;
            var g = Grid = new DataGridView
            {
                VirtualMode = true, AllowUserToAddRows = false, AllowUserToDeleteRows = false, AllowUserToResizeRows = false,
                AllowUserToOrderColumns = true, SelectionMode = DataGridViewSelectionMode.FullRowSelect, RowHeadersWidth = 24,
                AutoGenerateColumns = false, BackgroundColor = SystemColors.Window, EditMode = DataGridViewEditMode.EditOnKeystrokeOrF2
            };
            g.CellValueNeeded += (s, e) => View?.CellValueNeeded(e);
            g.CellValuePushed += (s, e) => View?.CellValuePushed(e);
            g.CellFormatting += (s, e) => View?.CellFormatting(e);
            g.CurrentCellChanged += (s, e) => View?.CurrentCellChanged();
            g.ColumnHeaderMouseClick += (s, e) => View?.HeaderClicked(e);
            g.ColumnDisplayIndexChanged += (s, e) => View?.ColumnChanged(e);
            g.ColumnWidthChanged += (s, e) => View?.ColumnChanged(e);
            g.SizeChanged += (s, e) => View?.ShowFocus();
            g.CellMouseDown += (s, e) => { if (e.Button == MouseButtons.Right && e.RowIndex >= 0 && View != null) View.FocusedRowHandle = e.RowIndex; };
            g.CellMouseClick += (s, e) => View?.MouseClicked(e, Mouse(e.Button, e.Clicks));
            g.MouseDown += (s, e) => View?.RaiseMouseDown(Shift(g, e));
            g.MouseUp += (s, e) => { if (e.Button == MouseButtons.Right) (View as GridView)?.ShowMenu(Shift(g, e)); };
            g.DoubleClick += (s, e) => View?.RaiseDoubleClick(Mouse(MouseButtons.Left, 2));
            Host(g);
            if (old == null) return g;
            bool focused = old.ContainsFocus;
            Controls.Remove(old);
            if (IsHandleCreated) BeginInvoke(new Action(old.Dispose));
            else old.Dispose();
            if (focused) g.Focus();
            return g;
        }

        public object DataSource { get => dataSource; set { dataSource = value; View?.Bind(); } }
        public BaseView MainView
        {
            get => mainView;
            set
            {
                if (mainView == value) return;
                mainView = value;
                if (value == null) return;
                if (!ViewCollection.Contains(value)) ViewCollection.Add(value);
                value.SetGrid(this);
                View?.Bind();
            }
        }
        public BaseViewCollection ViewCollection { get; } = new BaseViewCollection();
        public RepositoryItemCollection RepositoryItems { get; } = new RepositoryItemCollection();
        /// <summary>
        /// Only holds its values and is never shown here, unlike DevExpress, whose navigator
        /// appears under the rows when UseEmbeddedNavigator is set.
        /// </summary>
        public ControlNavigator EmbeddedNavigator { get; } = new ControlNavigator();
        public bool ShowOnlyPredefinedDetails { get; set; }
        internal ColumnView View => mainView as ColumnView;

        public void ShowPrintPreview() => View?.ShowPrintPreview();
        internal bool FindVisible { get => findPanel.Visible; set => findPanel.Visible = value; }

        MouseEventArgs Mouse(MouseButtons button, int clicks)
        {
            var p = PointToClient(Control.MousePosition);
            return new DXMouseEventArgs(button, clicks, p.X, p.Y, 0);
        }

        /// <summary>Shows the column totals of the view under the rows when its footer is on.</summary>
        internal void ShowFooter(ColumnView view)
        {
            // Totals are joined into one label docked under the rows, while DevExpress draws each
            // summary in a footer cell under its own column.
            var items = view.VisibleColumns.SelectMany(c => c.Summary.Select(i => c.GetCaption() + ": " + i.GetDisplayText(i.SummaryValue))).ToList();
            footer.Text = string.Join("    ", items);
            footer.Visible = items.Count > 0 && view is GridView g && g.OptionsView.ShowFooter;
        }

        protected override void OnHandleCreated(EventArgs e) { base.OnHandleCreated(e); View?.ShowRows(); }

        /// <summary>
        /// Both do nothing in this stub, while in DevExpress BeginInit holds back layout and data
        /// updates until EndInit.
        /// </summary>
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class BaseViewCollection : Collection<BaseView>
    {
        public void AddRange(BaseView[] views) { foreach (var v in views) Add(v); }
    }

    public class ControlNavigator
    {
        public Padding Margin { get; set; }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
    }

    /// <summary>A total over the shown rows of a view: Sum, Count, Min, Max or Average of FieldName.</summary>
    public class GridSummaryItem
    {
        public GridSummaryItem() { }
        internal GridSummaryItem(SummaryItemType summaryType, string fieldName, string displayFormat)
        {
            SummaryType = summaryType; FieldName = fieldName; DisplayFormat = displayFormat;
        }
        internal ColumnView View;
        public SummaryItemType SummaryType { get; set; }
        public string FieldName { get; set; }
        public string DisplayFormat { get; set; }
        public object SummaryValue => View?.Summary(SummaryType, FieldName);
        internal string GetDisplayText(object value) => string.Format(string.IsNullOrEmpty(DisplayFormat) ? "{0}" : DisplayFormat, value);
    }

    public class GridColumnSummaryItem : GridSummaryItem
    {
        internal GridColumnSummaryItem(SummaryItemType summaryType, string fieldName, string displayFormat) : base(summaryType, fieldName, displayFormat) { }
    }

    public class GridGroupSummaryItem : GridSummaryItem
    {
        public GridGroupSummaryItem() { }
        internal GridGroupSummaryItem(SummaryItemType summaryType, string fieldName, string displayFormat) : base(summaryType, fieldName, displayFormat) { }
    }

    public class GridColumnSummaryItemCollection : Collection<GridColumnSummaryItem>
    {
        readonly GridColumn column;
        internal GridColumnSummaryItemCollection(GridColumn column) { this.column = column; }
        protected override void InsertItem(int index, GridColumnSummaryItem item) { item.View = column.View; base.InsertItem(index, item); column.View?.LayoutChanged(); }
        public GridColumnSummaryItem Add(SummaryItemType summaryType, string fieldName, string displayFormat)
        {
            var item = new GridColumnSummaryItem(summaryType, fieldName, displayFormat);
            Add(item);
            return item;
        }
    }

    public class GridGroupSummaryItemCollection : Collection<GridGroupSummaryItem>
    {
        readonly ColumnView view;
        internal GridGroupSummaryItemCollection(ColumnView view) { this.view = view; }
        protected override void InsertItem(int index, GridGroupSummaryItem item) { item.View = view; base.InsertItem(index, item); }
        /// <summary>
        /// showInGroupColumnFooter is ignored and there are no group rows here, so the value is
        /// taken over all shown rows; in DevExpress it is computed per group and shown in that
        /// column's group footer.
        /// </summary>
        public GridGroupSummaryItem Add(SummaryItemType summaryType, string fieldName, GridColumn showInGroupColumnFooter, string displayFormat)
        {
            var item = new GridGroupSummaryItem(summaryType, fieldName, displayFormat);
            Add(item);
            return item;
        }
    }

    /// <summary>Draws the shown rows of a view as a table on pages.</summary>
    class GridPrinter
    {
        readonly ColumnView view;
        int row;

        GridPrinter(ColumnView view) { this.view = view; }

        /// <summary>
        /// Opens a WinForms PrintPreviewDialog with a plain table of captions and display text,
        /// drawn in gray and black, while DevExpress builds its preview through its printing
        /// library using the view's print appearances.
        /// </summary>
        public static void Preview(ColumnView view)
        {
            var doc = new PrintDocument { DocumentName = view.Name ?? "Grid" };
            var printer = new GridPrinter(view);
            doc.BeginPrint += (s, e) => printer.row = 0;
            doc.PrintPage += printer.PrintPage;
            using (var dlg = new PrintPreviewDialog { Document = doc, Width = 900, Height = 700 }) dlg.ShowDialog();
        }

        void PrintPage(object sender, PrintPageEventArgs e)
        {
            var cols = view.VisibleColumnsInOrder();
            var font = view.GridControl?.Font ?? SystemFonts.DefaultFont;
            var bold = new Font(font, FontStyle.Bold);
            var area = e.MarginBounds;
            float total = Math.Max(1, cols.Sum(c => c.Width));
            float y = area.Top, h = font.GetHeight(e.Graphics) + 4;
            void Line(Func<GridColumn, string> text, Font f)
            {
                float x = area.Left;
                foreach (var c in cols)
                {
                    float w = area.Width * c.Width / total;
                    var r = new RectangleF(x, y, w, h);
                    e.Graphics.DrawRectangle(Pens.Gray, r.X, r.Y, r.Width, r.Height);
                    e.Graphics.DrawString(text(c), f, Brushes.Black, new RectangleF(r.X + 2, r.Y + 2, r.Width - 4, r.Height - 2));
                    x += w;
                }
                y += h;
            }
            Line(c => c.GetCaption(), bold);
            while (row < view.RowCount && y + h <= area.Bottom)
            {
                int handle = row++;
                Line(c => view.GetRowCellDisplayText(handle, c), font);
            }
            e.HasMorePages = row < view.RowCount;
        }
    }
}
