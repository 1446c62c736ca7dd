// Stand-in for XPO's collections (DevExpress.Xpo: XPBaseCollection, XPCollection, XPCollection<T>,
// SortProperty, SortingCollection): the objects of a class that fit the criteria, loaded on first
// use, sorted, and narrowed in memory by Filter. An association collection (GetCollection) holds
// the objects whose reference points to its owner; adding sets that reference, removing clears it
// (saved with the owner). Grids bind to it through IBindingList and ITypedList (dotted paths of
// DisplayableProperties included).
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using DevExpress.Data.Filtering;
using DevExpress.Xpo.DB;
using DevExpress.Xpo.Helpers;
using DevExpress.Xpo.Metadata;

namespace DevExpress.Xpo
{
    public delegate void AsyncLoadObjectsCallback(ICollection[] result, Exception ex);

    public class SortProperty
    {
        public SortProperty()
        {
        }

        public SortProperty(string propertyName, SortingDirection direction)
            : this(new OperandProperty(propertyName), direction)
        {
        }

        public SortProperty(CriteriaOperator property, SortingDirection direction)
        {
            Property = property;
            Direction = direction;
        }

        public CriteriaOperator Property { get; set; }
        public SortingDirection Direction { get; set; }

        public string PropertyName
        {
            get
            {
                var p = Property as OperandProperty;
                return p != null ? p.PropertyName : CriteriaOperator.ToString(Property);
            }
        }
    }

    public class SortingCollection : IEnumerable<SortProperty>
    {
        readonly List<SortProperty> items = new List<SortProperty>();
        internal Action Changed;

        public SortingCollection()
        {
        }

        public SortingCollection(params SortProperty[] sortProperties)
        {
            if (sortProperties != null)
                items.AddRange(sortProperties.Where(p => p != null));
        }

        public int Count { get { return items.Count; } }
        public SortProperty this[int index] { get { return items[index]; } }

        public void Add(SortProperty property)
        {
            items.Add(property);
            Changed?.Invoke();
        }

        public void AddRange(params SortProperty[] properties)
        {
            items.AddRange(properties);
            Changed?.Invoke();
        }

        public void Remove(SortProperty property)
        {
            items.Remove(property);
            Changed?.Invoke();
        }

        public void Clear()
        {
            items.Clear();
            Changed?.Invoke();
        }

        public IEnumerator<SortProperty> GetEnumerator()
        {
            return items.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return items.GetEnumerator();
        }

        internal List<object> Sort(List<object> objects)
        {
            return CriteriaEvaluator.Sort(objects, items.Select(p => Tuple.Create(p.Property, p.Direction == SortingDirection.Descending)));
        }
    }

    public abstract class XPBaseCollection : IBindingList, ITypedList, ISessionProvider, IDisposable
    {
        readonly XPBaseObject owner;
        readonly XPMemberInfo ownerMember;
        CriteriaOperator criteria, filter;
        SortingCollection sorting;
        List<object> view;
        int deleteVersion;
        private protected List<object> items;
        /// <summary>Stored objects taken out of this association collection: saved with the owner.</summary>
        internal readonly List<object> Removed = new List<object>();

        protected XPBaseCollection(Session session, XPClassInfo classInfo, CriteriaOperator criteria, SortProperty[] sortProperties)
        {
            Session = session;
            ObjectClassInfo = classInfo;
            this.criteria = criteria;
            Sorting = new SortingCollection(sortProperties);
        }

        internal XPBaseCollection(Session session, XPBaseObject owner, XPMemberInfo member)
            : this(session, member.CollectionElementType, null, null)
        {
            this.owner = owner;
            ownerMember = member;
        }

        public Session Session { get; }
        public XPClassInfo ObjectClassInfo { get; }

        /// <summary>Narrows what is loaded; setting it loads again.</summary>
        public CriteriaOperator Criteria
        {
            get { return criteria; }
            set
            {
                criteria = value;
                Reload();
            }
        }

        /// <summary>Narrows the loaded objects in memory.</summary>
        public CriteriaOperator Filter
        {
            get { return filter; }
            set
            {
                filter = value;
                Changed(ListChangedType.Reset, -1);
            }
        }

        public SortingCollection Sorting
        {
            get { return sorting; }
            set
            {
                sorting = value ?? new SortingCollection();
                sorting.Changed = () =>
                {
                    if (items != null)
                        items = sorting.Sort(items);
                    Changed(ListChangedType.Reset, -1);
                };
                sorting.Changed();
            }
        }

        /// <summary>Semicolon-separated member paths the grid shows ("Name;Renter.Name").</summary>
        public string DisplayableProperties { get; set; }

        public int Count { get { return View.Count; } }
        public bool IsLoaded { get { return items != null; } }

        internal List<object> Items
        {
            get
            {
                Load();
                return items;
            }
        }

        List<object> View
        {
            get
            {
                Load();
                if (deleteVersion != Session.DeleteVersion)
                {
                    deleteVersion = Session.DeleteVersion;
                    items.RemoveAll(o => o is XPBaseObject && ((XPBaseObject)o).deleted);
                    view = null;
                }
                return view ?? (view = ReferenceEquals(filter, null) ? items : items.Where(o => CriteriaEvaluator.Fit(filter, o)).ToList());
            }
        }

        public event ListChangedEventHandler ListChanged;

        public void Load()
        {
            if (items != null)
                return;
            // A collection of a session with no data layer (new XPCollection<T>()) only holds what is added to it.
            items = Session.DataLayer == null ? new List<object>() : sorting.Sort(owner != null ? Session.LoadAssociation(owner, ownerMember) : Session.Load(ObjectClassInfo, criteria, false, false));
            items.ForEach(Watch);
            deleteVersion = Session.DeleteVersion;
            view = null;
        }

        /// <summary>Loads at once, then calls back with the collection (or the exception).</summary>
        public void LoadAsync(AsyncLoadObjectsCallback callback)
        {
            try
            {
                // Load runs on the calling thread before the callback, so the callback has already
                // fired by the time LoadAsync returns; XPO's LoadAsync loads in the background and
                // calls back later.
                Load();
            }
            catch (Exception e)
            {
                callback?.Invoke(null, e);
                return;
            }
            callback?.Invoke(new ICollection[] { this }, null);
        }

        public void Reload()
        {
            items = null;
            Changed(ListChangedType.Reset, -1);
        }

        /// <summary>In an association collection, also points the object's reference at the owner.</summary>
        public int BaseAdd(object newObject)
        {
            var other = ownerMember != null ? ownerMember.GetAssociatedMember() : null;
            var o = newObject as XPBaseObject;
            if (other != null && o != null)
            {
                if (other.IsCollection)
                {
                    var back = o.LoadedCollection(other);
                    if (back != null)
                        back.Link(owner);
                }
                else
                    o.SetMemberValue(other.Name, owner);
            }
            Link(newObject);
            return BaseIndexOf(newObject);
        }

        public void BaseRemove(object theObject)
        {
            Unlink(theObject);
            var other = ownerMember != null ? ownerMember.GetAssociatedMember() : null;
            var o = theObject as XPBaseObject;
            if (other == null || o == null)
                return;
            if (!other.IsCollection)
            {
                if (ReferenceEquals(other.GetValue(o), owner))
                {
                    o.SetMemberValue(other.Name, null);
                    if (!o.isNew)
                        Removed.Add(o);
                }
            }
            else if (o.LoadedCollection(other) != null)
                o.LoadedCollection(other).Unlink(owner);
        }

        public int BaseIndexOf(object theObject)
        {
            return View.FindIndex(o => ReferenceEquals(o, theObject));
        }

        public void Clear()
        {
            foreach (var o in Items.ToList())
                BaseRemove(o);
        }

        internal void Link(object o)
        {
            Load();
            if (items.Any(i => ReferenceEquals(i, o)))
                return;
            items.Add(o);
            Watch(o);
            view = null;
            Changed(ListChangedType.ItemAdded, BaseIndexOf(o));
        }

        /// <summary>A change of one of the objects is told as ItemChanged, so that a grid shows it.</summary>
        void Watch(object o)
        {
            var item = o as INotifyPropertyChanged;
            if (item == null)
                return;
            item.PropertyChanged -= ItemChanged;
            item.PropertyChanged += ItemChanged;
        }

        void ItemChanged(object sender, PropertyChangedEventArgs e)
        {
            int index = items == null ? -1 : BaseIndexOf(sender);
            if (index >= 0)
                ListChanged?.Invoke(this, new ListChangedEventArgs(ListChangedType.ItemChanged, index));
        }

        internal void Unlink(object o)
        {
            int index = items == null ? -1 : items.FindIndex(i => ReferenceEquals(i, o));
            if (index < 0)
                return;
            items.RemoveAt(index);
            Changed(ListChangedType.Reset, -1);
        }

        void Changed(ListChangedType type, int index)
        {
            view = null;
            ListChanged?.Invoke(this, new ListChangedEventArgs(type, index));
        }

        public IEnumerator GetEnumerator()
        {
            return View.ToList().GetEnumerator();
        }

        public void Dispose()
        {
        }

        public PropertyDescriptorCollection GetItemProperties(PropertyDescriptor[] listAccessors)
        {
            if (string.IsNullOrEmpty(DisplayableProperties))
                return XPBaseObject.Descriptors(ObjectClassInfo);
            var names = DisplayableProperties.Split(';').Where(n => n.Length > 0).ToList();
            var shown = names.Select(n => (PropertyDescriptor)new MemberPathDescriptor(ObjectClassInfo, n, true));
            var hidden = ObjectClassInfo.Members.Where(m => !names.Contains(m.Name))
                .Select(m => (PropertyDescriptor)new MemberPathDescriptor(ObjectClassInfo, m.Name, false));
            return new PropertyDescriptorCollection(shown.Concat(hidden).ToArray());
        }

        public string GetListName(PropertyDescriptor[] listAccessors)
        {
            return ObjectClassInfo.TableName;
        }

        object IList.this[int index]
        {
            get { return View[index]; }
            set { throw new NotSupportedException(); }
        }

        bool IList.IsReadOnly { get { return false; } }
        bool IList.IsFixedSize { get { return false; } }
        int IList.Add(object value) { return BaseAdd(value); }
        bool IList.Contains(object value) { return BaseIndexOf(value) >= 0; }
        int IList.IndexOf(object value) { return BaseIndexOf(value); }
        void IList.Insert(int index, object value) { BaseAdd(value); }
        void IList.Remove(object value) { BaseRemove(value); }
        void IList.RemoveAt(int index) { BaseRemove(View[index]); }
        object ICollection.SyncRoot { get { return this; } }
        bool ICollection.IsSynchronized { get { return false; } }
        void ICollection.CopyTo(Array array, int index) { ((ICollection)View).CopyTo(array, index); }
        bool IBindingList.AllowNew { get { return true; } }
        bool IBindingList.AllowEdit { get { return true; } }
        bool IBindingList.AllowRemove { get { return true; } }
        bool IBindingList.SupportsChangeNotification { get { return true; } }
        bool IBindingList.SupportsSearching { get { return false; } }
        bool IBindingList.SupportsSorting { get { return false; } }
        bool IBindingList.IsSorted { get { return false; } }
        PropertyDescriptor IBindingList.SortProperty { get { return null; } }
        ListSortDirection IBindingList.SortDirection { get { return ListSortDirection.Ascending; } }

        object IBindingList.AddNew()
        {
            var o = ObjectClassInfo.CreateNewObject(Session);
            BaseAdd(o);
            return o;
        }

        void IBindingList.AddIndex(PropertyDescriptor property) { }
        void IBindingList.RemoveIndex(PropertyDescriptor property) { }
        void IBindingList.ApplySort(PropertyDescriptor property, ListSortDirection direction) { throw new NotSupportedException(); }
        void IBindingList.RemoveSort() { throw new NotSupportedException(); }
        int IBindingList.Find(PropertyDescriptor property, object key) { throw new NotSupportedException(); }
    }

    public class XPCollection : XPBaseCollection
    {
        public XPCollection(Session session, Type objType, CriteriaOperator theCriteria = null, params SortProperty[] sortProperties)
            : base(session, XPClassInfo.Get(objType), theCriteria, sortProperties)
        {
        }

        /// <summary>A copy of the other collection's objects.</summary>
        public XPCollection(XPBaseCollection originalCollection)
            : base(originalCollection.Session, originalCollection.ObjectClassInfo, originalCollection.Criteria, null)
        {
            items = originalCollection.Cast<object>().ToList();
        }

        internal XPCollection(Session session, XPBaseObject owner, XPMemberInfo member)
            : base(session, owner, member)
        {
        }

        public object this[int index] { get { return ((IList)this)[index]; } }

        public int Add(object newObject)
        {
            return BaseAdd(newObject);
        }

        public void Remove(object theObject)
        {
            BaseRemove(theObject);
        }
    }

    public class XPCollection<T> : XPBaseCollection, IList<T>
    {
        public XPCollection()
            : this(XpoDefault.Session)
        {
        }

        public XPCollection(Session session)
            : this(session, null)
        {
        }

        /// <summary>With loading off, the collection holds only what is added to it.</summary>
        public XPCollection(Session session, bool loadingEnabled)
            : this(session, null)
        {
            if (!loadingEnabled)
                items = new List<object>();
        }

        public XPCollection(Session session, CriteriaOperator theCriteria, params SortProperty[] sortProperties)
            : base(session, XPClassInfo.Get(typeof(T)), theCriteria, sortProperties)
        {
        }

        internal XPCollection(Session session, XPBaseObject owner, XPMemberInfo member)
            : base(session, owner, member)
        {
        }

        public T this[int index]
        {
            get { return (T)((IList)this)[index]; }
            set { throw new NotSupportedException(); }
        }

        public void Add(T newObject)
        {
            BaseAdd(newObject);
        }

        public void AddRange(IEnumerable<T> objects)
        {
            foreach (var o in objects.ToList())
                BaseAdd(o);
        }

        public bool Remove(T theObject)
        {
            bool found = BaseIndexOf(theObject) >= 0;
            BaseRemove(theObject);
            return found;
        }

        public int IndexOf(T theObject)
        {
            return BaseIndexOf(theObject);
        }

        public bool Contains(T theObject)
        {
            return BaseIndexOf(theObject) >= 0;
        }

        public void Insert(int index, T theObject)
        {
            BaseAdd(theObject);
        }

        public void RemoveAt(int index)
        {
            BaseRemove(this[index]);
        }

        public void CopyTo(T[] array, int arrayIndex)
        {
            ((ICollection)this).CopyTo(array, arrayIndex);
        }

        bool ICollection<T>.IsReadOnly { get { return false; } }

        public new IEnumerator<T> GetEnumerator()
        {
            return ((IEnumerable)this).Cast<T>().ToList().GetEnumerator();
        }
    }
}
