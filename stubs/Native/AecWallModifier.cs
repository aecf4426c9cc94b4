// Stand-in for the product's native object model: a wall modifier, its size, position and start
// and end elevations (native objects made on first read). WallModifier calls these bare, so they
// are a partial part of it.
using System;

internal struct AecWallModifier
{
    internal enum FaceType
    {
    }
}

namespace Autodesk.Aec.Arch.DatabaseServices
{
    public unsafe partial class WallModifier
    {
        static int AssignComponentId_get(AecWallModifier* p) => NativeHeap.Get<int>(p, "ComponentId");
        static int AssignComponentId_set(AecWallModifier* p, ushort value) => NativeHeap.Set(p, "ComponentId", value);
        static double WallModifier_ModifierWidth_get(AecWallModifier* p) => NativeHeap.Get<double>(p, "Width");
        static int WallModifier_ModifierWidth_set(AecWallModifier* p, double value) => NativeHeap.Set(p, "Width", value);
        static double WallModifier_ModifierDepth_get(AecWallModifier* p) => NativeHeap.Get<double>(p, "Depth");
        static int WallModifier_ModifierDepth_set(AecWallModifier* p, double value) => NativeHeap.Set(p, "Depth", value);
        static bool WallModifier_ToEndOfWall_get(AecWallModifier* p) => NativeHeap.Get<bool>(p, "ToEndOfWall");
        static int WallModifier_ToEndOfWall_set(AecWallModifier* p, bool value) => NativeHeap.Set(p, "ToEndOfWall", value);
        static bool WallModifier_ActualParam_get(AecWallModifier* p) => NativeHeap.Get<bool>(p, "UseActualSize");
        static int WallModifier_ActualParam_set(AecWallModifier* p, bool value) => NativeHeap.Set(p, "UseActualSize", value);
        static bool WallModifier_ModifierMirroredX_get(AecWallModifier* p) => NativeHeap.Get<bool>(p, "MirroredX");
        static int WallModifier_ModifierMirroredX_set(AecWallModifier* p, bool value) => NativeHeap.Set(p, "MirroredX", value);
        static bool WallModifier_ModifierMirroredY_get(AecWallModifier* p) => NativeHeap.Get<bool>(p, "MirroredY");
        static int WallModifier_ModifierMirroredY_set(AecWallModifier* p, bool value) => NativeHeap.Set(p, "MirroredY", value);
        static AecWallModifier.FaceType FaceType_get(AecWallModifier* p) => NativeHeap.Get<AecWallModifier.FaceType>(p, "AppliesToFaces");
        static int FaceType_set(AecWallModifier* p, AecWallModifier.FaceType value) => NativeHeap.Set(p, "AppliesToFaces", value);
        static AecGePolyline2d* WallModifier_GetEffectiveModifierPoly(AecWallModifier* p, AecWallModifier.FaceType face, bool x, bool y, int marker) => (AecGePolyline2d*)NativeHeap.New("AecGePolyline2d");
        static bool WallModifier_exsitsAtElevation(AecWallModifier* p, AecDbWall* wall, double elevation) => Module1.gpy(WallModifier_StartElevation_get(p), wall) <= elevation && elevation <= Module1.gpy(WallModifier_EndElevation_get(p), wall);
        static AecAnchorToCurveX* GetPosition_get(AecWallModifier* p) => (AecAnchorToCurveX*)NativeHeap.Child(p, "XPosition", "AecAnchorToCurveX");
        static AecWallElev* WallModifier_StartElevation_get(AecWallModifier* p) => (AecWallElev*)NativeHeap.Child(p, "StartElevation", "AecWallElev");
        static AecWallElev* WallModifier_EndElevation_get(AecWallModifier* p) => (AecWallElev*)NativeHeap.Child(p, "EndElevation", "AecWallElev");
        static void WallModifier_ReverseParameters(AecWallModifier* p, bool flipY) => NativeHeap.Set(p, "ParametersReversed", !NativeHeap.Get<bool>(p, "ParametersReversed"));
    }
}
