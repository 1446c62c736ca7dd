// Stand-in for the DevExpress.XtraEditors value editors (TextEdit, ButtonEdit, ComboBoxEdit,
// ImageComboBoxEdit, CheckedComboBoxEdit, DateEdit, TimeEdit, SpinEdit, CalcEdit, MemoEdit, CheckEdit,
// RadioGroup, PictureEdit, HyperLinkEdit, ProgressBarControl). Each hosts the nearest WinForms control,
// keeps EditValue (raising EditValueChanged), and takes its settings from its RepositoryItem (Properties).
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    public enum ImageLocation { Default, TopLeft, TopCenter, TopRight, MiddleLeft, MiddleCenter, MiddleRight, BottomLeft, BottomCenter, BottomRight }

    /// <summary>A control that hosts WinForms controls and passes their keyboard and mouse events on as its own.</summary>
    public class BaseControl : UserControl
    {
        static readonly ToolTip tips = new ToolTip();
        string toolTip;

        public string ToolTip { get => toolTip; set { toolTip = value; tips.SetToolTip(this, value); foreach (Control c in Controls) tips.SetToolTip(c, value); } }
        public ToolTipIconType ToolTipIconType { get; set; }
        public object StyleController { get; set; }
        public object MenuManager { get; set; }

        protected T Host<T>(T inner) where T : Control
        {
            inner.Dock = DockStyle.Fill;
            Controls.Add(inner);
            inner.BringToFront();
            Forward(inner);
            return inner;
        }

        protected void Forward(Control inner)
        {
            inner.KeyDown += (s, e) => OnKeyDown(e);
            inner.KeyUp += (s, e) => OnKeyUp(e);
            inner.KeyPress += (s, e) => OnKeyPress(e);
            inner.Click += (s, e) => OnClick(e);
            inner.DoubleClick += (s, e) => OnDoubleClick(e);
            inner.MouseDown += (s, e) => OnMouseDown(Shift(inner, e));
            inner.MouseUp += (s, e) => OnMouseUp(Shift(inner, e));
        }

        protected MouseEventArgs Shift(Control inner, MouseEventArgs e)
        {
            var p = PointToClient(inner.PointToScreen(e.Location));
            return new DXMouseEventArgs(e.Button, e.Clicks, p.X, p.Y, e.Delta);
        }
    }

    /// <summary>An editor of one value. The shown control is written from EditValue (ShowValue) and
    /// writes back through TakeValue when the user changes it.</summary>
    public abstract class BaseEdit : BaseControl
    {
        object editValue;
        bool showing;

        protected BaseEdit(RepositoryItem properties)
        {
            Properties = properties;
            properties.Changed += () => { ApplyProperties(); ShowValue(); };
        }

        public RepositoryItem Properties { get; }
        public object OldEditValue { get; private set; }
        public event EventHandler EditValueChanged;

        public object EditValue
        {
            get => editValue;
            set => SetValue(value, true);
        }

        public override string Text { get => DisplayText ?? ""; set => EditValue = value; }
        internal virtual string DisplayText => Properties.GetDisplayText(editValue);
        protected bool Showing => showing;

        protected void SetValue(object value, bool show)
        {
            if (value is DBNull) value = null;
            bool changed = !Equals(editValue, value);
            if (changed) { OldEditValue = editValue; editValue = value; }
            if (show) ShowValue();
            if (changed) { OnEditValueChanged(); OnTextChanged(EventArgs.Empty); }
        }

        /// <summary>Called by the shown control when the user changes it.</summary>
        protected void TakeValue(object value) { if (!showing) SetValue(value, false); }

        protected virtual void OnEditValueChanged() => EditValueChanged?.Invoke(this, EventArgs.Empty);

        protected void ShowValue() => Quiet(() => Show(editValue));

        /// <summary>Runs a change of the shown control that must not be taken as the user's input.</summary>
        protected void Quiet(Action change)
        {
            bool was = showing;
            showing = true;
            try { change(); }
            finally { showing = was; }
        }

        protected abstract void Show(object value);
        protected virtual void ApplyProperties() { }

        protected override void OnCreateControl() { base.OnCreateControl(); ApplyProperties(); ShowValue(); }
    }

    public class TextBoxMaskBox : TextBox
    {
        public int MaskBoxSelectionStart { get => SelectionStart; set => SelectionStart = value; }
        public int MaskBoxSelectionLength { get => SelectionLength; set => SelectionLength = value; }
    }

    public class TextEdit : BaseEdit
    {
        public TextEdit() : this(new RepositoryItemTextEdit()) { }
        internal TextEdit(RepositoryItemTextEdit properties) : base(properties)
        {
            MaskBox = Host(new TextBoxMaskBox());
            MaskBox.TextChanged += (s, e) => { if (!Showing) TakeValue(MaskBox.Text); };
            Size = new Size(100, 20);
        }

        public new RepositoryItemTextEdit Properties => (RepositoryItemTextEdit)base.Properties;
        public TextBoxMaskBox MaskBox { get; }
        public int SelectionStart { get => MaskBox.SelectionStart; set => MaskBox.SelectionStart = value; }
        public void SelectAll() => MaskBox.SelectAll();
        public void ScrollToCaret() => MaskBox.ScrollToCaret();

        protected override void Show(object value) { MaskBox.Text = value is string s ? s : DisplayText; }

        protected override void ApplyProperties()
        {
            // A MaxLength of 0 limits the text to 32767 characters here, the TextBox default,
            // whereas in DevExpress a MaxLength of 0 means no limit.
            MaskBox.MaxLength = Properties.MaxLength > 0 ? Properties.MaxLength : 32767;
            MaskBox.PasswordChar = Properties.PasswordChar;
            MaskBox.ReadOnly = Properties.ReadOnly || Properties is RepositoryItemButtonEdit b && b.TextEditStyle != TextEditStyles.Standard;
        }
    }

    public class MemoEdit : TextEdit
    {
        public MemoEdit() : this(new RepositoryItemMemoEdit()) { }
        internal MemoEdit(RepositoryItemMemoEdit properties) : base(properties)
        {
            MaskBox.Multiline = true;
            MaskBox.AcceptsReturn = true;
        }

        public new RepositoryItemMemoEdit Properties => (RepositoryItemMemoEdit)base.Properties;
        public string[] Lines { get => MaskBox.Lines; set => MaskBox.Lines = value; }

        protected override void ApplyProperties()
        {
            base.ApplyProperties();
            MaskBox.ScrollBars = Properties.ScrollBars;
        }
    }

    /// <summary>A text editor with buttons from Properties.Buttons; a click raises ButtonPressed and ButtonClick.</summary>
    public class ButtonEdit : TextEdit
    {
        static readonly Font ButtonFont = new Font(FontFamily.GenericSansSerif, 8f);
        readonly List<Control> buttons = new List<Control>();
        Control editor;

        public ButtonEdit() : this(new RepositoryItemButtonEdit()) { }
        internal ButtonEdit(RepositoryItemButtonEdit properties) : base(properties) { editor = MaskBox; }

        public new RepositoryItemButtonEdit Properties => (RepositoryItemButtonEdit)base.Properties;
        public event ButtonPressedEventHandler ButtonClick;
        public event ButtonPressedEventHandler ButtonPressed;

        /// <summary>Replaces the text box by another shown control (a combo box, a date picker...).</summary>
        protected T Replace<T>(T control) where T : Control
        {
            Controls.Remove(MaskBox);
            editor = Host(control);
            return control;
        }

        /// <summary>True for the buttons that the shown control draws itself (a combo box's arrow).</summary>
        protected virtual bool OwnsButton(EditorButton button) => false;

        internal void PerformClick(EditorButton button)
        {
            var e = new ButtonPressedEventArgs(button);
            ButtonPressed?.Invoke(this, e);
            ButtonClick?.Invoke(this, e);
            Properties.RaiseButton(this, button);
        }

        protected override void ApplyProperties()
        {
            base.ApplyProperties();
            foreach (var b in buttons) { Controls.Remove(b); b.Dispose(); }
            buttons.Clear();
            foreach (var eb in Properties.Buttons)
            {
                if (!eb.Visible || OwnsButton(eb)) continue;
                var b = new LowButton { Text = eb.Glyph, Enabled = eb.Enabled, Dock = eb.IsLeft ? DockStyle.Left : DockStyle.Right, TabStop = false, Font = ButtonFont, Padding = Padding.Empty };
                b.Width = eb.Width > 0 ? eb.Width : Math.Max(22, TextRenderer.MeasureText(b.Text, ButtonFont).Width + 8);
                b.Image = eb.ImageOptions.Image ?? ImageCollection.Get(eb.ImageOptions.ImageList, eb.ImageOptions.ImageIndex);
                var button = eb;
                b.Click += (s, e) => PerformClick(button);
                buttons.Add(b);
                Controls.Add(b);
            }
            editor.BringToFront();
        }
    }

    public class HyperLinkEdit : ButtonEdit
    {
        public HyperLinkEdit() : base(new RepositoryItemButtonEdit())
        {
            MaskBox.ForeColor = Color.Blue;
            MaskBox.Font = new Font(MaskBox.Font, FontStyle.Underline);
            MaskBox.DoubleClick += (s, e) => ShowBrowser();
        }

        public event OpenLinkEventHandler OpenLink;

        void ShowBrowser()
        {
            var e = new OpenLinkEventArgs(EditValue);
            OpenLink?.Invoke(this, e);
            if (!e.Handled && e.EditValue != null) System.Diagnostics.Process.Start(e.EditValue.ToString());
        }
    }

    public class ComboBoxEdit : ButtonEdit
    {
        protected readonly ComboBox Box;
        int lastIndex = -1;

        public ComboBoxEdit() : this(new RepositoryItemComboBox()) { }
        internal ComboBoxEdit(RepositoryItemComboBox properties) : base(properties)
        {
            Box = Replace(new ComboBox { IntegralHeight = false });
            Box.SelectedIndexChanged += (s, e) => { if (Box.SelectedIndex >= 0) TakeValue(ItemValue(Properties.Items[Box.SelectedIndex])); };
            Box.TextChanged += (s, e) => { if (!Showing && Box.DropDownStyle == ComboBoxStyle.DropDown && Box.SelectedIndex < 0) TakeValue(Box.Text); };
            Box.DropDown += (s, e) => { var b = Properties.Buttons.FirstOrDefault(OwnsButton); if (b != null) PerformClick(b); };
        }

        public new RepositoryItemComboBox Properties => (RepositoryItemComboBox)base.Properties;
        public event EventHandler SelectedIndexChanged;

        public int SelectedIndex
        {
            get => IndexOf(EditValue);
            set => EditValue = value >= 0 && value < Properties.Items.Count ? ItemValue(Properties.Items[value]) : null;
        }

        /// <summary>The editor's value, as EditValue, whether or not it is one of the items.</summary>
        public object SelectedItem
        {
            get => EditValue;
            set => EditValue = ItemValue(value);
        }

        public string SelectedText { get => Box.SelectedText; set => Box.SelectedText = value; }

        /// <summary>A ComboBoxItem stands for its Value: that is the editor's value when it is chosen.</summary>
        protected virtual object ItemValue(object item) => item is ComboBoxItem c ? c.Value : item;
        protected virtual int IndexOf(object value)
        {
            for (int k = 0; value != null && k < Properties.Items.Count; k++)
                if (Equals(Properties.Items[k], value) || Equals(ItemValue(Properties.Items[k]), value) || SameRow(ItemValue(Properties.Items[k]), value)) return k;
            return -1;
        }
        /// <summary>The same stored row, though read in another session (persistent objects compare by reference).</summary>
        static bool SameRow(object item, object value) => item is Xpo.XPBaseObject o && !o.isNew && item.GetType() == value?.GetType()
            && Equals(Data.Filtering.CriteriaEvaluator.Normalize(item), Data.Filtering.CriteriaEvaluator.Normalize(value));
        protected override bool OwnsButton(EditorButton button) => button.Kind == ButtonPredefines.Combo;

        protected override void OnEditValueChanged()
        {
            base.OnEditValueChanged();
            int i = SelectedIndex;
            if (i == lastIndex) return;
            lastIndex = i;
            SelectedIndexChanged?.Invoke(this, EventArgs.Empty);
        }

        protected override void ApplyProperties()
        {
            base.ApplyProperties();
            Box.DropDownStyle = Properties.TextEditStyle == TextEditStyles.Standard && !Properties.ReadOnly ? ComboBoxStyle.DropDown : ComboBoxStyle.DropDownList;
            Box.Enabled = !Properties.ReadOnly;
            Box.MaxDropDownItems = Math.Max(1, Properties.DropDownRows);
            Quiet(() =>
            {
                Box.BeginUpdate();
                Box.Items.Clear();
                foreach (var i in Properties.Items) Box.Items.Add(i ?? "");
                Box.EndUpdate();
            });
        }

        protected override void Show(object value)
        {
            int i = IndexOf(value);
            if (i >= Box.Items.Count) ApplyProperties();
            Box.SelectedIndex = i;
            if (i < 0 && Box.DropDownStyle == ComboBoxStyle.DropDown) Box.Text = DisplayText;
        }
    }

    public class ImageComboBoxEdit : ComboBoxEdit
    {
        public ImageComboBoxEdit() : this(new RepositoryItemImageComboBox()) { }
        internal ImageComboBoxEdit(RepositoryItemImageComboBox properties) : base(properties) { }

        public new RepositoryItemImageComboBox Properties => (RepositoryItemImageComboBox)base.Properties;
        public new ImageComboBoxItem SelectedItem { get { int i = SelectedIndex; return i >= 0 ? Properties.Items[i] : null; } set => base.SelectedItem = value; }

        protected override object ItemValue(object item) => item is ImageComboBoxItem i ? i.Value : item;
        protected override int IndexOf(object value)
        {
            var item = Properties.Items.GetItem(value);
            return item == null ? -1 : Properties.Items.IndexOf(item);
        }

        protected override void ApplyProperties()
        {
            base.ApplyProperties();
            Box.DropDownStyle = ComboBoxStyle.DropDownList;
        }
    }

    /// <summary>Shows the checked items' descriptions; the drop-down button opens a menu of check boxes.
    /// EditValue is the checked values joined by the separator.</summary>
    public class CheckedComboBoxEdit : ButtonEdit
    {
        public CheckedComboBoxEdit() : this(new RepositoryItemCheckedComboBoxEdit()) { }
        internal CheckedComboBoxEdit(RepositoryItemCheckedComboBoxEdit properties) : base(properties)
        {
            MaskBox.ReadOnly = true;
            ButtonClick += (s, e) => { if (e.Button.Kind == ButtonPredefines.Combo || e.Button.Index == 0) ShowPopup(); };
        }

        public new RepositoryItemCheckedComboBoxEdit Properties => (RepositoryItemCheckedComboBoxEdit)base.Properties;
        internal override string DisplayText => string.Join(", ",
            Properties.Items.Where(i => i.CheckState == CheckState.Checked).Select(i => i.ToString()));

        void ShowPopup()
        {
            var menu = new ContextMenuStrip();
            foreach (var item in Properties.Items)
            {
                var mi = new ToolStripMenuItem(item.ToString()) { CheckOnClick = true, Checked = item.CheckState == CheckState.Checked };
                var it = item;
                // Each tick writes EditValue at once, whereas DevExpress's CheckedComboBoxEdit
                // applies the checks only when its popup is closed with OK.
                mi.CheckedChanged += (s, e) => { it.CheckState = mi.Checked ? CheckState.Checked : CheckState.Unchecked; TakeChecked(); };
                menu.Items.Add(mi);
            }
            menu.Closing += (s, e) => { if (e.CloseReason == ToolStripDropDownCloseReason.ItemClicked) e.Cancel = true; };
            menu.Show(this, new Point(0, Height));
        }

        void TakeChecked()
        {
            var values = Properties.Items.GetCheckedValues();
            SetValue(values.Count == 0 ? null : string.Join(", ", values), true);
        }

        protected override void Show(object value)
        {
            if (value != null)
            {
                var parts = value.ToString().Split(',').Select(p => p.Trim()).ToList();
                foreach (var i in Properties.Items) i.CheckState = parts.Contains(i.Value?.ToString()) ? CheckState.Checked : CheckState.Unchecked;
            }
            else foreach (var i in Properties.Items) i.CheckState = CheckState.Unchecked;
            MaskBox.Text = DisplayText;
        }

        protected override void ApplyProperties() { base.ApplyProperties(); MaskBox.ReadOnly = true; }
    }

    /// <summary>A date picker whose EditValue may be null (shown empty; Delete clears it).</summary>
    public class DateEdit : ButtonEdit
    {
        readonly DateTimePicker picker;

        public DateEdit() : this(new RepositoryItemDateEdit()) { }
        internal DateEdit(RepositoryItemDateEdit properties) : base(properties)
        {
            picker = Replace(new DateTimePicker { Format = DateTimePickerFormat.Custom });
            picker.ValueChanged += (s, e) => TakeValue(picker.Value.Date);
            picker.KeyDown += (s, e) => { if (e.KeyCode == Keys.Delete && !Properties.ReadOnly) EditValue = null; };
        }

        public new RepositoryItemDateEdit Properties => (RepositoryItemDateEdit)base.Properties;
        public DateTime DateTime { get => EditValue is DateTime d ? d : DateTime.MinValue; set => EditValue = value; }
        public override string Text { get => base.Text; set => EditValue = DateTime.TryParse(value, out var d) ? d : (DateTime?)null; }
        protected override bool OwnsButton(EditorButton button) => button.Kind == ButtonPredefines.Combo;

        protected override void Show(object value)
        {
            if (value is DateTime d && d >= DateTimePicker.MinimumDateTime && d <= DateTimePicker.MaximumDateTime)
            {
                // With no display format this stub shows a fixed day.month.year pattern, whereas
                // DevExpress's DateEdit falls back to the current culture's short date pattern.
                picker.CustomFormat = string.IsNullOrEmpty(Properties.DisplayFormat.FormatString) ? "dd.MM.yyyy" : Properties.DisplayFormat.FormatString;
                picker.Value = d;
            }
            else picker.CustomFormat = " ";
        }

        protected override void ApplyProperties() { base.ApplyProperties(); picker.Enabled = !Properties.ReadOnly; }
    }

    public class TimeEdit : ButtonEdit
    {
        readonly DateTimePicker picker;

        public TimeEdit() : this(new RepositoryItemTimeEdit()) { }
        internal TimeEdit(RepositoryItemTimeEdit properties) : base(properties)
        {
            picker = Replace(new DateTimePicker { Format = DateTimePickerFormat.Time, ShowUpDown = true });
            picker.ValueChanged += (s, e) => TakeValue(picker.Value);
            EditValue = DateTime.Today;
        }

        public new RepositoryItemTimeEdit Properties => (RepositoryItemTimeEdit)base.Properties;
        public DateTime Time { get => EditValue is DateTime d ? d : DateTime.MinValue; set => EditValue = value; }
        protected override bool OwnsButton(EditorButton button) => button.Index == 0;
        protected override void Show(object value) { if (value is DateTime d && d >= DateTimePicker.MinimumDateTime) picker.Value = d; }
        protected override void ApplyProperties() { base.ApplyProperties(); picker.Enabled = !Properties.ReadOnly; }
    }

    /// <summary>A number editor over NumericUpDown; Value is EditValue as decimal.</summary>
    public class SpinEdit : ButtonEdit
    {
        protected readonly NumericUpDown Spin;

        public SpinEdit() : this(new RepositoryItemButtonEdit()) { }
        internal SpinEdit(RepositoryItemButtonEdit properties) : base(properties)
        {
            // The range is always the whole decimal range, with two decimal places, whereas
            // DevExpress's SpinEdit takes its limits and whether it shows fractions from its
            // RepositoryItemSpinEdit.
            Spin = Replace(new NumericUpDown { Minimum = decimal.MinValue, Maximum = decimal.MaxValue, DecimalPlaces = 2, ThousandsSeparator = true });
            Spin.ValueChanged += (s, e) => TakeValue(Spin.Value);
            EditValue = 0m;
        }

        public decimal Value { get => EditValue == null ? 0m : Convert.ToDecimal(EditValue); set => EditValue = value; }
        protected override bool OwnsButton(EditorButton button) => button.Index == 0;

        protected override void Show(object value)
        {
            try { Spin.Value = value == null ? 0m : Convert.ToDecimal(value); }
            catch (Exception) { Spin.Value = 0m; }
        }

        protected override void ApplyProperties()
        {
            base.ApplyProperties();
            Spin.ReadOnly = Properties.ReadOnly;
        }
    }

    public class CalcEdit : SpinEdit
    {
        public CalcEdit() : this(new RepositoryItemCalcEdit()) { }
        /// <summary>
        /// There is no calculator popup here; an increment of 0 makes the up-down arrows leave the
        /// value unchanged, so it changes only by typing, whereas DevExpress's CalcEdit drops down
        /// a calculator.
        /// </summary>
        internal CalcEdit(RepositoryItemCalcEdit properties) : base(properties) { Spin.Increment = 0; }
        public new RepositoryItemCalcEdit Properties => (RepositoryItemCalcEdit)base.Properties;
    }

    public class CheckEdit : BaseEdit
    {
        readonly CheckBox box;

        public CheckEdit() : this(new RepositoryItemCheckEdit()) { }
        internal CheckEdit(RepositoryItemCheckEdit properties) : base(properties)
        {
            box = Host(new CheckBox());
            box.CheckedChanged += (s, e) => TakeValue(box.Checked);
            EditValue = false;
            Size = new Size(75, 19);
        }

        public new RepositoryItemCheckEdit Properties => (RepositoryItemCheckEdit)base.Properties;
        public event EventHandler CheckedChanged;
        public bool Checked { get => EditValue is bool b && b; set => EditValue = value; }
        public override string Text { get => Properties.Caption; set => Properties.Caption = value; }

        protected override void OnEditValueChanged() { base.OnEditValueChanged(); CheckedChanged?.Invoke(this, EventArgs.Empty); }
        protected override void Show(object value) => box.Checked = Checked;
        protected override void ApplyProperties() { box.Text = Properties.Caption; box.AutoCheck = !Properties.ReadOnly; }
    }

    /// <summary>Radio buttons, one per item of Properties.Items; EditValue is the chosen item's Value.</summary>
    public class RadioGroup : BaseEdit
    {
        readonly List<RadioButton> radios = new List<RadioButton>();

        public RadioGroup() : this(new RepositoryItemRadioGroup()) { }
        internal RadioGroup(RepositoryItemRadioGroup properties) : base(properties) { }

        public new RepositoryItemRadioGroup Properties => (RepositoryItemRadioGroup)base.Properties;
        public event EventHandler SelectedIndexChanged;

        public int SelectedIndex
        {
            get => Properties.Items.GetItemIndexByValue(EditValue);
            set => EditValue = value >= 0 && value < Properties.Items.Count ? Properties.Items[value].Value : null;
        }

        protected override void OnEditValueChanged() { base.OnEditValueChanged(); SelectedIndexChanged?.Invoke(this, EventArgs.Empty); }

        protected override void Show(object value)
        {
            int sel = SelectedIndex;
            for (int i = 0; i < radios.Count; i++) radios[i].Checked = i == sel;
        }

        protected override void ApplyProperties()
        {
            foreach (var r in radios) { Controls.Remove(r); r.Dispose(); }
            radios.Clear();
            foreach (var item in Properties.Items)
            {
                var r = new RadioButton { Text = item.Description, Enabled = item.Enabled && !Properties.ReadOnly, AutoCheck = false };
                var it = item;
                r.Click += (s, e) => { SetValue(it.Value, true); OnClick(e); };
                Forward(r);
                radios.Add(r);
                Controls.Add(r);
            }
            PlaceItems();
        }

        protected override void OnResize(EventArgs e) { base.OnResize(e); PlaceItems(); }

        void PlaceItems()
        {
            int n = radios.Count;
            if (n == 0) return;
            // The layout follows the height alone: a control under 48 pixels high puts all items
            // in one row, and a taller one puts them in one column, whereas DevExpress's
            // RadioGroup arranges them by Properties.Columns.
            int cols = ClientSize.Height < 2 * 24 ? n : 1;
            int rows = (n + cols - 1) / cols, w = ClientSize.Width / cols, h = Math.Max(20, ClientSize.Height / rows);
            for (int i = 0; i < n; i++) radios[i].SetBounds(i % cols * w + 4, i / cols * h, w - 4, Math.Min(h, 24));
        }
    }

    public class PictureEdit : BaseEdit
    {
        readonly PictureBox box;

        public PictureEdit() : this(new RepositoryItemPictureEdit()) { }
        internal PictureEdit(RepositoryItemPictureEdit properties) : base(properties) { box = Host(new PictureBox()); }

        public new RepositoryItemPictureEdit Properties => (RepositoryItemPictureEdit)base.Properties;

        protected override void Show(object value)
        {
            box.Image = value as Image;
            if (value is byte[] bytes && bytes.Length > 0)
                try { box.Image = Image.FromStream(new MemoryStream(bytes)); } catch (ArgumentException) { }
        }

        protected override void ApplyProperties()
        {
            switch (Properties.SizeMode)
            {
                // Squeeze is drawn as Zoom, so a small picture is enlarged too, whereas DevExpress
                // shows it at its own size unless it must shrink; StretchHorizontal and
                // StretchVertical both fall to stretching in both directions.
                case PictureSizeMode.Zoom: case PictureSizeMode.Squeeze: box.SizeMode = PictureBoxSizeMode.Zoom; break;
                case PictureSizeMode.Clip: box.SizeMode = PictureBoxSizeMode.Normal; break;
                default: box.SizeMode = PictureBoxSizeMode.StretchImage; break;
            }
        }
    }

    public class ProgressBarControl : BaseEdit
    {
        readonly ProgressBar bar;

        public ProgressBarControl() : this(new RepositoryItemProgressBar()) { }
        internal ProgressBarControl(RepositoryItemProgressBar properties) : base(properties)
        {
            bar = Host(new ProgressBar());
            EditValue = 0;
        }

        public new RepositoryItemProgressBar Properties => (RepositoryItemProgressBar)base.Properties;
        /// <summary>
        /// Position is private here, whereas DevExpress's ProgressBarControl makes it public;
        /// values are clamped into Minimum..Maximum before they become EditValue, so with 0..100
        /// and Step 10, PerformStep at 95 stores 100.
        /// </summary>
        int Position { get => EditValue == null ? 0 : Convert.ToInt32(EditValue); set => EditValue = Math.Max(Properties.Minimum, Math.Min(Properties.Maximum, value)); }
        public void PerformStep() => Position += Properties.Step;

        protected override void Show(object value)
        {
            int v = value == null ? 0 : Convert.ToInt32(value);
            bar.Value = Math.Max(bar.Minimum, Math.Min(bar.Maximum, v));
        }

        protected override void ApplyProperties()
        {
            bar.Minimum = Math.Min(Properties.Minimum, Properties.Maximum);
            bar.Maximum = Math.Max(Properties.Minimum, Properties.Maximum);
            bar.Step = Properties.Step;
        }
    }
}
