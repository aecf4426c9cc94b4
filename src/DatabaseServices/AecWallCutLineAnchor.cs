/*
 * Wraps a wall cut line anchor as four read-only values, two offsets and their offset types, which
 * can only be changed together through Set. Each getter, Set and Reverse takes the typed native
 * pointer from UnmanagedObject and passes it to one native call, keeping the wrapper alive until
 * that call returns.
 */
using Autodesk.AutoCAD.DatabaseServices;
using Autodesk.AutoCAD.Runtime;
using System;
using System.ComponentModel;

namespace Autodesk.Aec.Arch.DatabaseServices
{
  [Wrapper("AecWallCutLineAnchor")]
  public class WallCutLineAnchor : Autodesk.Aec.DatabaseServices.ImpObject
  {
    internal unsafe global::AecWallCutLineAnchor* GetImpObj()
    {
      IntPtr unmanagedObject = this.UnmanagedObject;
      void* ptr = unmanagedObject.ToPointer();
      GC.KeepAlive(this);
      global::AecWallCutLineAnchor* impObj = (global::AecWallCutLineAnchor*) ptr;
      return impObj;
    }

    protected internal WallCutLineAnchor(nint unmanagedPointer, bool autoDelete)
      : base(unmanagedPointer, autoDelete)
    {
    }

    [UnitType(UnitType.Distance)]
    [Category("Dimensions")]
    public unsafe double DistanceOffset
    {
      get
      {
        global::AecWallCutLineAnchor* impObj = this.GetImpObj();
        double distanceOffset = global::Module1.gpr(impObj);
        GC.KeepAlive(this);
        return distanceOffset;
      }
    }

    [UnitType(UnitType.Distance)]
    [Category("Dimensions")]
    public unsafe double HeightOffset
    {
      get
      {
        global::AecWallCutLineAnchor* impObj = this.GetImpObj();
        double heightOffset = global::Module1.gpq(impObj);
        GC.KeepAlive(this);
        return heightOffset;
      }
    }

    [Category("Dimensions")]
    public unsafe WallCutLineAnchorOffsetType DistanceOffsetType
    {
      get
      {
        global::AecWallCutLineAnchor* impObj = this.GetImpObj();
        AecWallCutLineAnchor.OffsetType offsetType = global::Module1.gpp(impObj);
        GC.KeepAlive(this);
        // A plain enum cast keeps the numeric value, so WallCutLineAnchorOffsetType must number
        // its members as the native offset type does; Set relies on the same match.
        return (WallCutLineAnchorOffsetType) offsetType;
      }
    }

    [Category("Dimensions")]
    public unsafe WallCutLineAnchorOffsetType HeightOffsetType
    {
      get
      {
        global::AecWallCutLineAnchor* impObj = this.GetImpObj();
        AecWallCutLineAnchor.OffsetType offsetType = global::Module1.gpo(impObj);
        GC.KeepAlive(this);
        return (WallCutLineAnchorOffsetType) offsetType;
      }
    }

    /// <summary>
    /// All four values go in one native call. To change one offset, pass the current values of the
    /// other three, for example Set(2.0, DistanceOffsetType, HeightOffset, HeightOffsetType).
    /// </summary>
    public unsafe void Set(
      double dist,
      WallCutLineAnchorOffsetType distanceOffsetType,
      double height,
      WallCutLineAnchorOffsetType heightOffsetType)
    {
      global::AecWallCutLineAnchor* impObj = this.GetImpObj();
      global::Module1.gpn(impObj, dist, (AecWallCutLineAnchor.OffsetType) distanceOffsetType, height, (AecWallCutLineAnchor.OffsetType) heightOffsetType);
      GC.KeepAlive(this);
    }

    /// <summary>
    /// A single native call with no arguments and no status; read the offsets back afterwards to
    /// see what it changed.
    /// </summary>
    public unsafe void Reverse()
    {
      global::AecWallCutLineAnchor* impObj = this.GetImpObj();
      global::Module1.gpm(impObj);
      GC.KeepAlive(this);
    }
  }
}
