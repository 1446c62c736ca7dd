// Stand-in for DevExpress.Xpo.XPView (XPO) and its ViewProperty/ViewRecord: rows of computed
// values over the objects of a class that fit Criteria. Each property is an expression on an
// object, and one that gives a persistent object holds its key; with grouped properties (or
// aggregates like Sum(...)) the objects are grouped by the grouped properties' values and the
// aggregates run over each group; GroupCriteria filters the groups. Grids bind to it through
// IBindingList and ITypedList.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.Linq;
using DevExpress.Data.Filtering;
using DevExpress.Xpo.DB;
using DevExpress.Xpo.Helpers;
using DevExpress.Xpo.Metadata;

namespace DevExpress.Xpo
{
    public class ViewProperty
    {
        SortDirection sorting;
        internal XPView Owner;

        /// <summary>
        /// The fetch argument is ignored and stored nowhere, so every property gets a value in each
        /// row; XPO's ViewProperty keeps this argument as its Fetch property.
        /// </summary>
        public ViewProperty(string name, SortDirection sorting, CriteriaOperator property, bool group, bool fetch)
        {
            Name = name;
            this.sorting = sorting;
            Property = property;
            Group = group;
        }

        public ViewProperty(string name, SortDirection sorting, string property, bool group, bool fetch)
            : this(name, sorting, CriteriaOperator.Parse(property), group, fetch)
        {
        }

        public string Name { get; }
        public CriteriaOperator Property { get; }
        public bool Group { get; }

        public SortDirection Sorting
        {
            get { return sorting; }
            set
            {
                sorting = value;
                Owner?.Reload();
            }
        }
    }

    public class ViewPropertiesCollection : IEnumerable<ViewProperty>
    {
        readonly List<ViewProperty> items = new List<ViewProperty>();
        readonly XPView owner;

        internal ViewPropertiesCollection(XPView owner)
        {
            this.owner = owner;
        }

        public int Count { get { return items.Count; } }
        public ViewProperty this[int index] { get { return items[index]; } }
        public ViewProperty this[string name] { get { return items.FirstOrDefault(p => p.Name == name); } }

        public void Add(ViewProperty property)
        {
            property.Owner = owner;
            items.Add(property);
            owner.Reload();
        }

        public void Clear()
        {
            items.Clear();
            owner.Reload();
        }

        internal int IndexOf(string name)
        {
            return items.FindIndex(p => p.Name == name);
        }

        public IEnumerator<ViewProperty> GetEnumerator()
        {
            return items.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return items.GetEnumerator();
        }
    }

    /// <summary>One row of an XPView: its values by property index or name.</summary>
    public class ViewRecord : ICustomTypeDescriptor
    {
        readonly XPView view;
        readonly object[] values;
        readonly object firstObject;

        internal ViewRecord(XPView view, object[] values, object firstObject)
        {
            this.view = view;
            this.values = values;
            this.firstObject = firstObject;
        }

        public object this[int index] { get { return values[index]; } }

        public object this[string name]
        {
            get
            {
                int index = view.Properties.IndexOf(name);
                if (index < 0)
                    throw new ArgumentException("The view has no property " + name);
                return values[index];
            }
        }

        /// <summary>The (first) object the row was computed from.</summary>
        public object GetObject()
        {
            return firstObject;
        }

        AttributeCollection ICustomTypeDescriptor.GetAttributes() { return AttributeCollection.Empty; }
        string ICustomTypeDescriptor.GetClassName() { return null; }
        string ICustomTypeDescriptor.GetComponentName() { return null; }
        TypeConverter ICustomTypeDescriptor.GetConverter() { return null; }
        EventDescriptor ICustomTypeDescriptor.GetDefaultEvent() { return null; }
        PropertyDescriptor ICustomTypeDescriptor.GetDefaultProperty() { return null; }
        object ICustomTypeDescriptor.GetEditor(Type editorBaseType) { return null; }
        EventDescriptorCollection ICustomTypeDescriptor.GetEvents() { return EventDescriptorCollection.Empty; }
        EventDescriptorCollection ICustomTypeDescriptor.GetEvents(Attribute[] attributes) { return EventDescriptorCollection.Empty; }
        PropertyDescriptorCollection ICustomTypeDescriptor.GetProperties() { return view.GetItemProperties(null); }
        PropertyDescriptorCollection ICustomTypeDescriptor.GetProperties(Attribute[] attributes) { return view.GetItemProperties(null); }
        object ICustomTypeDescriptor.GetPropertyOwner(PropertyDescriptor pd) { return this; }
    }

    public class XPView : IBindingList, ITypedList, ISessionProvider
    {
        CriteriaOperator criteria, groupCriteria;
        SortingCollection sorting;
        List<ViewRecord> rows;
        Type[] types;

        public XPView(Session session, Type objType)
        {
            Session = session;
            ObjectClassInfo = XPClassInfo.Get(objType);
            Properties = new ViewPropertiesCollection(this);
            Sorting = new SortingCollection();
        }

        /// <summary>properties: semicolon-separated expressions, each a property named as written.</summary>
        public XPView(Session session, Type objType, string properties, CriteriaOperator criteria = null)
            : this(session, objType)
        {
            this.criteria = criteria;
            foreach (var p in properties.Split(';').Where(p => p.Trim().Length > 0))
                AddProperty(p.Trim(), p.Trim());
        }

        public Session Session { get; }
        public XPClassInfo ObjectClassInfo { get; }
        public ViewPropertiesCollection Properties { get; }

        public CriteriaOperator Criteria
        {
            get { return criteria; }
            set
            {
                criteria = value;
                Reload();
            }
        }

        /// <summary>Keeps the groups it fits, e.g. "Sum([Value])!=0".</summary>
        public CriteriaOperator GroupCriteria
        {
            get { return groupCriteria; }
            set
            {
                groupCriteria = value;
                Reload();
            }
        }

        public string GroupCriteriaString
        {
            get { return CriteriaOperator.ToString(groupCriteria); }
            set { GroupCriteria = CriteriaOperator.Parse(value); }
        }

        public SortingCollection Sorting
        {
            get { return sorting; }
            set
            {
                sorting = value ?? new SortingCollection();
                sorting.Changed = Reload;
                Reload();
            }
        }

        public int Count { get { return Rows.Count; } }
        public ViewRecord this[int index] { get { return Rows[index]; } }

        public event ListChangedEventHandler ListChanged;

        public ViewProperty AddProperty(string name, string property, bool group = false, bool fetch = true, SortDirection sorting = SortDirection.None)
        {
            return AddProperty(name, CriteriaOperator.Parse(property), group, fetch, sorting);
        }

        public ViewProperty AddProperty(string name, CriteriaOperator property, bool group = false, bool fetch = true, SortDirection sorting = SortDirection.None)
        {
            var p = new ViewProperty(name, sorting, property, group, fetch);
            Properties.Add(p);
            return p;
        }

        /// <summary>Computes the rows again on next use.</summary>
        public void Reload()
        {
            rows = null;
            ListChanged?.Invoke(this, new ListChangedEventArgs(ListChangedType.Reset, -1));
        }

        List<ViewRecord> Rows
        {
            get
            {
                if (rows != null)
                    return rows;
                var props = Properties.ToList();
                var objects = Session.Load(ObjectClassInfo, criteria, false, false);
                var groupBy = props.Where(p => p.Group).ToList();
                bool grouped = groupBy.Count > 0 || props.Any(p => CriteriaEvaluator.HasAggregate(p.Property));
                List<List<object>> groups;
                if (!grouped)
                    groups = objects.Select(o => new List<object> { o }).ToList();
                else if (groupBy.Count == 0)
                    groups = new List<List<object>> { objects };
                else
                    groups = objects.GroupBy(o => new GroupKey(groupBy.Select(p => CriteriaEvaluator.Evaluate(p.Property, o)).ToArray()))
                        .Select(g => g.ToList()).ToList();
                if (grouped && !ReferenceEquals(groupCriteria, null))
                    groups = groups.Where(g => CriteriaEvaluator.Fit(groupCriteria, g.FirstOrDefault(), g)).ToList();
                var sorts = sorting.Select(s =>
                {
                    var operand = s.Property as OperandProperty;
                    int index = operand != null ? Properties.IndexOf(operand.PropertyName) : -1;
                    return Tuple.Create(index, s.Property, s.Direction == SortingDirection.Descending);
                }).Concat(props.Where(p => p.Sorting != SortDirection.None)
                    .Select(p => Tuple.Create(props.IndexOf(p), p.Property, p.Sorting == SortDirection.Descending))).ToList();
                var records = groups.Select(g => new
                {
                    Group = g,
                    // a property with no expression is true, as no criteria fits every object
                    Values = props.Select(p => ReferenceEquals(p.Property, null) ? true : KeyOf(CriteriaEvaluator.Evaluate(p.Property, g.FirstOrDefault(), g))).ToArray()
                }).ToList();
                IOrderedEnumerable<int> order = null;
                var positions = Enumerable.Range(0, records.Count);
                foreach (var s in sorts)
                {
                    var sort = s;
                    Func<int, object> key = i => sort.Item1 >= 0 ? records[i].Values[sort.Item1]
                        : CriteriaEvaluator.Evaluate(sort.Item2, records[i].Group.FirstOrDefault(), records[i].Group);
                    order = order == null
                        ? (sort.Item3 ? positions.OrderByDescending(key, CriteriaEvaluator.SortComparer) : positions.OrderBy(key, CriteriaEvaluator.SortComparer))
                        : (sort.Item3 ? order.ThenByDescending(key, CriteriaEvaluator.SortComparer) : order.ThenBy(key, CriteriaEvaluator.SortComparer));
                }
                types = props.Select((p, i) => ColumnType(p, records.Select(r => r.Values[i]))).ToArray();
                rows = (order ?? positions).Select(i => new ViewRecord(this,
                    records[i].Values.Select((v, c) => Convert(v, types[c])).ToArray(), records[i].Group.FirstOrDefault())).ToList();
                return rows;
            }
        }

        Type ColumnType(ViewProperty p, IEnumerable<object> values)
        {
            if (ReferenceEquals(p.Property, null))
                return typeof(object);
            var t = CriteriaEvaluator.ExpressionType(p.Property, ObjectClassInfo);
            if (t == null || typeof(XPBaseObject).IsAssignableFrom(t))
            {
                var first = values.FirstOrDefault(v => v != null);
                t = first != null ? first.GetType() : typeof(object);
            }
            return Nullable.GetUnderlyingType(t) ?? t;
        }

        /// <summary>A property that gives a persistent object holds its key, as the callers read it.</summary>
        object KeyOf(object value)
        {
            return value is XPBaseObject ? Session.GetKeyValue(value) : value;
        }

        static object Convert(object value, Type type)
        {
            if (value == null || type.IsInstanceOfType(value) || !(value is IConvertible))
                return value;
            try
            {
                return type.IsEnum ? Enum.ToObject(type, value) : System.Convert.ChangeType(value, type, CultureInfo.InvariantCulture);
            }
            catch (Exception)
            {
                return value;
            }
        }

        public PropertyDescriptorCollection GetItemProperties(PropertyDescriptor[] listAccessors)
        {
            if (Rows == null)
                return null;
            return new PropertyDescriptorCollection(Properties.Select((p, i) => (PropertyDescriptor)new RecordDescriptor(p.Name, i, types[i])).ToArray());
        }

        public string GetListName(PropertyDescriptor[] listAccessors)
        {
            return ObjectClassInfo.TableName;
        }

        public IEnumerator GetEnumerator()
        {
            return Rows.ToList().GetEnumerator();
        }

        object IList.this[int index]
        {
            get { return Rows[index]; }
            set { throw new NotSupportedException(); }
        }

        bool IList.IsReadOnly { get { return true; } }
        bool IList.IsFixedSize { get { return true; } }
        int IList.Add(object value) { throw new NotSupportedException(); }
        void IList.Clear() { throw new NotSupportedException(); }
        bool IList.Contains(object value) { return Rows.Contains(value); }
        int IList.IndexOf(object value) { return Rows.IndexOf(value as ViewRecord); }
        void IList.Insert(int index, object value) { throw new NotSupportedException(); }
        void IList.Remove(object value) { throw new NotSupportedException(); }
        void IList.RemoveAt(int index) { throw new NotSupportedException(); }
        object ICollection.SyncRoot { get { return this; } }
        bool ICollection.IsSynchronized { get { return false; } }
        void ICollection.CopyTo(Array array, int index) { ((ICollection)Rows).CopyTo(array, index); }
        bool IBindingList.AllowNew { get { return false; } }
        bool IBindingList.AllowEdit { get { return false; } }
        bool IBindingList.AllowRemove { get { return false; } }
        bool IBindingList.SupportsChangeNotification { get { return true; } }
        bool IBindingList.SupportsSearching { get { return false; } }
        bool IBindingList.SupportsSorting { get { return false; } }
        bool IBindingList.IsSorted { get { return false; } }
        PropertyDescriptor IBindingList.SortProperty { get { return null; } }
        ListSortDirection IBindingList.SortDirection { get { return ListSortDirection.Ascending; } }
        object IBindingList.AddNew() { throw new NotSupportedException(); }
        void IBindingList.AddIndex(PropertyDescriptor property) { }
        void IBindingList.RemoveIndex(PropertyDescriptor property) { }
        void IBindingList.ApplySort(PropertyDescriptor property, ListSortDirection direction) { throw new NotSupportedException(); }
        void IBindingList.RemoveSort() { throw new NotSupportedException(); }
        int IBindingList.Find(PropertyDescriptor property, object key) { throw new NotSupportedException(); }

        /// <summary>Values equal as criteria compare them (a number in any type, an object by its key).</summary>
        sealed class GroupKey
        {
            readonly object[] values;

            internal GroupKey(object[] values)
            {
                this.values = values.Select(CriteriaEvaluator.Normalize).ToArray();
            }

            public override bool Equals(object obj)
            {
                var other = (GroupKey)obj;
                return values.Zip(other.values, (a, b) => Equals(a, b)).All(e => e);
            }

            public override int GetHashCode()
            {
                return values.Aggregate(17, (h, v) => h * 31 + (v == null ? 0 : v.GetHashCode()));
            }
        }

        sealed class RecordDescriptor : PropertyDescriptor
        {
            readonly int index;
            readonly Type type;

            internal RecordDescriptor(string name, int index, Type type)
                : base(name, null)
            {
                this.index = index;
                this.type = type;
            }

            public override Type ComponentType { get { return typeof(ViewRecord); } }
            public override Type PropertyType { get { return type; } }
            public override bool IsReadOnly { get { return true; } }
            public override object GetValue(object component) { return ((ViewRecord)component)[index]; }
            public override void SetValue(object component, object value) { throw new NotSupportedException(); }
            public override bool CanResetValue(object component) { return false; }
            public override void ResetValue(object component) { }
            public override bool ShouldSerializeValue(object component) { return false; }
        }
    }
}
