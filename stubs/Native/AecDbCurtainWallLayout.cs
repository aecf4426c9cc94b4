// Stand-in for the product's native object model: the native curtain wall layout and unit, their
// styles and dictionaries, and the native functions that read and write them (the layout's in
// AcArchDotNetWrapper.AecDbCurtainWallLayoutWrapper), each over NativeHeap under the managed
// member's name.
using System;

internal unsafe struct AecDbCurtainWallLayout
{
    /// <summary>
    /// This stub's enum declares no members, so the base curve type can only be the default zero or
    /// a number cast to the enum, whereas the product's native enum names its curve types.
    /// </summary>
    internal enum BaseCurveType
    {
    }
}

internal unsafe struct AecDbCurtainWallLayoutStyle
{
    internal static double getDefaultBaseHeight(AecDbCurtainWallLayoutStyle* p) => NativeHeap.Get<double>(p, "DefaultBaseHeight");
    internal static int setDefaultBaseHeight(AecDbCurtainWallLayoutStyle* p, double value) => NativeHeap.Set(p, "DefaultBaseHeight", value);
    internal static double getDefaultRooflineOffset(AecDbCurtainWallLayoutStyle* p) => NativeHeap.Get<double>(p, "DefaultRooflineOffset");
    internal static int setDefaultRooflineOffset(AecDbCurtainWallLayoutStyle* p, double value) => NativeHeap.Set(p, "DefaultRooflineOffset", value);
    internal static double getDefaultFloorlineOffset(AecDbCurtainWallLayoutStyle* p) => NativeHeap.Get<double>(p, "DefaultFloorlineOffset");
    internal static int setDefaultFloorlineOffset(AecDbCurtainWallLayoutStyle* p, double value) => NativeHeap.Set(p, "DefaultFloorlineOffset", value);
    internal static ushort getDefaultFlags(AecDbCurtainWallLayoutStyle* p) => NativeHeap.Get<ushort>(p, "DefaultFlags");
    internal static int setDefaultFlags(AecDbCurtainWallLayoutStyle* p, ushort value) => NativeHeap.Set(p, "DefaultFlags", value);
}

internal unsafe struct AecDbCurtainWallUnit
{
    internal static double getHeight(AecDbCurtainWallUnit* p) => NativeHeap.Get<double>(p, "Height");
    internal static int setHeight(AecDbCurtainWallUnit* p, double value) => NativeHeap.Set(p, "Height", value);
    internal static double getLength(AecDbCurtainWallUnit* p) => NativeHeap.Get<double>(p, "Length");
    internal static int setLength(AecDbCurtainWallUnit* p, double value) => NativeHeap.Set(p, "Length", value);
}

internal struct AecDbCurtainWallUnitStyle { }
internal struct AecDictCurtainWallLayoutStyle { }
internal struct AecDictCurtainWallUnitStyle { }

internal static unsafe partial class AcArchDotNetWrapper
{
    internal static class AecDbCurtainWallLayoutWrapper
    {
        internal static AecDbCurtainWallLayout.BaseCurveType AecDbCurtainWallLayout_getBaseCurveType(AecDbCurtainWallLayout* p) => NativeHeap.Get<AecDbCurtainWallLayout.BaseCurveType>(p, "BaseCurveType");
        internal static AecWallCutLine* AecDbCurtainWallLayout_getRoofLine(AecDbCurtainWallLayout* p) => (AecWallCutLine*)NativeHeap.Get<IntPtr>(p, "RoofLine");
        internal static int AecDbCurtainWallLayout_setRoofLine(AecDbCurtainWallLayout* p, AecWallCutLine* value) => NativeHeap.Set(p, "RoofLine", (IntPtr)value);
        internal static AecWallCutLine* AecDbCurtainWallLayout_getFloorLine(AecDbCurtainWallLayout* p) => (AecWallCutLine*)NativeHeap.Get<IntPtr>(p, "FloorLine");
        internal static int AecDbCurtainWallLayout_setFloorLine(AecDbCurtainWallLayout* p, AecWallCutLine* value) => NativeHeap.Set(p, "FloorLine", (IntPtr)value);
        internal static double AecDbCurtainWallLayout_getBaseHeight(AecDbCurtainWallLayout* p) => NativeHeap.Get<double>(p, "BaseHeight");
        internal static int AecDbCurtainWallLayout_setBaseHeight(AecDbCurtainWallLayout* p, double value) => NativeHeap.Set(p, "BaseHeight", value);
        internal static double AecDbCurtainWallLayout_getLength(AecDbCurtainWallLayout* p) => NativeHeap.Get<double>(p, "Length");
        internal static int AecDbCurtainWallLayout_setLength(AecDbCurtainWallLayout* p, double value) => NativeHeap.Set(p, "Length", value);
    }
}
