// Stand-in for the product's native object model: a style's list of standard opening sizes (the
// native array "Openings") and a standard size, with the native functions that read and write
// them, each over NativeHeap under the managed member's name.
using System;

internal struct AecDbStdSizeOpeningList { }
internal struct AecStdSizeOpening { }

internal unsafe partial class Module1
{
    internal static int hrr(AecDbStdSizeOpeningList* p, AecStdSizeOpening* opening) => new AcArray<AecStdSizeOpening>(p, "Openings").append(opening);
    internal static int hrq(AecDbStdSizeOpeningList* p, int index, AecStdSizeOpening* opening) => NativeHeap.Insert(p, "Openings", index, opening);
    internal static int hrt(AecDbStdSizeOpeningList* p) => new AcArray<AecStdSizeOpening>(p, "Openings").length();
    internal static AecStdSizeOpening* hrs(AecDbStdSizeOpeningList* p, int index) => new AcArray<AecStdSizeOpening>(p, "Openings").at(index);
    internal static int hrp(AecDbStdSizeOpeningList* p, int index) => new AcArray<AecStdSizeOpening>(p, "Openings").removeAt(index);

    internal static double hrn(AecStdSizeOpening* p) => NativeHeap.Get<double>(p, "Width");
    internal static int hrm(AecStdSizeOpening* p, double value) => NativeHeap.Set(p, "Width", value);
    internal static double hrl(AecStdSizeOpening* p) => NativeHeap.Get<double>(p, "Height");
    internal static int hrk(AecStdSizeOpening* p, double value) => NativeHeap.Set(p, "Height", value);
    internal static double hrj(AecStdSizeOpening* p) => NativeHeap.Get<double>(p, "Rise");
    internal static int hri(AecStdSizeOpening* p, double value) => NativeHeap.Set(p, "Rise", value);
    internal static double hrh(AecStdSizeOpening* p) => NativeHeap.Get<double>(p, "Leaf");
    internal static int hrg(AecStdSizeOpening* p, double value) => NativeHeap.Set(p, "Leaf", value);
    internal static int hrf(AecStdSizeOpening* p, double width, double height, double rise, double leaf) => hrm(p, width) | hrk(p, height) | hri(p, rise) | hrg(p, leaf);
    internal static int hre(AecStdSizeOpening* p, bool value) => NativeHeap.Set(p, "IsDoor", value);
}
