// Stand-in for the product's native object model: the native functions that
// SlabStyleComponentPosition calls on itself, each over NativeHeap under the managed member's name;
// the thickness is the slab instance's where the position depends on it, else the fixed one.

namespace Autodesk.Aec.Arch.DatabaseServices
{
    public unsafe partial class SlabStyleComponentPosition
    {
        internal static double NativeGetOffset(AecSlabStyleCompPos* p, double instanceValue) => NativeHeap.Get<double>(p, "FixedOffset");
        internal static int NativeSetFixedOffset(AecSlabStyleCompPos* p, double fixedOffset) => NativeHeap.Set(p, "FixedOffset", fixedOffset);
        internal static double NativeGetThickness(AecSlabStyleCompPos* p, double instanceValue) => NativeDependsOnSlabInstanceThickness(p) ? instanceValue : NativeHeap.Get<double>(p, "FixedThickness");
        internal static int NativeSetFixedThickness(AecSlabStyleCompPos* p, double fixedThickness) => NativeHeap.Set(p, "FixedThickness", fixedThickness);
        internal static bool NativeDependsOnSlabInstanceThickness(AecSlabStyleCompPos* p) => NativeHeap.Get<bool>(p, "DependsOnSlabInstanceThickness");
    }
}
