// Stand-in for the product's native object model: the native functions that SlabBase calls on
// itself, each over NativeHeap under the managed member's name; a slab's face is its child "Face",
// its offset faces are what the host puts under "OffsetFace" and "OffsetTrueCurveFace".
using System;
using System.Linq;

namespace Autodesk.Aec.Arch.DatabaseServices
{
    public unsafe partial class SlabBase
    {
        internal static AecGeSlabFace* getFace(AecDbSlabBase* p) => (AecGeSlabFace*)NativeHeap.Child(p, "Face", "AecGeSlabFace");
        internal static AecGeSlabFace* getOffsetFace(AecDbSlabBase* p) => (AecGeSlabFace*)NativeHeap.Get<IntPtr>(p, "OffsetFace");
        internal static AecGeSlabFace* getOffsetTrueCurveFace(AecDbSlabBase* p) => (AecGeSlabFace*)NativeHeap.Get<IntPtr>(p, "OffsetTrueCurveFace");
        internal static double getEdgeOffsetAt(AecDbSlabBase* p, int index) => NativeHeap.Get<double>(SlabStore.FaceEdges(getFace(p))[index].ToPointer(), "Offset");
        internal static double getVerticalOffset(AecDbSlabBase* p) => NativeHeap.Get<double>(p, "VerticalOffset");
        internal static int setVerticalOffset(AecDbSlabBase* p, double value) => NativeHeap.Set(p, "VerticalOffset", value);
        internal static double getHorizontalOffset(AecDbSlabBase* p) => NativeHeap.Get<double>(p, "HorizontalOffset");
        internal static int setHorizontalOffset(AecDbSlabBase* p, double value) => NativeHeap.Set(p, "HorizontalOffset", value);
        internal static double sThickness(AecDbSlabBase* p, double value) => value;
        internal static double getBaseThickness(AecDbSlabBase* p) => NativeHeap.Get<double>(p, "BaseThickness");
        internal static int setBaseThickness(AecDbSlabBase* p, double value) => NativeHeap.Set(p, "BaseThickness", value);
        internal static double getSlope(AecDbSlabBase* p) => NativeHeap.Get<double>(p, "Slope");
        internal static int setSlope(AecDbSlabBase* p, double value) => NativeHeap.Set(p, "Slope", value);
        internal static bool aboveThisPlane(AecDbSlabBase* p, AcGePlane* plane) => SlabStore.Above(p, plane);
        internal static bool UnderThisPlane(AecDbSlabBase* p, AcGePlane* plane) => NativeHeap.Get<double>(p, "Elevation") < NativeHeap.Get<double>(plane, "Elevation");
        internal static int updateThis(AecDbSlabBase* p) => NativeHeap.Set(getFace(p), "IsUpdateNeeded", false);
        internal static bool isFasciaOffsetConstant(AecDbSlabBase* p) => NativeHeap.Get<bool>(p, "FasciaHeightIsConstant");
        internal static int setFasciaOffsetIsConstant(AecDbSlabBase* p, bool value) => NativeHeap.Set(p, "FasciaHeightIsConstant", value);
        internal static bool isOverhangIsConstant(AecDbSlabBase* p) => NativeHeap.Get<bool>(p, "OverhangIsConstant");
        internal static int setOverhangIsConstant(AecDbSlabBase* p, bool value) => NativeHeap.Set(p, "OverhangIsConstant", value);
        internal static bool isVerticalOffsetConstant(AecDbSlabBase* p) => NativeHeap.Get<bool>(p, "VerticalOffsetIsConstant");
        internal static int setVerticalOffsetIsConstant(AecDbSlabBase* p, bool value) => NativeHeap.Set(p, "VerticalOffsetIsConstant", value);
        internal static bool isValid(AecDbSlabBase* p) => NativeHeap.Get<bool>(p, "IsValid");
        internal static bool isEdgeCurveArc(AecDbSlabBase* p, ushort id) => SlabStore.ById(SlabStore.FaceEdges(getFace(p)), id) is IntPtr edge && edge != IntPtr.Zero && NativeHeap.Get<bool>(edge.ToPointer(), "IsArc");
        internal static bool isEdgeLineSegment(AecDbSlabBase* p, ushort id) => SlabStore.ById(SlabStore.FaceEdges(getFace(p)), id) is IntPtr edge && edge != IntPtr.Zero && !NativeHeap.Get<bool>(edge.ToPointer(), "IsArc");
        internal static double getExteriorFaceOffset(AecDbSlabBase* p) => NativeHeap.Get<double>(p, "ExteriorFaceOffset");
        internal static double getInteriorFaceOffset(AecDbSlabBase* p) => NativeHeap.Get<double>(p, "InteriorFaceOffset");
        internal static bool doesSlabEdgesHaveStyle(AecDbSlabBase* p) => SlabStore.FaceEdges(getFace(p)).Any(edge => NativeHeap.Get<bool>(edge.ToPointer(), "HasStyle"));
        internal static int getInterferencesCount(AecDbSlabBase* p) => SlabStore.Count(p, "Interferences");
        internal static bool hasSurfaceHatchOverride(AecDbEntity* p) => NativeHeap.Get<bool>(p, "HasSurfaceHatchOverride");
    }
}
