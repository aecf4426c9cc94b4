// Stand-in for the product's native object model: the per-wall overrides of its style (endcaps,
// priorities, cleanup radius), its interferences and its merges.
using Autodesk.AutoCAD.DatabaseServices;

internal struct AecWallStyleOverride { }
internal struct AecWallMergeInfo { }

internal struct AecWallStyleEndcapOverride
{
    internal enum EndcapLoc
    {
    }
}

internal struct AecWallStylePriorityOverride
{
    internal enum PriorityLoc
    {
    }
}

internal struct AecWallCleanupRadiusOverride
{
    internal enum JointLoc
    {
    }
}

internal struct AecWallInterference
{
    internal enum ShrinkWrapEffect
    {
    }
}

internal unsafe partial class Module1
{
    internal static AecWallStyleEndcapOverride.EndcapLoc gqh(AecWallStyleEndcapOverride* p) => NativeHeap.Get<AecWallStyleEndcapOverride.EndcapLoc>(p, "EndcapLocation");
    internal static int gqg(AecWallStyleEndcapOverride* p, AecWallStyleEndcapOverride.EndcapLoc value) => NativeHeap.Set(p, "EndcapLocation", value);
    internal static AecWallCleanupRadiusOverride.JointLoc gov(AecWallCleanupRadiusOverride* p) => NativeHeap.Get<AecWallCleanupRadiusOverride.JointLoc>(p, "JointLocation");
    internal static int gou(AecWallCleanupRadiusOverride* p, AecWallCleanupRadiusOverride.JointLoc value) => NativeHeap.Set(p, "JointLocation", value);
    internal static double got(AecWallCleanupRadiusOverride* p) => NativeHeap.Get<double>(p, "CleanupRadius");
    internal static int gos(AecWallCleanupRadiusOverride* p, double value) => NativeHeap.Set(p, "CleanupRadius", value);
    internal static void gtz(AecWallInterference* p, NativeObjectIdCollection* path) => NativeHeap.List<ObjectId>(path, "Ids").AddRange(NativeHeap.List<ObjectId>(p, "EntityBlockRefPath"));
    internal static AecWallInterference.ShrinkWrapEffect gtx(AecWallInterference* p) => NativeHeap.Get<AecWallInterference.ShrinkWrapEffect>(p, "ShrinkWrapEffect");
    internal static int gtw(AecWallInterference* p, AecWallInterference.ShrinkWrapEffect value) => NativeHeap.Set(p, "ShrinkWrapEffect", value);
}

internal static unsafe partial class AccessBridge
{
    internal static AecWallStylePriorityOverride.PriorityLoc AecWallStylePriorityOverride_getPriorityLocation(AecWallStylePriorityOverride* p) => NativeHeap.Get<AecWallStylePriorityOverride.PriorityLoc>(p, "PriorityLocation");
    internal static int AecWallStylePriorityOverride_setPriorityLocation(AecWallStylePriorityOverride* p, AecWallStylePriorityOverride.PriorityLoc value) => NativeHeap.Set(p, "PriorityLocation", value);
    internal static int AecWallStylePriorityOverride_getPriority(AecWallStylePriorityOverride* p) => NativeHeap.Get<int>(p, "Priority");
    internal static int AecWallStylePriorityOverride_setPriority(AecWallStylePriorityOverride* p, int value) => NativeHeap.Set(p, "Priority", value);
    internal static short AecWallStylePriorityOverride_getComponentId(AecWallStylePriorityOverride* p) => NativeHeap.Get<short>(p, "ComponentId");
    internal static int AecWallStylePriorityOverride_setComponentId(AecWallStylePriorityOverride* p, ushort value) => NativeHeap.Set(p, "ComponentId", value);
}
