/*
 * Typed wrapper over a native zone style dictionary; it adds nothing beyond narrowing the
 * inherited pointer to its native type.
 */
using Autodesk.Aec.DatabaseServices;
using Autodesk.AutoCAD.Runtime;
using System;

namespace Autodesk.Aec.Arch.DatabaseServices
{
  [Wrapper("AecDictZoneStyle")]
  public class DictionaryZoneStyle : Dictionary
  {
    internal new unsafe AecDictZoneStyle* GetImpObj()
    {
      IntPtr impObj = UnmanagedObject;
      return (AecDictZoneStyle*)impObj.ToPointer();
    }
    protected internal DictionaryZoneStyle
    (
      IntPtr unmanagedPointer,
      bool autoDelete
    )
    : base( unmanagedPointer, autoDelete )
    {
    }
  }
}
