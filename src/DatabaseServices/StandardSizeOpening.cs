/*
 * Wraps a native standard-size opening with four distance values: width, height, rise and leaf.
 * Each property getter reads its value from a Module1 routine. Each setter writes through another
 * routine and passes the returned status to Interop.Check. Set writes all four values in one
 * native call. SetIsDoor sends a flag to the native object and does not check any status.
 * GC.KeepAlive after each call keeps the wrapper alive until native code is done with its pointer.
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
  [Wrapper("AecStdSizeOpening")]
  public class StandardSizeOpening : ImpObject
  {
    internal unsafe AecStdSizeOpening* GetImpObj()
    {
      IntPtr pointer = this.UnmanagedObject;
      void* pval = pointer.ToPointer();
      GC.KeepAlive(this);
      return (AecStdSizeOpening*) pval;
    }

    protected internal StandardSizeOpening(IntPtr unmanagedPointer, [MarshalAs(UnmanagedType.U1)] bool autoDelete)
      : base(unmanagedPointer, autoDelete)
    {
    }

    /// <summary>
    /// UnitType Distance marks the value as a length for display and unit conversion. Rise and Leaf
    /// carry the same mark.
    /// </summary>
    [Category("Dimensions")]
    [UnitType(UnitType.Distance)]
    public unsafe double Width
    {
      get
      {
        double width = Module1.hrn(this.GetImpObj());
        GC.KeepAlive(this);
        return width;
      }
      set
      {
        Interop.Check(Module1.hrm(this.GetImpObj(), value));
        GC.KeepAlive(this);
      }
    }

    [Category("Dimensions")]
    [UnitType(UnitType.Distance)]
    public unsafe double Height
    {
      get
      {
        double height = Module1.hrl(this.GetImpObj());
        GC.KeepAlive(this);
        return height;
      }
      set
      {
        Interop.Check(Module1.hrk(this.GetImpObj(), value));
        GC.KeepAlive(this);
      }
    }

    [UnitType(UnitType.Distance)]
    [Category("Dimensions")]
    public unsafe double Rise
    {
      get
      {
        double rise = Module1.hrj(this.GetImpObj());
        GC.KeepAlive(this);
        return rise;
      }
      set
      {
        Interop.Check(Module1.hri(this.GetImpObj(), value));
        GC.KeepAlive(this);
      }
    }

    [Category("Dimensions")]
    [UnitType(UnitType.Distance)]
    public unsafe double Leaf
    {
      get
      {
        double leaf = Module1.hrh(this.GetImpObj());
        GC.KeepAlive(this);
        return leaf;
      }
      set
      {
        Interop.Check(Module1.hrg(this.GetImpObj(), value));
        GC.KeepAlive(this);
      }
    }

    /// <summary>
    /// Writes all four dimensions in one native call. The arguments are passed in the order width,
    /// height, rise, leaf.
    /// </summary>
    public unsafe void Set(double width, double height, double rise, double leaf)
    {
      Interop.Check(Module1.hrf(this.GetImpObj(), width, height, rise, leaf));
      GC.KeepAlive(this);
    }

    public unsafe void SetIsDoor([MarshalAs(UnmanagedType.U1)] bool value)
    {
      Module1.hre(this.GetImpObj(), value);
      GC.KeepAlive(this);
    }
  }
}
