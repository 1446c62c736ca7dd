// Stand-in for DevExpress.Utils (DevExpress WinForms common types): appearances, image collections,
// format info, the common enums, KeyShortcut, DXMouseEventArgs, and a data-path helper shared by the
// grid, tree list and scheduler stand-ins. Appearances only hold their values.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.Utils
{
    public enum DefaultBoolean { True, False, Default }
    public enum HorzAlignment { Default, Near, Center, Far }
    public enum FormatType { None, Numeric, DateTime, Custom }
    public enum ToolTipIconType { None, Application, Asterisk, Error, Exclamation, Hand, Information, Question, Warning, WindLogo }
    public enum ToolTipAnchor { Default, Object, Cursor }
    public enum GroupStyle { Default, Standard, Title, Light, Card }
    public enum Locations { Default, Left, Top, Right, Bottom }
    public enum EditorShowMode { Default, MouseDown, MouseUp, Click, MouseDownFocused }

    public class AppearanceOptions
    {
        public bool UseFont { get; set; }
        public bool UseForeColor { get; set; }
        public bool UseBackColor { get; set; }
        public bool UseBorderColor { get; set; }
        public bool UseTextOptions { get; set; }
    }

    public class TextOptions
    {
        public HorzAlignment HAlignment { get; set; }
    }

    public class AppearanceObject
    {
        public AppearanceOptions Options { get; } = new AppearanceOptions();
        public TextOptions TextOptions { get; } = new TextOptions();
        public Font Font { get; set; }
        public FontStyle FontStyleDelta { get; set; }
        public Color ForeColor { get; set; }
        public Color BackColor { get; set; }
        public Color BackColor2 { get; set; }
        public Color BorderColor { get; set; }
    }

    public class SerializableAppearanceObject : AppearanceObject { }

    /// <summary>Formats a value for display: a .NET format string, either bare ("n2") or composite ("{0:n2}").</summary>
    public class FormatInfo
    {
        public FormatType FormatType { get; set; }
        public string FormatString { get; set; } = "";

        internal string GetDisplayText(object value)
        {
            if (value == null || value is DBNull) return "";
            if (string.IsNullOrEmpty(FormatString) || FormatType == FormatType.None && !(value is IFormattable)) return value.ToString();
            var fs = FormatString.Contains("{0") ? FormatString : "{0:" + FormatString + "}";
            try { return string.Format(fs, value); }
            catch (FormatException) { return value.ToString(); }
        }
    }

    [Serializable]
    public class ImageCollectionStreamer
    {
        public List<Image> Images { get; } = new List<Image>();
    }

    public class Images : Collection<Image>
    {
        readonly Dictionary<int, string> keys = new Dictionary<int, string>();
        public void SetKeyName(int index, string name) { keys[index] = name; }
        internal void AddRange(IEnumerable<Image> images) { foreach (var i in images) Add(i); }
    }

    /// <summary>A list of images, used as a WinForms ImageList by the controls that show them.</summary>
    public class ImageCollection : Component, ISupportInitialize
    {
        ImageCollectionStreamer stream;
        ImageList imageList;
        public ImageCollection() { }
        public ImageCollection(IContainer container) { container?.Add(this); }
        public Images Images { get; } = new Images();
        public Size ImageSize { get; set; } = new Size(16, 16);
        public ImageCollectionStreamer ImageStream
        {
            get => stream;
            set
            {
                stream = value;
                if (value != null) Images.AddRange(value.Images);
            }
        }
        public void BeginInit() { }
        public void EndInit() { }

        internal ImageList ToImageList()
        {
            if (imageList == null || imageList.Images.Count != Images.Count)
            {
                imageList = new ImageList { ImageSize = ImageSize, ColorDepth = ColorDepth.Depth32Bit };
                foreach (var i in Images) if (i != null) imageList.Images.Add(i);
            }
            return imageList;
        }

        internal static Image Get(object images, int index)
        {
            if (index < 0) return null;
            if (images is ImageCollection ic) return index < ic.Images.Count ? ic.Images[index] : null;
            if (images is ImageList il) return index < il.Images.Count ? il.Images[index] : null;
            return null;
        }
    }

    public class KeyShortcut
    {
        public KeyShortcut(Keys key) { Key = key; }
        public Keys Key { get; }
    }

    public class DXMouseEventArgs : MouseEventArgs
    {
        public DXMouseEventArgs(MouseButtons buttons, int clicks, int x, int y, int delta) : base(buttons, clicks, x, y, delta) { }
    }

    /// <summary>
    /// This stub's SuperToolTip is an empty class, while the DevExpress SuperToolTip holds title,
    /// content and separator items.
    /// </summary>
    public class SuperToolTip { }

    /// <summary>Reads lists and dotted property paths ("Renter.Name") of a data source, null-safe.</summary>
    internal static class DataHelper
    {
        public static IList GetList(object source)
        {
            if (source == null) return null;
            var list = ListBindingHelper.GetList(source) as IList;
            if (list != null) return list;
            if (source is IEnumerable e && !(source is string)) return new ArrayList(new List<object>(Cast(e)));
            return null;
        }

        static IEnumerable<object> Cast(IEnumerable e) { foreach (var o in e) yield return o; }

        public static PropertyDescriptorCollection GetProperties(object source)
        {
            if (source == null) return PropertyDescriptorCollection.Empty;
            return ListBindingHelper.GetListItemProperties(source);
        }

        public static PropertyDescriptor Find(PropertyDescriptorCollection props, object row, string name)
        {
            var pd = props?.Find(name, false);
            if (pd == null && row != null) pd = TypeDescriptor.GetProperties(row).Find(name, false);
            return pd;
        }

        public static object GetValue(object row, string path, PropertyDescriptorCollection props = null)
        {
            if (row == null || string.IsNullOrEmpty(path)) return null;
            var pd = Find(props, row, path);
            if (pd != null) return pd.GetValue(row);
            object obj = row;
            foreach (var part in path.Split('.'))
            {
                if (obj == null || obj is DBNull) return null;
                pd = TypeDescriptor.GetProperties(obj).Find(part, false);
                if (pd == null) return null;
                obj = pd.GetValue(obj);
            }
            return obj;
        }

        public static bool SetValue(object row, string path, object value, PropertyDescriptorCollection props = null)
        {
            if (row == null || string.IsNullOrEmpty(path)) return false;
            var pd = Find(props, row, path);
            var owner = row;
            if (pd == null)
            {
                int dot = path.LastIndexOf('.');
                if (dot < 0) return false;
                owner = GetValue(row, path.Substring(0, dot), props);
                pd = owner == null ? null : TypeDescriptor.GetProperties(owner).Find(path.Substring(dot + 1), false);
            }
            if (pd == null || pd.IsReadOnly) return false;
            pd.SetValue(owner, Convert(value, pd.PropertyType));
            return true;
        }

        public static Type GetType(object row, string path, PropertyDescriptorCollection props = null)
        {
            var pd = Find(props, row, path);
            if (pd != null) return pd.PropertyType;
            var v = GetValue(row, path, props);
            return v?.GetType();
        }

        public static object Convert(object value, Type type)
        {
            if (value == null || value is DBNull || type.IsInstanceOfType(value)) return value is DBNull && type != typeof(object) ? null : value;
            var t = Nullable.GetUnderlyingType(type) ?? type;
            if (value is string s && s.Length == 0 && t != typeof(string)) return null;
            try { return t.IsEnum ? Enum.Parse(t, value.ToString()) : System.Convert.ChangeType(value, t); }
            catch (Exception) { return TypeDescriptor.GetConverter(t).ConvertFrom(value); }
        }

        public static int Compare(object a, object b)
        {
            if (a == null) return b == null ? 0 : -1;
            if (b == null) return 1;
            if (a is IComparable ca && a.GetType() == b.GetType()) return ca.CompareTo(b);
            return string.Compare(a.ToString(), b.ToString(), StringComparison.CurrentCulture);
        }
    }
}

namespace DevExpress.Data
{
    public enum ColumnSortOrder { None, Ascending, Descending }
    public enum SummaryItemType { Sum, Min, Max, Count, Average, Custom, None }
}
