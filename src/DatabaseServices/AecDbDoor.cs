using System;
using Autodesk.AutoCAD.Runtime;
using Autodesk.AutoCAD.DatabaseServices;
using Autodesk.AutoCAD.Geometry;

using Autodesk.Aec.DatabaseServices;

namespace Autodesk.Aec.Arch.DatabaseServices
{
/// <summary>
/// Managed wrapper for the native AecDbDoor. It adds nothing beyond OpenFiller except a GetImpObj
/// narrowed to the door type.
/// </summary>
[WrapperAttribute("AecDbDoor")]
public sealed class Door : OpenFiller {
  // Constructor for internal funcs, like GetEntity(), which will create a DBObject-derived
  // wrapper (clsname = AecDbDoor, cppname = AecDbDoor)
  // that points to a valid, existing item in memory.
  protected internal Door(
    IntPtr unmanagedPointer, bool autoDelete
  ) :
    base (unmanagedPointer, autoDelete) {
  }


  internal new unsafe AecDbDoor* GetImpObj() {
    return (AecDbDoor*)base.GetImpObj();
  }

}


}
