// Stand-in for DevExpress.XtraTab (DevExpress WinForms tab control): XtraTabControl over a WinForms
// TabControl. TabPages holds every page; only the pages with PageVisible are shown as tabs, in their
// order. ShowTabHeader = False hides the tab strip. Appearances only hold their values.
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraTab
{
    public class XtraTabPage : TabPage
    {
        bool pageVisible = true;
        internal XtraTabControl Owner;
        public XtraTabPage() { UseVisualStyleBackColor = true; }
        public bool PageVisible { get => pageVisible; set { pageVisible = value; Owner?.ShowPages(); } }
    }

    public class XtraTabPageCollection : Collection<XtraTabPage>
    {
        readonly XtraTabControl owner;
        internal XtraTabPageCollection(XtraTabControl owner) { this.owner = owner; }
        public void AddRange(XtraTabPage[] pages) { foreach (var p in pages) Add(p); }
        protected override void InsertItem(int index, XtraTabPage item) { item.Owner = owner; base.InsertItem(index, item); owner.ShowPages(); }
        protected override void RemoveItem(int index) { this[index].Owner = null; base.RemoveItem(index); owner.ShowPages(); }
        protected override void ClearItems() { base.ClearItems(); owner.ShowPages(); }
    }

    public class PageAppearance
    {
        public AppearanceObject Header { get; } = new AppearanceObject();
        public AppearanceObject HeaderActive { get; } = new AppearanceObject();
    }

    public class XtraTabControl : TabControl, ISupportInitialize
    {
        DefaultBoolean showTabHeader = DefaultBoolean.Default;

        public XtraTabControl() { TabPages = new XtraTabPageCollection(this); }

        public new XtraTabPageCollection TabPages { get; }
        public new AppearanceObject Appearance { get; } = new AppearanceObject();
        public PageAppearance AppearancePage { get; } = new PageAppearance();
        public BorderStyles BorderStyle { get; set; }
        public BorderStyles BorderStylePage { get; set; }
        public DefaultBoolean MultiLine { get => Multiline ? DefaultBoolean.True : DefaultBoolean.Default; set => Multiline = value == DefaultBoolean.True; }

        public XtraTabPage SelectedTabPage
        {
            get => SelectedTab as XtraTabPage;
            set { if (value != null && base.TabPages.Contains(value)) SelectedTab = value; }
        }

        public int SelectedTabPageIndex
        {
            get => TabPages.IndexOf(SelectedTabPage);
            set { if (value >= 0 && value < TabPages.Count) SelectedTabPage = TabPages[value]; }
        }

        public DefaultBoolean ShowTabHeader
        {
            get => showTabHeader;
            set
            {
                showTabHeader = value;
                bool hide = value == DefaultBoolean.False;
                base.Appearance = hide ? TabAppearance.FlatButtons : TabAppearance.Normal;
                ItemSize = hide ? new Size(0, 1) : Size.Empty;
                SizeMode = hide ? TabSizeMode.Fixed : TabSizeMode.Normal;
            }
        }

        /// <summary>Shows the visible pages as tabs, in the order of TabPages, keeping the selection.</summary>
        internal void ShowPages()
        {
            var want = TabPages.Where(p => p.PageVisible).ToList();
            if (want.SequenceEqual(base.TabPages.Cast<TabPage>())) return;
            var selected = SelectedTab;
            base.TabPages.Clear();
            foreach (var p in want) base.TabPages.Add(p);
            if (selected != null && want.Contains(selected)) SelectedTab = selected;
        }

        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() => ShowPages();
    }
}
