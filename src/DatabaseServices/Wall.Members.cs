/*
 * Gives Wall its managed properties and methods. Each one fetches the native wall pointer with
 * GetImpObj, makes a native call, and ends with GC.KeepAlive so the wall stays reachable through
 * the call. Setters and most mutating methods pass the native status to Interop.Check, which
 * throws when it reports an error; ReverseParameters, SetOneTimeNoWsmUpdate and GetOpeningsFor
 * ignore it. Collection properties are built lazily into the wall's fields and cached. Ownership
 * of returned native objects differs by member: GetComponentPline and BaseCurve wrap with
 * autoDelete true, while CenterCurve, GetOffsetBaseCurve, RoofLine and FloorLine use false.
 */
using System;
using System.Diagnostics.CodeAnalysis;

namespace Autodesk.Aec.Arch.DatabaseServices
{
  [SuppressMessage(
    "Microsoft.Design",
    "CA1030:UseEventsWhereAppropriate",
    Justification = "AEC API"
  )]
  public sealed unsafe partial class Wall
  {
    /// <summary>
    /// The wall's creation type.
    /// </summary>
    [global::System.ComponentModel.Category("General")]
    public WallType WallGeometryType
    {
      get
      {
        // The native enum is cast straight to WallType, so the two enums' values must stay
        // aligned. Radius compares the same native value against kArc.
        var result = Module1.goq(GetImpObj());
        GC.KeepAlive(this);
        return (WallType)result;
      }
    }

    /// <summary>
    /// keepEndpoints is passed through unchanged. The Radius setter calls this same native routine,
    /// first with true and then with false.
    /// </summary>
    public void SetRadius(double radius, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.I1)] bool keepEndpoints)
    {
        global::Autodesk.AutoCAD.Runtime.Interop.Check(Module1.gom(GetImpObj(), radius, keepEndpoints));
        GC.KeepAlive(this);
    }

    [global::Autodesk.AutoCAD.DatabaseServices.UnitType(global::Autodesk.AutoCAD.DatabaseServices.UnitType.Distance)]
    [global::System.ComponentModel.Category("Dimensions")]
    public double BaseHeight
    {
      get
      {
        // This and the other plain getters in this type return the native value as is, with no
        // status check.
        var result = Module1.goj(GetImpObj());
        GC.KeepAlive(this);
        return result;
      }
      set
      {
          global::Autodesk.AutoCAD.Runtime.Interop.Check(Module1.goi(GetImpObj(), value));
        GC.KeepAlive(this);
      }
    }

    [global::Autodesk.AutoCAD.DatabaseServices.UnitType(global::Autodesk.AutoCAD.DatabaseServices.UnitType.Distance)]
    [global::System.ComponentModel.Category("Dimensions")]
    public double InstanceWidth
    {
      get
      {
        var result = Module1.goh(GetImpObj());
        GC.KeepAlive(this);
        return result;
      }
      set
      {
          global::Autodesk.AutoCAD.Runtime.Interop.Check(Module1.gog(GetImpObj(), value));
        GC.KeepAlive(this);
      }
    }

    [global::Autodesk.AutoCAD.DatabaseServices.UnitType(global::Autodesk.AutoCAD.DatabaseServices.UnitType.Distance)]
    [global::System.ComponentModel.Category("Dimensions")]
    public double Width
    {
      get
      {
        var result = Module1.gof(GetImpObj());
        GC.KeepAlive(this);
        return result;
      }
    }

    [global::Autodesk.AutoCAD.DatabaseServices.UnitType(global::Autodesk.AutoCAD.DatabaseServices.UnitType.Distance)]
    [global::System.ComponentModel.Category("Dimensions")]
    public double Radius
    {
      get
      {
        global::AcGeCurve3d* curve;
        double radius = 0.0;
        // Walls that are not arcs skip the native curve entirely and return 0.0. For example, a
        // straight wall reads Radius as 0.0, not an exception.
        if (Module1.goq(GetImpObj()) == global::AecArch.WallType.kArc)
        {
          // Fetches the base curve with inEcs false, the same native call BaseCurve makes. Here
          // the caller owns the curve, so it is destroyed and its memory released right after the
          // radius is read. An arc wall with no curve throws InvalidOperationException.
          curve = Module1.goe(GetImpObj(), false);
          if (null != curve)
          {
            radius = Module1.god((global::AcGeCircArc3d*)curve);
            Module1.eyq((global::AcGeEntity3d*)curve);
            Module1.delete((void*)curve, 16UL);
          }
          else
            throw new global::System.InvalidOperationException();
        }
        GC.KeepAlive(this);
        return radius;
      }
      set
      {
        // Only when this first native test on the object passes does the arc logic run. Otherwise
        // a fixed error status is handed to Interop.Check so that the call ends in an exception.
        if (Module1.eaf((global::AcDbObject*)GetImpObj()))
        {
          if (Module1.goq(GetImpObj()) == global::AecArch.WallType.kArc)
          {
            // First tries to change the radius while keeping the endpoints. Only if that returns a
            // non-zero status is the radius set again without keeping them, and only that second
            // status is checked. A failure of the first attempt alone never throws.
            if (Module1.gom(GetImpObj(), value, true) != 0)
            {
                global::Autodesk.AutoCAD.Runtime.Interop.Check(Module1.gom(GetImpObj(), value, false));
            }
          }
          else
          {
            // Setting Radius on a wall that is not an arc throws instead of converting its type.
            throw new global::System.InvalidOperationException("Not an arc wall type");
          }
        }
        else
        {
            global::Autodesk.AutoCAD.Runtime.Interop.Check(100);
        }
        GC.KeepAlive(this);
      }
    }

    public double WidthAtElevation(double elevation)
    {
      // Width can vary with height, so the native call takes the elevation; this differs from the
      // fixed Width property.
      var result = Module1.goc(GetImpObj(), elevation);
      GC.KeepAlive(this);
      return result;
    }

    [global::System.ComponentModel.Category("Dimensions")]
    public WallJustificationType JustificationType
    {
      get
      {
        var result = Module1.gob(GetImpObj());
        GC.KeepAlive(this);
        return (WallJustificationType)result;
      }
      set
      {
          // Casts the managed enum to the native justification type, so undefined managed values
          // reach the native code unfiltered.
          global::Autodesk.AutoCAD.Runtime.Interop.Check(Module1.goa(GetImpObj(), (global::AecArch.WallJustifType)value));
        GC.KeepAlive(this);
      }
    }

    [global::System.ComponentModel.Category("ADVANCED")]
    public WallCutLine RoofLine
    {
      get
      {
        // No native cut line gives null.
        global::AecWallCutLine* pCutLine = Module1.gnw(GetImpObj());
        if (pCutLine == null)
        {
          GC.KeepAlive(this);
          return null;
        }
        IntPtr temp = new IntPtr(pCutLine);
        // RXObject.Create picks the managed wrapper class from the native runtime class, and the
        // cast throws InvalidCastException if that class is not a WallCutLine. autoDelete false
        // leaves the native line with the wall.
        var returnValue = (WallCutLine)Autodesk.AutoCAD.Runtime.RXObject.Create(temp, false);
        GC.KeepAlive(this);
        return returnValue;
      }
      set
      {
          // value is dereferenced first, so null throws NullReferenceException. The auto-delete
          // flag is cleared only after Check succeeds, because the wall then owns the native line
          // and disposing the managed value must not free it. If Check throws, the value keeps its
          // flag.
          global::Autodesk.AutoCAD.Runtime.Interop.Check(Module1.gnv(GetImpObj(), value.GetImpObj()));
        global::Autodesk.AutoCAD.Runtime.Interop.SetAutoDelete(value, false);
        GC.KeepAlive(this);
      }
    }

    [global::System.ComponentModel.Category("ADVANCED")]
    public WallCutLine FloorLine
    {
      get
      {
        // Same rules as RoofLine: no native line gives null, and the wrapper is created with
        // autoDelete false.
        global::AecWallCutLine* pCutLine = Module1.gnu(GetImpObj());
        if (pCutLine == null)
        {
          GC.KeepAlive(this);
          return null;
        }
        IntPtr temp = new IntPtr(pCutLine);
        var returnValue = (WallCutLine)Autodesk.AutoCAD.Runtime.RXObject.Create(temp, false);
        GC.KeepAlive(this);
        return returnValue;
      }
      set
      {
          // As in the RoofLine setter, ownership passes to the wall only after a successful
          // status.
          global::Autodesk.AutoCAD.Runtime.Interop.Check(Module1.gnt(GetImpObj(), value.GetImpObj()));
        global::Autodesk.AutoCAD.Runtime.Interop.SetAutoDelete(value, false);
        GC.KeepAlive(this);
      }
    }


    [global::System.ComponentModel.Category("ADVANCED")]
    public WallModifierCollection WallModifiers
    {
      get
      {
        // Built once from this wall and cached in m_pModifiers, so every read returns the same
        // collection object.
        if (m_pModifiers == null)
          m_pModifiers = new WallModifierCollection(this);
        return m_pModifiers;
      }
    }


    [global::System.ComponentModel.Category("Style Overrides")]
    public WallStyleOverrideCollection WallStyleOverrides
    {
      get
      {
        // Lazily created and cached like the other collection properties, so overrides are reached
        // through one shared collection per wrapper.
        if (m_pOverrides == null)
          m_pOverrides = new WallStyleOverrideCollection(this);
        return m_pOverrides;
      }
    }

    [global::Autodesk.AutoCAD.DatabaseServices.UnitType(global::Autodesk.AutoCAD.DatabaseServices.UnitType.Distance)]
    [global::System.ComponentModel.Category("Cleanups")]
    public double CleanupRadius
    {
      get
      {
        var result = Module1.gns(GetImpObj());
        GC.KeepAlive(this);
        return result;
      }
      set
      {
          // The status is checked, so a radius the native code rejects throws here.
          global::Autodesk.AutoCAD.Runtime.Interop.Check(Module1.gnr(GetImpObj(), value));
        GC.KeepAlive(this);
      }
    }

    [global::Autodesk.AutoCAD.DatabaseServices.UnitType(global::Autodesk.AutoCAD.DatabaseServices.UnitType.Distance)]
    [global::System.ComponentModel.Category("Miscellaneous")]
    public double StartCleanupRadius
    {
      get
      {
        // Read-only, with no managed setter. It is read directly from native code on each access.
        var result = Module1.gnq(GetImpObj());
        GC.KeepAlive(this);
        return result;
      }
    }

    [global::Autodesk.AutoCAD.DatabaseServices.UnitType(global::Autodesk.AutoCAD.DatabaseServices.UnitType.Distance)]
    [global::System.ComponentModel.Category("Cleanup Radius Overrides")]
    public double EndCleanupRadius
    {
      get
      {
        var result = Module1.gnp(GetImpObj());
        GC.KeepAlive(this);
        return result;
      }
    }

    [global::System.ComponentModel.Category("General")]
    public bool DontCleanup
    {
      // Marshaled as a one-byte boolean, matching the native bool.
      [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.I1)]
      get
      {
        var result = Module1.gno(GetImpObj());
        GC.KeepAlive(this);
        return result;
      }
      [param: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.I1)]
      set
      {
          // Status-checked like the other setters.
          global::Autodesk.AutoCAD.Runtime.Interop.Check(Module1.gnn(GetImpObj(), value));
        GC.KeepAlive(this);
      }
    }

    [global::System.ComponentModel.Category("Cleanups")]
    public bool UseJustificationLineForCleanups
    {
      [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.I1)]
      get
      {
        var result = Module1.gnm(GetImpObj());
        GC.KeepAlive(this);
        return result;
      }
      [param: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.I1)]
      set
      {
          global::Autodesk.AutoCAD.Runtime.Interop.Check(Module1.gnl(GetImpObj(), value));
        GC.KeepAlive(this);
      }
    }

    [global::System.ComponentModel.Category("ADVANCED")]
    public WallInterferenceCollection WallInterferences
    {
      get
      {
        // Same lazy, cached pattern as WallModifiers.
        if (m_pInterferences == null)
          m_pInterferences = new WallInterferenceCollection(this);
        return m_pInterferences;
      }
    }

    [global::System.ComponentModel.Category("ADVANCED")]
    public WallMergeCollection WallMerges
    {
      get
      {
        // Same lazy, cached pattern as WallModifiers.
        if (m_pMerges == null)
          m_pMerges = new WallMergeCollection(this);
        return m_pMerges;
      }
    }

    [global::System.ComponentModel.Category("Miscellaneous")]
    public WallCustomGeometryCollection WallCustomGeometry
    {
      get
      {
        // Same lazy, cached pattern as WallModifiers.
        if(m_pCustomGeometry == null)
          m_pCustomGeometry = new WallCustomGeometryCollection(this);
        return m_pCustomGeometry;
      }
    }

    [global::System.ComponentModel.Category("ADVANCED")]
    public WallComponentOverrideCollection WallComponentOverrides
    {
      get
      {
        // Same lazy, cached pattern as WallModifiers.
        if (m_pComponentOverrides == null)
          m_pComponentOverrides = new WallComponentOverrideCollection(this);
        return m_pComponentOverrides;
      }
    }

    public Autodesk.Aec.Geometry.Polyline2d GetComponentPline(
       int componentIndex,
       [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.I1)] bool leftSide,
       WallStyle wallStyle,
       double startParameter,
       double endParameter,
       double height
      )
    {
      // wallStyle is dereferenced before the call, so null throws NullReferenceException. The
      // start and end parameters and the height pass straight through to native code.
      global::AecGePolyline2d* pPoly =
        Module1.gnk(GetImpObj(), componentIndex, leftSide, wallStyle.GetImpObj(), startParameter, endParameter, height);
      if (pPoly == null)
      {
        GC.KeepAlive(this);
        return null;
      }
      var temp = new global::System.IntPtr(pPoly);
      // Unlike the cut lines, the polyline is wrapped with autoDelete true, so the returned object
      // owns it and disposing it frees the native polyline. A null native result returns null with
      // nothing to own.
      var returnValue = (Autodesk.Aec.Geometry.Polyline2d)Autodesk.AutoCAD.Runtime.RXObject.Create(temp, true);
      GC.KeepAlive(this);
      return returnValue;
    }


    [SuppressMessage(
      "Microsoft.Globalization",
      "CA1303:DoNotPassLiteralsAsLocalizedParameters",
      MessageId = "System.ArgumentException.#ctor(System.String,System.String)",
      Justification = "AEC API"
    )]
    public void GetComponentBodies(
      out Autodesk.Aec.Modeler.BodyCollection bodyPerComponent,
      [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.I1)] bool doSimple3d,
      [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.I1)] bool cacheIt,
      [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.I1)] bool doMergers,
      [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.I1)] bool cutOpenings,
      [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.I1)] bool cutInterference,
      [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.I1)] bool applyBodyModifiers,
      [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.I1)] bool modelOpeningEndcaps)
    {
      // The collection is created empty here and filled by native code through its unmanaged
      // pointer. The seven flags reach native code in the same order as the parameters. A failed
      // status throws through Check.
      bodyPerComponent = new Autodesk.Aec.Modeler.BodyCollection();
      global::Autodesk.AutoCAD.Runtime.Interop.Check(
            Module1.gna(GetImpObj(), (global::NativeBodyCollection*)(bodyPerComponent == null ? (global::System.IntPtr)0 : (bodyPerComponent as global::Autodesk.AutoCAD.Runtime.DisposableWrapper).UnmanagedObject).ToPointer(), doSimple3d, cacheIt, doMergers, cutOpenings, cutInterference, applyBodyModifiers, modelOpeningEndcaps));
      GC.KeepAlive(this);
    }

    public void GetShrinkWrapBody(
      out Autodesk.Aec.Modeler.Body shrinkWrapBody,
      [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.I1)] bool cacheGraphics,
      [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.I1)] bool doMergers,
      [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.I1)] bool cutOpenings,
      [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.I1)] bool doInterference,
      [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.I1)] bool applyBodyModifiers)
    {
      // Builds an empty body and lets native code fill it, with the same status checking as
      // GetComponentBodies.
      shrinkWrapBody = new Autodesk.Aec.Modeler.Body();
      global::Autodesk.AutoCAD.Runtime.Interop.Check(
            Module1.gmz(GetImpObj(), (AModeler.Body*)(shrinkWrapBody == null ? (global::System.IntPtr)0 : (shrinkWrapBody as global::Autodesk.AutoCAD.Runtime.DisposableWrapper).UnmanagedObject).ToPointer(), cacheGraphics, doMergers, cutOpenings, doInterference, applyBodyModifiers));
      GC.KeepAlive(this);
    }



    public Autodesk.AutoCAD.Geometry.Curve3d BaseCurve([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.I1)] bool inEcs)
    {
      // inEcs chooses the coordinate system of the returned curve.
      var tempUnmgdPtr = new global::System.IntPtr(
        global::Module1.goe(GetImpObj(), inEcs)
      );
      // Created with autoDelete true, so the caller owns the curve. This matches the Radius
      // getter, which deletes the same native result itself.
      var returnValue = global::Autodesk.AutoCAD.Geometry.Curve3d.Create(tempUnmgdPtr, true);
      GC.KeepAlive(this);
      return returnValue;
    }

    public Autodesk.AutoCAD.Geometry.Curve3d CenterCurve(WallStyle style)
    {
      // style is dereferenced first, so null throws NullReferenceException.
      var tempUnmgdPtr = new global::System.IntPtr(
        global::Module1.gmy(GetImpObj(), style.GetImpObj())
      );
      // autoDelete false: the returned Curve3d does not take ownership of the native curve, unlike
      // BaseCurve.
      var returnValue = global::Autodesk.AutoCAD.Geometry.Curve3d.Create(tempUnmgdPtr, false);
      GC.KeepAlive(this);
      return returnValue;
    }

    public Autodesk.AutoCAD.Geometry.Curve2d GetOffsetBaseCurve(double offset)
    {
      var tempUnmgdPtr = new global::System.IntPtr(
        global::Module1.gmx(GetImpObj(), offset)
      );
      // Like CenterCurve, the wrapper is created with autoDelete false.
      var returnValue = global::Autodesk.AutoCAD.Geometry.Curve2d.Create(tempUnmgdPtr, false);
      GC.KeepAlive(this);
      return returnValue;
    }

    [global::Autodesk.AutoCAD.DatabaseServices.UnitType(global::Autodesk.AutoCAD.DatabaseServices.UnitType.Distance)]
    [global::System.ComponentModel.Category("Dimensions")]
    public double Length
    {
      get
      {
        var result = Module1.gmt(GetImpObj());
        GC.KeepAlive(this);
        return result;
      }
    }


    public void AutoSnapBaseline(double maxDist)
    {
        // Status-checked, so a failed snap throws.
        global::Autodesk.AutoCAD.Runtime.Interop.Check(Module1.gms(GetImpObj(), maxDist));
        GC.KeepAlive(this);
    }

    [SuppressMessage("Microsoft.Design", "CA1024:UsePropertiesWhereAppropriate")]
    public Autodesk.AutoCAD.DatabaseServices.ObjectIdCollection GetOpeningsFor()
    {
      // Creates an empty id collection, passes its unmanaged pointer to be filled, and returns it.
      // The native status is not checked.
      var returnValue = new Autodesk.AutoCAD.DatabaseServices.ObjectIdCollection();
      Module1.gmr(GetImpObj(), (global::NativeObjectIdCollection*)(returnValue == null ? (global::System.IntPtr)0 : (returnValue as global::Autodesk.AutoCAD.Runtime.DisposableWrapper).UnmanagedObject).ToPointer(), false);
      GC.KeepAlive(this);
      return returnValue;
    }

    [SuppressMessage("Microsoft.Design", "CA1024:UsePropertiesWhereAppropriate")]
    public void ReverseParameters()
    {
      // The native result is discarded, so nothing here reports a failure.
      Module1.gmq(GetImpObj());
      GC.KeepAlive(this);
    }

    public void SetOneTimeNoWsmUpdate([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.I1)] bool noUpdate)
    {
      // The flag is passed straight through, and no status is checked.
      Module1.gmo(GetImpObj(), noUpdate);
      GC.KeepAlive(this);
    }

    [global::System.ComponentModel.Category("Ui")]
    public int WallModifierCount
    {
      get
      {
        // Counted natively on each read, separately from the WallModifiers collection object.
        var result = Module1.gmh(GetImpObj());
        GC.KeepAlive(this);
        return result;
      }
    }

    [global::System.ComponentModel.Category("Ui")]
    public int WallInterferencesCount
    {
      get
      {
        // Counted natively on each read, separately from WallInterferences.
        var result = Module1.gmg(GetImpObj());
        GC.KeepAlive(this);
        return result;
      }
    }
  }
}
