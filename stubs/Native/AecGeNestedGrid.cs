// Stand-in for the product's native object model: the native nested grid divisions (by base
// heights, by rise, by polyline) and the arch infill, and the native functions that read and write
// them, each over NativeHeap under the managed member's name.

internal unsafe struct AecGeNestedGridDivisionByBaseHeights
{
    internal enum BaseDivisions
    {
    }

    internal static double getBaselineOffset(AecGeNestedGridDivisionByBaseHeights* p) => NativeHeap.Get<double>(p, "BaselineOffset");
    internal static int setBaselineOffset(AecGeNestedGridDivisionByBaseHeights* p, double value) => NativeHeap.Set(p, "BaselineOffset", value);
    internal static double getBaseHeightOffset(AecGeNestedGridDivisionByBaseHeights* p) => NativeHeap.Get<double>(p, "BaseHeightOffset");
    internal static int setBaseHeightOffset(AecGeNestedGridDivisionByBaseHeights* p, double value) => NativeHeap.Set(p, "BaseHeightOffset", value);
    internal static BaseDivisions getDivisionsType(AecGeNestedGridDivisionByBaseHeights* p) => NativeHeap.Get<BaseDivisions>(p, "DivisionsType");
    internal static int setDivisionsType(AecGeNestedGridDivisionByBaseHeights* p, BaseDivisions value) => NativeHeap.Set(p, "DivisionsType", value);
}

internal unsafe struct AecGeNestedGridDivisionByRise
{
    internal static double getRiseOffset(AecGeNestedGridDivisionByRise* p) => NativeHeap.Get<double>(p, "RiseOffset");
    internal static int setRiseOffset(AecGeNestedGridDivisionByRise* p, double value) => NativeHeap.Set(p, "RiseOffset", value);
}

internal struct AecGeNestedGridDivisionPline { }

internal unsafe struct AecGeNestedGridInfillArch
{
    internal static double getYDepth(AecGeNestedGridInfillArch* p) => NativeHeap.Get<double>(p, "YDepth");
    internal static int setYDepth(AecGeNestedGridInfillArch* p, double value) => NativeHeap.Set(p, "YDepth", value);
}
