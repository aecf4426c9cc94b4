/*
 * Wraps a native wall section so callers can read its flags, its component sets by elevation or
 * index, its opening path, bounding boxes, outline profile and connected wall ids. Every member
 * queries the native object through Module1 on each call, so no state is cached. The wrappers it
 * returns differ in ownership: component sets and bounding boxes are created with autoDelete
 * false, while the opening path and profile are created with autoDelete true.
 */
namespace Autodesk.Aec.Arch.DatabaseServices.WallSystem;

using System;
using System.ComponentModel;
using Autodesk.AutoCAD.Runtime;

/******************************************************************
 * Section
 ******************************************************************/

[Wrapper("AecWallSection")]
public unsafe class Section : DisposableWrapper
{
    /// <summary>
    /// Reinterprets the wrapped handle as the native section pointer that every Module1 call in
    /// this class takes.
    /// </summary>
    internal AecWallSection* GetImpObj() => (AecWallSection*) UnmanagedObject.ToPointer();

    // Constructor
    protected internal Section(IntPtr unmanagedPointer, bool autoDelete) : base(unmanagedPointer, autoDelete) { }

    // Factory
    public static Section Create(IntPtr unmanagedPointer, bool autoDelete) => new(unmanagedPointer, autoDelete);

    [Category("Miscellaneous")]
    public bool ParentCurveIsClosed => Module1.WallSectionParentCurveIsClosed(GetImpObj());

    [Category("Miscellaneous")]
    public bool StartOfMainWall => Module1.WallSectionStartOfMainWall(GetImpObj());

    [Category("Miscellaneous")]
    public bool EndOfMainWall => Module1.WallSectionEndOfMainWall(GetImpObj());

    [Category("Miscellaneous")]
    public bool IsInsert => Module1.WallSectionIsInsert(GetImpObj());

    [Category("Miscellaneous")]
    public bool HasPriorityOverrides => Module1.WallSectionHasPriorityOverrides(GetImpObj());

    /// <summary>
    /// Returns null when the native side has no component set for that elevation. A non-null result
    /// is wrapped without ownership.
    /// </summary>
    public SectionComponentSet? GetComponentSetAt(double elevation)
    {
        AecSectionCompSet* amplet = Module1.WallSectionGetComponentSetAt(GetImpObj(), elevation);
        return amplet != null ? new SectionComponentSet(new IntPtr(amplet), false) : null;
    }

    /// <summary>
    /// Like GetComponentSetAt, but asks the native side for the set at or above the elevation, and
    /// returns null when there is none.
    /// </summary>
    public SectionComponentSet? GetComponentSetAtOrAbove(double elevation)
    {
        AecSectionCompSet* amplet = Module1.WallSectionGetComponentSetAtOrAbove(GetImpObj(), elevation);
        return amplet != null ? new SectionComponentSet(new IntPtr(amplet), false) : null;
    }

    /// <summary>
    /// The index must be in the range 0 to ComponentSetCount-1. For example, with 2 sets, index 2
    /// throws ArgumentOutOfRangeException.
    /// </summary>
    public SectionComponentSet? GetComponentSet(int index)
    {
        if (index < 0 || index >= Module1.WallSectionComponentSetCount(GetImpObj()))
            throw new ArgumentOutOfRangeException(nameof(index));

        AecSectionCompSet* amplet = Module1.WallSectionGetComponentSet(GetImpObj(), index);
        // Even after the range check, a null native pointer gives a null result instead of an
        // exception.
        return amplet != null ? new SectionComponentSet(new IntPtr(amplet), false) : null;
    }

    [Category("Miscellaneous")]
    public int ComponentSetCount => Module1.WallSectionComponentSetCount(GetImpObj());

    [Category("Miscellaneous")]
    public Autodesk.AutoCAD.Geometry.Curve2d? OpeningPath
    {
        get
        {
            AcGeCurve2d* amplet = Module1.WallSectionOpeningPath(GetImpObj());
            // Created with autoDelete true, so the returned curve owns the native geometry. A null
            // pointer means there is no opening path and returns null.
            return amplet != null ? Autodesk.AutoCAD.Geometry.Curve2d.Create(new IntPtr(amplet), true) : null;
        }
    }

    /// <summary>
    /// The native pointer is wrapped without a null check and with autoDelete false, so the box is
    /// not freed by this wrapper.
    /// </summary>
    [Category("Miscellaneous")]
    public Autodesk.Aec.Geometry.BoundBox2d BoundingBox => Autodesk.Aec.Geometry.BoundBox2d.Create(
        new IntPtr(Module1.WallSectionBoundingBox(GetImpObj())), false);

    [Category("Miscellaneous")]
    public Autodesk.Aec.Geometry.BoundBox3d BoundingBox3d => Autodesk.Aec.Geometry.BoundBox3d.Create(
        new IntPtr(Module1.WallSectionBoundingBox3d(GetImpObj())), false);

    /// <summary>
    /// The profile is created with autoDelete true, so it owns the native outline computed at the
    /// given height.
    /// </summary>
    public Autodesk.Aec.Geometry.Profile GetSectionOutProfile(double atHeight) =>
        Autodesk.Aec.Geometry.Profile.Create(new IntPtr(Module1.WallSectionGetSectionOutProfile(GetImpObj(), atHeight)), true);

    [Category("Miscellaneous")]
    public Autodesk.AutoCAD.DatabaseServices.ObjectIdCollection ConnectedWallIds
    {
        get
        {
            // A new empty collection is created on every read and then filled by the native call,
            // so results are not shared between calls.
            var ids = new Autodesk.AutoCAD.DatabaseServices.ObjectIdCollection();
            Module1.WallSectionGetConnectedWallIds(GetImpObj(), (NativeObjectIdCollection*) ids.UnmanagedObject.ToPointer());
            return ids;
        }
    }

    [Category("Miscellaneous")]
    public bool HasOpenings => Module1.WallSectionHasOpenings(GetImpObj());
}
