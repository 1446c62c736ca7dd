// Stand-in for DevExpress.XtraEditors.Repository (DevExpress WinForms editors): the RepositoryItem*
// settings objects behind each editor's Properties, behind grid ColumnEdit and bar edit items. Each can
// make the matching editor (CreateEditor) and turn a value into display text (GetDisplayText).
// Appearances and borders only hold their values.
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Mask;

namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItem : Component, ISupportInitialize
    {
        bool readOnly;
        internal event Action Changed;
        protected internal void OnChanged() => Changed?.Invoke();

        public string Name { get; set; }
        public bool AutoHeight { get; set; } = true;
        public BorderStyles BorderStyle { get; set; }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public AppearanceObject AppearanceDisabled { get; } = new AppearanceObject();
        public AppearanceObject AppearanceFocused { get; } = new AppearanceObject();
        public AppearanceObject AppearanceReadOnly { get; } = new AppearanceObject();
        public FormatInfo DisplayFormat { get; } = new FormatInfo();
        public FormatInfo EditFormat { get; } = new FormatInfo();
        public bool ReadOnly { get => readOnly; set { readOnly = value; OnChanged(); } }

        public void BeginInit() { }
        public void EndInit() => OnChanged();

        internal virtual string GetDisplayText(object value) => DisplayFormat.GetDisplayText(value);
        internal virtual BaseEdit CreateEditor() => new TextEdit(new RepositoryItemTextEdit());
    }

    public class RepositoryItemTextEdit : RepositoryItem
    {
        int maxLength;
        char passwordChar;
        public MaskProperties Mask { get; } = new MaskProperties();
        public int MaxLength { get => maxLength; set { maxLength = value; OnChanged(); } }
        public char PasswordChar { get => passwordChar; set { passwordChar = value; OnChanged(); } }
        internal override BaseEdit CreateEditor() => new TextEdit(this);
    }

    public class RepositoryItemButtonEdit : RepositoryItemTextEdit
    {
        TextEditStyles style;
        public RepositoryItemButtonEdit() { Buttons.Changed += OnChanged; }
        public EditorButtonCollection Buttons { get; } = new EditorButtonCollection();
        public TextEditStyles TextEditStyle { get => style; set { style = value; OnChanged(); } }
        public event ButtonPressedEventHandler ButtonClick;
        internal void RaiseButton(object sender, EditorButton button) => ButtonClick?.Invoke(sender, new ButtonPressedEventArgs(button));
        internal override BaseEdit CreateEditor() => new ButtonEdit(this);
    }

    public class RepositoryItemPopupBase : RepositoryItemButtonEdit
    {
        public AppearanceObject AppearanceDropDown { get; } = new AppearanceObject();
    }

    public class RepositoryItemComboBox : RepositoryItemPopupBase
    {
        public RepositoryItemComboBox() : this(new ComboBoxItemCollection()) { }
        internal RepositoryItemComboBox(ComboBoxItemCollection items) { ItemList = items; items.Changed += OnChanged; }
        internal ComboBoxItemCollection ItemList { get; }
        public ComboBoxItemCollection Items => ItemList;
        public int DropDownRows { get; set; } = 7;
        public AppearanceObject AppearanceItemDisabled { get; } = new AppearanceObject();
        public AppearanceObject AppearanceItemHighlight { get; } = new AppearanceObject();
        internal override BaseEdit CreateEditor() => new ComboBoxEdit(this);
    }

    public class RepositoryItemImageComboBox : RepositoryItemComboBox
    {
        public RepositoryItemImageComboBox() : base(new ImageComboBoxItemCollection()) { }
        public new ImageComboBoxItemCollection Items => (ImageComboBoxItemCollection)ItemList;
        public object SmallImages { get; set; }
        public HorzAlignment GlyphAlignment { get; set; }
        internal override string GetDisplayText(object value) => Items.GetItem(value)?.Description ?? base.GetDisplayText(value);
        internal override BaseEdit CreateEditor() => new ImageComboBoxEdit(this);
    }

    public class RepositoryItemCheckedComboBoxEdit : RepositoryItemPopupBase
    {
        public RepositoryItemCheckedComboBoxEdit() { Items.Changed += OnChanged; }
        public CheckedListBoxItemCollection Items { get; } = new CheckedListBoxItemCollection();
        public int DropDownRows { get; set; } = 7;
        internal override BaseEdit CreateEditor() => new CheckedComboBoxEdit(this);
    }

    public class RepositoryItemDateEdit : RepositoryItemPopupBase
    {
        public RepositoryItemTimeEdit CalendarTimeProperties { get; } = new RepositoryItemTimeEdit();
        public RepositoryItemTimeEdit VistaTimeProperties { get; } = new RepositoryItemTimeEdit();
        internal override string GetDisplayText(object value) =>
            value is DateTime d && string.IsNullOrEmpty(DisplayFormat.FormatString) ? d.ToShortDateString() : base.GetDisplayText(value);
        internal override BaseEdit CreateEditor() => new DateEdit(this);
    }

    public class RepositoryItemTimeEdit : RepositoryItemButtonEdit
    {
        internal override BaseEdit CreateEditor() => new TimeEdit(this);
    }

    public class RepositoryItemCalcEdit : RepositoryItemPopupBase
    {
        internal override BaseEdit CreateEditor() => new CalcEdit(this);
    }

    public class RepositoryItemMemoEdit : RepositoryItemTextEdit
    {
        ScrollBars scrollBars = ScrollBars.Vertical;
        public ScrollBars ScrollBars { get => scrollBars; set { scrollBars = value; OnChanged(); } }
        internal override BaseEdit CreateEditor() => new MemoEdit(this);
    }

    public class RepositoryItemCheckEdit : RepositoryItem
    {
        string caption = "";
        public string Caption { get => caption; set { caption = value; OnChanged(); } }
        public HorzAlignment GlyphAlignment { get; set; }
        internal override string GetDisplayText(object value) => value is bool b && b ? "☑" : "☐";
        internal override BaseEdit CreateEditor() => new CheckEdit(this);
    }

    public class RepositoryItemRadioGroup : RepositoryItem
    {
        public RepositoryItemRadioGroup() { Items.Changed += OnChanged; }
        public RadioGroupItemCollection Items { get; } = new RadioGroupItemCollection();
        internal override string GetDisplayText(object value)
        {
            int i = Items.GetItemIndexByValue(value);
            return i >= 0 ? Items[i].Description : base.GetDisplayText(value);
        }
        internal override BaseEdit CreateEditor() => new RadioGroup(this);
    }

    public class RepositoryItemPictureEdit : RepositoryItem
    {
        PictureSizeMode sizeMode;
        public PictureSizeMode SizeMode { get => sizeMode; set { sizeMode = value; OnChanged(); } }
        public PictureStoreMode PictureStoreMode { get; set; }
        internal override BaseEdit CreateEditor() => new PictureEdit(this);
    }

    public class RepositoryItemProgressBar : RepositoryItem
    {
        int minimum, maximum = 100;
        public int Minimum { get => minimum; set { minimum = value; OnChanged(); } }
        public int Maximum { get => maximum; set { maximum = value; OnChanged(); } }
        public int Step { get; set; } = 10;
        public bool PercentView { get; set; } = true;
        public bool ShowTitle { get; set; }
        internal override BaseEdit CreateEditor() => new ProgressBarControl(this);
    }

    /// <summary>The repository of a grid or ribbon: Add(editor name) makes the matching item.</summary>
    public class RepositoryItemCollection : Collection<RepositoryItem>
    {
        public void AddRange(RepositoryItem[] items) { foreach (var i in items) Add(i); }
        public RepositoryItem Add(string editorName)
        {
            RepositoryItem item;
            // Only these six editor names are recognised in this stub, and any other name gives a
            // plain text edit item. DevExpress instead builds the item for any registered editor
            // name, such as SpinEdit or LookUpEdit.
            switch (editorName)
            {
                case "ImageComboBoxEdit": item = new RepositoryItemImageComboBox(); break;
                case "ComboBoxEdit": item = new RepositoryItemComboBox(); break;
                case "CheckEdit": item = new RepositoryItemCheckEdit(); break;
                case "DateEdit": item = new RepositoryItemDateEdit(); break;
                case "ButtonEdit": item = new RepositoryItemButtonEdit(); break;
                case "MemoEdit": item = new RepositoryItemMemoEdit(); break;
                default: item = new RepositoryItemTextEdit(); break;
            }
            Add(item);
            return item;
        }
    }
}
