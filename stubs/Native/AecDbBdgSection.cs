// Stand-in for the product's native object model: the clip volume and its result, the building
// section, section line and elevation line, and their conversions from the base objects, each one
// taking over the values of the object that it converts from in NativeHeap.

internal struct AecDbClipVol { }
internal struct AecDbClipVolRes { }
internal struct AecDbBdgSection { }
internal struct AecDbBdgSectionLine { }
internal struct AecDbBdgElevLine { }

internal unsafe partial class Module1
{
    internal static int hho(AecDbBdgSection* p, AecDbClipVolRes* source) => NativeHeap.TakeOver(p, source);
    internal static int hhr(AecDbBdgSectionLine* p, AecDbClipVol* source) => NativeHeap.TakeOver(p, source);
    internal static int hhm(AecDbBdgElevLine* p, AecDbClipVol* source) => NativeHeap.TakeOver(p, source);
}
