// Stand-in for the product's native object model: the native functions that SlabEdgeStyle calls
// on itself, each over NativeHeap under the managed member's name.

namespace Autodesk.Aec.Arch.DatabaseServices
{
    public unsafe partial class SlabEdgeStyle
    {
        internal static bool isSquareCut(AecDbSlabEdgeStyle* p) => NativeHeap.Get<bool>(p, "IsSquareCut");
        internal static int setFasciaOrientation(AecDbSlabEdgeStyle* p, bool isSquareCut) => NativeHeap.Set(p, "IsSquareCut", isSquareCut);
        internal static bool isFitFascia(AecDbSlabEdgeStyle* p) => NativeHeap.Get<bool>(p, "IsFitFascia");
        internal static int setIsFitFascia(AecDbSlabEdgeStyle* p, bool value) => NativeHeap.Set(p, "IsFitFascia", value);
        internal static bool isFitSoffit(AecDbSlabEdgeStyle* p) => NativeHeap.Get<bool>(p, "IsFitSoffit");
        internal static int setIsFitSoffit(AecDbSlabEdgeStyle* p, bool value) => NativeHeap.Set(p, "IsFitSoffit", value);
        internal static double getFasciaAngle(AecDbSlabEdgeStyle* p) => NativeHeap.Get<double>(p, "FasciaAngle");
        internal static int setFasciaAngle(AecDbSlabEdgeStyle* p, double value) => NativeHeap.Set(p, "FasciaAngle", value);
        internal static double getSoffitAngle(AecDbSlabEdgeStyle* p) => NativeHeap.Get<double>(p, "SoffitAngle");
        internal static int setSoffitAngle(AecDbSlabEdgeStyle* p, double value) => NativeHeap.Set(p, "SoffitAngle", value);
        internal static double getOverhang(AecDbSlabEdgeStyle* p) => NativeHeap.Get<double>(p, "Overhang");
        internal static int setOverhang(AecDbSlabEdgeStyle* p, double value) => NativeHeap.Set(p, "Overhang", value);
        internal static double getSoffitHorizontalOffset(AecDbSlabEdgeStyle* p) => NativeHeap.Get<double>(p, "SoffitHorizontalOffset");
        internal static int setSoffitHorizontalOffset(AecDbSlabEdgeStyle* p, double value) => NativeHeap.Set(p, "SoffitHorizontalOffset", value);
        internal static double getSoffitVerticalOffset(AecDbSlabEdgeStyle* p) => NativeHeap.Get<double>(p, "SoffitVerticalOffset");
        internal static int setSoffitVerticalOffset(AecDbSlabEdgeStyle* p, double value) => NativeHeap.Set(p, "SoffitVerticalOffset", value);
        internal static double getSoffitBaselineOffset(AecDbSlabEdgeStyle* p) => NativeHeap.Get<double>(p, "SoffitBaselineOffset");
        internal static int setSoffitBaselineOffset(AecDbSlabEdgeStyle* p, double value) => NativeHeap.Set(p, "SoffitBaselineOffset", value);
        internal static bool getUseOverhang(AecDbSlabEdgeStyle* p) => NativeHeap.Get<bool>(p, "UseOverhang");
        internal static int setUseOverhang(AecDbSlabEdgeStyle* p, bool value) => NativeHeap.Set(p, "UseOverhang", value);
        internal static bool getUseOrientation(AecDbSlabEdgeStyle* p) => NativeHeap.Get<bool>(p, "UseOrientation");
        internal static int setUseOrientation(AecDbSlabEdgeStyle* p, bool value) => NativeHeap.Set(p, "UseOrientation", value);
        internal static bool getUseAngle(AecDbSlabEdgeStyle* p) => NativeHeap.Get<bool>(p, "UseAngle");
        internal static int setUseAngle(AecDbSlabEdgeStyle* p, bool value) => NativeHeap.Set(p, "UseAngle", value);
        internal static bool isFascia(AecDbSlabEdgeStyle* p) => NativeHeap.Get<bool>(p, "HasFascia");
        internal static int setIsFascia(AecDbSlabEdgeStyle* p, bool value) => NativeHeap.Set(p, "HasFascia", value);
        internal static bool isSoffit(AecDbSlabEdgeStyle* p) => NativeHeap.Get<bool>(p, "HasSoffit");
        internal static int setIsSoffit(AecDbSlabEdgeStyle* p, bool value) => NativeHeap.Set(p, "HasSoffit", value);
    }
}
