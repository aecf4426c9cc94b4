/*
 * Wraps a native space modifier record: it reads its expression text, and adds or removes
 * algorithm classes named by RXClass descriptions. Each call passes this object's native pointer
 * to a Module1 routine, and GC.KeepAlive keeps the wrapper alive until the call has returned.
 */
using System;
using Autodesk.AutoCAD.Runtime;
using Autodesk.AutoCAD.DatabaseServices;
using Autodesk.AutoCAD.Geometry;
using Autodesk.Aec.DatabaseServices;
using System.ComponentModel;
using System.Runtime.InteropServices;
namespace Autodesk.Aec.Arch.DatabaseServices
{
  [Wrapper("AecDbSpaceModifier")]
  public class SpaceModifier : DictionaryRecord
  {
    internal unsafe AecDbSpaceModifier* GetImpObj()
    {
      IntPtr pointer = this.UnmanagedObject;
      void* impObj = pointer.ToPointer();
      GC.KeepAlive(this);
      return (AecDbSpaceModifier*) impObj;
    }

    protected internal SpaceModifier(IntPtr unmanagedPointer, [MarshalAs(UnmanagedType.U1)] bool autoDelete)
      : base(unmanagedPointer, autoDelete)
    {
    }

    [Category("Miscellaneous")]
    public unsafe string Expression
    {
      get
      {
        // The pointer from hsd is treated as an ATL string and passed to eag, and new string
        // copies the result, so callers receive a separate managed string.
        string expression = new string(Module1.eag((ATL.AtlString*) Module1.hsd(this.GetImpObj())));
        GC.KeepAlive(this);
        return expression;
      }
    }

    public unsafe void AddAlgorithm(RXClass description)
    {
      AecDbSpaceModifier* impObj = this.GetImpObj();
      AcRxClass* pDescription;
      // A null description is sent to native code as a null class pointer and is not dereferenced.
      if ((object) description != null)
      {
        IntPtr unmanagedObject = description.UnmanagedObject;
        pDescription = (AcRxClass*) unmanagedObject.ToPointer();
      }
      else
        pDescription = null;
      // The native status code is passed to Interop.Check and not returned to the caller.
      Interop.Check(Module1.hrv(impObj, pDescription));
      GC.KeepAlive(this);
    }

    public unsafe void RemoveAlgorithm(RXClass description)
    {
      AecDbSpaceModifier* impObj = this.GetImpObj();
      AcRxClass* pDescription;
      if ((object) description != null)
      {
        IntPtr unmanagedObject = description.UnmanagedObject;
        pDescription = (AcRxClass*) unmanagedObject.ToPointer();
      }
      else
        pDescription = null;
      Interop.Check(Module1.hru(impObj, pDescription));
      GC.KeepAlive(this);
    }
  }
}
