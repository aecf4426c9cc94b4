/*
 * Wraps one wall component override and reads or changes its settings through native calls on the
 * pointer that GetImpObj derives from UnmanagedObject. Several members also take the Wall that
 * owns the override, because the component index, the elevation test and the polylines are worked
 * out against that wall's native object. Anchor, elevation and polyline results come back as new
 * wrappers built with RXObject.Create over native pointers, without taking ownership. Settings
 * that exist at both ends share one method pair, and a bool picks the end.
 */
using Autodesk.Aec.DatabaseServices;
using Autodesk.AutoCAD.Runtime;
using System;
using System.ComponentModel;

namespace Autodesk.Aec.Arch.DatabaseServices
{
  [Wrapper("AecWallCompOverride")]
  public class WallComponentOverride : Autodesk.Aec.DatabaseServices.ImpObject
  {
    /// <summary>
    /// Turns the wrapper's UnmanagedObject into a typed native pointer; the cast trusts that the
    /// wrapped object is a wall component override.
    /// </summary>
    internal unsafe global::AecWallCompOverride* GetImpObj()
    {
      IntPtr unmanagedObject = this.UnmanagedObject;
      void* ptr = unmanagedObject.ToPointer();
      // KeepAlive stops the wrapper from being collected in the moment between reading its handle
      // and handing the raw pointer back.
      GC.KeepAlive(this);
      global::AecWallCompOverride* impObj = (global::AecWallCompOverride*) ptr;
      return impObj;
    }

    protected internal WallComponentOverride(nint unmanagedPointer, bool autoDelete)
      : base(unmanagedPointer, autoDelete)
    {
    }

    [Category("Miscellaneous")]
    public unsafe short ComponentId
    {
      get
      {
        global::AecWallCompOverride* impObj = this.GetImpObj();
        short componentId = (short) global::Module1.gso(impObj);
        GC.KeepAlive(this);
        return componentId;
      }
      set
      {
        global::AecWallCompOverride* impObj = this.GetImpObj();
        // The short is reinterpreted as ushort for the native setter, so -1 goes out as 65535; the
        // getter casts the native value back to short.
        Interop.Check((int) Module1.gsn(impObj, (ushort) value));
        GC.KeepAlive(this);
      }
    }

    /// <summary>
    /// The index is looked up against the supplied wall's native object, so the caller must pass
    /// the wall that holds this override.
    /// </summary>
    public unsafe int ComponentIndex(Wall wall)
    {
      global::AecWallCompOverride* impObj = this.GetImpObj();
      global::AecDbWall* impObj1 = wall.GetImpObj();
      int componentIndex = global::Module1.gsm(impObj, impObj1);
      GC.KeepAlive(this);
      return componentIndex;
    }

    [Category("Miscellaneous")]
    public unsafe WallComponentOverrideFaceType AppliesToFaces
    {
      get
      {
        global::AecWallCompOverride* impObj = this.GetImpObj();
        AecWallCompOverride.FaceType faceType = global::Module1.gsl(impObj);
        GC.KeepAlive(this);
        return (WallComponentOverrideFaceType) faceType;
      }
      set
      {
        global::AecWallCompOverride* impObj = this.GetImpObj();
        Interop.Check((int) global::Module1.gsk(impObj, (AecWallCompOverride.FaceType) value));
        GC.KeepAlive(this);
      }
    }

    public unsafe bool ExistsAtElevation(Wall wall, double elevation)
    {
      global::AecWallCompOverride* impObj1 = this.GetImpObj();
      global::AecDbWall* impObj2 = wall.GetImpObj();
      // The whole test is done natively from the override, the wall and the elevation; nothing is
      // checked on the managed side.
      bool exists = global::Module1.gsj(impObj1, impObj2, elevation);
      GC.KeepAlive(this);
      return exists;
    }

    [Category("Miscellaneous")]
    public unsafe AnchorToCurveX XPosition
    {
      get
      {
        global::AecWallCompOverride* impObj = this.GetImpObj();
        // autoDelete is false, so disposing the returned wrapper leaves the native anchor alone,
        // and reads or writes through it act on that native object directly.
        AnchorToCurveX anchorToCurveX = (AnchorToCurveX) RXObject.Create(new IntPtr((void*) global::Module1.gsi(impObj)), false);
        GC.KeepAlive(this);
        return anchorToCurveX;
      }
    }

    [Category("Miscellaneous")]
    public unsafe AnchorToCurveY YPosition
    {
      get
      {
        global::AecWallCompOverride* impObj = this.GetImpObj();
        AnchorToCurveY anchorToCurveY = (AnchorToCurveY) RXObject.Create(new IntPtr((void*) global::Module1.gsh(impObj)), false);
        GC.KeepAlive(this);
        return anchorToCurveY;
      }
    }

    [Category("Miscellaneous")]
    public unsafe WallElevation StartElevation
    {
      get
      {
        global::AecWallCompOverride* impObj = this.GetImpObj();
        // The elevation has no setter, so to change its type or offset you edit the returned
        // WallElevation rather than assign the property; the wrapper does not own the native
        // object.
        WallElevation wallElevation = (WallElevation) RXObject.Create(new IntPtr((void*) global::Module1.gsg(impObj)), false);
        GC.KeepAlive(this);
        return wallElevation;
      }
    }

    [Category("Miscellaneous")]
    public unsafe WallElevation EndElevation
    {
      get
      {
        global::AecWallCompOverride* impObj = this.GetImpObj();
        WallElevation wallElevation = (WallElevation) RXObject.Create(new IntPtr((void*) global::Module1.gsf(impObj)), false);
        GC.KeepAlive(this);
        return wallElevation;
      }
    }

    public unsafe void ReverseParameters()
    {
      global::AecWallCompOverride* impObj = this.GetImpObj();
      global::Module1.gse(impObj);
      GC.KeepAlive(this);
    }

    public unsafe void MirrorParameters()
    {
      global::AecWallCompOverride* impObj = this.GetImpObj();
      global::Module1.gsd(impObj);
      GC.KeepAlive(this);
    }

    public unsafe void SetPolyline(Wall wall, Autodesk.Aec.Geometry.Polyline2d pline)
    {
      global::AecWallCompOverride* impObj1 = this.GetImpObj();
      global::AecGePolyline2d* polyline;
      // A null polyline is passed on as a null native pointer instead of throwing, and the native
      // setter decides what that means.
      if (pline != null)
      {
        IntPtr unmanagedObject = ((DisposableWrapper) pline).UnmanagedObject;
        polyline = (global::AecGePolyline2d*) unmanagedObject.ToPointer();
      }
      else
        polyline = (global::AecGePolyline2d*) 0;
      global::AecGePolyline2d* impObj2 = polyline;
      // The wall is dereferenced without a null check, so a null wall throws
      // NullReferenceException before the native call.
      global::AecDbWall* impObj3 = wall.GetImpObj();
      Interop.Check((int) global::Module1.gsc(impObj1, impObj3, impObj2));
      GC.KeepAlive(this);
    }

    public unsafe Autodesk.Aec.Geometry.Polyline2d GetPolyline(Wall wall, int gsMarker)
    {
      global::AecWallCompOverride* impObj1 = this.GetImpObj();
      global::AecDbWall* impObj2 = wall.GetImpObj();
      IntPtr i = new IntPtr((void*) global::Module1.gsb(impObj1, impObj2, gsMarker));
      // The wall and gsMarker go to the native call unchanged. The returned pointer is wrapped
      // without ownership, so disposing the result does not free the native polyline.
      Autodesk.Aec.Geometry.Polyline2d polyline2d = (Autodesk.Aec.Geometry.Polyline2d) RXObject.Create(i, false);
      GC.KeepAlive(this);
      return polyline2d;
    }

    public unsafe Autodesk.Aec.Geometry.Polyline2d GetPolylineAnchoredToCenterCurve(Wall wall, int gsMarker)
    {
      global::AecWallCompOverride* impObj1 = this.GetImpObj();
      global::AecDbWall* impObj2 = wall.GetImpObj();
      // Differs from GetPolyline only in which native call produces the pointer; the wrapping and
      // the ownership are the same.
      IntPtr i = new IntPtr((void*) global::Module1.gsa(impObj1, impObj2, gsMarker));
      Autodesk.Aec.Geometry.Polyline2d polyline2d = (Autodesk.Aec.Geometry.Polyline2d) RXObject.Create(i, false);
      GC.KeepAlive(this);
      return polyline2d;
    }

    public unsafe bool GetHasOverridePriority(bool atStart)
    {
      global::AecWallCompOverride* impObj = this.GetImpObj();
      // atStart is passed straight through and picks the end the value belongs to. The same flag
      // works this way in SetHasOverridePriority, SetOverridePriority and the NoCleanup pair.
      bool hasPriority = global::Module1.grx(impObj, atStart);
      GC.KeepAlive(this);
      return hasPriority;
    }

    public unsafe void SetHasOverridePriority(bool hasPriority, bool atStart)
    {
      global::AecWallCompOverride* impObj = this.GetImpObj();
      global::Module1.grw(impObj, hasPriority, atStart);
      GC.KeepAlive(this);
    }

    public unsafe void SetOverridePriority(int newPriority, bool atStart)
    {
      global::AecWallCompOverride* impObj = this.GetImpObj();
      // Sets a numeric priority for the chosen end through a different native call than the on/off
      // flag of SetHasOverridePriority.
      global::Module1.gru(impObj, newPriority, atStart);
      GC.KeepAlive(this);
    }

    [Category("Miscellaneous")]
    public unsafe bool EditedAtStart
    {
      set
      {
        global::AecWallCompOverride* impObj = this.GetImpObj();
        // Unlike the property setters above, the edited-flag setters pass no status to
        // Interop.Check.
        global::Module1.grt(impObj, value);
        GC.KeepAlive(this);
      }
      get
      {
        global::AecWallCompOverride* impObj = this.GetImpObj();
        bool edited = global::Module1.grs(impObj);
        GC.KeepAlive(this);
        return edited;
      }
    }

    [Category("Miscellaneous")]
    public unsafe bool EditedAtEnd
    {
      set
      {
        global::AecWallCompOverride* impObj = this.GetImpObj();
        global::Module1.grr(impObj, value);
        GC.KeepAlive(this);
      }
      get
      {
        global::AecWallCompOverride* impObj = this.GetImpObj();
        bool edited = global::Module1.grq(impObj);
        GC.KeepAlive(this);
        return edited;
      }
    }

    public unsafe bool GetNoCleanupAt(bool atStart)
    {
      global::AecWallCompOverride* impObj = this.GetImpObj();
      // GetNoCleanupAt and SetNoCleanupAt work like EditedAtStart and EditedAtEnd, except that the
      // end is chosen by a parameter rather than by the property name.
      bool noCleanup = global::Module1.gro(impObj, atStart);
      GC.KeepAlive(this);
      return noCleanup;
    }

    public unsafe void SetNoCleanupAt(bool noCleanup, bool atStart)
    {
      global::AecWallCompOverride* impObj = this.GetImpObj();
      global::Module1.grp(impObj, noCleanup, atStart);
      GC.KeepAlive(this);
    }
  }
}
