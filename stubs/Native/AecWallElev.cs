// Stand-in for the product's native object model: an elevation on a wall, an offset of its type;
// its actual height is the offset above the base height it is given or the wall's.

internal struct AecWallElev
{
    internal enum ElevationType
    {
    }
}

internal unsafe partial class Module1
{
    internal static AecWallElev.ElevationType gqc(AecWallElev* p) => NativeHeap.Get<AecWallElev.ElevationType>(p, "ElevationType");
    internal static int gqb(AecWallElev* p, AecWallElev.ElevationType value) => NativeHeap.Set(p, "ElevationType", value);
    internal static double gqa(AecWallElev* p) => NativeHeap.Get<double>(p, "ElevationOffset");
    internal static int gpz(AecWallElev* p, double value) => NativeHeap.Set(p, "ElevationOffset", value);
    internal static double gpy(AecWallElev* p, double baseHeight, double minY, double maxY) => baseHeight + gqa(p);
    internal static double gpy(AecWallElev* p, AecDbWall* wall) => goj(wall) + gqa(p);
}
