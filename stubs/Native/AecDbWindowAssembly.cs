// Stand-in for the product's native object model: the native window assembly, its style and
// dictionary, and the native functions that read and write them, each over NativeHeap under the
// managed member's name. The cut geometry is the product's own and is not rebuilt: the plan cut
// profile and the cut body are the ones under "PlanCutProfile" and "CutBody" (put there by the host,
// else made empty on first read).
using System;

internal unsafe struct AecDbWindowAssembly
{
    internal static double getHeight(AecDbWindowAssembly* p) => NativeHeap.Get<double>(p, "Height");
    internal static int setHeight(AecDbWindowAssembly* p, double value) => NativeHeap.Set(p, "Height", value);
    internal static double getLength(AecDbWindowAssembly* p) => NativeHeap.Get<double>(p, "Length");
    internal static int setLength(AecDbWindowAssembly* p, double value) => NativeHeap.Set(p, "Length", value);
    internal static double getRise(AecDbWindowAssembly* p) => NativeHeap.Get<double>(p, "Rise");
    internal static int setRise(AecDbWindowAssembly* p, double value) => NativeHeap.Set(p, "Rise", value);
    internal static AecGeProfile* planCutProfile(AecDbWindowAssembly* p, double thickness, byte xformByEcs) => (AecGeProfile*)NativeHeap.Child(p, "PlanCutProfile", "AecGeProfile");
    internal static int cutBody(AecDbWindowAssembly* p, AModeler.Body* body, double thickness, byte xformByEcs) => NativeHeap.Copy(NativeHeap.Child(p, "CutBody", "AModeler.Body").ToPointer(), body);

    /// <summary>A copy of the assembly's open shape, which the caller owns; null when the assembly has none.</summary>
    internal static AecOpenShape* getOpenShape(AecDbWindowAssembly* p)
    {
        IntPtr shape = NativeHeap.Get<IntPtr>(p, "OpenShape");
        return shape == IntPtr.Zero ? null : (AecOpenShape*)NativeHeap.Clone((void*)shape);
    }
}

internal unsafe struct AecDbWindowAssemblyStyle
{
    internal static double getDefaultWidth(AecDbWindowAssemblyStyle* p) => NativeHeap.Get<double>(p, "DefaultWidth");
    internal static int setDefaultWidth(AecDbWindowAssemblyStyle* p, double value) => NativeHeap.Set(p, "DefaultWidth", value);
    internal static double getDefaultHeight(AecDbWindowAssemblyStyle* p) => NativeHeap.Get<double>(p, "DefaultHeight");
    internal static int setDefaultHeight(AecDbWindowAssemblyStyle* p, double value) => NativeHeap.Set(p, "DefaultHeight", value);
    internal static double getDefaultRise(AecDbWindowAssemblyStyle* p) => NativeHeap.Get<double>(p, "DefaultRise");
    internal static int setDefaultRise(AecDbWindowAssemblyStyle* p, double value) => NativeHeap.Set(p, "DefaultRise", value);
    internal static ushort getDefaultFlags(AecDbWindowAssemblyStyle* p) => NativeHeap.Get<ushort>(p, "DefaultFlags");
    internal static int setDefaultFlags(AecDbWindowAssemblyStyle* p, ushort value) => NativeHeap.Set(p, "DefaultFlags", value);
    internal static AecOpenShape.ShapeType openShape(AecDbWindowAssemblyStyle* p) => NativeHeap.Get<AecOpenShape.ShapeType>(p, "Shape");
    internal static int setOpenShape(AecDbWindowAssemblyStyle* p, AecOpenShape.ShapeType value) => NativeHeap.Set(p, "Shape", value);
}

internal struct AecDictWindowAssemblyStyle { }
