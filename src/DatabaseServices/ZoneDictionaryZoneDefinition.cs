/*
 * Typed wrapper over a native zone-definition dictionary that only narrows the inherited pointer
 * to its native type.
 */
using Autodesk.Aec.DatabaseServices;
using Autodesk.AutoCAD.Runtime;
using System;

namespace Autodesk.Aec.Arch.DatabaseServices
{
  [Wrapper("AecDictZoneDef")]
  public class DictionaryZoneDefinition : Dictionary
  {
    internal new unsafe AecDictZoneDef* GetImpObj()
    {
      IntPtr impObj = UnmanagedObject;
      return (AecDictZoneDef*)impObj.ToPointer();
    }
    protected internal DictionaryZoneDefinition
    (
      IntPtr unmanagedPointer,
      bool autoDelete
    )
    : base( unmanagedPointer, autoDelete )
    {
    }
  }
}
