// Stand-in for the product's native object model: the native anchor classes and the native
// functions that read and write them, each over NativeHeap under the managed member's name.

internal struct AecDbAnchorEntToStairLanding { }
internal struct AecDbAnchorEntToWall { }
internal struct AecDbAnchorOpeningBaseToWall { }
internal struct AecDbAnchorWinAssemblyToWall { }
internal struct AecDbAnchorRoomTagToSpace { }
internal struct AecDbAnchorRailing { }
internal struct AecDbAnchorFreeRailingToStair { }
internal struct AecDbAnchorRailingToObjects { }
internal struct AecDbAnchorRailingToStair { }

internal unsafe partial class Module1
{
    internal static bool dxa(AecDbAnchorEntToStairLanding* p) => NativeHeap.Get<bool>(p, "EndAtSameHeight");
    internal static int dwz(AecDbAnchorEntToStairLanding* p, bool value) => NativeHeap.Set(p, "EndAtSameHeight", value);
    internal static int dwy(AecDbAnchorEntToStairLanding* p) => NativeHeap.Get<int>(p, "StairComponentIndex");
    internal static int dwx(AecDbAnchorEntToStairLanding* p, int value) => NativeHeap.Set(p, "StairComponentIndex", value);

    internal static bool dxp(AecDbAnchorRailing* p) => NativeHeap.Get<bool>(p, "AutomaticPostCleanup");
    internal static int dxo(AecDbAnchorRailing* p, bool value) => NativeHeap.Set(p, "AutomaticPostCleanup", value);
    internal static int dxf(AecDbAnchorFreeRailingToStair* p, uint value) => NativeHeap.Set(p, "StairCreationTimeStamp", value);

    internal static bool dxu(AecDbAnchorRailingToObjects* p) => NativeHeap.Get<bool>(p, "CalculateElevationAtPostsOnly");
    internal static int dxt(AecDbAnchorRailingToObjects* p, bool value) => NativeHeap.Set(p, "CalculateElevationAtPostsOnly", value);

    internal static AecStairEnum.JustificationType dyn(AecDbAnchorRailingToStair* p) => NativeHeap.Get<AecStairEnum.JustificationType>(p, "Justification");
    internal static int dym(AecDbAnchorRailingToStair* p, AecStairEnum.JustificationType value) => NativeHeap.Set(p, "Justification", value);
    internal static double dyl(AecDbAnchorRailingToStair* p) => NativeHeap.Get<double>(p, "Offset");
    internal static int dyk(AecDbAnchorRailingToStair* p, double value) => NativeHeap.Set(p, "Offset", value);
    internal static double dyj(AecDbAnchorRailingToStair* p) => NativeHeap.Get<double>(p, "StartOffset");
    internal static int dyi(AecDbAnchorRailingToStair* p, double value) => NativeHeap.Set(p, "StartOffset", value);
    internal static double dyh(AecDbAnchorRailingToStair* p) => NativeHeap.Get<double>(p, "EndOffset");
    internal static int dyg(AecDbAnchorRailingToStair* p, double value) => NativeHeap.Set(p, "EndOffset", value);
    internal static int dyf(AecDbAnchorRailingToStair* p) => NativeHeap.Get<int>(p, "ComponentIndex");
    internal static int dye(AecDbAnchorRailingToStair* p, int value) => NativeHeap.Set(p, "ComponentIndex", value);
    internal static bool dyd(AecDbAnchorRailingToStair* p) => NativeHeap.Get<bool>(p, "IsAutomaticPlaced");
    internal static int dyc(AecDbAnchorRailingToStair* p, bool value) => NativeHeap.Set(p, "IsAutomaticPlaced", value);
    internal static bool dyb(AecDbAnchorRailingToStair* p) => NativeHeap.Get<bool>(p, "IsTopToBottom");
    internal static int dya(AecDbAnchorRailingToStair* p, bool value) => NativeHeap.Set(p, "IsTopToBottom", value);
    internal static int dxw(AecDbAnchorRailingToStair* p, uint value) => NativeHeap.Set(p, "StairCreationTimeStamp", value);
}
