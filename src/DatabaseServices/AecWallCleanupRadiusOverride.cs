/*
 * Exposes a wall style override that carries a joint location and a cleanup radius, reading and
 * writing both straight through the native object. The typed pointer comes from the base
 * override's pointer cast to this derived type. Each accessor holds the wrapper alive with
 * GC.KeepAlive until its native call has returned.
 */
using Autodesk.AutoCAD.DatabaseServices;
using Autodesk.AutoCAD.Runtime;
using System;
using System.ComponentModel;

namespace Autodesk.Aec.Arch.DatabaseServices
{
  [Wrapper("AecWallCleanupRadiusOverride")]
  public class WallCleanupRadiusOverride : WallStyleOverride
  {
    internal unsafe global::AecWallCleanupRadiusOverride* GetImpObj()
    {
      // Casts the base class's pointer, which is only valid when the wrapped native object really
      // is of this derived type.
      return (global::AecWallCleanupRadiusOverride*) base.GetImpObj();
    }

    protected internal WallCleanupRadiusOverride(nint unmanagedPointer, bool autoDelete)
      : base(unmanagedPointer, autoDelete)
    {
    }

    [Category("Location")]
    public unsafe WallCleanupRadiusOverrideJointLocation JointLocation
    {
      get
      {
        global::AecWallCleanupRadiusOverride* impObj = this.GetImpObj();
        AecWallCleanupRadiusOverride.JointLoc jointLoc = global::Module1.gov(impObj);
        GC.KeepAlive(this);
        // A plain enum cast keeps the integer value, so the managed and native joint location
        // enums must number their members alike.
        return (WallCleanupRadiusOverrideJointLocation) jointLoc;
      }
      set
      {
        global::AecWallCleanupRadiusOverride* impObj = this.GetImpObj();
        Interop.Check((int) global::Module1.gou(impObj, (AecWallCleanupRadiusOverride.JointLoc) value));
        GC.KeepAlive(this);
      }
    }

    [Category("Dimensions")]
    [UnitType(UnitType.Distance)]
    public unsafe double CleanupRadius
    {
      get
      {
        global::AecWallCleanupRadiusOverride* impObj = this.GetImpObj();
        double cleanupRadius = global::Module1.got(impObj);
        GC.KeepAlive(this);
        return cleanupRadius;
      }
      set
      {
        global::AecWallCleanupRadiusOverride* impObj = this.GetImpObj();
        Interop.Check((int) global::Module1.gos(impObj, value));
        GC.KeepAlive(this);
      }
    }
  }
}
