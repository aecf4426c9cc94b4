/*
 * Forwards wall-system manager operations to the native manager through GetImpObj, with a
 * KeepAlive after most calls. None of these methods checks a native status, so failures are not
 * turned into exceptions here. ForceFindAllWalls returns a new collection that native code fills.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using Autodesk.AutoCAD.DatabaseServices;
using Autodesk.Aec.Arch.DatabaseServices;

namespace Autodesk.Aec.Arch.DatabaseServices.WallSystem
{
  [SuppressMessage(
    "Microsoft.Design",
    "CA1030:UseEventsWhereAppropriate",
    Justification = "AEC API"
  )]
  public sealed unsafe partial class Manager
  {
    [SuppressMessage("Microsoft.Design", "CA1024:UsePropertiesWhereAppropriate")]
    [SuppressMessage("Microsoft.Design", "CA1021:AvoidOutParameters")]
    public ObjectIdCollection ForceFindAllWalls()
    {
      // Starts empty and is filled in place through its unmanaged pointer, so walls found natively
      // appear in the returned collection.
      var returnValue = new ObjectIdCollection();
      Module1.hbl(GetImpObj(), (global::NativeObjectIdCollection*)(returnValue == null ? (global::System.IntPtr)0 : (returnValue as global::Autodesk.AutoCAD.Runtime.DisposableWrapper).UnmanagedObject).ToPointer());
      GC.KeepAlive(this);
      return returnValue;
    }

    [SuppressMessage("Microsoft.Design", "CA1024:UsePropertiesWhereAppropriate")]
    public void UpdateAllWalls()
    {
      Module1.hbk(GetImpObj(), false);
      GC.KeepAlive(this);
    }

    public void UpdateWallInWallSystem(Wall wall)
    {
      // A null wall is turned into a zero pointer and still passed to native code, not rejected
      // here.
      Module1.hbj(GetImpObj(), (global::AecDbWall*)(wall == null ? (global::System.IntPtr)0 : (wall as global::Autodesk.AutoCAD.Runtime.DisposableWrapper).UnmanagedObject).ToPointer());
      GC.KeepAlive(this);
    }

    [SuppressMessage("Microsoft.Design", "CA1024:UsePropertiesWhereAppropriate")]
    public void UpdateAllWallsBruteForce()
    {
      Module1.hbi(GetImpObj());
      GC.KeepAlive(this);
    }

    [global::System.ComponentModel.Category("Miscellaneous")]
    public bool SupressGraphNotification
    {
      [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.I1)]
      get
      {
        var result = Module1.hbh(GetImpObj());
        GC.KeepAlive(this);
        return result;
      }
      [param: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.I1)]
      set
      {
        // Passes the flag straight to native code, with no status check.
        Module1.hbg(GetImpObj(), value);
      }
    }

  }
}
