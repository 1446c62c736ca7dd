// Stand-in for XPO's metadata (DevExpress.Xpo.Metadata, DevExpress.Xpo.Metadata.Helpers): class and
// member descriptions read by reflection from the persistent classes. Mapping rules: a persistent
// class is any class derived from XPBaseObject; its table is named after the class; its columns are
// its public read-write properties and public fields (and read-only ones marked [Persistent]),
// named after the member or [Persistent("col")]. A derived persistent class keeps only its own
// members in its table, keyed by the same key as its base's row.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using DevExpress.Xpo.Metadata.Helpers;

namespace DevExpress.Xpo.Metadata
{
    /// <summary>Every dictionary knows every persistent class of the loaded assemblies.</summary>
    public class XPDictionary
    {
        /// <summary>
        /// Builds one XPClassInfo per persistent type on the first request and caches it under a
        /// lock; XPDictionary only forwards to that cache, so every dictionary shares it. Build
        /// first gets the base class's info and copies its members, key and service fields. It then
        /// adds the members declared on the class itself, and a member of the same name replaces
        /// the inherited one. A root class gets OptimisticLockField unless locking is turned off,
        /// and gets GCRecord when it derives from XPCustomObject. All scans the loaded assemblies
        /// again only when their count has changed.
        /// </summary>
        public XPClassInfo GetClassInfo(Type classType)
        {
            return XPClassInfo.Get(classType);
        }

        public XPClassInfo GetClassInfo(object theObject)
        {
            return XPClassInfo.Get(theObject.GetType());
        }

        public ICollection<XPClassInfo> Classes
        {
            get { return XPClassInfo.All(); }
        }
    }

    public class ReflectionDictionary : XPDictionary
    {
    }

    public class XPClassInfo
    {
        static readonly Dictionary<Type, XPClassInfo> cache = new Dictionary<Type, XPClassInfo>();
        static List<XPClassInfo> all;
        static int assemblyCount;
        readonly List<XPMemberInfo> members = new List<XPMemberInfo>();
        readonly Dictionary<string, XPMemberInfo> byName = new Dictionary<string, XPMemberInfo>();
        List<XPMemberInfo> persistent, collections;

        /// <summary>Members kept in this class's own table, besides the key and service columns.</summary>
        internal readonly List<XPMemberInfo> Own = new List<XPMemberInfo>();
        internal ServiceField LockField, GCRecordField;
        internal object Plan;

        XPClassInfo(Type type)
        {
            ClassType = type;
        }

        public Type ClassType { get; }
        /// <summary>
        /// This stub always uses the short class name; XPO also takes a table name from
        /// [Persistent("name")] on the class, which is ignored here.
        /// </summary>
        public string TableName { get { return ClassType.Name; } }
        public string FullName { get { return ClassType.FullName; } }
        public XPClassInfo BaseClass { get; private set; }
        public XPMemberInfo KeyProperty { get; private set; }
        public IList<XPMemberInfo> Members { get { return members; } }

        /// <summary>Stored members: the key, inherited and own members, then the service fields.</summary>
        public IList<XPMemberInfo> PersistentProperties
        {
            get { return persistent ?? (persistent = members.Where(m => m.IsPersistent).ToList()); }
        }

        public IList<XPMemberInfo> CollectionProperties
        {
            get { return collections ?? (collections = members.Where(m => m.IsCollection).ToList()); }
        }

        internal XPClassInfo Root { get { return BaseClass == null ? this : BaseClass.Root; } }

        /// <summary>The classes whose tables hold this class's rows, root first.</summary>
        internal List<XPClassInfo> Chain
        {
            get
            {
                var chain = BaseClass == null ? new List<XPClassInfo>() : BaseClass.Chain;
                chain.Add(this);
                return chain;
            }
        }

        public XPMemberInfo FindMember(string name)
        {
            XPMemberInfo m;
            return name != null && byName.TryGetValue(name, out m) ? m : null;
        }

        /// <summary>
        /// A missing member throws ArgumentException in this stub, where XPO throws
        /// PropertyMissingException.
        /// </summary>
        public XPMemberInfo GetMember(string name)
        {
            var m = FindMember(name);
            if (m == null)
                throw new ArgumentException("Class " + FullName + " has no member " + name);
            return m;
        }

        public object CreateNewObject(Session session)
        {
            return Activator.CreateInstance(ClassType, session);
        }

        public bool IsAssignableTo(XPClassInfo other)
        {
            return other.ClassType.IsAssignableFrom(ClassType);
        }

        public override string ToString()
        {
            return FullName;
        }

        /// <summary>
        /// A class marked [NonPersistent] still counts as persistent here, unlike XPO, where that
        /// attribute keeps the class out of the database.
        /// </summary>
        internal static bool IsPersistentType(Type t)
        {
            return t != null && t.IsClass && typeof(XPBaseObject).IsAssignableFrom(t)
                && t.Assembly != typeof(XPBaseObject).Assembly && !t.ContainsGenericParameters;
        }

        internal static XPClassInfo Get(Type type)
        {
            lock (cache)
            {
                XPClassInfo ci;
                if (cache.TryGetValue(type, out ci))
                    return ci;
                if (!IsPersistentType(type))
                    throw new ArgumentException(type + " is not a persistent class");
                ci = new XPClassInfo(type);
                ci.Build();
                cache[type] = ci;
                return ci;
            }
        }

        /// <summary>Every persistent class of the assemblies loaded so far.</summary>
        internal static List<XPClassInfo> All()
        {
            var assemblies = AppDomain.CurrentDomain.GetAssemblies();
            lock (cache)
                if (all != null && assemblyCount == assemblies.Length)
                    return all.ToList();
            var list = new List<XPClassInfo>();
            foreach (var asm in assemblies)
            {
                if (asm.IsDynamic || asm == typeof(XPBaseObject).Assembly)
                    continue;
                Type[] types;
                try { types = asm.GetTypes(); }
                catch (ReflectionTypeLoadException e) { types = e.Types.Where(t => t != null).ToArray(); }
                foreach (var t in types)
                    if (IsPersistentType(t))
                        list.Add(Get(t));
            }
            lock (cache)
            {
                all = list;
                assemblyCount = assemblies.Length;
            }
            return list.ToList();
        }

        void Build()
        {
            const BindingFlags declared = BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly;
            if (IsPersistentType(ClassType.BaseType))
            {
                BaseClass = Get(ClassType.BaseType);
                foreach (var m in BaseClass.members)
                    Add(m, false);
                KeyProperty = BaseClass.KeyProperty;
                LockField = BaseClass.LockField;
                GCRecordField = BaseClass.GCRecordField;
            }
            else
            {
                // The key of a root class may come from the XPO base class (XPObject.Oid).
                for (var t = ClassType.BaseType; t != typeof(object); t = t.BaseType)
                    foreach (var p in t.GetProperties(declared))
                        if (p.IsDefined(typeof(KeyAttribute), true))
                            Add(new XPMemberInfo(this, p), true);
            }
            foreach (var p in ClassType.GetProperties(declared))
            {
                var get = p.GetGetMethod();
                if (p.GetIndexParameters().Length == 0 && get != null && get.GetBaseDefinition().DeclaringType == ClassType)
                    Add(new XPMemberInfo(this, p), true);
            }
            foreach (var f in ClassType.GetFields(declared))
                Add(new XPMemberInfo(this, f), true);
            if (KeyProperty == null)
                KeyProperty = members.FirstOrDefault(m => m.IsKey);
            if (KeyProperty == null)
                throw new InvalidOperationException("Persistent class " + FullName + " has no key member");
            if (BaseClass == null)
            {
                var locking = (OptimisticLockingAttribute)Attribute.GetCustomAttribute(ClassType, typeof(OptimisticLockingAttribute), true);
                if (locking == null || locking.Enabled)
                    Add(LockField = new ServiceField(this, "OptimisticLockField", o => o.lockField, (o, v) => o.lockField = (int?)v), false);
                if (typeof(XPCustomObject).IsAssignableFrom(ClassType))
                    Add(GCRecordField = new ServiceField(this, "GCRecord", o => o.gcRecord, (o, v) => o.gcRecord = (int?)v), false);
            }
        }

        void Add(XPMemberInfo m, bool own)
        {
            XPMemberInfo hidden;
            if (byName.TryGetValue(m.Name, out hidden))
            {
                members.Remove(hidden);
                Own.Remove(hidden);
            }
            members.Add(m);
            byName[m.Name] = m;
            if (own && m.IsPersistent && !m.IsKey)
                Own.Add(m);
        }
    }

    public class XPMemberInfo
    {
        readonly MemberInfo member;
        readonly Type elementType;
        XPMemberInfo associated;
        bool associatedFound;

        internal XPMemberInfo(XPClassInfo owner, string name, Type type)
        {
            Owner = owner;
            Name = MappingField = DisplayName = name;
            MemberType = type;
        }

        internal XPMemberInfo(XPClassInfo owner, MemberInfo member)
        {
            this.member = member;
            Owner = owner;
            Name = member.Name;
            var property = member as PropertyInfo;
            var field = member as FieldInfo;
            MemberType = property != null ? property.PropertyType : field.FieldType;
            var key = Find<KeyAttribute>();
            IsKey = key != null;
            IsAutoGenerate = key != null && key.AutoGenerate;
            var persistentAttr = Find<PersistentAttribute>();
            MappingField = persistentAttr != null && persistentAttr.MapTo != null ? persistentAttr.MapTo : Name;
            var association = Find<AssociationAttribute>();
            AssociationName = association == null ? null : association.Name ?? "";
            IsAggregated = HasAttribute(typeof(AggregatedAttribute));
            var caption = Find<DisplayNameAttribute>();
            DisplayName = caption != null ? caption.DisplayName : Name;
            var visibility = Find<MemberDesignTimeVisibilityAttribute>();
            Visible = visibility == null || visibility.IsVisible;
            var size = Find<SizeAttribute>();
            Size = size != null ? size.Size : 100;
            bool writable = field != null ? !field.IsInitOnly && !field.IsLiteral : property.GetSetMethod() != null;
            IsReadOnly = !writable;
            if (typeof(XPBaseCollection).IsAssignableFrom(MemberType))
            {
                elementType = association != null && association.ElementType != null ? association.ElementType
                    : MemberType.IsGenericType ? MemberType.GetGenericArguments()[0] : null;
                IsCollection = association != null;
            }
            else
                IsPersistent = !HasAttribute(typeof(NonPersistentAttribute)) && (writable || persistentAttr != null) && IsStorable(MemberType);
        }

        public string Name { get; }
        public Type MemberType { get; }
        public XPClassInfo Owner { get; }
        public string MappingField { get; }
        public string DisplayName { get; }
        public bool IsKey { get; }
        public bool IsAutoGenerate { get; }
        public bool IsPersistent { get; internal set; }
        public bool IsReadOnly { get; }
        public bool IsCollection { get; }
        public bool IsAggregated { get; }
        public string AssociationName { get; }
        public int Size { get; }
        public bool Visible { get; }

        public XPClassInfo ReferenceType
        {
            get { return XPClassInfo.IsPersistentType(MemberType) ? XPClassInfo.Get(MemberType) : null; }
        }

        public XPClassInfo CollectionElementType
        {
            get { return IsCollection && XPClassInfo.IsPersistentType(elementType) ? XPClassInfo.Get(elementType) : null; }
        }

        public bool IsManyToMany
        {
            get
            {
                var other = GetAssociatedMember();
                return IsCollection && other != null && other.IsCollection;
            }
        }

        /// <summary>
        /// The other end of the association: the member of the other class with the same
        /// association name (unnamed ones: the unnamed one whose type points back here).
        /// </summary>
        public XPMemberInfo GetAssociatedMember()
        {
            if (associatedFound || AssociationName == null)
                return associated;
            var other = IsCollection ? CollectionElementType : ReferenceType;
            if (other != null)
                foreach (var m in other.Members)
                {
                    if (m == this || m.AssociationName == null || m.AssociationName != AssociationName)
                        continue;
                    bool fits = m.IsCollection ? m.elementType != null && m.elementType.IsAssignableFrom(Owner.ClassType)
                        : m.ReferenceType != null && m.MemberType.IsAssignableFrom(Owner.ClassType);
                    if (fits || AssociationName.Length > 0)
                    {
                        associated = m;
                        break;
                    }
                }
            associatedFound = true;
            return associated;
        }

        public virtual object GetValue(object theObject)
        {
            var property = member as PropertyInfo;
            return property != null ? property.GetValue(theObject, null) : ((FieldInfo)member).GetValue(theObject);
        }

        /// <summary>A read-only auto-property is set through its backing field.</summary>
        public virtual void SetValue(object theObject, object theValue)
        {
            if (IsCollection)
                return;
            var property = member as PropertyInfo;
            if (property == null)
                ((FieldInfo)member).SetValue(theObject, theValue);
            else if (property.GetSetMethod(true) != null)
                property.SetValue(theObject, theValue, null);
            else
            {
                var backing = property.DeclaringType.GetField("<" + Name + ">k__BackingField", BindingFlags.Instance | BindingFlags.NonPublic);
                if (backing != null)
                    backing.SetValue(theObject, theValue);
            }
        }

        public bool HasAttribute(Type attributeType)
        {
            return member != null && Attribute.IsDefined(member, attributeType, true);
        }

        public override string ToString()
        {
            return Name;
        }

        T Find<T>() where T : Attribute
        {
            return (T)Attribute.GetCustomAttribute(member, typeof(T), true);
        }

        static bool IsStorable(Type t)
        {
            t = Nullable.GetUnderlyingType(t) ?? t;
            return t.IsPrimitive || t.IsEnum || t == typeof(string) || t == typeof(decimal) || t == typeof(DateTime)
                || t == typeof(Guid) || t == typeof(byte[]) || t == typeof(object) || XPClassInfo.IsPersistentType(t);
        }
    }
}

namespace DevExpress.Xpo.Metadata.Helpers
{
    /// <summary>A column XPO keeps for itself: OptimisticLockField (row version) or GCRecord (deleted mark).</summary>
    public class ServiceField : XPMemberInfo
    {
        readonly Func<XPBaseObject, object> get;
        readonly Action<XPBaseObject, object> set;

        internal ServiceField(XPClassInfo owner, string name, Func<XPBaseObject, object> get, Action<XPBaseObject, object> set)
            : base(owner, name, typeof(int))
        {
            this.get = get;
            this.set = set;
            IsPersistent = true;
        }

        public override object GetValue(object theObject)
        {
            return get((XPBaseObject)theObject);
        }

        public override void SetValue(object theObject, object theValue)
        {
            set((XPBaseObject)theObject, theValue);
        }
    }
}
