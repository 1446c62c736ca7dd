// Stand-in for the DevExpress.XtraEditors forms, buttons, labels and containers (XtraForm,
// XtraMessageBox, LabelControl, SimpleButton, CheckButton, DropDownButton, PanelControl, GroupControl,
// SplitContainerControl, ListBoxControl, DXErrorProvider), each on the nearest WinForms control.
// Appearance, look-and-feel and border members only hold their values.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraEditors
{
    public enum FormBorderEffect { Default, None, Shadow, Glow }
    public enum SplitFixedPanel { None, Panel1, Panel2 }

    public class XtraForm : Form
    {
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public FormBorderEffect FormBorderEffect { get; set; }

        /// <summary>Keeps an auto-sized form at least at its MinimumSize, which Mono's Form ignores.</summary>
        protected override void SetBoundsCore(int x, int y, int width, int height, BoundsSpecified specified) =>
            base.SetBoundsCore(x, y, Math.Max(width, MinimumSize.Width), Math.Max(height, MinimumSize.Height), specified);
    }

    public static class XtraMessageBox
    {
        /// <summary>
        /// Every overload hands the call to the WinForms MessageBox, so the plain system dialog
        /// appears, whereas DevExpress's XtraMessageBox shows its own skinned dialog.
        /// </summary>
        public static DialogResult Show(string text) => MessageBox.Show(text);
        public static DialogResult Show(string text, string caption) => MessageBox.Show(text, caption);
        public static DialogResult Show(IWin32Window owner, string text) => MessageBox.Show(owner, text);
        public static DialogResult Show(IWin32Window owner, string text, string caption) => MessageBox.Show(owner, text, caption);
        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons) => MessageBox.Show(text, caption, buttons);
        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon) => MessageBox.Show(text, caption, buttons, icon);
        public static DialogResult Show(IWin32Window owner, string text, string caption, MessageBoxButtons buttons) => MessageBox.Show(owner, text, caption, buttons);
        public static DialogResult Show(IWin32Window owner, string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon) => MessageBox.Show(owner, text, caption, buttons, icon);
        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon, MessageBoxDefaultButton defaultButton) =>
            MessageBox.Show(text, caption, buttons, icon, defaultButton);
    }

    public class LabelControl : Label
    {
        public LabelControl() { AutoSize = true; }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
    }

    public class SimpleButtonImageOptions
    {
        internal SimpleButton Owner;
        Image image;
        int imageIndex = -1;
        object imageList;
        ImageLocation location;
        public Image Image { get => image; set { image = value; Owner.ShowImage(); } }
        public int ImageIndex { get => imageIndex; set { imageIndex = value; Owner.ShowImage(); } }
        public object ImageList { get => imageList; set { imageList = value; Owner.ShowImage(); } }
        public ImageLocation Location { get => location; set { location = value; Owner.ShowImage(); } }
    }

    public class SimpleButton : Button
    {
        public SimpleButton() { ImageOptions = new SimpleButtonImageOptions { Owner = this }; }
        public SimpleButtonImageOptions ImageOptions { get; }
        public new Image Image { get => ImageOptions.Image; set => ImageOptions.Image = value; }
        public new int ImageIndex { get => ImageOptions.ImageIndex; set => ImageOptions.ImageIndex = value; }
        public new object ImageList { get => ImageOptions.ImageList; set => ImageOptions.ImageList = value; }
        public ImageLocation ImageLocation { get => ImageOptions.Location; set => ImageOptions.Location = value; }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public object StyleController { get; set; }
        public string ToolTip { get => toolTip; set { toolTip = value; tips.SetToolTip(this, value); } }
        public ToolTipIconType ToolTipIconType { get; set; }
        static readonly ToolTip tips = new ToolTip();
        string toolTip;

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            LowButton.PaintText(this, e);
        }

        internal void ShowImage()
        {
            base.Image = ImageOptions.Image ?? ImageCollection.Get(ImageOptions.ImageList, ImageOptions.ImageIndex);
            switch (ImageOptions.Location)
            {
                case ImageLocation.MiddleCenter: TextImageRelation = TextImageRelation.Overlay; ImageAlign = ContentAlignment.MiddleCenter; break;
                case ImageLocation.TopCenter: TextImageRelation = TextImageRelation.ImageAboveText; break;
                default: TextImageRelation = base.Image == null || Text.Length == 0 ? TextImageRelation.Overlay : TextImageRelation.ImageBeforeText; break;
            }
        }
    }

    /// <summary>A button whose text is drawn even when it is too low for Mono's button, which then draws none
    /// (the forms' scaling makes the designers' 22-pixel buttons about 19 pixels high).</summary>
    class LowButton : Button
    {
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            PaintText(this, e);
        }

        internal static void PaintText(ButtonBase b, PaintEventArgs e)
        {
            if (b.Text.Length == 0 || b.ClientSize.Height > b.Font.Height + 8) return;
            var flags = TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter | TextFormatFlags.SingleLine | TextFormatFlags.EndEllipsis;
            TextRenderer.DrawText(e.Graphics, b.Text, b.Font, b.ClientRectangle, b.Enabled ? b.ForeColor : SystemColors.GrayText, flags);
        }
    }

    public class CheckButton : SimpleButton
    {
        bool isChecked;
        public event EventHandler CheckedChanged;
        public bool Checked
        {
            get => isChecked;
            set
            {
                if (isChecked == value) return;
                isChecked = value;
                // The checked state is shown only as a flat button style, whereas DevExpress's
                // CheckButton draws a checked button pressed in its skin.
                FlatStyle = value ? FlatStyle.Flat : FlatStyle.Standard;
                CheckedChanged?.Invoke(this, EventArgs.Empty);
            }
        }
        protected override void OnClick(EventArgs e) { Checked = !Checked; base.OnClick(e); }
    }

    /// <summary>A button with an arrow part on its right: a click there shows DropDownControl (a PopupMenu).</summary>
    public class DropDownButton : SimpleButton
    {
        const int Arrow = 18;
        public object DropDownControl { get; set; }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            // Only a PopupMenu drops down here; any other DropDownControl, such as the
            // PopupControlContainer that DevExpress's DropDownButton also opens, gives no
            // drop-down, and OnClick below still drops clicks on the arrow part.
            if (e.Button == MouseButtons.Left && DropDownControl is XtraBars.PopupMenu menu && e.X >= Width - Arrow) menu.ShowPopup(PointToScreen(new Point(0, Height)));
            else base.OnMouseUp(e);
        }

        protected override void OnClick(EventArgs e)
        {
            var p = PointToClient(Cursor.Position);
            if (DropDownControl == null || p.X < Width - Arrow || p.X > Width) base.OnClick(e);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (DropDownControl == null) return;
            int x = Width - Arrow / 2 - 4, y = Height / 2 - 1;
            e.Graphics.DrawLine(SystemPens.ControlDark, Width - Arrow, 4, Width - Arrow, Height - 4);
            e.Graphics.FillPolygon(SystemBrushes.ControlText, new[] { new Point(x, y), new Point(x + 8, y), new Point(x + 4, y + 4) });
        }
    }

    public class PanelControl : Panel, ISupportInitialize
    {
        public new BorderStyles BorderStyle { get; set; }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }

        /// <summary>An AutoSize panel holds its controls (Mono's Panel sizes to none, hiding them).</summary>
        public override Size GetPreferredSize(Size proposedSize)
        {
            Size size = base.GetPreferredSize(proposedSize);
            foreach (Control c in Controls)
                size = new Size(Math.Max(size.Width, c.Right + Padding.Right), Math.Max(size.Height, c.Bottom + Padding.Bottom));
            return size;
        }
    }

    public class GroupCaptionImageOptions
    {
        public Image Image { get; set; }
    }

    public class GroupControl : GroupBox, ISupportInitialize
    {
        public BorderStyles BorderStyle { get; set; }
        public AppearanceObject AppearanceCaption { get; } = new AppearanceObject();
        public GroupStyle GroupStyle { get; set; }
        public Locations CaptionLocation { get; set; }
        public GroupCaptionImageOptions CaptionImageOptions { get; } = new GroupCaptionImageOptions();
        /// <summary>
        /// ShowCaption is only held: the GroupBox still draws Text as its caption, whereas
        /// DevExpress's GroupControl hides the caption when ShowCaption is false.
        /// </summary>
        public bool ShowCaption { get; set; } = true;
        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
    }

    /// <summary>A SplitContainer; SplitterPosition is the size of the fixed panel (Panel1 unless FixedPanel is Panel2).</summary>
    public class SplitContainerControl : SplitContainer, ISupportInitialize
    {
        int position = -1;
        SplitFixedPanel fixedPanel = SplitFixedPanel.Panel1;

        public SplitContainerControl() { SplitterMoved += (s, e) => { position = Measure(); SplitterPositionChanged?.Invoke(this, EventArgs.Empty); }; }

        public event EventHandler SplitterPositionChanged;
        public bool Horizontal { get => Orientation == Orientation.Vertical; set { Orientation = value ? Orientation.Vertical : Orientation.Horizontal; Place(); } }
        public new SplitFixedPanel FixedPanel
        {
            get => fixedPanel;
            set { fixedPanel = value; base.FixedPanel = value == SplitFixedPanel.Panel1 ? System.Windows.Forms.FixedPanel.Panel1 : value == SplitFixedPanel.Panel2 ? System.Windows.Forms.FixedPanel.Panel2 : System.Windows.Forms.FixedPanel.None; Place(); }
        }
        public int SplitterPosition { get => position >= 0 ? position : Measure(); set { position = value; Place(); } }

        int Length => Orientation == Orientation.Vertical ? Width : Height;
        int Measure() => fixedPanel == SplitFixedPanel.Panel2 ? Length - SplitterDistance - SplitterWidth : SplitterDistance;

        void Place()
        {
            if (position < 0) return;
            int d = fixedPanel == SplitFixedPanel.Panel2 ? Length - position - SplitterWidth : position;
            if (d > Panel1MinSize && d < Length - Panel2MinSize - SplitterWidth)
                try { SplitterDistance = d; } catch (Exception) { }
        }

        protected override void OnSizeChanged(EventArgs e) { base.OnSizeChanged(e); Place(); }
        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() => Place();
    }

    public class ListBoxControl : ListBox, ISupportInitialize
    {
        public int ItemCount => Items.Count;
        // An index past the items selects nothing instead of throwing (an empty list given index 0).
        public override int SelectedIndex
        {
            get { return base.SelectedIndex; }
            set { base.SelectedIndex = value < Items.Count ? value : -1; }
        }
        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
    }
}

namespace DevExpress.XtraEditors.DXErrorProvider
{
    public enum ErrorType { None, Default, Information, Warning, Critical }

    public class DXErrorProvider : ErrorProvider
    {
        public DXErrorProvider() { }
        public DXErrorProvider(IContainer container) : base(container) { }
        /// <summary>
        /// errorType is ignored, so every error gets the same WinForms error icon, whereas
        /// DevExpress's DXErrorProvider shows a different icon for each ErrorType.
        /// </summary>
        public void SetError(Control control, string errorText, ErrorType errorType) => SetError(control, errorText);
    }
}
