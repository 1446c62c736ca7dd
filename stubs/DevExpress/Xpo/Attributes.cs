// Stand-in for the XPO mapping attributes and small enums (DevExpress.Xpo, DevExpress.Xpo.DB):
// the ones this program's persistent classes and queries use. Metadata/XPClassInfo.cs reads them.
using System;

namespace DevExpress.Xpo
{
    /// <summary>Caption of a member; grids take it as the column caption.</summary>
    [AttributeUsage(AttributeTargets.Property | AttributeTargets.Field | AttributeTargets.Class)]
    public sealed class DisplayNameAttribute : Attribute
    {
        public DisplayNameAttribute(string displayName) { DisplayName = displayName; }
        public string DisplayName { get; }
    }

    /// <summary>False hides the member from the columns a grid makes by itself.</summary>
    public sealed class MemberDesignTimeVisibilityAttribute : Attribute
    {
        public MemberDesignTimeVisibilityAttribute(bool isVisible) { IsVisible = isVisible; }
        public bool IsVisible { get; }
    }

    /// <summary>
    /// Pairs a collection with a reference (one-to-many) or with a collection (many-to-many) of
    /// the same name on the other class; unnamed ones pair by type.
    /// </summary>
    public sealed class AssociationAttribute : Attribute
    {
        public AssociationAttribute() { }
        public AssociationAttribute(string name) { Name = name; }
        public AssociationAttribute(string name, Type elementType) { Name = name; ElementType = elementType; }
        public string Name { get; }
        public Type ElementType { get; }
    }

    /// <summary>The referenced objects belong to the owner: saved and deleted with it.</summary>
    public sealed class AggregatedAttribute : Attribute { }

    public sealed class SizeAttribute : Attribute
    {
        public const int Unlimited = -1;
        public SizeAttribute(int size) { Size = size; }
        public int Size { get; }
    }

    public sealed class KeyAttribute : Attribute
    {
        public KeyAttribute() { }
        public KeyAttribute(bool autoGenerate) { AutoGenerate = autoGenerate; }
        public bool AutoGenerate { get; set; }
    }

    /// <summary>Stores the member (also a read-only one), in the named column when given.</summary>
    public sealed class PersistentAttribute : Attribute
    {
        public PersistentAttribute() { }
        public PersistentAttribute(string mapTo) { MapTo = mapTo; }
        public string MapTo { get; }
    }

    public sealed class NonPersistentAttribute : Attribute { }

    public sealed class OptimisticLockingAttribute : Attribute
    {
        public OptimisticLockingAttribute(bool enabled) { Enabled = enabled; }
        public bool Enabled { get; }
        public OptimisticLockingBehavior LockingKind { get; set; }
    }

    public enum OptimisticLockingBehavior { NoLocking, ConsiderOptimisticLockingField, LockModified, LockAll }

    /// <summary>Optimistic: a save fails when another session changed the row since it was read.</summary>
    public enum LockingOption { None, Optimistic }

    public enum SortDirection { None, Ascending, Descending }
}

namespace DevExpress.Xpo.DB
{
    public enum SortingDirection { Ascending, Descending }

    public enum AutoCreateOption { DatabaseAndSchema, SchemaOnly, None, SchemaAlreadyExists }
}
