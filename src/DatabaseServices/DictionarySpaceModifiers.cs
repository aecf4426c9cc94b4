/*
 * Managed wrapper for a native dictionary of space modifiers; it only adds typed access to the
 * native pointer on top of the Dictionary base.
 */
using System;
using Autodesk.AutoCAD.Runtime;
using Autodesk.AutoCAD.DatabaseServices;
using Autodesk.AutoCAD.Geometry;
using Autodesk.Aec.DatabaseServices;
using System.Runtime.InteropServices;
namespace Autodesk.Aec.Arch.DatabaseServices
{
  [Wrapper("AecDictSpaceModifiers")]
  public class DictionarySpaceModifiers : Dictionary
  {
    /// <summary>
    /// Casts the base wrapper's unmanaged pointer to the native dictionary type.
    /// </summary>
    internal unsafe AecDictSpaceModifiers* GetImpObj()
    {
      IntPtr pointer = this.UnmanagedObject;
      void* impObj = pointer.ToPointer();
      GC.KeepAlive(this);
      return (AecDictSpaceModifiers*) impObj;
    }

    protected internal DictionarySpaceModifiers(IntPtr unmanagedPointer, [MarshalAs(UnmanagedType.U1)] bool autoDelete)
      : base(unmanagedPointer, autoDelete)
    {
    }
  }
}
