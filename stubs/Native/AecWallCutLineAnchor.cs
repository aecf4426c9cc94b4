// Stand-in for the product's native object model: an anchor of a wall cut line, its distance along
// the wall and its height, each with its offset type.

internal struct AecWallCutLineAnchor
{
    internal enum OffsetType
    {
    }
}

internal unsafe partial class Module1
{
    internal static double gpr(AecWallCutLineAnchor* p) => NativeHeap.Get<double>(p, "DistanceOffset");
    internal static double gpq(AecWallCutLineAnchor* p) => NativeHeap.Get<double>(p, "HeightOffset");
    internal static AecWallCutLineAnchor.OffsetType gpp(AecWallCutLineAnchor* p) => NativeHeap.Get<AecWallCutLineAnchor.OffsetType>(p, "DistanceOffsetType");
    internal static AecWallCutLineAnchor.OffsetType gpo(AecWallCutLineAnchor* p) => NativeHeap.Get<AecWallCutLineAnchor.OffsetType>(p, "HeightOffsetType");
    internal static void gpn(AecWallCutLineAnchor* p, double distance, AecWallCutLineAnchor.OffsetType distanceOffsetType, double height, AecWallCutLineAnchor.OffsetType heightOffsetType)
    {
        NativeHeap.Set(p, "DistanceOffset", distance);
        NativeHeap.Set(p, "DistanceOffsetType", distanceOffsetType);
        NativeHeap.Set(p, "HeightOffset", height);
        NativeHeap.Set(p, "HeightOffsetType", heightOffsetType);
    }
    internal static void gpm(AecWallCutLineAnchor* p) => NativeHeap.Set(p, "IsReversed", !NativeHeap.Get<bool>(p, "IsReversed"));
}
