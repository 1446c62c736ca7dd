// Stand-in for DevExpress.XtraBars (DevExpress WinForms bars): bar items (button, sub-menu, check,
// static text, editor, skin gallery), their links, BarManager with its categories, and PopupMenu. Each
// item is shown as WinForms tool strip items ("views"): a button or menu item whose click raises the
// item's ItemClick, a drop-down of the sub-item's links, a hosted editor for a BarEditItem. Caption,
// Enabled and Visibility changes reach every view.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Skins;
using DevExpress.Utils;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraBars
{
    /// <summary>
    /// These bar items, links, menus and BarManager are drawn as plain WinForms tool strip items:
    /// each link becomes a view whose click raises the item's ItemClick, and setting Caption,
    /// Enabled or Visibility updates every live view. Unlike DevExpress, this BarManager draws no
    /// bars of its own. Items appear only where a ribbon, status bar or popup menu fills a strip
    /// from their links.
    /// </summary>
    public enum BarItemVisibility { Always, Never, OnlyInCustomizing, OnlyInRuntime }
    public enum BarItemLinkAlignment { Default, Left, Right }
    public enum BarDockStyle { None, Left, Top, Right, Bottom, Standalone }

    public class BarItemImageOptions
    {
        public Image Image { get; set; }
        public int ImageIndex { get; set; } = -1;
        public Image LargeImage { get; set; }
        public int LargeImageIndex { get; set; } = -1;
    }

    public class ItemClickEventArgs : EventArgs
    {
        public ItemClickEventArgs(BarItem item, BarItemLink link) { Item = item; Link = link; }
        public BarItem Item { get; }
        public BarItemLink Link { get; }
    }
    public delegate void ItemClickEventHandler(object sender, ItemClickEventArgs e);

    public class BarItem : Component
    {
        string caption = "";
        bool enabled = true;
        BarItemVisibility visibility;
        readonly List<ToolStripItem> views = new List<ToolStripItem>();
        internal object Owner;

        public string Caption { get => caption; set { caption = value ?? ""; Update(); } }
        public bool Enabled { get => enabled; set { enabled = value; Update(); } }
        public BarItemVisibility Visibility { get => visibility; set { visibility = value; Update(); } }
        public int Id { get; set; }
        public string Name { get; set; }
        public object Tag { get; set; }
        /// <summary>
        /// Hint is internal in this stub, while DevExpress's BarItem.Hint is public, so outside
        /// code cannot set a tooltip here.
        /// </summary>
        internal string Hint { get; set; }
        public Guid CategoryGuid { get; set; }
        public BarItemLinkAlignment Alignment { get; set; }
        public BarItemImageOptions ImageOptions { get; } = new BarItemImageOptions();
        public int ImageIndex { get => ImageOptions.ImageIndex; set => ImageOptions.ImageIndex = value; }
        public event ItemClickEventHandler ItemClick;

        internal virtual void PerformClick(BarItemLink link) => ItemClick?.Invoke(this, new ItemClickEventArgs(this, link));

        /// <summary>Makes a tool strip item showing this bar item: large (ribbon group), small (tool bar) or in a menu.</summary>
        internal ToolStripItem CreateView(BarItemLink link, ViewKind kind)
        {
            var view = MakeView(link, kind);
            view.ImageScaling = ToolStripItemImageScaling.None;
            view.ToolTipText = Hint;
            view.Image = ImageFor(kind);
            if (kind == ViewKind.Large && view.Image != null)
            {
                view.TextImageRelation = TextImageRelation.ImageAboveText;
                view.ImageAlign = ContentAlignment.TopCenter;
            }
            if (Alignment == BarItemLinkAlignment.Right) view.Alignment = ToolStripItemAlignment.Right;
            views.Add(view);
            Show(view);
            return view;
        }

        internal enum ViewKind { Large, Small, Menu }

        internal virtual ToolStripItem MakeView(BarItemLink link, ViewKind kind)
        {
            if (kind == ViewKind.Menu) return new ToolStripMenuItem(Caption, null, (s, e) => PerformClick(link));
            return new ToolStripButton(Caption, null, (s, e) => PerformClick(link)) { DisplayStyle = ToolStripItemDisplayStyle.ImageAndText };
        }

        Image ImageFor(ViewKind kind)
        {
            object images = Owner is RibbonControl r ? r.Images : (Owner as BarManager)?.Images;
            object large = (Owner as RibbonControl)?.LargeImages;
            if (kind == ViewKind.Large)
            {
                var img = ImageOptions.LargeImage ?? ImageCollection.Get(large, ImageOptions.LargeImageIndex);
                if (img != null) return img;
            }
            return ImageOptions.Image ?? ImageCollection.Get(images, ImageOptions.ImageIndex);
        }

        protected virtual void Show(ToolStripItem view)
        {
            if (!(view is ToolStripControlHost)) view.Text = Caption;
            view.Enabled = enabled;
            view.Visible = visibility != BarItemVisibility.Never && visibility != BarItemVisibility.OnlyInCustomizing;
        }

        protected void Update()
        {
            views.RemoveAll(v => v.IsDisposed);
            foreach (var v in views) Show(v);
        }

        protected IEnumerable<ToolStripItem> Views => views.Where(v => !v.IsDisposed);
    }

    public class BarButtonItem : BarItem { }

    public class BarStaticItem : BarItem
    {
        internal override ToolStripItem MakeView(BarItemLink link, ViewKind kind) => new ToolStripStatusLabel(Caption);
    }

    /// <summary>A drop-down of its links; the menu is filled again each time it opens.</summary>
    public class BarSubItem : BarItem
    {
        public BarSubItem() { LinksPersistInfo = new LinksInfo(ItemLinks); }
        public BarItemLinkCollection ItemLinks { get; } = new BarItemLinkCollection();
        public LinksInfo LinksPersistInfo { get; }

        internal override ToolStripItem MakeView(BarItemLink link, ViewKind kind)
        {
            ToolStripDropDownItem view = kind == ViewKind.Menu ? (ToolStripDropDownItem)new ToolStripMenuItem(Caption) : new ToolStripDropDownButton(Caption);
            BarItemLinkCollection.Fill(view.DropDownItems, ItemLinks, ViewKind.Menu);
            view.DropDownOpening += (s, e) => BarItemLinkCollection.Fill(view.DropDownItems, ItemLinks, ViewKind.Menu);
            view.Click += (s, e) => PerformClick(link);
            return view;
        }
    }

    /// <summary>Shows an editor made from Edit (its RepositoryItem) and keeps EditValue in step with it.</summary>
    public class BarEditItem : BarItem
    {
        object editValue;
        readonly List<BaseEdit> editors = new List<BaseEdit>();

        public RepositoryItem Edit { get; set; }
        public int EditWidth { get; set; } = 100;
        public HorzAlignment CaptionAlignment { get; set; }
        public event EventHandler EditValueChanged;

        public object EditValue
        {
            get => editValue;
            set
            {
                if (Equals(editValue, value)) return;
                editValue = value;
                foreach (var e in editors) e.EditValue = value;
                EditValueChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        public void Reset() => EditValue = null;

        internal override ToolStripItem MakeView(BarItemLink link, ViewKind kind)
        {
            var editor = (Edit ?? new RepositoryItemTextEdit()).CreateEditor();
            editor.EditValue = editValue;
            editor.EditValueChanged += (s, e) => EditValue = editor.EditValue;
            editors.Add(editor);
            var panel = new Panel { BackColor = Color.Transparent };
            var label = new Label { AutoSize = true };
            panel.Controls.Add(label);
            panel.Controls.Add(editor);
            var host = new ToolStripControlHost(panel) { AutoSize = false };
            label.SizeChanged += (s, e) => Show(host);   // the strip's font reaches the caption once shown
            return host;
        }

        /// <summary>Shows the caption, when not blank, left of the editor.</summary>
        protected override void Show(ToolStripItem view)
        {
            base.Show(view);
            if (!(view is ToolStripControlHost h) || h.Control.Controls.Count < 2) return;
            var label = h.Control.Controls[0];
            label.Text = Caption;
            int x = Caption.Trim().Length > 0 ? TextRenderer.MeasureText(Caption, label.Font).Width + 2 : 0;
            label.Visible = x > 0;   // a blank caption would cover the editor
            label.Location = new Point(0, 4);
            h.Control.Controls[1].SetBounds(x, 0, EditWidth, 22);
            h.Size = new Size(x + EditWidth, 22);
        }
    }

    public class BarItemLink
    {
        internal BarItemLink(BarItem item, bool beginGroup) { Item = item; BeginGroup = beginGroup; }
        public BarItem Item { get; }
        public bool BeginGroup { get; set; }
        public string Caption => Item.Caption;
    }

    public class BarItemLinkCollection : NotifyList<BarItemLink>
    {
        public BarItemLink Add(BarItem item) => Add(item, false);
        public BarItemLink Add(BarItem item, bool beginGroup)
        {
            var link = new BarItemLink(item, beginGroup);
            Add(link);
            return link;
        }

        internal static void Fill(ToolStripItemCollection target, IEnumerable<BarItemLink> links, BarItem.ViewKind kind)
        {
            foreach (ToolStripItem old in target.Cast<ToolStripItem>().ToList()) old.Dispose();
            target.Clear();
            foreach (var l in links)
            {
                if (l.BeginGroup && target.Count > 0) target.Add(new ToolStripSeparator());
                target.Add(l.Item.CreateView(l, kind));
            }
        }
    }

    public class LinkPersistInfo
    {
        public LinkPersistInfo(BarItem item) : this(item, false) { }
        public LinkPersistInfo(BarItem item, bool beginGroup) { Item = item; BeginGroup = beginGroup; }
        public BarItem Item { get; }
        public bool BeginGroup { get; }
    }

    /// <summary>The designer's list of links: each one added becomes a link of the owner.</summary>
    public class LinksInfo : Collection<LinkPersistInfo>
    {
        readonly BarItemLinkCollection links;
        internal LinksInfo(BarItemLinkCollection links) { this.links = links; }
        protected override void InsertItem(int index, LinkPersistInfo item) { base.InsertItem(index, item); links.Add(item.Item, item.BeginGroup); }
        public void AddRange(LinkPersistInfo[] items) { foreach (var i in items) Add(i); }
    }

    public class BarItems : Collection<BarItem>
    {
        readonly object owner;
        internal BarItems(object owner) { this.owner = owner; }
        protected override void InsertItem(int index, BarItem item) { item.Owner = owner; base.InsertItem(index, item); }
        public void AddRange(BarItem[] items) { foreach (var i in items) Add(i); }
    }

    public class BarManagerCategory
    {
        internal BarManager Manager;
        public BarManagerCategory() : this("", Guid.NewGuid()) { }
        public BarManagerCategory(string name, Guid guid) { Name = name; Guid = guid; }
        public string Name { get; set; }
        public Guid Guid { get; }
        List<BarItem> Items => Manager?.Items.Where(i => i.CategoryGuid == Guid).ToList() ?? new List<BarItem>();
        public int GetItemCount() => Items.Count;
        public BarItem GetItem(int index) => Items[index];
    }

    public class BarManagerCategoryCollection : Collection<BarManagerCategory>
    {
        readonly BarManager manager;
        internal BarManagerCategoryCollection(BarManager manager) { this.manager = manager; }
        protected override void InsertItem(int index, BarManagerCategory item) { item.Manager = manager; base.InsertItem(index, item); }
        public void AddRange(BarManagerCategory[] items) { foreach (var i in items) Add(i); }
        public BarManagerCategory this[string name] => this.FirstOrDefault(c => c.Name == name);
    }

    public class BarManager : Component, ISupportInitialize
    {
        public BarManager() { Items = new BarItems(this); Categories = new BarManagerCategoryCollection(this); }
        public BarManager(IContainer container) : this() { container?.Add(this); }
        public BarItems Items { get; }
        public BarManagerCategoryCollection Categories { get; }
        public Collection<BarDockControl> DockControls { get; } = new Collection<BarDockControl>();
        public Control Form { get; set; }
        public object Images { get; set; }
        public int MaxItemId { get; set; }
        /// <summary>
        /// Both methods are empty in this stub, so nothing is deferred between them; the real
        /// BarManager holds back its updates until EndInit.
        /// </summary>
        public void BeginInit() { }
        public void EndInit() { }
    }

    /// <summary>
    /// Only a plain empty Control in this stub: it neither hosts nor docks bars, unlike the
    /// DevExpress control of that name.
    /// </summary>
    public class BarDockControl : Control
    {
        public BarManager Manager { get; set; }
    }

    /// <summary>
    /// Only holds its settings in this stub and is never shown, while a DevExpress Bar is drawn as
    /// a toolbar docked by its BarManager.
    /// </summary>
    public class Bar
    {
        public string BarName { get; set; }
        public int DockCol { get; set; }
        public BarDockStyle DockStyle { get; set; }
        public string Text { get; set; }
    }

    public class PopupMenuBase : Component, ISupportInitialize
    {
        public PopupMenuBase() { LinksPersistInfo = new LinksInfo(ItemLinks); }
        public BarManager Manager { get; set; }
        public RibbonControl Ribbon { get; set; }
        public string Name { get; set; }
        public BarItemLinkCollection ItemLinks { get; } = new BarItemLinkCollection();
        public LinksInfo LinksPersistInfo { get; }
        public void ClearLinks() => ItemLinks.Clear();

        /// <summary>Shows the links as a context menu at a screen point.</summary>
        public void ShowPopup(Point point)
        {
            var menu = new ContextMenuStrip();
            BarItemLinkCollection.Fill(menu.Items, ItemLinks, BarItem.ViewKind.Menu);
            menu.Closed += (s, e) => menu.BeginInvoke(new Action(menu.Dispose));
            menu.Show(point);
        }

        public void BeginInit() { }
        public void EndInit() { }
    }

    public class PopupMenu : PopupMenuBase
    {
        public PopupMenu() { }
        public PopupMenu(IContainer container) { container?.Add(this); }
        public PopupMenu(BarManager manager) { Manager = manager; }
    }

    /// <summary>A gallery item shown as a drop-down of its gallery's items (e.g. the skins).</summary>
    public class RibbonGalleryBarItem : BarItem
    {
        public InRibbonGallery Gallery { get; } = new InRibbonGallery();
        public event GalleryItemClickEventHandler GalleryItemClick;

        internal override ToolStripItem MakeView(BarItemLink link, ViewKind kind)
        {
            ToolStripDropDownItem view = kind == ViewKind.Menu ? (ToolStripDropDownItem)new ToolStripMenuItem(Caption) : new ToolStripDropDownButton(Caption);
            // filled as it opens: the gallery gets its items after the ribbon is built (SkinHelper.InitSkinGallery)
            view.DropDownOpening += (s, e) =>
            {
                view.DropDownItems.Clear();
                foreach (var g in Gallery.Groups)
                    foreach (var item in g.Items)
                    {
                        var it = item;
                        view.DropDownItems.Add(it.Caption, null, (s2, e2) => GalleryItemClick?.Invoke(this, new GalleryItemClickEventArgs(it)));
                    }
            };
            return view;
        }
    }
}

namespace DevExpress.XtraBars.Helpers
{
    using DevExpress.XtraBars.Ribbon;

    public static class SkinHelper
    {
        /// <summary>Fills the gallery with the registered skins; a click chooses that skin.</summary>
        public static void InitSkinGallery(RibbonGalleryBarItem galleryItem, bool useDefaultCustomization)
        {
            var group = new GalleryItemGroup { Caption = "Skins" };
            foreach (var name in SkinManager.Default.Skins) group.Items.Add(new GalleryItem { Caption = name, Tag = name });
            galleryItem.Gallery.Groups.Add(group);
            galleryItem.GalleryItemClick += (s, e) => UserLookAndFeel.Default.SetSkinStyle(e.Item.Tag as string);
        }
    }
}
