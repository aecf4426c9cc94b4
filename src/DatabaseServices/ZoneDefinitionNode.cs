/*
 * Wraps a native zone-definition tree node, forwarding ownership modes, the algorithm list, and
 * its name and description to AecArchMgd functions. Ownership-mode values cross the boundary as
 * char in both directions, and the string properties copy native text into new managed strings.
 */
using Autodesk.AutoCAD.DatabaseServices;
using Autodesk.AutoCAD.Runtime;
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using Autodesk.Aec.DatabaseServices;

namespace Autodesk.Aec.Arch.DatabaseServices
{
  [Wrapper("AecZoneDefNode")]
  public class ZoneDefinitionNode : AbstractTreeNodeSpace
  {
    /// <summary>
    /// Casts the base class's pointer instead of reading UnmanagedObject, so it relies on the base
    /// GetImpObj returning this node's native object.
    /// </summary>
    internal new unsafe AecZoneDefNode* GetImpObj()
    {
      return (AecZoneDefNode*)base.GetImpObj();
    }
    protected internal ZoneDefinitionNode
    (
      IntPtr unmanagedPointer,
      bool autoDelete
    )
    : base( unmanagedPointer, autoDelete )
    {
    }

    #region Methods
    [return: MarshalAs(UnmanagedType.I1)]
    public unsafe bool IsOwnershipMode(
      NodeOwnershipFlag mode)
    {
      // The enum is narrowed to char for the native call, the same conversion used by
      // OwnershipMode and the add and remove methods.
      bool ret = AecArchMgd.AecZoneDefNode_isOwnershipMode(GetImpObj(), (char)mode);
      return ret;
    }

    [Category("Miscellaneous")]

    public unsafe NodeOwnershipFlag OwnershipMode
    {
      get{ char ret = AecArchMgd.AecZoneDefNode_ownershipMode(GetImpObj());
      return (NodeOwnershipFlag)ret;
      }
      set{Interop.Check(AecArchMgd.AecZoneDefNode_setOwnershipMode(GetImpObj(), (char)value));
      }
    }

    [Category("Miscellaneous")]
    public unsafe string NodeName
    {
      // Gets the native string object, reads its character buffer and copies it into a new managed
      // string on every read.
      get{ string name = new string(AecArchMgd.AtlString_GetString((ATL.AtlString*)AecArchMgd.AecZoneDefNode_getNodeName(GetImpObj())));
      return name;
      }
    }

    [Category("Miscellaneous")]
    public unsafe string NodeDescription
    {
      get{ string description = new string(AecArchMgd.AtlString_GetString((ATL.AtlString*)AecArchMgd.AecZoneDefNode_getNodeDescription(GetImpObj())));
      return description;
      }
    }

    public unsafe void AddAlgorithm(
      RXClass description)
    {
      // A null RXClass is sent as a null pointer; the status goes through Interop.Check, as in
      // RemoveAlgorithm.
      Interop.Check(AecArchMgd.AecZoneDefNode_addAlgorithm(GetImpObj(), description != null ? (AcRxClass*)description.UnmanagedObject.ToPointer() : null));
    }

    public unsafe void RemoveAlgorithm(
      RXClass description)
    {
      Interop.Check(AecArchMgd.AecZoneDefNode_removeAlgorithm(GetImpObj(), description != null ? (AcRxClass*)description.UnmanagedObject.ToPointer() : null));
    }

    public unsafe void RemoveAllAlgorithms()
    {
      // Unlike AddAlgorithm and RemoveAlgorithm, this call is not passed to Interop.Check.
      AecArchMgd.AecZoneDefNode_removeAllAlgorithms(GetImpObj());
    }

    public unsafe void AddOwnershipMode(
      NodeOwnershipFlag mode)
    {
      Interop.Check(AecArchMgd.AecZoneDefNode_addOwnershipMode(GetImpObj(), (char)mode));
    }

    public unsafe void RemoveOwnershipMode(
      NodeOwnershipFlag mode)
    {
      Interop.Check(AecArchMgd.AecZoneDefNode_removeOwnershipMode(GetImpObj(), (char)mode));
    }
    #endregion Methods
  }
}
