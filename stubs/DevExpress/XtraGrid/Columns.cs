// Stand-in for DevExpress.XtraGrid.Columns (DevExpress WinForms grid): GridColumn and its collection.
// A column reads its FieldName, which may be a dotted path ("Renter.Name"), from the rows of its view;
// visibility, order, width, caption and sorting are shown by the view's DataGridView.
using System.Collections.ObjectModel;
using System.Linq;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Base;

namespace DevExpress.XtraGrid.Columns
{
    public class OptionsColumn
    {
        internal GridColumn Column;
        bool allowEdit = true, readOnly;
        public bool AllowEdit { get => allowEdit; set { allowEdit = value; Column?.Changed(); } }
        public bool ReadOnly { get => readOnly; set { readOnly = value; Column?.Changed(); } }
        /// <summary>
        /// FixedWidth only holds its value in this stub; in DevExpress it keeps the column's width
        /// when the view sizes its columns to fit.
        /// </summary>
        public bool FixedWidth { get; set; }
    }

    public class GridColumn
    {
        string caption, fieldName = "";
        int width = 75, visibleIndex = -1;
        bool visible;
        ColumnSortOrder sortOrder;
        RepositoryItem columnEdit;

        public GridColumn()
        {
            OptionsColumn = new OptionsColumn { Column = this };
            Summary = new GridColumnSummaryItemCollection(this);
        }

        internal ColumnView View { get; set; }
        internal void Changed() => View?.LayoutChanged();

        public string FieldName { get => fieldName; set { fieldName = value ?? ""; Changed(); } }
        public string Caption { get => caption; set { caption = value; Changed(); } }
        public int Width { get => width; set { width = value; Changed(); } }
        public OptionsColumn OptionsColumn { get; }
        public FormatInfo DisplayFormat { get; } = new FormatInfo();
        public AppearanceObject AppearanceCell { get; } = new AppearanceObject();
        public AppearanceObject AppearanceHeader { get; } = new AppearanceObject();
        public GridColumnSummaryItemCollection Summary { get; }
        public ShowButtonModeEnum ShowButtonMode { get; set; }
        public RepositoryItem ColumnEdit { get => columnEdit; set { columnEdit = value; Changed(); } }
        public ColumnSortOrder SortOrder { get => sortOrder; set { sortOrder = value; View?.SortBy(this); } }

        public bool Visible
        {
            get => View != null ? View.VisibleColumns.Contains(this) : visible;
            set
            {
                visible = value;
                if (View == null) return;
                if (value && !View.VisibleColumns.Contains(this)) View.VisibleColumns.Add(this);
                if (!value) View.VisibleColumns.Remove(this);
                Changed();
            }
        }

        public int VisibleIndex
        {
            get => View != null ? View.VisibleColumns.IndexOf(this) : visible ? visibleIndex : -1;
            set
            {
                visibleIndex = value;
                visible = value >= 0;
                if (View == null) return;
                View.VisibleColumns.Remove(this);
                if (value >= 0) View.VisibleColumns.Insert(System.Math.Min(value, View.VisibleColumns.Count), this);
                Changed();
            }
        }

        internal void Attach(ColumnView view)
        {
            View = view;
            if (visible) view.VisibleColumns.Insert(System.Math.Min(visibleIndex < 0 ? int.MaxValue : visibleIndex, view.VisibleColumns.Count), this);
            foreach (var s in Summary) s.View = view;
        }

        internal string GetCaption() => string.IsNullOrEmpty(caption) ? SplitName(fieldName) : caption;
        public void BestFit() => View?.BestFit(this);

        static string SplitName(string name)
        {
            var last = name.Split('.').Last();
            var sb = new System.Text.StringBuilder();
            for (int i = 0; i < last.Length; i++)
            {
                if (i > 0 && char.IsUpper(last[i]) && char.IsLower(last[i - 1])) sb.Append(' ');
                sb.Append(last[i]);
            }
            return sb.ToString();
        }
    }

    public class GridColumnCollection : Collection<GridColumn>
    {
        readonly ColumnView view;
        internal GridColumnCollection(ColumnView view) { this.view = view; }

        public GridColumn this[string fieldName] => this.FirstOrDefault(c => c.FieldName == fieldName);

        protected override void InsertItem(int index, GridColumn item)
        {
            base.InsertItem(index, item);
            item.Attach(view);
            view.LayoutChanged();
        }

        protected override void RemoveItem(int index)
        {
            var c = this[index];
            base.RemoveItem(index);
            view.Forget(c);
        }

        protected override void ClearItems()
        {
            var all = this.ToList();
            base.ClearItems();
            foreach (var c in all) view.Forget(c);
        }
    }
}
