// Stand-in for the product's native object model: the native space style and space modifier,
// their dictionaries, and the native functions that read and write them, each over NativeHeap
// under the managed member's name.
using System;

internal struct AecDbSpaceStyle { }
internal struct AecDictSpaceStyle { }
internal struct AecDbSpaceModifier { }
internal struct AecDictSpaceModifiers { }

internal unsafe partial class Module1
{
    internal static char* fpx(AecDbSpaceStyle* p) => NativeHeap.Chars(p, "Category");
    internal static int fpv(AecDbSpaceStyle* p) => NativeHeap.Get<int>(p, "CategoryId");
    internal static int fpu(AecDbSpaceStyle* p, int value) => NativeHeap.Set(p, "CategoryId", value);
    internal static int fpt(AecDbSpaceStyle* p) => NativeHeap.Get<int>(p, "ConstraintId");
    internal static int fps(AecDbSpaceStyle* p, int value) => NativeHeap.Set(p, "ConstraintId", value);
    internal static double fpr(AecDbSpaceStyle* p) => NativeHeap.Get<double>(p, "NetOffset");
    internal static int fpq(AecDbSpaceStyle* p, double value) => NativeHeap.Set(p, "NetOffset", value);
    internal static double fpp(AecDbSpaceStyle* p) => NativeHeap.Get<double>(p, "NetToGrossOffset");
    internal static int fpo(AecDbSpaceStyle* p, double value) => NativeHeap.Set(p, "NetToGrossOffset", value);
    internal static double fpn(AecDbSpaceStyle* p) => NativeHeap.Get<double>(p, "NetToUsableOffset");
    internal static int fpm(AecDbSpaceStyle* p, double value) => NativeHeap.Set(p, "NetToUsableOffset", value);
    // the host puts the style's area unit under "AreaUnitScale" (current area units per linear unit squared; 1 until set)
    internal static double fpl(AecDbSpaceStyle* p, double area) => area / (NativeHeap.Get<double?>(p, "AreaUnitScale") ?? 1);
    internal static double fpk(AecDbSpaceStyle* p, double area) => area * (NativeHeap.Get<double?>(p, "AreaUnitScale") ?? 1);
    internal static double fpj(AecDbSpaceStyle* p) => NativeHeap.Get<double>(p, "Area");
    internal static int fpi(AecDbSpaceStyle* p, double value) => NativeHeap.Set(p, "Area", value);
    internal static double fph(AecDbSpaceStyle* p) => NativeHeap.Get<double>(p, "MinimumArea");
    internal static int fpg(AecDbSpaceStyle* p, double value) => NativeHeap.Set(p, "MinimumArea", value);
    internal static double fpf(AecDbSpaceStyle* p) => NativeHeap.Get<double>(p, "MaximumArea");
    internal static int fpe(AecDbSpaceStyle* p, double value) => NativeHeap.Set(p, "MaximumArea", value);
    internal static double fpd(AecDbSpaceStyle* p) => NativeHeap.Get<double>(p, "Length");
    internal static int fpc(AecDbSpaceStyle* p, double value) => NativeHeap.Set(p, "Length", value);
    internal static double fpb(AecDbSpaceStyle* p) => NativeHeap.Get<double>(p, "MinimumLength");
    internal static int fpa(AecDbSpaceStyle* p, double value) => NativeHeap.Set(p, "MinimumLength", value);
    internal static double foz(AecDbSpaceStyle* p) => NativeHeap.Get<double>(p, "MaximumLength");
    internal static int foy(AecDbSpaceStyle* p, double value) => NativeHeap.Set(p, "MaximumLength", value);
    internal static double fox(AecDbSpaceStyle* p) => NativeHeap.Get<double>(p, "Width");
    internal static int fow(AecDbSpaceStyle* p, double value) => NativeHeap.Set(p, "Width", value);
    internal static double fov(AecDbSpaceStyle* p) => NativeHeap.Get<double>(p, "MinimumWidth");
    internal static int fou(AecDbSpaceStyle* p, double value) => NativeHeap.Set(p, "MinimumWidth", value);
    internal static double fot(AecDbSpaceStyle* p) => NativeHeap.Get<double>(p, "MaximumWidth");
    internal static int fos(AecDbSpaceStyle* p, double value) => NativeHeap.Set(p, "MaximumWidth", value);
    internal static double foq(AecDbSpaceStyle* p) => NativeHeap.Get<double>(p, "CeilingHeight");
    internal static int fop(AecDbSpaceStyle* p, double value) => NativeHeap.Set(p, "CeilingHeight", value);

    internal static ATL.AtlString* hsd(AecDbSpaceModifier* p) => (ATL.AtlString*)NativeHeap.Child(p, "Expression", "ATL.AtlString");
    internal static int hrv(AecDbSpaceModifier* p, AcRxClass* description) => NativeHeap.Change<IntPtr>(p, "Algorithms", list => list.Add((IntPtr)description));
    internal static int hru(AecDbSpaceModifier* p, AcRxClass* description) => NativeHeap.Change<IntPtr>(p, "Algorithms", list => list.Remove((IntPtr)description));
}
