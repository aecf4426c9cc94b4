using Autodesk.AutoCAD.Runtime;
using System;

namespace Autodesk.Aec.Arch.DatabaseServices
{
  [Wrapper("AecWallStyleOverride")]
  public class WallStyleOverride : Autodesk.Aec.DatabaseServices.ImpObject
  {
    internal unsafe global::AecWallStyleOverride* GetImpObj()
    {
      IntPtr nint = this.UnmanagedObject;
      void* pv = nint.ToPointer();
      GC.KeepAlive((object) this);
      global::AecWallStyleOverride* obj = (global::AecWallStyleOverride*) pv;
      return obj;
    }

    protected internal WallStyleOverride(nint unmanagedPointer, bool autoDelete)
      : base(unmanagedPointer, autoDelete)
    {
    }
  }
}
