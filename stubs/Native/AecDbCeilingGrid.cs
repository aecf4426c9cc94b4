// Stand-in for the product's native object model: the layout grid and the ceiling grid, and the
// ceiling grid's conversion from a layout grid, which takes over its values in NativeHeap.

internal struct AecDbLayoutGrid2d { }

internal unsafe struct AecDbCeilingGrid
{
    internal static class External
    {
        internal static int AecDbCeilingGridConvertFrom(AecDbCeilingGrid* p, AecDbLayoutGrid2d* source) => NativeHeap.TakeOver(p, source);
    }
}
