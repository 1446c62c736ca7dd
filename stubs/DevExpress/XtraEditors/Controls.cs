// Stand-in for DevExpress.XtraEditors.Controls and .Mask (DevExpress WinForms editors): editor buttons,
// list items of the combo, image combo, checked combo and radio group editors, their event args and
// enums. Collections tell their owner editor when they change, so the editor shows the new state.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraEditors.Controls
{
    public enum ButtonPredefines { Ellipsis, Glyph, Combo, Delete, Plus, Minus, Redo, Undo, OK, Close, OpenFile, Search, SpinUp, SpinDown }
    public enum TextEditStyles { Standard, DisableTextEditor, HideTextEditor }
    public enum BorderStyles { Default, NoBorder, Simple, Flat, HotFlat, UltraFlat, Style3D, Office2003 }
    public enum PictureSizeMode { Clip, Stretch, Zoom, Squeeze, StretchHorizontal, StretchVertical }
    public enum PictureStoreMode { Default, Image, ByteArray }

    /// <summary>A list that calls Changed whenever an item is added, removed or replaced.</summary>
    public class NotifyList<T> : Collection<T>
    {
        internal event Action Changed;
        protected internal void OnChanged() => Changed?.Invoke();
        protected override void InsertItem(int index, T item) { base.InsertItem(index, item); OnChanged(); }
        protected override void RemoveItem(int index) { base.RemoveItem(index); OnChanged(); }
        protected override void SetItem(int index, T item) { base.SetItem(index, item); OnChanged(); }
        protected override void ClearItems() { base.ClearItems(); OnChanged(); }
        public void AddRange(IEnumerable<T> items) { foreach (var i in items) Items.Add(i); OnChanged(); }
    }

    public class EditorButtonImageOptions
    {
        public Image Image { get; set; }
        public int ImageIndex { get; set; } = -1;
        public object ImageList { get; set; }
        public ImageLocation Location { get; set; }
    }

    public class EditorButton
    {
        bool enabled = true, visible = true;
        internal EditorButtonCollection Collection;

        public EditorButton() : this(ButtonPredefines.Ellipsis) { }
        public EditorButton(ButtonPredefines kind) { Kind = kind; }
        /// <summary>
        /// enableImageTransparency is ignored, and the remaining arguments pass to the longer
        /// constructor below.
        /// </summary>
        public EditorButton(ButtonPredefines kind, string caption, int width, bool enabled, bool visible, bool isLeft,
            ImageLocation imageLocation, Image image, KeyShortcut shortcut, AppearanceObject appearance, string toolTip,
            object tag, SuperToolTip superTip, bool enableImageTransparency)
            : this(kind, caption, width, enabled, visible, isLeft, new EditorButtonImageOptions { Image = image, Location = imageLocation },
                  shortcut, appearance, null, null, null, toolTip, tag, superTip, ToolTipAnchor.Default) { }
        /// <summary>
        /// Only kind, caption, width, enabled, visible, isLeft and the image options are kept; the
        /// shortcut, appearances, tool tip, tag, super tip and anchor are dropped, whereas
        /// DevExpress's EditorButton keeps them in its own properties.
        /// </summary>
        public EditorButton(ButtonPredefines kind, string caption, int width, bool enabled, bool visible, bool isLeft,
            EditorButtonImageOptions imageOptions, KeyShortcut shortcut, AppearanceObject appearance, AppearanceObject appearanceHovered,
            AppearanceObject appearancePressed, AppearanceObject appearanceDisabled, string toolTip, object tag, SuperToolTip superTip,
            ToolTipAnchor toolTipAnchor)
        {
            Kind = kind; Caption = caption; Width = width; this.enabled = enabled; this.visible = visible; IsLeft = isLeft;
            ImageOptions = imageOptions ?? new EditorButtonImageOptions();
        }

        public ButtonPredefines Kind { get; set; }
        public string Caption { get; set; } = "";
        public int Width { get; set; } = -1;
        public bool IsLeft { get; set; }
        public EditorButtonImageOptions ImageOptions { get; } = new EditorButtonImageOptions();
        public int Index => Collection?.IndexOf(this) ?? -1;
        public bool Enabled { get => enabled; set { enabled = value; Collection?.OnChanged(); } }
        public bool Visible { get => visible; set { visible = value; Collection?.OnChanged(); } }

        /// <summary>The text shown on the button: its caption, else a sign for its kind.</summary>
        internal string Glyph
        {
            get
            {
                if (!string.IsNullOrEmpty(Caption)) return Caption;
                switch (Kind)
                {
                    case ButtonPredefines.Combo: return "▼";
                    case ButtonPredefines.Delete: case ButtonPredefines.Close: return "✕";
                    case ButtonPredefines.Plus: return "+";
                    case ButtonPredefines.Minus: return "−";
                    case ButtonPredefines.Redo: return "↻";
                    case ButtonPredefines.Undo: return "↺";
                    case ButtonPredefines.OK: return "✓";
                    case ButtonPredefines.Search: return "?";
                    case ButtonPredefines.SpinUp: return "▲";
                    case ButtonPredefines.SpinDown: return "▼";
                    default: return "…";
                }
            }
        }
    }

    public class EditorButtonCollection : NotifyList<EditorButton>
    {
        protected override void InsertItem(int index, EditorButton item) { item.Collection = this; base.InsertItem(index, item); }
        public new void AddRange(IEnumerable<EditorButton> items) { foreach (var i in items) i.Collection = this; base.AddRange(items); }
    }

    public class ButtonPressedEventArgs : EventArgs
    {
        public ButtonPressedEventArgs(EditorButton button) { Button = button; }
        public EditorButton Button { get; }
    }
    public delegate void ButtonPressedEventHandler(object sender, ButtonPressedEventArgs e);

    public class ComboBoxItem
    {
        public ComboBoxItem() { }
        public ComboBoxItem(object value) { Value = value; }
        public object Value { get; set; }
        public override string ToString() => Value?.ToString() ?? "";
    }

    public class ComboBoxItemCollection : NotifyList<object>
    {
        public void AddRange(object[] items) => base.AddRange(items);
    }

    public class ImageComboBoxItem : ComboBoxItem
    {
        public ImageComboBoxItem() : this("", null, -1) { }
        public ImageComboBoxItem(object value) : this(value?.ToString(), value, -1) { }
        public ImageComboBoxItem(object value, int imageIndex) : this(value?.ToString(), value, imageIndex) { }
        public ImageComboBoxItem(string description, object value, int imageIndex) { Description = description; Value = value; ImageIndex = imageIndex; }
        public string Description { get; set; }
        public int ImageIndex { get; set; }
        public override string ToString() => Description ?? "";
    }

    public class ImageComboBoxItemCollection : ComboBoxItemCollection
    {
        public new ImageComboBoxItem this[int index] { get => (ImageComboBoxItem)base[index]; set => base[index] = value; }
        public void Add(ImageComboBoxItem item) => base.Add(item);
        public void AddRange(ImageComboBoxItem[] items) => base.AddRange(items);
        public ImageComboBoxItem GetItem(object value)
        {
            foreach (ImageComboBoxItem i in this) if (Equals(i.Value, value) || i.Value != null && value != null && i.Value.ToString() == value.ToString()) return i;
            return null;
        }
    }

    public class CheckedListBoxItem
    {
        public CheckedListBoxItem(object value, CheckState checkState, bool enabled) { Value = value; CheckState = checkState; Enabled = enabled; }
        public object Value { get; set; }
        public bool Enabled { get; set; }
        public CheckState CheckState { get; set; }
        public override string ToString() => Value?.ToString() ?? "";
    }

    public class CheckedListBoxItemCollection : NotifyList<CheckedListBoxItem>
    {
        public void Add(object value, CheckState checkState, bool enabled) => Add(new CheckedListBoxItem(value, checkState, enabled));
        public new CheckedListBoxItem this[int index] { get => base[index]; set => base[index] = value; }
        // The item holding this value, or null.
        public CheckedListBoxItem this[object value] { get { foreach (var i in this) if (Equals(i.Value, value)) return i; return null; } }
        public List<object> GetCheckedValues()
        {
            var r = new List<object>();
            foreach (var i in this) if (i.CheckState == CheckState.Checked) r.Add(i.Value);
            return r;
        }
    }

    public class RadioGroupItem
    {
        public RadioGroupItem() { }
        public RadioGroupItem(object value, string description) { Value = value; Description = description; }
        public object Value { get; set; }
        public string Description { get; set; }
        public bool Enabled { get; set; } = true;
    }

    public class RadioGroupItemCollection : NotifyList<RadioGroupItem>
    {
        public void AddRange(RadioGroupItem[] items) => base.AddRange(items);
        public int GetItemIndexByValue(object value)
        {
            for (int i = 0; i < Count; i++) if (Equals(this[i].Value, value)) return i;
            return -1;
        }
    }

    public class OpenLinkEventArgs : EventArgs
    {
        public OpenLinkEventArgs(object editValue) { EditValue = editValue; }
        public object EditValue { get; set; }
        public bool Handled { get; set; }
    }
    public delegate void OpenLinkEventHandler(object sender, OpenLinkEventArgs e);
}

namespace DevExpress.XtraEditors.Mask
{
    public enum MaskType { None, DateTime, DateTimeAdvancingCaret, Numeric, RegEx, Regular, Simple, Custom }

    public class MaskProperties
    {
        public MaskType MaskType { get; set; }
        public string EditMask { get; set; } = "";
        public bool UseMaskAsDisplayFormat { get; set; }
    }
}
