/*
 * Wraps a native freeform space surface as a managed object, forwarding each property and method
 * to a NativeMethods call on the pointer that GetImpObj recovers from UnmanagedObject. Setters and
 * actions pass the native result status to Interop.Check. Component access goes through one
 * collection object that is created on demand and then kept for the life of this wrapper.
 */
using System;
using System.ComponentModel;

using Autodesk.AutoCAD.Runtime;

using static NativeMethods;

namespace Autodesk.Aec.Arch.DatabaseServices
{
  /// <exclude/>
  [Wrapper("AecFreeformSpaceSurface")]
  abstract public class SpaceSurfaceFreeForm : Autodesk.Aec.DatabaseServices.ImpObject
  {
    /// <summary>
    /// Reinterprets the handle held by the base ImpObject as the native surface type; every member
    /// below goes through this cast.
    /// </summary>
    internal unsafe AecFreeformSpaceSurface* GetImpObj()
    {
      return (AecFreeformSpaceSurface*)UnmanagedObject.ToPointer();

    }

    protected internal
      SpaceSurfaceFreeForm(IntPtr unmanagedPointer, bool autoDelete)
     : base(unmanagedPointer, autoDelete) { }

    [Category("Design Rules")]
    public SpaceSurfaceFreeFormComponentCollection Components
    {
      get
      {
        // The collection is built on the first read of Components and cached in m_components, so
        // later reads return the same instance bound to this surface.
        if (null == m_components)
        {
          m_components = new SpaceSurfaceFreeFormComponentCollection(this);
        }
        return m_components;
      }
    }

    private SpaceSurfaceFreeFormComponentCollection m_components = null;

    [Category("General")]
    public unsafe Int32 FaceId
    {
      get
      {
        return FreeformSurfaceGetFaceId(GetImpObj());
      }
      set
      {
        Interop.Check(FreeformSurfaceSetFaceId(GetImpObj(), value));
      }
    }
    [Category("Dimensions")]
    public unsafe bool IsSloped
    {
      get
      {
        return FreeformSurfaceIsSloped(GetImpObj());
      }
    }
    [Category("General")]
    public unsafe string Name
    {
      get
      {
        // The native getter's result is cast to an AtlString pointer, and its characters are
        // copied into a new managed string, so the returned value does not share storage with the
        // native name.
        return new string(AtlStringGetChars((AtlString *)FreeformSurfaceGetName(GetImpObj())));
      }
    }
    [Category("General")]
    public unsafe SpaceSurfaceType SurfaceType
    {
      get
      {
        return (SpaceSurfaceType)FreeformSurfaceGetSurfaceType(GetImpObj());
      }
      set
      {
        // The managed enum is converted to the native enum by numeric value, so both enums must
        // keep the same numbering for a value to keep its meaning.
        Interop.Check(FreeformSurfaceSetSurfaceType(GetImpObj(), (AecSpaceEnums.SurfaceType)value, true));
      }
    }
    public unsafe void SetToStandardStyle(Autodesk.AutoCAD.DatabaseServices.Database db, bool associative)
    {
      // A null database is passed to native code as a null pointer instead of being dereferenced.
      Interop.Check(FreeformSurfaceSetToStandardStyle(GetImpObj(), db ==null ? null : (AcDbDatabase *)db.UnmanagedObject.ToPointer(), associative));
    }
    [Category("Dimensions")]
    [Autodesk.AutoCAD.DatabaseServices.UnitType(Autodesk.AutoCAD.DatabaseServices.UnitType.Distance)]
    public unsafe double Thickness
    {
      get
      {
        return FreeformSurfaceGetThickness(GetImpObj());
      }
      set
      {
        Interop.Check(FreeformSurfaceSetThickness(GetImpObj(), value, true));
      }
    }

    public unsafe void DeletePropertySet()
    {
      Interop.Check(FreeformSurfaceDeletePropertySet(GetImpObj()));
    }
    [Category("Miscellaneous")]
    [Obsolete("This property will be removed. Please use SurfaceData property instead", true)]
    public SpaceSurface Surface
    {
      get
      {
        return null;
      }
    }
    [Category("Miscellaneous")]
    public unsafe Autodesk.Aec.Geometry.Profile Profile
    {
      set
      {
        // A null profile is passed as a null pointer; unlike the stair polyline setters, this
        // setter leaves the wrapper's auto-delete setting unchanged.
        Interop.Check(FreeformSurfaceSetProfile(GetImpObj(), value ==null ? null : (AecGeProfile*)value.UnmanagedObject.ToPointer(), true));
      }
    }
    public unsafe void CorrectSurfaceTypeAndStyle(Autodesk.AutoCAD.DatabaseServices.Database pDb, bool bAssociative)
    {
      // Same null-database handling as SetToStandardStyle.
      Interop.Check(FreeformSurfaceCorrectSurfaceTypeAndStyle(GetImpObj(), pDb ==null ? null : (AcDbDatabase *)pDb.UnmanagedObject.ToPointer(), bAssociative));
    }
  }
}
