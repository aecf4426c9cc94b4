// Stand-in for the product's native object model: the custom geometry of a wall (bodies and
// sweeps) and the plan section with its profiles (under "Profiles", each with its component index
// under "ComponentIndices").
using System;
using System.Collections.Generic;

internal struct AecWallCustomGeometry
{
    internal enum OperationType
    {
    }
}

internal struct AecWallCustomGeometryBody { }
internal struct AecWallCustomGeometrySweep { }
internal struct AecWallPlanSection { }

internal unsafe partial class Module1
{
    internal static short gsx(AecWallCustomGeometry* p) => NativeHeap.Get<short>(p, "ComponentId");
    internal static int gsw(AecWallCustomGeometry* p, ushort value) => NativeHeap.Set(p, "ComponentId", value);
    internal static AecWallCustomGeometry.OperationType gsv(AecWallCustomGeometry* p) => NativeHeap.Get<AecWallCustomGeometry.OperationType>(p, "OperationType");
    internal static int gsu(AecWallCustomGeometry* p, AecWallCustomGeometry.OperationType value) => NativeHeap.Set(p, "OperationType", value);
    internal static int gzr(AecWallPlanSection* p, double value) => NativeHeap.Set(p, "CutElevation", value);
}

internal static unsafe partial class AccessBridge
{
    /// <summary>
    /// The copy flag is ignored: the body pointer itself is stored, never a copy.
    /// </summary>
    internal static int AecWallCustomGeometryBody_setBody(AecWallCustomGeometryBody* p, AModeler.Body* body, bool copy) => NativeHeap.Set(p, "Body", (IntPtr)body);
    internal static bool AecWallCustomGeometrySweep_getUsesProfileDimensions(AecWallCustomGeometrySweep* p) => NativeHeap.Get<bool>(p, "UseProfileDimensions");
    internal static int AecWallCustomGeometrySweep_setUsesProfileDimensions(AecWallCustomGeometrySweep* p, bool value) => NativeHeap.Set(p, "UseProfileDimensions", value);
    internal static bool AecWallCustomGeometrySweep_getApplyWallCutLine(AecWallCustomGeometrySweep* p) => NativeHeap.Get<bool>(p, "ApplyWallCutLine");
    internal static int AecWallCustomGeometrySweep_setApplyWallCutLine(AecWallCustomGeometrySweep* p, bool value) => NativeHeap.Set(p, "ApplyWallCutLine", value);
    internal static double AecWallCustomGeometrySweep_getStartAngle(AecWallCustomGeometrySweep* p) => NativeHeap.Get<double>(p, "StartAngle");
    internal static int AecWallCustomGeometrySweep_setStartAngle(AecWallCustomGeometrySweep* p, double value) => NativeHeap.Set(p, "StartAngle", value);
    internal static double AecWallCustomGeometrySweep_getEndAngle(AecWallCustomGeometrySweep* p) => NativeHeap.Get<double>(p, "EndAngle");
    internal static int AecWallCustomGeometrySweep_setEndAngle(AecWallCustomGeometrySweep* p, double value) => NativeHeap.Set(p, "EndAngle", value);
    internal static double AecWallCustomGeometrySweep_getPointX(AecWallCustomGeometrySweep* p) => NativeHeap.Get<double>(p, "XOffset");
    internal static int AecWallCustomGeometrySweep_setPointX(AecWallCustomGeometrySweep* p, double value) => NativeHeap.Set(p, "XOffset", value);
    internal static double AecWallCustomGeometrySweep_getPointY(AecWallCustomGeometrySweep* p) => NativeHeap.Get<double>(p, "YOffset");
    internal static int AecWallCustomGeometrySweep_setPointY(AecWallCustomGeometrySweep* p, double value) => NativeHeap.Set(p, "YOffset", value);
}

internal static unsafe partial class NativeMethods
{
    static List<IntPtr> Profiles(AecWallPlanSection* p) => NativeHeap.List<IntPtr>(p, "Profiles");
    static List<int> ProfileComponentIndices(AecWallPlanSection* p) => NativeHeap.List<int>(p, "ComponentIndices");

    internal static int WallPlanSectionAddProfile(AecWallPlanSection* p, AecGeProfile* profile, int componentIndex)
    {
        int status = NativeHeap.Add(p, "Profiles", profile);
        if (status == 0)
            ProfileComponentIndices(p).Add(componentIndex);
        return status;
    }
    internal static int WallPlanSectionGetProfileCount(AecWallPlanSection* p) => Profiles(p).Count;
    internal static AecGeProfile* WallPlanSectionGetProfileAt(AecWallPlanSection* p, int index) => (AecGeProfile*)Profiles(p)[index];
    internal static int WallPlanSectionGetComponentIndexAt(AecWallPlanSection* p, int index) => ProfileComponentIndices(p)[index];
    internal static int WallPlanSectionSetProfileAtComponentIndex(AecWallPlanSection* p, AecGeProfile* profile, int componentIndex)
    {
        int index = ProfileComponentIndices(p).IndexOf(componentIndex);
        // An unknown component index falls through to an append, so the profile list and the index
        // list stay the same length.
        if (index == -1)
            return WallPlanSectionAddProfile(p, profile, componentIndex);
        IntPtr replacement = (IntPtr)profile;
        // An existing entry is replaced at the position of its component index, and the index list
        // is left as it is.
        return NativeHeap.Change<IntPtr>(p, "Profiles", profiles => profiles[index] = replacement);
    }
}
