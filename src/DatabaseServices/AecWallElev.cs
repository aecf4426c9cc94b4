/*
 * Wraps a wall elevation, made of an elevation type and a distance offset, with getters and
 * checked setters that go straight to the native object. ActualHeight has two overloads that reach
 * the same native function name with different arguments: one takes explicit values and the other
 * takes a Wall. WallComponentOverride.StartElevation and EndElevation hand out instances of this
 * class as wrappers that do not own the native object.
 */
using Autodesk.AutoCAD.DatabaseServices;
using Autodesk.AutoCAD.Runtime;
using System;
using System.ComponentModel;

namespace Autodesk.Aec.Arch.DatabaseServices
{
  [Wrapper("AecWallElev")]
  public class WallElevation : Autodesk.Aec.DatabaseServices.ImpObject
  {
    internal unsafe global::AecWallElev* GetImpObj()
    {
      IntPtr unmanagedObject = this.UnmanagedObject;
      void* ptr = unmanagedObject.ToPointer();
      GC.KeepAlive(this);
      global::AecWallElev* impObj = (global::AecWallElev*) ptr;
      return impObj;
    }

    protected internal WallElevation(nint unmanagedPointer, bool autoDelete)
      : base(unmanagedPointer, autoDelete)
    {
    }

    [Category("Dimensions")]
    public unsafe WallElevationType ElevationType
    {
      get
      {
        global::AecWallElev* impObj = this.GetImpObj();
        AecWallElev.ElevationType elevationType = global::Module1.gqc(impObj);
        GC.KeepAlive(this);
        // The enum cast carries the numeric value across, so WallElevationType and the native
        // elevation type must be numbered alike.
        return (WallElevationType) elevationType;
      }
      set
      {
        global::AecWallElev* impObj = this.GetImpObj();
        Interop.Check((int) global::Module1.gqb(impObj, (AecWallElev.ElevationType) value));
        GC.KeepAlive(this);
      }
    }

    [Category("Dimensions")]
    [UnitType(UnitType.Distance)]
    public unsafe double ElevationOffset
    {
      get
      {
        global::AecWallElev* impObj = this.GetImpObj();
        double elevationOffset = global::Module1.gqa(impObj);
        GC.KeepAlive(this);
        return elevationOffset;
      }
      set
      {
        global::AecWallElev* impObj = this.GetImpObj();
        Interop.Check((int) global::Module1.gpz(impObj, value));
        GC.KeepAlive(this);
      }
    }

    public unsafe double ActualHeight(double baseHeight, double minY, double maxY)
    {
      global::AecWallElev* impObj = this.GetImpObj();
      // The three values go to the native function as given; nothing is validated on the managed
      // side.
      double actualHeight = global::Module1.gpy(impObj, baseHeight, minY, maxY);
      GC.KeepAlive(this);
      return actualHeight;
    }

    public unsafe double ActualHeight(Wall wall)
    {
      global::AecWallElev* impObj1 = this.GetImpObj();
      // The wall is dereferenced without a null check, so a null wall throws
      // NullReferenceException before any native call.
      global::AecDbWall* impObj2 = wall.GetImpObj();
      double actualHeight = global::Module1.gpy(impObj1, impObj2);
      GC.KeepAlive(this);
      return actualHeight;
    }
  }
}
