// Stand-in for the product's native object model: the native functions that Space calls as its
// own statics (Space.NativeXxx), each over NativeHeap under the managed member's name.
using System;

namespace Autodesk.Aec.Arch.DatabaseServices
{
    public unsafe partial class Space
    {
        internal static AModeler.Body* NativeGetBody(AecDbSpace* p, AecDbSpace.ProfileType profileType, bool readOnly) => (AModeler.Body*)NativeHeap.Get<IntPtr>(p, "Body" + (int)profileType);
        internal static int NativeSetBody(AecDbSpace* p, AModeler.Body* body, AecDbSpace.ProfileType profileType) => NativeHeap.Set(p, "Body" + (int)profileType, (IntPtr)body);
        internal static int NativeResetRuleBasedOffsets(AecDbSpace* p) => NativeHeap.Set<object>(p, "RuleBasedOffsets", null);
        internal static bool NativeUseIncrementalNames(AecDbSpace* p) => NativeHeap.Get<bool>(p, "UseIncrementalNames");
        internal static int NativeCleanupInterferenceBody(AecDbSpace* p, AModeler.Body* body) => NativeHeap.Set(p, "CleanupInterferenceBody", (IntPtr)body);
        internal static double NativeGetArea(AecDbSpace* p) => NativeHeap.Get<double>(p, "Area");
        internal static double NativeGetPerimeter(AecDbSpace* p) => NativeHeap.Get<double>(p, "Perimeter");
        internal static double NativeGetCalculationPlane1Height(AecDbSpace* p) => NativeHeap.Get<double>(p, "CalculationPlane1Height");
        internal static int NativeSetCalculationPlane1Height(AecDbSpace* p, double value) => NativeHeap.Set(p, "CalculationPlane1Height", value);
        internal static double NativeGetCalculationPlane2Height(AecDbSpace* p) => NativeHeap.Get<double>(p, "CalculationPlane2Height");
        internal static int NativeSetCalculationPlane2Height(AecDbSpace* p, double value) => NativeHeap.Set(p, "CalculationPlane2Height", value);
        internal static double NativeGetSurfaceHeightDefault(AecDbSpace* p) => NativeHeap.Get<double>(p, "SurfaceHeightDefault");
        internal static int NativeSetSurfaceHeightDefault(AecDbSpace* p, double value) => NativeHeap.Set(p, "SurfaceHeightDefault", value);
        internal static int NativeSetDefect(AecDbSpace* p, AecDbSpace.DefectType defect, bool add) => NativeHeap.Change<int>(p, "Defects", defects => { defects.Remove((int)defect); if (add) defects.Add((int)defect); });
        internal static bool NativeIsBoundingObject(AecDbSpace* p, AecObjectId* id) => NativeHeap.List<IntPtr>(p, "BoundingObjects").ConvertAll(bounding => (IntPtr)AecObjectId.Named((AecObjectId*)bounding)).Contains((IntPtr)AecObjectId.Named(id));

        internal static int NativeGetInterferencesCount(AecDbSpace* p) => NativeHeap.List<IntPtr>(p, "Interferences").Count;
        internal static AecInterferenceEntityData* NativeGetInterference(AecDbSpace* p, int index) => (AecInterferenceEntityData*)NativeHeap.List<IntPtr>(p, "Interferences")[index];
        internal static int NativeAddInterference(AecDbSpace* p, AecInterferenceEntityData* data) => NativeHeap.Change<IntPtr>(p, "Interferences", list => list.Add((IntPtr)data));
        internal static int NativeRemoveInterference(AecDbSpace* p, int index) => NativeHeap.Change<IntPtr>(p, "Interferences", list => list.RemoveAt(index));

        internal static int NativeGetSurfaceCount(AecDbSpace* p) => NativeHeap.List<IntPtr>(p, "Surfaces").Count;
        internal static AecSpaceSurface* NativeGetSurface(AecDbSpace* p, int index) => (AecSpaceSurface*)NativeHeap.List<IntPtr>(p, "Surfaces")[index];
        internal static int NativeGetSurfaceFreeFormCount(AecDbSpace* p) => NativeHeap.List<IntPtr>(p, "SurfacesFreeForm").Count;
        internal static AecFreeformSpaceSurface* NativeGetSurfaceFreeForm(AecDbSpace* p, int index) => (AecFreeformSpaceSurface*)NativeHeap.List<IntPtr>(p, "SurfacesFreeForm")[index];
    }
}
