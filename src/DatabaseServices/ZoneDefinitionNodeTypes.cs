/*
 * Wraps a native node-types object and offers a static range check for ownership flags; the native
 * object is freed through AecArchMgd.delete when released.
 */
using Autodesk.AutoCAD.Runtime;
using System;
using Autodesk.Aec.DatabaseServices;
using System.Runtime.InteropServices;

namespace Autodesk.Aec.Arch.DatabaseServices
{
  [Wrapper("AecZoneNodeTypes")]
  public class ZoneNodeTypes : DisposableWrapper
  {
    internal unsafe AecZoneNodeTypes* GetImpObj()
    {
      IntPtr impObj = UnmanagedObject;
      return (AecZoneNodeTypes*)impObj.ToPointer();
    }
    internal static ZoneNodeTypes Create(IntPtr unmanagedPointer, [MarshalAs(UnmanagedType.I1)] bool bAutoDelete)
    {
      return new ZoneNodeTypes(unmanagedPointer, bAutoDelete);
    }
    protected internal ZoneNodeTypes
    (
      IntPtr unmanagedPointer,
      bool autoDelete
    )
    : base( unmanagedPointer, autoDelete )
    {
    }

    #region Methods
    [return: MarshalAs(UnmanagedType.I1)]
    public static bool Validate(
      NodeOwnershipFlag flag)
    {
      // Accepts only values 0 to 3 after conversion to ushort; for example, a flag of 4 returns
      // false.
      return (ushort)flag <= 3;
    }
    #endregion Methods

    #region Destructor / Finalizer
    protected override unsafe void DeleteUnmanagedObject()
    {
      AecArchMgd.delete( GetImpObj(), 1 );
    }
    #endregion
  }
}
