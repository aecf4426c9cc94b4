/*
 * Wraps a native zone attach result so managed code can ask what adding a zone or space produced.
 * The internal parameterless constructor allocates a new native object and owns it. Create and the
 * protected constructor instead wrap an existing pointer with the caller's ownership flag. Every
 * query reads native state on each call, and DeleteUnmanagedObject frees the native object when
 * the wrapper is released.
 */
using Autodesk.Aec.DatabaseServices;
using Autodesk.AutoCAD.DatabaseServices;
using Autodesk.AutoCAD.Runtime;
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;

namespace Autodesk.Aec.Arch.DatabaseServices
{
  [Wrapper("AecZoneAttachResult")]
  public class ZoneAttachResult : DisposableWrapper
  {
    internal unsafe AecZoneAttachResult* GetImpObj()
    {
      IntPtr impObj = UnmanagedObject;
      return (AecZoneAttachResult*)impObj.ToPointer();
    }
    internal static ZoneAttachResult Create(IntPtr unmanagedPointer, [MarshalAs(UnmanagedType.I1)] bool bAutoDelete)
    {
      return new ZoneAttachResult(unmanagedPointer, bAutoDelete);
    }
    protected internal ZoneAttachResult
    (
      IntPtr unmanagedPointer,
      bool autoDelete
    )
    : base( unmanagedPointer, autoDelete )
    {
    }
    internal unsafe ZoneAttachResult()
    : base( new IntPtr( AecArchMgd.AecZoneAttachResult_new() ), true )
    {
    }

    #region Methods

    [return: MarshalAs(UnmanagedType.I1)]
    public unsafe bool Contains(
      ZoneAddResults result)
    {
      // ZoneAddResults is cast straight to the native AddResult enum, so the managed enum's values
      // must line up with the native ones.
      bool ret = AecArchMgd.AecZoneAttachResult_contains(GetImpObj(), (AecZoneAttachResult.AddResult)result);
      return ret;
    }

    [Category("Miscellaneous")]
    [return : MarshalAs(UnmanagedType.I1)]
    public unsafe bool IsOk
    {
      get{ bool ret = AecArchMgd.AecZoneAttachResult_isOk(GetImpObj());
      return ret;
      }
    }

    [Category("Miscellaneous")]
    [return: MarshalAs(UnmanagedType.I1)]
    public unsafe bool IsOkOnly
    {
      get{ bool ret = AecArchMgd.AecZoneAttachResult_isOkOnly(GetImpObj());
      return ret;
      }
    }

    [Category("Miscellaneous")]
    [return: MarshalAs(UnmanagedType.I1)]
    public unsafe bool EditsXref
    {
      get{ bool ret = AecArchMgd.AecZoneAttachResult_editsXref(GetImpObj());
      return ret;
      }
    }

    public unsafe void Clear()
    {
      AecArchMgd.AecZoneAttachResult_clear(GetImpObj());
    }
  #endregion Methods

    #region Destructor / Finalizer
    /// <summary>
    /// Does nothing for a null pointer; otherwise destructs the native object before freeing its
    /// memory. Both catch clauses rethrow, so any error propagates unchanged.
    /// </summary>
    protected override unsafe void DeleteUnmanagedObject()
    {
      AecZoneAttachResult* pValue =
        GetImpObj();
      if (pValue != null)
      {
        try
        {
          AecArchMgd.NativeResultBuffer_Destruct( (std.NativeResultBuffer*)pValue );
          AecArchMgd.delete( pValue, 24 );
        }
        catch (SEHException)
        {
          throw;
        }
        catch (System.Exception)
        {
          throw;
        }
      }
    }
    #endregion
  }
}
