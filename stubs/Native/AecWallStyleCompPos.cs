// Stand-in for the product's native object model: the position of a wall style component, fixed or
// taken from the wall instance's value. WallStyleComponentPosition calls these bare, so they are a
// partial part of it.

internal struct AecWallStyleCompPos { }

namespace Autodesk.Aec.Arch.DatabaseServices
{
    public unsafe partial class WallStyleComponentPosition
    {
        static bool WallStyleCompPos_DependingOnWallInstance_get(AecWallStyleCompPos* p) => NativeHeap.Get<bool>(p, "DependsOnWallInstanceWidth");
        static double WallStyleCompPos_getEdgeOffset(AecWallStyleCompPos* p, double instanceValue) => WallStyleCompPos_DependingOnWallInstance_get(p) ? instanceValue : NativeHeap.Get<double>(p, "FixedEdgeOffset");
        static int WallStyleCompPos_setFixedEdgeOffset(AecWallStyleCompPos* p, double fixedOffset) => NativeHeap.Set(p, "FixedEdgeOffset", fixedOffset);
        static double WallStyleCompPos_getWidth(AecWallStyleCompPos* p, double instanceValue) => WallStyleCompPos_DependingOnWallInstance_get(p) ? instanceValue : NativeHeap.Get<double>(p, "FixedWidth");
        static int WallStyleCompPos_setFixedWidth(AecWallStyleCompPos* p, double fixedWidth) => NativeHeap.Set(p, "FixedWidth", fixedWidth);
        static bool WallStyleCompPos_ExistsAtHeight(AecWallStyleCompPos* p, double height, AecDbWall* wall) => 0 <= height && height <= Module1.goj(wall);
    }
}
