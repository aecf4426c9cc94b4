/*
 * Adds an endcap location to the wall style override, read and written as an enum through the
 * native object. GetImpObj reuses the base pointer cast to the endcap type. The setter's native
 * status goes to Interop.Check, while the getter returns the value directly.
 */
using Autodesk.AutoCAD.Runtime;
using System;
using System.ComponentModel;

namespace Autodesk.Aec.Arch.DatabaseServices
{
  [Wrapper("AecWallStyleEndcapOverride")]
  public class WallStyleEndcapOverride : WallStyleOverride
  {
    internal unsafe global::AecWallStyleEndcapOverride* GetImpObj()
    {
      return (global::AecWallStyleEndcapOverride*) base.GetImpObj();
    }

    protected internal WallStyleEndcapOverride(nint unmanagedPointer, bool autoDelete)
      : base(unmanagedPointer, autoDelete)
    {
    }

    [Category("General")]
    public unsafe WallStyleEndcapOverrideLocation EndcapLocation
    {
      get
      {
        global::AecWallStyleEndcapOverride* impObj = this.GetImpObj();
        AecWallStyleEndcapOverride.EndcapLoc endcapLoc = global::Module1.gqh(impObj);
        GC.KeepAlive(this);
        // The cast keeps numeric values, so both enums must number their members alike.
        return (WallStyleEndcapOverrideLocation) endcapLoc;
      }
      set
      {
        global::AecWallStyleEndcapOverride* impObj = this.GetImpObj();
        Interop.Check((int) global::Module1.gqg(impObj, (AecWallStyleEndcapOverride.EndcapLoc) value));
        GC.KeepAlive(this);
      }
    }
  }
}
