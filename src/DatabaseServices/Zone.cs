/*
 * Exposes a native zone object to managed code: each property and method gets the native pointer
 * through GetImpObj and forwards to a matching AecArchMgd function. The Find methods and
 * OwnerZones share one pattern. A new ObjectIdCollection is created, its unmanaged vector is
 * handed to the native call as an output buffer, and the filled collection is returned. Null
 * ObjectId arguments go across as null pointers. Setters and most Find methods route the native
 * status through Interop.Check, and AddZoneResult and AddSpaceResult hand back a ZoneAttachResult
 * allocated on each call.
 */
using Autodesk.Aec.DatabaseServices;
using Autodesk.AutoCAD.DatabaseServices;
using Autodesk.AutoCAD.Runtime;
using Autodesk.AutoCAD.Geometry;
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using ObjectId = Autodesk.Aec.DatabaseServices.ObjectId;
using ObjectIdCollection = Autodesk.Aec.DatabaseServices.ObjectIdCollection;
namespace Autodesk.Aec.Arch.DatabaseServices
{
  [Wrapper("AecDbZone")]
  public class Zone : Geo
  {
    /// <summary>
    /// Hides the base accessor and reinterprets the shared UnmanagedObject handle as the zone's
    /// native type, so every member below reaches the same native object; the pointer is only
    /// meaningful while that native object is alive.
    /// </summary>
    internal new unsafe AecDbZone* GetImpObj()
    {
      IntPtr impObj = UnmanagedObject;
      return (AecDbZone*)impObj.ToPointer();
    }
    /// <summary>
    /// Wraps an existing native pointer, handing the autoDelete flag to the base wrapper unchanged.
    /// </summary>
    protected internal Zone
    (
      IntPtr unmanagedPointer,
      bool autoDelete
    )
    : base( unmanagedPointer, autoDelete )
    {
    }

    #region Properties
    [Category("General")]
    public unsafe int SpaceCount
    {
      // Read from the native zone on every access with a fixed false argument; nothing is cached
      // on the managed side.
      get { int count = AecArchMgd.AecDbZone_spaceCount(GetImpObj(), false); 
        return count; }
    }

    [Category("General")]
    public unsafe int ZoneCount
    {
      // Same native read as SpaceCount, for the zone count.
      get { int count = AecArchMgd.AecDbZone_zoneCount(GetImpObj(), false); 
        return count; }
    }

    [UnitType(UnitType.Distance)]
    [Category("Dimensions")]
    public unsafe double BoundaryOffset
    {
      // Write-only: there is no getter, so the offset cannot be read back through this wrapper;
      // the native status goes through Interop.Check.
      set { Interop.Check(AecArchMgd.AecDbZone_setBoundaryOffset(GetImpObj(), value)); }
    }
    #endregion Properties

    #region Methods

    public unsafe void RemoveAllAlgorithms()
    {
      // Unlike the setters, this call does not go through Interop.Check.
      AecArchMgd.AecDbZone_removeAllAlgorithms(GetImpObj()); 
    }

    [Category("Content")]
    [return: MarshalAs(UnmanagedType.I1)]
    public unsafe bool IsExclusiveSpaceStyle
    {
      // Queried natively on every read, as is IsExclusiveZoneStyle below.
      get{ bool ret = AecArchMgd.AecDbZone_isExclusiveSpaceStyle(GetImpObj());
      return ret;
      }
    }

    [Category("Content")]
    [return: MarshalAs(UnmanagedType.I1)]
    public unsafe bool IsExclusiveZoneStyle
    {
      get{ bool ret = AecArchMgd.AecDbZone_isExclusiveZoneStyle(GetImpObj());
      return ret;
      }
    }

    /// <summary>
    /// The output vector is the second argument here, before the id and the reference path,
    /// matching the native parameter order; a null id or path becomes a null pointer.
    /// </summary>
    public unsafe ObjectIdCollection FindAllZonesAttached(
      ObjectId id,
      Autodesk.AutoCAD.DatabaseServices.ObjectIdCollection referencePathToPrepend)
    {
      ObjectIdCollection ids = new ObjectIdCollection();
      Interop.Check(AecArchMgd.AecDbZone_findAllZonesAttached(
        GetImpObj(),
        ids != null ? (std.NativeObjectIdVector*)(ids.UnmanagedObject.ToPointer()) : null,
        id != null ? (AecObjectId*)id.UnmanagedObject.ToPointer() : null,
        referencePathToPrepend != null ? (NativeObjectIdCollection*)
        (referencePathToPrepend.UnmanagedObject.ToPointer()) : null));
      return ids;
    }

    /// <summary>
    /// Takes no inputs besides this zone, and builds a new collection on each call, so the result
    /// is a snapshot of the moment of the call.
    /// </summary>
    public unsafe ObjectIdCollection FindAllZonesInAllTrees()
    {
      ObjectIdCollection ids = new ObjectIdCollection();
      Interop.Check(AecArchMgd.AecDbZone_findAllZonesInAllTrees(
        GetImpObj(),
        ids != null ? (std.NativeObjectIdVector*)(ids.UnmanagedObject.ToPointer()) : null));
      return ids;
    }

    /// <summary>
    /// Same output-buffer pattern as FindAllZonesInAllTrees, for this zone's parents.
    /// </summary>
    public unsafe ObjectIdCollection FindAllParents()
    {
      ObjectIdCollection ids = new ObjectIdCollection();
      Interop.Check(AecArchMgd.AecDbZone_findAllParents(
        GetImpObj(),
        ids != null ? (std.NativeObjectIdVector*)(ids.UnmanagedObject.ToPointer()) : null));
      return ids;
    }

    /// <summary>
    /// The output vector is the last argument, after both ids, and the native call's result is not
    /// passed to Interop.Check.
    /// </summary>
    public unsafe ObjectIdCollection FindAllParentsOfSpace(
      ObjectId toFind,
      ObjectId zone)
    {
      ObjectIdCollection ids = new ObjectIdCollection();
      AecArchMgd.AecDbZone_findAllParentsOfSpace(
        GetImpObj(),
        toFind != null ? (AecObjectId*)toFind.UnmanagedObject.ToPointer() : null,
        zone != null ? (AecObjectId*)zone.UnmanagedObject.ToPointer() : null,
        ids != null ? (std.NativeObjectIdVector*)(ids.UnmanagedObject.ToPointer()) : null);
      return ids;
    }

    /// <summary>
    /// Mirrors FindAllParentsOfSpace, with the same argument order and no status check.
    /// </summary>
    public unsafe ObjectIdCollection FindAllParentsOfZone(
      ObjectId toFind,
      ObjectId zone)
    {
      ObjectIdCollection ids = new ObjectIdCollection();
      AecArchMgd.AecDbZone_findAllParentsOfZone(
        GetImpObj(),
        toFind != null ? (AecObjectId*)toFind.UnmanagedObject.ToPointer() : null,
        zone != null ? (AecObjectId*)zone.UnmanagedObject.ToPointer() : null,
        ids != null ? (std.NativeObjectIdVector*)(ids.UnmanagedObject.ToPointer()) : null);
      return ids;
    }

    /// <summary>
    /// Same output-buffer pattern, collecting root parents.
    /// </summary>
    public unsafe ObjectIdCollection FindRootParents()
    {
      ObjectIdCollection ids = new ObjectIdCollection();
      Interop.Check(AecArchMgd.AecDbZone_findRootParents(
        GetImpObj(),
        ids != null ? (std.NativeObjectIdVector*)(ids.UnmanagedObject.ToPointer()) : null));
      return ids;
    }

    /// <summary>
    /// A null xrefPath becomes a null pointer; duplicates is marshalled as a one-byte bool and
    /// passed straight to the native search.
    /// </summary>
    public unsafe ObjectIdCollection FindAllChildZones(
      Autodesk.AutoCAD.DatabaseServices.ObjectIdCollection xrefPath,
      [MarshalAs(UnmanagedType.I1)] bool duplicates)
    {
      ObjectIdCollection ids = new ObjectIdCollection();
      Interop.Check(AecArchMgd.AecDbZone_findAllChildZones(
        GetImpObj(),
        ids != null ? (std.NativeObjectIdVector*)(ids.UnmanagedObject.ToPointer()) : null,
        xrefPath != null ? (NativeObjectIdCollection*)(xrefPath.UnmanagedObject.ToPointer()) : null,
        duplicates));
      return ids;
    }

    /// <summary>
    /// Same arguments and marshalling as FindAllChildZones, but collects spaces.
    /// </summary>
    public unsafe ObjectIdCollection FindAllChildSpaces(
      Autodesk.AutoCAD.DatabaseServices.ObjectIdCollection xrefPath,
      [MarshalAs(UnmanagedType.I1)] bool duplicates)
    {
      ObjectIdCollection ids = new ObjectIdCollection();
      Interop.Check(AecArchMgd.AecDbZone_findAllChildSpaces(
        GetImpObj(),
        ids != null ? (std.NativeObjectIdVector*)(ids.UnmanagedObject.ToPointer()) : null,
        xrefPath != null ? (NativeObjectIdCollection*)(xrefPath.UnmanagedObject.ToPointer()) : null,
        duplicates));
      return ids;
    }

    /// <summary>
    /// The zone id comes before the output vector in this call.
    /// </summary>
    public unsafe ObjectIdCollection FindAllZonesExclusiveAttachDefectsInTree(
      ObjectId zone)
    {
      ObjectIdCollection ids = new ObjectIdCollection();
      Interop.Check(AecArchMgd.AecDbZone_findAllZonesExclusiveAttachDefectsInTree(
        GetImpObj(),
        zone != null ? (AecObjectId*)zone.UnmanagedObject.ToPointer() : null,
        ids != null ? (std.NativeObjectIdVector*)(ids.UnmanagedObject.ToPointer()) : null));
      return ids;
    }

    /// <summary>
    /// Creates a ZoneAttachResult that owns a freshly allocated native result and lets the native
    /// call write into it; the caller receives that object, and releasing it runs its
    /// DeleteUnmanagedObject. No status check is made.
    /// </summary>
    public unsafe ZoneAttachResult AddZoneResult(
      ObjectId id)
    {
      ZoneAttachResult res = new ZoneAttachResult();
      AecArchMgd.AecDbZone_addZoneResult(
        GetImpObj(),
        id != null ? (AecObjectId*)id.UnmanagedObject.ToPointer() : null,
        res.GetImpObj());
      return res;
    }

    /// <summary>
    /// Same as AddZoneResult but for a space id; the outcome is read with Contains, IsOk or
    /// IsOkOnly.
    /// </summary>
    public unsafe ZoneAttachResult AddSpaceResult(
      ObjectId id)
    {
      ZoneAttachResult res = new ZoneAttachResult();
      AecArchMgd.AecDbZone_addSpaceResult(
        GetImpObj(),
        id != null ? (AecObjectId*)id.UnmanagedObject.ToPointer() : null,
        res.GetImpObj());
      return res;
    }

    [Category("Content")]
    [return: MarshalAs(UnmanagedType.I1)]
    public unsafe bool CanContainSpaces
    {
      // The getter reads the flag natively; the setter's status goes through Interop.Check.
      get{ bool ret = AecArchMgd.AecDbZone_canContainSpaces(GetImpObj());
      return ret;
      }
      set{Interop.Check(AecArchMgd.AecDbZone_setCanContainSpaces(GetImpObj(), value));
      }
    }

    [Category("Content")]
    [return: MarshalAs(UnmanagedType.I1)]
    public unsafe bool CanContainZones
    {
      // Paired the same way as CanContainSpaces.
      get{ bool ret = AecArchMgd.AecDbZone_canContainZones(GetImpObj());
      return ret;
      }
      set{Interop.Check(AecArchMgd.AecDbZone_setCanContainZones(GetImpObj(), value));
      }
    }

    public unsafe ObjectIdCollection OwnerZones()
    {
      ObjectIdCollection ret = new ObjectIdCollection();
      // Same output-buffer pattern as the Find methods, with the status checked.
      Interop.Check(AecArchMgd.AecDbZone_ownerZones(
        GetImpObj(),
        ret != null ? (std.NativeObjectIdVector*)(ret.UnmanagedObject.ToPointer()) : null));
      return ret;
    }

    [Category("Miscellaneous")]
    [return: MarshalAs(UnmanagedType.I1)]
    public unsafe bool UseIncrementalNames
    {
      // Read-only here; no setter is exposed.
      get { bool ret = AecArchMgd.AecDbZone_useIncrementalNames(GetImpObj()); 
        return ret; }
    }

    [Category("Miscellaneous")]
    public unsafe IntegerCollection SpaceErrors
    {
      // Converts the native integer vector into a managed IntegerCollection on every read, so each
      // access builds a new collection.
      get { IntegerCollection errors = AecArchMgd.IntVectorToIntegerCollection(AecArchMgd.AecDbZone_getSpaceErrors(GetImpObj()));
        return errors; }
    }

    [Category("Miscellaneous")]
    public unsafe IntegerCollection ZoneErrors
    {
      // Same conversion as SpaceErrors, applied to zone errors.
      get { IntegerCollection errors =  AecArchMgd.IntVectorToIntegerCollection( AecArchMgd.AecDbZone_getZoneErrors(GetImpObj()));
        return errors; }
    }
    #endregion Methods
  }
}
