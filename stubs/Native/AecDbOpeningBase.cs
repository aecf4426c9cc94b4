// Stand-in for the product's native object model: the native opening base and its kinds (opening,
// open filler), the opening endcap styles, and the native functions that read and write them,
// each over NativeHeap under the managed member's name.
using Autodesk.Aec.Arch.DatabaseServices;
using Autodesk.AutoCAD.DatabaseServices;

internal unsafe struct AecDbOpeningBase
{
    internal double getWidth() { fixed (AecDbOpeningBase* self = &this) return NativeHeap.Get<double>(self, "Width"); }
    internal int setWidth(double value) { fixed (AecDbOpeningBase* self = &this) return NativeHeap.Set(self, "Width", value); }
    internal double getHeight() { fixed (AecDbOpeningBase* self = &this) return NativeHeap.Get<double>(self, "Height"); }
    internal int setHeight(double value) { fixed (AecDbOpeningBase* self = &this) return NativeHeap.Set(self, "Height", value); }
    internal double getRise() { fixed (AecDbOpeningBase* self = &this) return NativeHeap.Get<double>(self, "Rise"); }
    internal int setRise(double value) { fixed (AecDbOpeningBase* self = &this) return NativeHeap.Set(self, "Rise", value); }
    internal double getRoughWidth() { fixed (AecDbOpeningBase* self = &this) return NativeHeap.Get<double>(self, "RoughWidth"); }
    internal double getRoughHeight() { fixed (AecDbOpeningBase* self = &this) return NativeHeap.Get<double>(self, "RoughHeight"); }
    internal double getInnerWidth() { fixed (AecDbOpeningBase* self = &this) return NativeHeap.Get<double>(self, "InnerWidth"); }
    internal double getInnerHeight() { fixed (AecDbOpeningBase* self = &this) return NativeHeap.Get<double>(self, "InnerHeight"); }
}

internal unsafe struct AecDbOpenFiller
{
    internal double getOpenPercent() { fixed (AecDbOpenFiller* self = &this) return NativeHeap.Get<double>(self, "OpenPercent"); }
    internal int setOpenPercent(double value) { fixed (AecDbOpenFiller* self = &this) return NativeHeap.Set(self, "OpenPercent", value); }
    internal double getLeafWidth() { fixed (AecDbOpenFiller* self = &this) return NativeHeap.Get<double>(self, "LeafWidth"); }
    internal int setLeafWidth(double value) { fixed (AecDbOpenFiller* self = &this) return NativeHeap.Set(self, "LeafWidth", value); }
    internal bool isStoringRoughDimensions() { fixed (AecDbOpenFiller* self = &this) return NativeHeap.Get<bool>(self, "StoringRoughDimensions"); }
    internal int storeRoughDimensions(bool value) { fixed (AecDbOpenFiller* self = &this) return NativeHeap.Set(self, "StoringRoughDimensions", value); }
    internal double getFrameWidth() { fixed (AecDbOpenFiller* self = &this) return NativeHeap.Get<double>(self, "FrameWidth"); }
    internal double getFrameDepth() { fixed (AecDbOpenFiller* self = &this) return NativeHeap.Get<double>(self, "FrameDepth"); }
}

internal struct AecDbOpening { }
internal struct AecDbOpeningEndcapStyle { }
internal struct AecDictOpeningEndcapStyle { }

internal unsafe partial class Module1
{
    internal static AecOpenShape.ShapeType ejl(AecDbOpening* p) => NativeHeap.Get<AecOpenShape.ShapeType>(p, "ShapeType");
    internal static int ejk(AecDbOpening* p, AecOpenShape.ShapeType value) => NativeHeap.Set(p, "ShapeType", value);

    internal static int ena(AecDbOpeningBase* p, double sillHeight) => NativeHeap.Set(p, "SillHeight", sillHeight);
    internal static int emz(AecDbOpeningBase* p, double headHeight) => NativeHeap.Set(p, "HeadHeight", headHeight);
    internal static CurveZOffsetToType emy(AecDbOpeningBase* p) => NativeHeap.Get<CurveZOffsetToType>(p, "VerticalAlignment");
    internal static int emx(AecDbOpeningBase* p, CurveZOffsetToType value) => NativeHeap.Set(p, "VerticalAlignment", value);
    internal static bool emu(AecDbOpeningBase* p) => !NativeHeap.Get<ObjectId>(p, "AnchorId").IsNull;

    internal static uint emi(AecDbOpeningEndcapStyle* p) => NativeHeap.Get<uint>(p, "CapCount");
}
