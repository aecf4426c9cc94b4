/*
 * Supplies the common base for wall style override wrappers. It only turns UnmanagedObject into a
 * typed native pointer, which the endcap and cleanup radius overrides cast to their own native
 * types.
 */
using Autodesk.AutoCAD.Runtime;
using System;

namespace Autodesk.Aec.Arch.DatabaseServices
{
  [Wrapper("AecWallStyleOverride")]
  public class WallStyleOverride : Autodesk.Aec.DatabaseServices.ImpObject
  {
    internal unsafe global::AecWallStyleOverride* GetImpObj()
    {
      IntPtr unmanagedObject = this.UnmanagedObject;
      void* ptr = unmanagedObject.ToPointer();
      GC.KeepAlive(this);
      global::AecWallStyleOverride* impObj = (global::AecWallStyleOverride*) ptr;
      return impObj;
    }

    protected internal WallStyleOverride(nint unmanagedPointer, bool autoDelete)
      : base(unmanagedPointer, autoDelete)
    {
    }
  }
}
