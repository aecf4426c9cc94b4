/*
 * Wraps a native zone style record and exposes its two exclusive design-rule flags as read-write
 * properties that go straight to native getters and setters.
 */
using Autodesk.Aec.DatabaseServices;
using Autodesk.AutoCAD.Runtime;
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;

namespace Autodesk.Aec.Arch.DatabaseServices
{
  [Wrapper("AecDbZoneStyle")]
  public class ZoneStyle : DictionaryRecord
  {
    internal new unsafe AecDbZoneStyle* GetImpObj()
    {
      IntPtr impObj = UnmanagedObject;
      return (AecDbZoneStyle*)impObj.ToPointer();
    }
    protected internal ZoneStyle
    (
      IntPtr unmanagedPointer,
      bool autoDelete
    )
    : base( unmanagedPointer, autoDelete )
    {
    }

    #region Properties
    [Category("Design Rules")]
    [return: MarshalAs(UnmanagedType.I1)]
    public unsafe bool ExclusiveSpace
    {
      // Read from the native style on every access; nothing is cached.
      get{ bool ret = AecArchMgd.AecDbZoneStyle_exclusiveSpace(GetImpObj());
      return ret;
      }
      // Neither setter in this class passes through Interop.Check.
      set{AecArchMgd.AecDbZoneStyle_setExclusiveSpace(GetImpObj(), value);
      }
    }

    [Category("Design Rules")]
    [return: MarshalAs(UnmanagedType.I1)]
    public unsafe bool ExclusiveZone
    {
      get{ bool ret = AecArchMgd.AecDbZoneStyle_exclusiveZone(GetImpObj());
      return ret;
      }
      set{AecArchMgd.AecDbZoneStyle_setExclusiveZone(GetImpObj(), value);
      }
    }
    #endregion Properties
  }
}
