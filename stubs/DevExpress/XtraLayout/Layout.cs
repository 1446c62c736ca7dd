// Stand-in for DevExpress.XtraLayout (DevExpress WinForms layout control): the designer already places
// each control, so LayoutControl is a panel that adds, left of each item's control, a label with the
// item's Text. Groups, sizes and constraints only hold their values.
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraLayout
{
    public enum SizeConstraintsType { Default, SupportHorzAlignment, Custom }

    public class BaseLayoutItem : Component, ISupportInitialize
    {
        public string Name { get; set; }
        public string Text { get; set; } = "";
        public bool TextVisible { get; set; } = true;
        public Size TextSize { get; set; }
        public Point Location { get; set; }
        public Size Size { get; set; }
        public Size MinSize { get; set; }
        public Size MaxSize { get; set; }
        public SizeConstraintsType SizeConstraintsType { get; set; }
        public bool AllowHotTrack { get; set; } = true;
        public AppearanceObject AppearanceItemCaption { get; } = new AppearanceObject();
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class LayoutControlItem : BaseLayoutItem
    {
        internal Label Caption;
        public Control Control { get; set; }
    }

    public class EmptySpaceItem : BaseLayoutItem { }

    public class LayoutGroupItemCollection : Collection<BaseLayoutItem>
    {
        public void AddRange(BaseLayoutItem[] items) { foreach (var i in items) Add(i); }
    }

    public class LayoutControlGroup : BaseLayoutItem
    {
        public LayoutGroupItemCollection Items { get; } = new LayoutGroupItemCollection();
        public bool GroupBordersVisible { get; set; } = true;
        public DefaultBoolean EnableIndentsWithoutBorders { get; set; }
    }

    public class LayoutControl : Panel, ISupportInitialize
    {
        public LayoutControlGroup Root { get; set; }

        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() => PlaceCaptions();

        /// <summary>Adds or moves the caption label of every item that shows its text.</summary>
        void PlaceCaptions()
        {
            if (Root == null) return;
            foreach (var item in Root.Items.OfType<LayoutControlItem>().Where(i => i.Control != null))
            {
                if (!item.TextVisible || string.IsNullOrEmpty(item.Text)) continue;
                if (item.Caption == null)
                {
                    item.Caption = new Label { AutoSize = false, TextAlign = ContentAlignment.MiddleRight };
                    Controls.Add(item.Caption);
                }
                int w = item.TextSize.Width > 0 ? item.TextSize.Width : TextRenderer.MeasureText(item.Text, Font).Width;
                item.Caption.Text = item.Text;
                item.Caption.SetBounds(item.Control.Left - w - 4, item.Control.Top, w, item.Control.Height);
            }
        }

        protected override void OnLayout(LayoutEventArgs e) { base.OnLayout(e); PlaceCaptions(); }
    }
}
