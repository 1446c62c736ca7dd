// Stand-in for DevExpress.XtraBars.Ribbon (DevExpress WinForms ribbon): RibbonForm, RibbonControl with
// its pages and groups, RibbonStatusBar, ApplicationMenu and the gallery types. The ribbon shows a header
// strip (application menu, page header links, collapse button) and one tab per page; each page shows
// its groups as captioned boxes of tool strip buttons built from the group's item links.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraBars.Ribbon
{
    /// <summary>
    /// This ribbon is drawn with a header ToolStrip and a TabControl. Page, group and link lists
    /// raise Changed, and the ribbon rebuilds every tab and strip from them, except between
    /// BeginInit and EndInit. RibbonStyle, the gallery layout settings and several other options
    /// are only stored and change nothing, unlike in DevExpress.
    /// </summary>
    public enum RibbonControlStyle { Default, Office2007, Office2010, Office2013, Office2019, MacOffice, OfficeUniversal }

    /// <summary>
    /// Ribbon and StatusBar are plain properties here: setting them neither adds the controls to
    /// the form nor merges the ribbon into the title bar, as DevExpress's RibbonForm does.
    /// </summary>
    public class RibbonForm : XtraForm
    {
        public RibbonControl Ribbon { get; set; }
        public RibbonStatusBar StatusBar { get; set; }
    }

    public class RibbonPageGroup
    {
        internal RibbonPage Page;
        string text = "";
        public RibbonPageGroup() { ItemLinks.Changed += () => Page?.Ribbon?.Changed(); }
        public BarItemLinkCollection ItemLinks { get; } = new BarItemLinkCollection();
        public string Text { get => text; set { text = value ?? ""; Page?.Ribbon?.Changed(); } }
        public string Name { get; set; }
        /// <summary>
        /// Only stored in this stub: no caption button is drawn, whereas in DevExpress it shows a
        /// button in the group's caption that raises the ribbon's caption-button click event.
        /// </summary>
        public bool ShowCaptionButton { get; set; } = true;
    }

    public class RibbonPageGroupCollection : NotifyList<RibbonPageGroup>
    {
        readonly RibbonPage page;
        internal RibbonPageGroupCollection(RibbonPage page) { this.page = page; }
        protected override void InsertItem(int index, RibbonPageGroup item) { item.Page = page; base.InsertItem(index, item); }
        public void AddRange(RibbonPageGroup[] groups) { foreach (var g in groups) g.Page = page; base.AddRange(groups); }
    }

    public class RibbonPage
    {
        internal RibbonControl Ribbon;
        internal TabPage Tab;
        string text = "";
        public RibbonPage() { Groups = new RibbonPageGroupCollection(this); Groups.Changed += () => Ribbon?.Changed(); }
        public RibbonPageGroupCollection Groups { get; }
        public string Text { get => text; set { text = value ?? ""; if (Tab != null) Tab.Text = text; } }
        public string Name { get; set; }
    }

    public class RibbonPageCollection : NotifyList<RibbonPage>
    {
        readonly RibbonControl ribbon;
        internal RibbonPageCollection(RibbonControl ribbon) { this.ribbon = ribbon; }
        protected override void InsertItem(int index, RibbonPage item) { item.Ribbon = ribbon; base.InsertItem(index, item); }
        public void AddRange(RibbonPage[] pages) { foreach (var p in pages) p.Ribbon = ribbon; base.AddRange(pages); }
    }

    public class RibbonControl : Control, ISupportInitialize
    {
        readonly ToolStrip header = new ToolStrip { Dock = DockStyle.Top, AutoSize = false, Height = 28, GripStyle = ToolStripGripStyle.Hidden, RenderMode = ToolStripRenderMode.System };
        readonly TabControl tabs = new TabControl { Dock = DockStyle.Fill };
        bool initializing, minimized;
        int fullHeight = 150;

        public RibbonControl()
        {
            Items = new BarItems(this);
            Pages = new RibbonPageCollection(this);
            Pages.Changed += Changed;
            PageHeaderItemLinks.Changed += Changed;
            ExpandCollapseItem = new BarButtonItem { Caption = "▲", Hint = "Свернуть / развернуть ленту" };
            ExpandCollapseItem.ItemClick += (s, e) => Minimized = !Minimized;
            SearchEditItem = new BarEditItem();
            Dock = DockStyle.Top;
            Height = fullHeight;
            Controls.Add(tabs);
            Controls.Add(header);
        }

        public RibbonPageCollection Pages { get; }
        public BarItems Items { get; }
        public RepositoryItemCollection RepositoryItems { get; } = new RepositoryItemCollection();
        public BarItemLinkCollection PageHeaderItemLinks { get; } = new BarItemLinkCollection();
        public BarButtonItem ExpandCollapseItem { get; }
        public BarEditItem SearchEditItem { get; }
        public object ApplicationButtonDropDownControl { get; set; }
        public string ApplicationButtonText { get; set; }
        public string ApplicationDocumentCaption { get; set; }
        public object Images { get; set; }
        public object LargeImages { get; set; }
        public int MaxItemId { get; set; }
        /// <summary>
        /// The style is ignored in this stub, so every value gives the same look; in DevExpress it
        /// changes how the ribbon is painted.
        /// </summary>
        public RibbonControlStyle RibbonStyle { get; set; }
        public RibbonStatusBar StatusBar { get; set; }

        public RibbonPage SelectedPage
        {
            get => Pages.FirstOrDefault(p => p.Tab != null && p.Tab == tabs.SelectedTab);
            set { if (value?.Tab != null) tabs.SelectedTab = value.Tab; }
        }

        /// <summary>
        /// Private in this stub and changed only by ExpandCollapseItem, while DevExpress exposes
        /// Minimized as a public property.
        /// </summary>
        bool Minimized
        {
            get => minimized;
            set
            {
                if (minimized == value) return;
                if (!minimized) fullHeight = Height;
                minimized = value;
                ExpandCollapseItem.Caption = value ? "▼" : "▲";
                Height = value ? header.Height + tabs.ItemSize.Height + 6 : fullHeight;
            }
        }

        public void BeginInit() => initializing = true;
        public void EndInit() { initializing = false; Changed(); }

        internal void Changed() { if (!initializing) Rebuild(); }

        /// <summary>Builds the header strip and the tab of every visible page from the current pages, groups and links.</summary>
        void Rebuild()
        {
            var selected = SelectedPage;
            SuspendLayout();
            var headerLinks = new List<BarItemLink>();
            if (ApplicationButtonDropDownControl is PopupMenuBase menu && menu.ItemLinks.Count > 0)
            {
                var app = new BarSubItem { Caption = string.IsNullOrEmpty(ApplicationButtonText) ? "Файл" : ApplicationButtonText };
                foreach (var l in menu.ItemLinks) app.ItemLinks.Add(l.Item, l.BeginGroup);
                headerLinks.Add(new BarItemLink(app, false));
            }
            foreach (var l in PageHeaderItemLinks)
            {
                if (l.Item.Alignment == BarItemLinkAlignment.Default) l.Item.Alignment = BarItemLinkAlignment.Right;
                headerLinks.Add(l);
            }
            BarItemLinkCollection.Fill(header.Items, headerLinks, BarItem.ViewKind.Small);
            foreach (TabPage t in tabs.TabPages.Cast<TabPage>().ToList()) t.Dispose();
            tabs.TabPages.Clear();
            foreach (var page in Pages)
            {
                page.Tab = new TabPage(page.Text);
                var flow = new FlowLayoutPanel { Dock = DockStyle.Fill, WrapContents = false, AutoScroll = true };
                foreach (var group in page.Groups) flow.Controls.Add(GroupBox(group));
                flow.Layout += (s, e) => FitGroups(flow);
                page.Tab.Controls.Add(flow);
                tabs.TabPages.Add(page.Tab);
            }
            if (selected?.Tab != null && tabs.TabPages.Contains(selected.Tab)) tabs.SelectedTab = selected.Tab;
            ResumeLayout();
        }

        static Control GroupBox(RibbonPageGroup group)
        {
            var strip = new ToolStrip { Dock = DockStyle.Fill, GripStyle = ToolStripGripStyle.Hidden, CanOverflow = false, RenderMode = ToolStripRenderMode.System, BackColor = SystemColors.Control };
            BarItemLinkCollection.Fill(strip.Items, group.ItemLinks, BarItem.ViewKind.Large);
            var box = new GroupBox { Text = group.Text, Height = 86, Margin = new Padding(2) };
            box.Controls.Add(strip);
            return box;
        }

        /// <summary>Makes each group box as wide as its buttons and caption (the form's scaling may have changed
        /// it) and as high as the page.</summary>
        static void FitGroups(Control flow)
        {
            var widths = flow.Controls.Cast<Control>().Select(box => Math.Max(TextRenderer.MeasureText(box.Text, box.Font).Width,
                ((ToolStrip)box.Controls[0]).Items.Cast<ToolStripItem>().Sum(i => i.GetPreferredSize(Size.Empty).Width + i.Margin.Horizontal)) + 16).ToList();
            bool scroll = widths.Sum(w => w + 4) > flow.Width;
            int height = Math.Max(40, flow.Height - 4 - (scroll ? SystemInformation.HorizontalScrollBarHeight + 2 : 0));
            for (int i = 0; i < widths.Count; i++)
                if (flow.Controls[i].Size != new Size(widths[i], height)) flow.Controls[i].Size = new Size(widths[i], height);
        }
    }

    public class RibbonStatusBar : Control
    {
        readonly StatusStrip strip = new StatusStrip { Dock = DockStyle.Fill, SizingGrip = false };

        public RibbonStatusBar()
        {
            Dock = DockStyle.Bottom;
            Height = 26;
            Controls.Add(strip);
            ItemLinks.Changed += Rebuild;
        }

        public BarItemLinkCollection ItemLinks { get; } = new BarItemLinkCollection();
        public RibbonControl Ribbon { get; set; }

        void Rebuild()
        {
            BarItemLinkCollection.Fill(strip.Items, ItemLinks, BarItem.ViewKind.Small);
            var right = strip.Items.Cast<ToolStripItem>().FirstOrDefault(i => i.Alignment == ToolStripItemAlignment.Right);
            strip.Items.Insert(right == null ? strip.Items.Count : strip.Items.IndexOf(right), new ToolStripStatusLabel { Spring = true });
        }
    }

    public class ApplicationMenu : PopupMenu
    {
        public ApplicationMenu() { }
        public ApplicationMenu(IContainer container) : base(container) { }
        /// <summary>
        /// Ignored in this stub; DevExpress's ApplicationMenu shows a right-hand pane when it is
        /// set.
        /// </summary>
        public bool ShowRightPane { get; set; }
    }

    public class GalleryItem
    {
        public string Caption { get; set; }
        public object Tag { get; set; }
    }

    public class GalleryItemGroup
    {
        public string Caption { get; set; }
        public List<GalleryItem> Items { get; } = new List<GalleryItem>();
    }

    public class StateAppearances
    {
        public AppearanceObject Normal { get; } = new AppearanceObject();
    }

    public class GalleryAppearances
    {
        public StateAppearances ItemCaptionAppearance { get; } = new StateAppearances();
    }

    /// <summary>
    /// Only Groups is used in this stub, by RibbonGalleryBarItem's drop-down of captions. Column
    /// and row counts, image sizes, hover images and appearance are stored and never applied,
    /// unlike in a DevExpress in-ribbon gallery.
    /// </summary>
    public class InRibbonGallery
    {
        public List<GalleryItemGroup> Groups { get; } = new List<GalleryItemGroup>();
        public int ColumnCount { get; set; }
        public int RowCount { get; set; }
        public Size ImageSize { get; set; }
        public bool AllowHoverImages { get; set; }
        public bool FixedHoverImageSize { get; set; }
        public Locations ItemImageLocation { get; set; }
        public GalleryAppearances Appearance { get; } = new GalleryAppearances();
    }

    public class GalleryItemClickEventArgs : EventArgs
    {
        public GalleryItemClickEventArgs(GalleryItem item) { Item = item; }
        public GalleryItem Item { get; }
    }
    public delegate void GalleryItemClickEventHandler(object sender, GalleryItemClickEventArgs e);
}
