/*
 * Wraps a native stair component as a managed object whose members forward to NativeMethods calls
 * on the pointer from GetImpObj. The four side-polyline setters hand a managed polyline to native
 * code and then turn off auto-delete on that wrapper, whereas the Outline getter builds its
 * wrapper with auto-delete already off. Width changes go through two methods that take a width
 * kind, one with an absolute value and one with a delta. Treads are exposed through a collection
 * created on demand and cached.
 */
using System;
using System.ComponentModel;

using Autodesk.AutoCAD.Runtime;
using Autodesk.AutoCAD.DatabaseServices;
using Autodesk.AutoCAD.Geometry;

using static NativeMethods;

namespace Autodesk.Aec.Arch.DatabaseServices
{
  /// <exclude/>
  [Wrapper("AecStairComponent")]
  public class StairComponent : Autodesk.Aec.DatabaseServices.ImpObject
  {
    internal unsafe AecStairComponent* GetImpObj()
    {
      // Reinterprets the base ImpObject handle as the native stair component; each member below
      // relies on this cast.
      return (AecStairComponent*)UnmanagedObject.ToPointer();

    }

    protected internal
      StairComponent(IntPtr unmanagedPointer, bool autoDelete)
     : base(unmanagedPointer, autoDelete) { }


    [Category("Miscellaneous")]
    public unsafe bool IsLeftSideCustomized
    {
      get
      {
        return StairComponentIsLeftSideCustomized(GetImpObj());
      }
    }
    [Category("Miscellaneous")]
    public unsafe Autodesk.Aec.Geometry.Polyline2d LeftPolyline
    {
      set
      {
        // A null polyline is passed as a null pointer; otherwise the native pointer behind the
        // managed wrapper is handed over.
        Interop.Check(StairComponentSetLeftPolyline(GetImpObj(), value ==null ? null : (AecGePolyline2d*)value.UnmanagedObject.ToPointer()));
        // Auto-delete is switched off only after the native call has returned through
        // Interop.Check, leaving the polyline's native object to the stair component. The same two
        // steps repeat for the right, front and back setters.
        Interop.SetAutoDelete(value, false);
      }
    }
    [Category("Miscellaneous")]
    public unsafe bool IsRightSideCustomized
    {
      get
      {
        return StairComponentIsRightSideCustomized(GetImpObj());
      }
    }
    [Category("Miscellaneous")]
    public unsafe Autodesk.Aec.Geometry.Polyline2d RightPolyline
    {
      set
      {
        Interop.Check(StairComponentSetRightPolyline(GetImpObj(), value ==null ? null : (AecGePolyline2d*)value.UnmanagedObject.ToPointer()));
        Interop.SetAutoDelete(value, false);
      }
    }
    [Category("Miscellaneous")]
    public unsafe bool IsFrontSideCustomized
    {
      get
      {
        return StairComponentIsFrontSideCustomized(GetImpObj());
      }
    }
    [Category("Miscellaneous")]
    public unsafe Autodesk.Aec.Geometry.Polyline2d FrontPolyline
    {
      set
      {
        Interop.Check(StairComponentSetFrontPolyline(GetImpObj(), value ==null ? null : (AecGePolyline2d*)value.UnmanagedObject.ToPointer()));
        Interop.SetAutoDelete(value, false);
      }
    }
    [Category("Miscellaneous")]
    public unsafe bool IsBacksideCustomized
    {
      get
      {
        return StairComponentIsBacksideCustomized(GetImpObj());
      }
    }
    [Category("Miscellaneous")]
    public unsafe Autodesk.Aec.Geometry.Polyline2d BackPolyline
    {
      set
      {
        Interop.Check(StairComponentSetBackPolyline(GetImpObj(), value ==null ? null : (AecGePolyline2d*)value.UnmanagedObject.ToPointer()));
        Interop.SetAutoDelete(value, false);
      }
    }
    public unsafe void SetWidth(double width, StairWidthType widthType)
    {
      // The managed width kind is cast to the native enum by numeric value, so the two enums must
      // stay aligned; ModifyWidth below uses the same cast.
      Interop.Check(StairComponentSetWidth(GetImpObj(), width, (AecStairEnum.WidthType)widthType));
    }
    public unsafe void ModifyWidth(double delta, StairWidthType widthType)
    {
      // Passes a delta instead of a final width, along with the same width kind as SetWidth.
      Interop.Check(StairComponentModifyWidth(GetImpObj(), delta, (AecStairEnum.WidthType)widthType));
    }
    [Category("Miscellaneous")]
    public unsafe Autodesk.Aec.Geometry.Profile Outline
    {
      get
      {
        AecGeProfile* outline = StairComponentGetOutline(GetImpObj());
        // A null native outline yields null instead of a wrapper around a null pointer.
        if (outline ==null) return null;
        // The wrapper is created with autoDelete false, so it does not own the native outline it
        // points at.
        return Autodesk.Aec.Geometry.Profile.Create((IntPtr)outline, false);
      }
    }
    [Category("Miscellaneous")]
    public StairTreadCollection Treads
    {
      get
      {
        // The tread collection is built on first access and bound to this component, and later
        // reads return the same cached instance.
        if (null == m_pTreads)
          m_pTreads = new StairTreadCollection(this);
        return m_pTreads;
      }
    }
    private StairTreadCollection m_pTreads=null;
    [Category("Miscellaneous")]
    public unsafe double StartExtension
    {
      get
      {
        return StairComponentGetStartExtension(GetImpObj());
      }
      set
      {
        Interop.Check(StairComponentSetStartExtension(GetImpObj(), value));
      }
    }
    [Category("Miscellaneous")]
    public unsafe double EndExtension
    {
      get
      {
        return StairComponentGetEndExtension(GetImpObj());
      }
      set
      {
        Interop.Check(StairComponentSetEndExtension(GetImpObj(), value));
      }
    }
  }
}
