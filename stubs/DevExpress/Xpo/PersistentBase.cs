// Stand-in for XPO's persistent base classes (DevExpress.Xpo: XPBaseObject, XPCustomObject,
// XPObject, IXPSimpleObject, IXPObject; DevExpress.Xpo.Helpers: ISessionProvider). An object keeps
// its session and its state (new, changed, deleted, row version); saving, deleting and loading are
// done by its Session. XPBaseObject deletes rows at once; XPCustomObject and XPObject mark them
// (GCRecord) until PurgeDeletedObjects. XPObject has the auto-generated int key Oid.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using DevExpress.Data.Filtering;
using DevExpress.Xpo.Helpers;
using DevExpress.Xpo.Metadata;

namespace DevExpress.Xpo.Helpers
{
    public interface ISessionProvider
    {
        Session Session { get; }
    }
}

namespace DevExpress.Xpo
{
    public interface IXPSimpleObject : ISessionProvider
    {
        XPClassInfo ClassInfo { get; }
    }

    public interface IXPObject : IXPSimpleObject
    {
    }

    public class XPBaseObject : IXPObject, ICustomTypeDescriptor, INotifyPropertyChanged, IEditableObject
    {
        static readonly Dictionary<Type, PropertyDescriptorCollection> descriptors = new Dictionary<Type, PropertyDescriptorCollection>();
        [ThreadStatic] internal static bool Materializing;
        internal bool isNew = true, modified, deleted, loading, editing;
        internal int? lockField, gcRecord;
        internal readonly Dictionary<string, XPBaseCollection> collections = new Dictionary<string, XPBaseCollection>();
        readonly Session session;

        /// <summary>With it set, a grid's end of row edit saves the object.</summary>
        public static bool AutoSaveOnEndEdit { get; set; } = true;

        public XPBaseObject()
            : this(XpoDefault.Session)
        {
        }

        public XPBaseObject(Session session)
        {
            this.session = session;
            if (!Materializing)
                AfterConstruction();
        }

        public Session Session { get { return session; } }
        public XPClassInfo ClassInfo { get { return XPClassInfo.Get(GetType()); } }
        public bool IsDeleted { get { return deleted; } }

        public event PropertyChangedEventHandler PropertyChanged;

        public virtual void Save()
        {
            session.Save(this);
        }

        public virtual void Delete()
        {
            session.Delete(this);
        }

        public virtual void Reload()
        {
            session.Reload(this);
        }

        protected virtual void AfterConstruction()
        {
        }

        protected internal virtual void OnSaving()
        {
        }

        protected internal virtual void OnSaved()
        {
        }

        protected internal virtual void OnDeleting()
        {
        }

        protected internal virtual void OnDeleted()
        {
        }

        protected internal virtual void OnLoaded()
        {
        }

        /// <summary>
        /// Sets the field and marks the object changed. A reference of an association also moves
        /// the object between the loaded collections of the old and the new owner.
        /// </summary>
        protected bool SetPropertyValue<T>(string propertyName, ref T propertyValueHolder, T newValue)
        {
            if (Same(propertyValueHolder, newValue))
                return false;
            T oldValue = propertyValueHolder;
            propertyValueHolder = newValue;
            if (!loading)
                Changed(propertyName, oldValue, newValue);
            return true;
        }

        public object GetMemberValue(string propertyName)
        {
            return ClassInfo.GetMember(propertyName).GetValue(this);
        }

        public void SetMemberValue(string propertyName, object newValue)
        {
            var member = ClassInfo.GetMember(propertyName);
            var old = member.GetValue(this);
            member.SetValue(this, newValue);
            if (!Same(old, newValue))
                Changed(propertyName, old, newValue);
        }

        /// <summary>Persistent objects are the same only when they are one object, whatever their Equals says.</summary>
        static bool Same(object a, object b)
        {
            return a is XPBaseObject || b is XPBaseObject ? ReferenceEquals(a, b) : Equals(a, b);
        }

        public XPCollection<T> GetCollection<T>(string propertyName)
        {
            return (XPCollection<T>)Collection(propertyName, m => new XPCollection<T>(session, this, m));
        }

        public XPCollection GetCollection(string propertyName)
        {
            return (XPCollection)Collection(propertyName, m => new XPCollection(session, this, m));
        }

        XPBaseCollection Collection(string name, Func<XPMemberInfo, XPBaseCollection> create)
        {
            lock (collections)
            {
                XPBaseCollection collection;
                if (!collections.TryGetValue(name, out collection))
                    collections[name] = collection = create(ClassInfo.GetMember(name));
                return collection;
            }
        }

        internal XPBaseCollection LoadedCollection(XPMemberInfo member)
        {
            XPBaseCollection collection;
            lock (collections)
                return member != null && collections.TryGetValue(member.Name, out collection) && collection.IsLoaded ? collection : null;
        }

        internal void Changed(string propertyName, object oldValue, object newValue)
        {
            modified = true;
            var member = ClassInfo.FindMember(propertyName);
            var other = member != null && member.ReferenceType != null ? member.GetAssociatedMember() : null;
            if (other != null && other.IsCollection)
            {
                var oldOwner = oldValue as XPBaseObject;
                var newOwner = newValue as XPBaseObject;
                if (oldOwner != null && oldOwner.LoadedCollection(other) != null)
                    oldOwner.LoadedCollection(other).Unlink(this);
                if (newOwner != null && newOwner.LoadedCollection(other) != null)
                    newOwner.LoadedCollection(other).Link(this);
            }
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }

        void IEditableObject.BeginEdit()
        {
            editing = true;
        }

        void IEditableObject.CancelEdit()
        {
            editing = false;
        }

        /// <summary>Ends a grid's row edit: saves a changed object when AutoSaveOnEndEdit is on.</summary>
        void IEditableObject.EndEdit()
        {
            if (editing && AutoSaveOnEndEdit && !deleted && (isNew || modified))
                Save();
            editing = false;
        }

        /// <summary>Descriptors of every member, the hidden ones marked not browsable.</summary>
        internal static PropertyDescriptorCollection Descriptors(XPClassInfo ci)
        {
            lock (descriptors)
            {
                PropertyDescriptorCollection list;
                if (!descriptors.TryGetValue(ci.ClassType, out list))
                    descriptors[ci.ClassType] = list = new PropertyDescriptorCollection(ci.Members
                        .Select(m => (PropertyDescriptor)new MemberPathDescriptor(ci, m.Name, m.Visible && !m.IsCollection)).ToArray());
                return list;
            }
        }

        AttributeCollection ICustomTypeDescriptor.GetAttributes() { return TypeDescriptor.GetAttributes(this, true); }
        string ICustomTypeDescriptor.GetClassName() { return TypeDescriptor.GetClassName(this, true); }
        string ICustomTypeDescriptor.GetComponentName() { return TypeDescriptor.GetComponentName(this, true); }
        TypeConverter ICustomTypeDescriptor.GetConverter() { return TypeDescriptor.GetConverter(this, true); }
        EventDescriptor ICustomTypeDescriptor.GetDefaultEvent() { return TypeDescriptor.GetDefaultEvent(this, true); }
        /// <summary>
        /// The default property is fixed at null here, so a DefaultPropertyAttribute on a
        /// persistent class is never reported, whereas TypeDescriptor.GetDefaultProperty would read
        /// that attribute from the type.
        /// </summary>
        PropertyDescriptor ICustomTypeDescriptor.GetDefaultProperty() { return null; }
        object ICustomTypeDescriptor.GetEditor(Type editorBaseType) { return TypeDescriptor.GetEditor(this, editorBaseType, true); }
        EventDescriptorCollection ICustomTypeDescriptor.GetEvents() { return TypeDescriptor.GetEvents(this, true); }
        EventDescriptorCollection ICustomTypeDescriptor.GetEvents(Attribute[] attributes) { return TypeDescriptor.GetEvents(this, attributes, true); }
        PropertyDescriptorCollection ICustomTypeDescriptor.GetProperties() { return Descriptors(ClassInfo); }
        /// <summary>
        /// The attribute filter is ignored and the full cached list comes back, with the
        /// non-browsable members still in it. A caller that asks only for browsable properties, as
        /// TypeDescriptor-based grids do, must therefore check each descriptor's IsBrowsable
        /// itself.
        /// </summary>
        PropertyDescriptorCollection ICustomTypeDescriptor.GetProperties(Attribute[] attributes) { return Descriptors(ClassInfo); }
        object ICustomTypeDescriptor.GetPropertyOwner(PropertyDescriptor pd) { return this; }
    }

    /// <summary>Deleted rows stay, marked in GCRecord, until PurgeDeletedObjects.</summary>
    public class XPCustomObject : XPBaseObject
    {
        public XPCustomObject()
        {
        }

        public XPCustomObject(Session session)
            : base(session)
        {
        }
    }

    public class XPObject : XPCustomObject
    {
        int oid = -1;

        public XPObject()
        {
        }

        public XPObject(Session session)
            : base(session)
        {
        }

        /// <summary>-1 until the object is first saved.</summary>
        [Key(true)]
        public int Oid
        {
            get { return oid; }
            set { SetPropertyValue(nameof(Oid), ref oid, value); }
        }
    }

    /// <summary>
    /// A member or a dotted member path ("Renter.CounterParty.Name") of persistent objects, read
    /// null-safely; grids and DataTables read object values through it.
    /// </summary>
    internal sealed class MemberPathDescriptor : PropertyDescriptor
    {
        readonly XPClassInfo ci;
        readonly XPMemberInfo member;
        readonly Type type;

        internal MemberPathDescriptor(XPClassInfo ci, string path, bool browsable)
            : base(path, Attributes(ci, path, browsable))
        {
            this.ci = ci;
            member = ci.FindMember(path);
            type = CriteriaEvaluator.PathType(ci, path) ?? typeof(object);
        }

        static Attribute[] Attributes(XPClassInfo ci, string path, bool browsable)
        {
            var member = ci.FindMember(path);
            return new Attribute[]
            {
                new System.ComponentModel.DisplayNameAttribute(member != null ? member.DisplayName : path),
                new BrowsableAttribute(browsable)
            };
        }

        public override Type ComponentType { get { return ci.ClassType; } }
        public override Type PropertyType { get { return type; } }
        public override bool IsReadOnly { get { return member == null || member.IsReadOnly || member.IsCollection; } }

        public override object GetValue(object component)
        {
            return CriteriaEvaluator.GetPath(component, Name);
        }

        public override void SetValue(object component, object value)
        {
            ((XPBaseObject)component).SetMemberValue(Name, value);
            OnValueChanged(component, EventArgs.Empty);
        }

        public override bool CanResetValue(object component) { return false; }
        public override void ResetValue(object component) { }
        public override bool ShouldSerializeValue(object component) { return false; }
    }
}
