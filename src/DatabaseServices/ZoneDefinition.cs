/*
 * Wraps a native zone definition record and exposes its root node as a ZoneDefinitionNode.
 */
using Autodesk.Aec.DatabaseServices;
using Autodesk.AutoCAD.DatabaseServices;
using Autodesk.AutoCAD.Runtime;
using System;
using System.ComponentModel;

namespace Autodesk.Aec.Arch.DatabaseServices
{
  [Wrapper("AecDbZoneDef")]
  public class ZoneDefinition : DictionaryRecord
  {
    internal new unsafe AecDbZoneDef* GetImpObj()
    {
      IntPtr impObj = UnmanagedObject;
      return (AecDbZoneDef*)impObj.ToPointer();
    }
    protected internal ZoneDefinition
    (
      IntPtr unmanagedPointer,
      bool autoDelete
    )
    : base( unmanagedPointer, autoDelete )
    {
    }

    #region Properties
    [Category("Miscellaneous")]
    public unsafe ZoneDefinitionNode Root
    {
      get
      {
        // A base-reference definition takes its node from refData, any other from getData. Either
        // way a null pointer yields null, and the wrapper is made with autoDelete false, so it
        // does not own the node. The explicit cast throws if RXObject.Create returns another type.
        if (AecArchMgd.AecDbZoneDef_isABaseReference((AcDbObject*)GetImpObj()) == true)
        {
          AecZoneDefNode* p = AecArchMgd.AecDbZoneDef_refData(GetImpObj());
          if (p == null)
            return null;

          var impObj = new IntPtr(p);
          return (ZoneDefinitionNode)RXObject.Create(impObj, false);
        }

        {
          AecZoneDefNode* p = AecArchMgd.AecDbZoneDef_getData(GetImpObj());
          if (p == null)
           return null;

         var impObj = new IntPtr(p);
         return (ZoneDefinitionNode)RXObject.Create(impObj, false);
        }
      }
    }
    #endregion Properties
  }
}
