// Stand-in for the product's native object model: the native space surfaces (surface data,
// free-form surfaces and their components) and the native functions that read and write them,
// each over NativeHeap under the managed member's name.
using System;
using Autodesk.Aec.Arch.DatabaseServices;

internal struct AecSpaceSurface { }
internal struct AecSpaceSurfaceData { }
internal struct AecSpaceSurfaceComponent { }
internal struct AecFreeformSpaceSurface { }
internal struct AecFreeformSpaceSurfacePlane { }
internal struct AecFreeformSpaceSurfaceCurved { }
internal struct AecFreeformSpaceSurfaceCylinder { }
internal struct AecFreeformSpaceSurfaceComponent { }

internal static class AecSpaceEnums
{
    internal enum SurfaceType
    {
        InteriorWall,
        ExteriorWall,
        UndergroundWall,
        Shade,
        SurfaceAir,
        Ceiling,
        Roof,
        UndergroundCeiling,
        SlabOnGrade,
        InteriorFloor,
        UndergroundSlab,
        RaisedFloor,
    }
}

internal unsafe partial class Module1
{
    internal static double SpaceSurfaceGetHeightOverride(AecSpaceSurface* p) => NativeHeap.Get<double>(p, "HeightOverride");
    internal static int SpaceSurfaceSetHeightOverride(AecSpaceSurface* p, double value) => NativeHeap.Set(p, "HeightOverride", value);
    internal static bool SpaceSurfaceGetHeightIsOverridden(AecSpaceSurface* p) => NativeHeap.Get<bool>(p, "HeightIsOverridden");
    /// <summary>
    /// In this stub the notify flag is not passed on; only the value is stored.
    /// </summary>
    internal static int SpaceSurfaceSetHeightIsOverridden(AecSpaceSurface* p, bool value, bool notify) => NativeHeap.Set(p, "HeightIsOverridden", value);
    internal static double SpaceSurfaceHeight(AecSpaceSurface* p) => SpaceSurfaceGetHeightIsOverridden(p) ? SpaceSurfaceGetHeightOverride(p) : NativeHeap.Get<double>(p, "Height");
    internal static int SpaceSurfaceSetArea(AecSpaceSurface* p, double value) => NativeHeap.Set(p, "Area", value);
    internal static int SpaceSurfaceSetSurfaceType(AecSpaceSurface* p, AecSpaceEnums.SurfaceType value, bool notify) => NativeHeap.Set(p, "SurfaceType", value);
    internal static int SpaceSurfaceSetThickness(AecSpaceSurface* p, double value, bool notify) => NativeHeap.Set(p, "Thickness", value);
    internal static int SpaceSurfaceDeletePropertySet(AecSpaceSurface* p) => NativeHeap.Set<object>(p, "PropertySet", null);
    /// <summary>
    /// Only the database pointer is recorded; no defaults are read from that database in this stub.
    /// </summary>
    internal static int SpaceSurfaceSubSetDatabaseDefaultsCeiling(AecSpaceSurface* p, AcDbDatabase* db) => NativeHeap.Set(p, "DatabaseDefaultsCeiling", (IntPtr)db);
    internal static int SpaceSurfaceSubSetDatabaseDefaultsFloor(AecSpaceSurface* p, AcDbDatabase* db) => NativeHeap.Set(p, "DatabaseDefaultsFloor", (IntPtr)db);
    /// <summary>
    /// The associative flag is ignored and no style is applied in this stub. Only the database
    /// pointer is recorded, under the same StandardStyleDatabase key that foc and
    /// FreeformSurfaceSetToStandardStyle write.
    /// </summary>
    internal static int SpaceSurfaceSetToStandardStyle(AecSpaceSurface* p, AcDbDatabase* db, bool associative) => NativeHeap.Set(p, "StandardStyleDatabase", (IntPtr)db);
    internal static bool SpaceSurfaceTypeInSameCategory(AecSpaceEnums.SurfaceType type1, AecSpaceEnums.SurfaceType type2) => SurfaceTypeCategory(type1) == SurfaceTypeCategory(type2);
    static int SurfaceTypeCategory(AecSpaceEnums.SurfaceType type) => SpaceSurfaceData.IsWall((SpaceSurfaceType)type) ? 0 : SpaceSurfaceData.IsCeiling((SpaceSurfaceType)type) ? 1 : SpaceSurfaceData.IsFloor((SpaceSurfaceType)type) ? 2 : 3;
    internal static int SpaceSurfaceGetComponentCount(AecSpaceSurface* p) => NativeHeap.List<IntPtr>(p, "Components").Count;
    internal static AecSpaceSurfaceComponent* SpaceSurfaceGetComponentAt(AecSpaceSurface* p, int index) => (AecSpaceSurfaceComponent*)NativeHeap.List<IntPtr>(p, "Components")[index];
    internal static int SpaceSurfaceRemoveComponentAt(AecSpaceSurface* p, int index) => NativeHeap.Change<IntPtr>(p, "Components", list => list.RemoveAt(index));
    internal static int SpaceSurfaceRemoveAllComponents(AecSpaceSurface* p) => NativeHeap.Change<IntPtr>(p, "Components", list => list.Clear());

    internal static int com(AecSpaceSurfaceData* p, AecSpaceEnums.SurfaceType value, bool notify) => NativeHeap.Set(p, "SurfaceType", value);
    internal static int cny(AecSpaceSurfaceData* p, double value, bool notify) => NativeHeap.Set(p, "Thickness", value);
    internal static int foc(AecSpaceSurfaceData* p, AcDbDatabase* db, bool associative) => NativeHeap.Set(p, "StandardStyleDatabase", (IntPtr)db);
    internal static int foa(AecSpaceSurfaceData* p) => NativeHeap.Set<object>(p, "PropertySet", null);
    internal static int fnw(AecSpaceSurfaceData* p) => NativeHeap.List<IntPtr>(p, "Components").Count;
    internal static AecSpaceSurfaceComponent* fnu(AecSpaceSurfaceData* p, int index) => (AecSpaceSurfaceComponent*)NativeHeap.List<IntPtr>(p, "Components")[index];
    internal static int fnv(AecSpaceSurfaceData* p, int index, AecSpaceSurfaceComponent* component, bool notify) => component == null ? (int)Autodesk.AutoCAD.Runtime.ErrorStatus.NullObjectPointer : NativeHeap.Change<IntPtr>(p, "Components", list => list.Insert(index, (IntPtr)component));
    internal static int fns(AecSpaceSurfaceData* p, int index) => NativeHeap.Change<IntPtr>(p, "Components", list => list.RemoveAt(index));
    internal static int fnt(AecSpaceSurfaceData* p) => NativeHeap.Change<IntPtr>(p, "Components", list => list.Clear());

    internal static bool cok(AecSpaceSurfaceComponent* p) => SpaceSurfaceComponent.SpaceOpeningTypeIsWindow(NativeHeap.Get<SpaceOpeningType>(p, "OpeningType"));
    internal static bool coj(AecSpaceSurfaceComponent* p) => SpaceSurfaceComponent.SpaceOpeningTypeIsDoor(NativeHeap.Get<SpaceOpeningType>(p, "OpeningType"));

    internal static int fok(AecFreeformSpaceSurface* p) => NativeHeap.List<IntPtr>(p, "Components").Count;
    internal static AecFreeformSpaceSurfaceComponent* foj(AecFreeformSpaceSurface* p, int index) => (AecFreeformSpaceSurfaceComponent*)NativeHeap.List<IntPtr>(p, "Components")[index];
    internal static int foi(AecFreeformSpaceSurface* p, AecFreeformSpaceSurfaceComponent* component) => component == null ? (int)Autodesk.AutoCAD.Runtime.ErrorStatus.NullObjectPointer : NativeHeap.Change<IntPtr>(p, "Components", list => list.Add((IntPtr)component));
    internal static int foh(AecFreeformSpaceSurface* p, int index) => NativeHeap.Change<IntPtr>(p, "Components", list => list.RemoveAt(index));
    internal static int fog(AecFreeformSpaceSurface* p) => NativeHeap.Change<IntPtr>(p, "Components", list => list.Clear());

    internal static double flw(AecFreeformSpaceSurfaceCylinder* p) => NativeHeap.Get<double>(p, "Radius");
    internal static bool flv(AecFreeformSpaceSurfaceCylinder* p) => NativeHeap.Get<bool>(p, "IsCounterClockwiseDirection");
}

internal static unsafe partial class NativeMethods
{
    internal static int FreeformSurfaceGetFaceId(AecFreeformSpaceSurface* p) => NativeHeap.Get<int>(p, "FaceId");
    internal static int FreeformSurfaceSetFaceId(AecFreeformSpaceSurface* p, int value) => NativeHeap.Set(p, "FaceId", value);
    internal static bool FreeformSurfaceIsSloped(AecFreeformSpaceSurface* p) => NativeHeap.Get<bool>(p, "IsSloped");
    internal static AtlString* FreeformSurfaceGetName(AecFreeformSpaceSurface* p) => (AtlString*)NativeHeap.Child(p, "Name", "AtlString");
    internal static char* AtlStringGetChars(AtlString* s) => s->GetString();
    internal static AecSpaceEnums.SurfaceType FreeformSurfaceGetSurfaceType(AecFreeformSpaceSurface* p) => NativeHeap.Get<AecSpaceEnums.SurfaceType>(p, "SurfaceType");
    internal static int FreeformSurfaceSetSurfaceType(AecFreeformSpaceSurface* p, AecSpaceEnums.SurfaceType value, bool notify) => NativeHeap.Set(p, "SurfaceType", value);
    internal static int FreeformSurfaceSetToStandardStyle(AecFreeformSpaceSurface* p, AcDbDatabase* db, bool associative) => NativeHeap.Set(p, "StandardStyleDatabase", (IntPtr)db);
    internal static double FreeformSurfaceGetThickness(AecFreeformSpaceSurface* p) => NativeHeap.Get<double>(p, "Thickness");
    internal static int FreeformSurfaceSetThickness(AecFreeformSpaceSurface* p, double value, bool notify) => NativeHeap.Set(p, "Thickness", value);
    internal static int FreeformSurfaceDeletePropertySet(AecFreeformSpaceSurface* p) => NativeHeap.Set<object>(p, "PropertySet", null);
    internal static int FreeformSurfaceSetProfile(AecFreeformSpaceSurface* p, AecGeProfile* profile, bool notify) => NativeHeap.Set(p, "Profile", (IntPtr)profile);
    /// <summary>
    /// Nothing is corrected in this stub: the surface type and style stay as they were. Only the
    /// database pointer is recorded, exactly as FreeformSurfaceSetToStandardStyle does.
    /// </summary>
    internal static int FreeformSurfaceCorrectSurfaceTypeAndStyle(AecFreeformSpaceSurface* p, AcDbDatabase* db, bool associative) => NativeHeap.Set(p, "StandardStyleDatabase", (IntPtr)db);
}
