/*
 * Exposes a native architectural space surface to managed code, with its height, thickness, area,
 * surface type, style defaults and an editable list of components. SpaceSurfaceComponentCollection
 * holds no items of its own. Each list call is forwarded to an ISpaceSurfaceComponentOperation,
 * and SpaceSurface passes itself in as that operator. Count, element reads, RemoveAt and Clear
 * reach the native object through Module1. On a plain SpaceSurface, Insert, IndexOf and SetAt
 * throw InvalidOperationException unless a subclass overrides them, and Add always throws.
 */
namespace Autodesk.Aec.Arch.DatabaseServices;

using System;
using System.Collections;
using System.ComponentModel;
using Autodesk.AutoCAD.DatabaseServices;
using Autodesk.AutoCAD.Runtime;
using Autodesk.Aec.Geometry;
using Autodesk.AutoCAD.Geometry;

/******************************************************************
 * SpaceSurfaceComponentCollection
 ******************************************************************/

public sealed partial class SpaceSurfaceComponentCollection : IList
{
    /// <summary>
    /// Receives every list operation, so the collection's contents and count are whatever this
    /// operator reports at the time of the call.
    /// </summary>
    private ISpaceSurfaceComponentOperation m_operator;

    /// <summary>
    /// Internal, so callers get a collection only through an owner's Components property.
    /// </summary>
    internal SpaceSurfaceComponentCollection(ISpaceSurfaceComponentOperation theOperator) =>
        m_operator = theOperator;

    // Methods

    public void CopyTo(SpaceSurfaceComponent[] array, int index) => ((ICollection)this).CopyTo(array, index);

    // Explicit interface implementations of ICollection properties

    object ICollection.SyncRoot => null!;

    /// <summary>
    /// Reports false and SyncRoot is null, so callers cannot lock on this collection for thread
    /// safety.
    /// </summary>
    bool ICollection.IsSynchronized => false;

    // Explicit interface implementations of IList properties

    bool IList.IsFixedSize => false;

    /// <summary>
    /// Reports false even where the operator throws on changes, so callers learn that an edit is
    /// unsupported only from the exception.
    /// </summary>
    bool IList.IsReadOnly => false;

    /// <summary>
    /// Non-generic access shares the range-checked typed getter, but its setter casts and forwards
    /// the index unchecked.
    /// </summary>
    object IList.this[int index]
    {
        get => this[index];
        set
        {
            // A value of another type throws InvalidCastException here, before the operator is
            // called, while null passes the cast as a null component.
            var spaceSurfaceComponent = (SpaceSurfaceComponent) value;
            m_operator.SetAt(index, spaceSurfaceComponent);
        }
    }

    // Methods

    public int Add(SpaceSurfaceComponent value) => m_operator.Add(value);

    // Explicit interface implementations of IList method wrappers

    int IList.Add(object value)
    {
        // Same cast rule as the indexer: a wrong type fails before the operator is called.
        var spaceSurfaceComponent = (SpaceSurfaceComponent) value;
        return m_operator.Add(spaceSurfaceComponent);
    }

    /// <summary>
    /// Built on the operator's IndexOf, so it inherits that method's behaviour, including an
    /// exception where IndexOf is not supported.
    /// </summary>
    public bool Contains(SpaceSurfaceComponent value) => m_operator.IndexOf(value) >= 0;

    bool IList.Contains(object value) => Contains((SpaceSurfaceComponent)value);

    public int IndexOf(SpaceSurfaceComponent value) => m_operator.IndexOf(value);

    int IList.IndexOf(object value)
    {
        var spaceSurfaceComponent = (SpaceSurfaceComponent) value;
        return m_operator.IndexOf(spaceSurfaceComponent);
    }

    public void Insert(int index, SpaceSurfaceComponent value) => m_operator.Insert(index, value);

    void IList.Insert(int index, object value)
    {
        var spaceSurfaceComponent = (SpaceSurfaceComponent) value;
        m_operator.Insert(index, spaceSurfaceComponent);
    }

    /// <summary>
    /// Removing a value that is not found, where IndexOf returns a negative index, does nothing and
    /// does not throw.
    /// </summary>
    public void Remove(SpaceSurfaceComponent value)
    {
        var index = m_operator.IndexOf(value);
        if (index >= 0)
            m_operator.RemoveAt(index);
    }

    void IList.Remove(object value) => Remove((SpaceSurfaceComponent)value);

    // Methods

    public IEnumerator GetEnumerator() => new SpaceSurfaceComponentCollectionEnumerator(this);

    // Properties

    [Category("Miscellaneous")]
    public int Count => m_operator.GetCount();

    /// <summary>
    /// The typed indexer is the only element access that checks the range before reading.
    /// </summary>
    [Category("Miscellaneous")]
    public SpaceSurfaceComponent this[int index]
    {
        get
        {
            // Count is queried from the operator on every access, so the bound always reflects the
            // native list at this moment. For example, with 3 components, index 3 throws
            // ArgumentOutOfRangeException.
            var count = Count;
            if (index >= 0 && index < count)
                return m_operator.GetAt(index);
            else
                throw new ArgumentOutOfRangeException(nameof(index));
        }
        // Unlike the getter, the index goes to SetAt without a range check, so bounds handling is
        // left to the operator.
        set => m_operator.SetAt(index, value);
    }

    // Methods

    public void RemoveAt(int index)
    {
        // The same 0 to Count-1 check as the getter runs before the native removal is called.
        var count = Count;
        if (index >= 0 && index < count)
            m_operator.RemoveAt(index);
        else
            throw new ArgumentOutOfRangeException(nameof(index));
    }

    /// <summary>
    /// Delegates to the operator's RemoveAll with no count check, so clearing an empty list still
    /// calls through.
    /// </summary>
    public void Clear() => m_operator.RemoveAll();
}

/******************************************************************
 * SpaceSurface
 ******************************************************************/

[Wrapper("AecSpaceSurface")]
public unsafe partial class SpaceSurface : Segment2d, ISpaceSurfaceComponentOperation
{
    /// <summary>
    /// Created on first access and cached, so every read of Components returns the same wrapper.
    /// </summary>
    private SpaceSurfaceComponentCollection? m_components;

    /// <summary>
    /// Reinterprets the wrapped handle as the native space surface pointer that every Module1 call
    /// below takes.
    /// </summary>
    internal AecSpaceSurface* GetImpObj() => (AecSpaceSurface*) UnmanagedObject.ToPointer();

    // Constructor

    protected internal SpaceSurface(IntPtr unmanagedPointer, bool autoDelete) : base(unmanagedPointer, autoDelete) { }

    // Properties

    [Autodesk.AutoCAD.DatabaseServices.UnitType(UnitType.Distance)]
    [Category("Dimensions")]
    public double HeightOverride
    {
        // The stored override value; Height below is a separate native query.
        get => Module1.SpaceSurfaceGetHeightOverride(GetImpObj());
        set => Interop.Check((int) Module1.SpaceSurfaceSetHeightOverride(GetImpObj(), value));
    }

    [Category("Dimensions")]
    public bool HeightIsOverridden
    {
        get => Module1.SpaceSurfaceGetHeightIsOverridden(GetImpObj());
        // Passes an extra true flag to the native setter along with the value.
        set => Interop.Check((int) Module1.SpaceSurfaceSetHeightIsOverridden(GetImpObj(), value, true));
    }

    [Autodesk.AutoCAD.DatabaseServices.UnitType(UnitType.Distance)]
    [Category("Dimensions")]
    public double Height => Module1.SpaceSurfaceHeight(GetImpObj());

    [Autodesk.AutoCAD.DatabaseServices.UnitType(UnitType.Area)]
    [Category("Dimensions")]
    public double Area
    {
        // Write-only: the native status code is passed to Interop.Check.
        set => Interop.Check((int) Module1.SpaceSurfaceSetArea(GetImpObj(), value));
    }

    [Category("Design Rules")]
    public SpaceSurfaceComponentCollection Components
    {
        get
        {
            // Passes this object as the operator, so the collection's calls come back to the
            // ISpaceSurfaceComponentOperation members below.
            m_components ??= new SpaceSurfaceComponentCollection(this);
            return m_components;
        }
    }

    // Methods

    [Category("General")]
    public SpaceSurfaceType SurfaceType
    {
        // Casts the managed enum directly to the native enum, so the two must keep matching
        // numeric values.
        set => Interop.Check((int) Module1.SpaceSurfaceSetSurfaceType(GetImpObj(), (AecSpaceEnums.SurfaceType) value, true));
    }

    /// <summary>
    /// Only ExteriorWall, UndergroundWall and Shade count as exterior. Any type outside both this
    /// list and the interior list returns false from both methods.
    /// </summary>
    public static bool SurfaceTypeIsExterior(SpaceSurfaceType type) =>
        type == SpaceSurfaceType.ExteriorWall ||
        type == SpaceSurfaceType.UndergroundWall ||
        type == SpaceSurfaceType.Shade;

    /// <summary>
    /// Only InteriorWall and SurfaceAir count as interior. For example, ExteriorWall returns false
    /// here and true from SurfaceTypeIsExterior.
    /// </summary>
    public static bool SurfaceTypeIsInterior(SpaceSurfaceType type) =>
        type == SpaceSurfaceType.InteriorWall ||
        type == SpaceSurfaceType.SurfaceAir;

    [Autodesk.AutoCAD.DatabaseServices.UnitType(UnitType.Distance)]
    [Category("Dimensions")]
    public double Thickness { set => Interop.Check((int) Module1.SpaceSurfaceSetThickness(GetImpObj(), value, true)); }

    public void DeletePropertySet() => Interop.Check((int) Module1.SpaceSurfaceDeletePropertySet(GetImpObj()));

    /// <summary>
    /// A null database is passed on as a null native pointer, and the native result is not checked.
    /// </summary>
    public void SubSetDatabaseDefaultsCeiling(Database db) =>
        Module1.SpaceSurfaceSubSetDatabaseDefaultsCeiling(GetImpObj(), db != null ? (AcDbDatabase*) db.UnmanagedObject.ToPointer() : null);

    public void SubSetDatabaseDefaultsFloor(Database db) =>
        Module1.SpaceSurfaceSubSetDatabaseDefaultsFloor(GetImpObj(), db != null ? (AcDbDatabase*) db.UnmanagedObject.ToPointer() : null);

    public void SetToStandardStyle(Database db, bool associative) =>
        Interop.Check((int) Module1.SpaceSurfaceSetToStandardStyle(GetImpObj(), db != null ? (AcDbDatabase*) db.UnmanagedObject.ToPointer() : null, associative));

    /// <summary>
    /// Unlike the two local checks above, category membership here is decided by the native code.
    /// </summary>
    public static bool SurfaceTypeInSameCategory(SpaceSurfaceType surfaceType1, SpaceSurfaceType surfaceType2) =>
        Module1.SpaceSurfaceTypeInSameCategory((AecSpaceEnums.SurfaceType) surfaceType1, (AecSpaceEnums.SurfaceType) surfaceType2);

    // Methods

    internal virtual void Insert(int index, SpaceSurfaceComponent value) => throw new InvalidOperationException();

    void ISpaceSurfaceComponentOperation.Insert(int index, SpaceSurfaceComponent value) => Insert(index, value);

    // Methods

    internal virtual int IndexOf(SpaceSurfaceComponent value) => throw new InvalidOperationException();

    int ISpaceSurfaceComponentOperation.IndexOf(SpaceSurfaceComponent value) => IndexOf(value);

    // Methods

    internal virtual void RemoveAll() => Interop.Check((int) Module1.SpaceSurfaceRemoveAllComponents(GetImpObj()));

    void ISpaceSurfaceComponentOperation.RemoveAll() => RemoveAll();

    // Methods

    internal virtual SpaceSurfaceComponent GetAt(int index)
    {
        // The component pointer is read straight from the native object at the given index.
        AecSpaceSurfaceComponent* component = Module1.SpaceSurfaceGetComponentAt(GetImpObj(), index);
        // Wraps the component with autoDelete false, so the wrapper does not free it. A null
        // native pointer yields a null component.
        return component != null ? (SpaceSurfaceComponent) RXObject.Create(new IntPtr(component), false) : null!;
    }

    SpaceSurfaceComponent ISpaceSurfaceComponentOperation.GetAt(int index) => GetAt(index);

    internal virtual void SetAt(int index, SpaceSurfaceComponent value) => throw new InvalidOperationException();

    void ISpaceSurfaceComponentOperation.SetAt(int index, SpaceSurfaceComponent value) => SetAt(index, value);

    /// <summary>
    /// The native component count, which the collection uses for its range checks.
    /// </summary>
    int ISpaceSurfaceComponentOperation.GetCount() => Module1.SpaceSurfaceGetComponentCount(GetImpObj());

    /// <summary>
    /// Not virtual, so Add through the collection always throws for a SpaceSurface.
    /// </summary>
    int ISpaceSurfaceComponentOperation.Add(SpaceSurfaceComponent value) => throw new InvalidOperationException();

    /// <summary>
    /// Called by the collection only after its range check, and the native status goes to
    /// Interop.Check.
    /// </summary>
    void ISpaceSurfaceComponentOperation.RemoveAt(int index) => Interop.Check((int) Module1.SpaceSurfaceRemoveComponentAt(GetImpObj(), index));
}
