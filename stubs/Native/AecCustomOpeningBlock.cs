// Stand-in for the product's native object model: the native custom opening, door and window
// blocks, their enums, and the native functions that read and write them, each over NativeHeap
// under the managed member's name.

internal struct AecCustomOpeningBlock
{
    /// <summary>
    /// This stub's enum declares no members, so the value read back can only be the default zero or
    /// a number cast to the enum, whereas the product's native enum names its insertion options;
    /// the door and window ScaleToOption enums and DisplayOptionWithRespectToCutPlane below are
    /// empty in the same way.
    /// </summary>
    internal enum InsertionPoint
    {
    }
}

internal struct AecCustomDoorBlock
{
    internal enum ScaleToOption
    {
    }
}

internal struct AecCustomWindowBlock
{
    internal enum ScaleToOption
    {
    }
}

internal static class Aec
{
    internal enum DisplayOptionWithRespectToCutPlane
    {
    }
}

internal static unsafe partial class NativeMethods
{
    internal static bool GetScaleToFitX(AecCustomOpeningBlock* p) => NativeHeap.Get<bool>(p, "ScaleToFitX");
    internal static int SetScaleToFitX(AecCustomOpeningBlock* p, bool value) => NativeHeap.Set(p, "ScaleToFitX", value);
    internal static bool GetScaleToFitY(AecCustomOpeningBlock* p) => NativeHeap.Get<bool>(p, "ScaleToFitY");
    internal static int SetScaleToFitY(AecCustomOpeningBlock* p, bool value) => NativeHeap.Set(p, "ScaleToFitY", value);
    internal static bool GetScaleToFitZ(AecCustomOpeningBlock* p) => NativeHeap.Get<bool>(p, "ScaleToFitZ");
    internal static int SetScaleToFitZ(AecCustomOpeningBlock* p, bool value) => NativeHeap.Set(p, "ScaleToFitZ", value);
    internal static bool GetLockXYRatio(AecCustomOpeningBlock* p) => NativeHeap.Get<bool>(p, "LockXYRatio");
    internal static int SetLockXYRatio(AecCustomOpeningBlock* p, bool value) => NativeHeap.Set(p, "LockXYRatio", value);
    internal static bool GetFlipX(AecCustomOpeningBlock* p) => NativeHeap.Get<bool>(p, "FlipX");
    internal static int SetFlipX(AecCustomOpeningBlock* p, bool value) => NativeHeap.Set(p, "FlipX", value);
    internal static bool GetFlipY(AecCustomOpeningBlock* p) => NativeHeap.Get<bool>(p, "FlipY");
    internal static int SetFlipY(AecCustomOpeningBlock* p, bool value) => NativeHeap.Set(p, "FlipY", value);
    internal static bool GetFlipZ(AecCustomOpeningBlock* p) => NativeHeap.Get<bool>(p, "FlipZ");
    internal static int SetFlipZ(AecCustomOpeningBlock* p, bool value) => NativeHeap.Set(p, "FlipZ", value);
    internal static AecCustomOpeningBlock.InsertionPoint GetXInsertionPoint(AecCustomOpeningBlock* p) => NativeHeap.Get<AecCustomOpeningBlock.InsertionPoint>(p, "XInsertionPoint");
    internal static int SetXInsertionPoint(AecCustomOpeningBlock* p, AecCustomOpeningBlock.InsertionPoint value) => NativeHeap.Set(p, "XInsertionPoint", value);
    internal static AecCustomOpeningBlock.InsertionPoint GetYInsertionPoint(AecCustomOpeningBlock* p) => NativeHeap.Get<AecCustomOpeningBlock.InsertionPoint>(p, "YInsertionPoint");
    internal static int SetYInsertionPoint(AecCustomOpeningBlock* p, AecCustomOpeningBlock.InsertionPoint value) => NativeHeap.Set(p, "YInsertionPoint", value);
    internal static AecCustomOpeningBlock.InsertionPoint GetZInsertionPoint(AecCustomOpeningBlock* p) => NativeHeap.Get<AecCustomOpeningBlock.InsertionPoint>(p, "ZInsertionPoint");
    internal static int SetZInsertionPoint(AecCustomOpeningBlock* p, AecCustomOpeningBlock.InsertionPoint value) => NativeHeap.Set(p, "ZInsertionPoint", value);
    internal static Aec.DisplayOptionWithRespectToCutPlane GetDisplayOption(AecCustomOpeningBlock* p) => NativeHeap.Get<Aec.DisplayOptionWithRespectToCutPlane>(p, "DisplayOption");
    internal static int SetDisplayOption(AecCustomOpeningBlock* p, Aec.DisplayOptionWithRespectToCutPlane value) => NativeHeap.Set(p, "DisplayOption", value);

    internal static AecCustomDoorBlock.ScaleToOption GetScaleToOption(AecCustomDoorBlock* p) => NativeHeap.Get<AecCustomDoorBlock.ScaleToOption>(p, "ScaleToOption");
    internal static int SetScaleToOption(AecCustomDoorBlock* p, AecCustomDoorBlock.ScaleToOption value) => NativeHeap.Set(p, "ScaleToOption", value);
    internal static byte GetComponentIndex(AecCustomDoorBlock* p) => NativeHeap.Get<byte>(p, "ComponentIndex");
    internal static int SetComponentIndex(AecCustomDoorBlock* p, byte value) => NativeHeap.Set(p, "ComponentIndex", value);
    internal static bool GetScaleDepthToPanelThickness(AecCustomDoorBlock* p) => NativeHeap.Get<bool>(p, "ScaleDepthToPanelThickness");
    internal static int SetScaleDepthToPanelThickness(AecCustomDoorBlock* p, bool value) => NativeHeap.Set(p, "ScaleDepthToPanelThickness", value);

    internal static AecCustomWindowBlock.ScaleToOption CustomWindowBlockGetScaleToOption(AecCustomWindowBlock* p) => NativeHeap.Get<AecCustomWindowBlock.ScaleToOption>(p, "ScaleToOption");
    internal static int CustomWindowBlockSetScaleToOption(AecCustomWindowBlock* p, AecCustomWindowBlock.ScaleToOption value) => NativeHeap.Set(p, "ScaleToOption", value);
    internal static byte CustomWindowBlockGetComponentIndex(AecCustomWindowBlock* p) => NativeHeap.Get<byte>(p, "ComponentIndex");
    internal static int CustomWindowBlockSetComponentIndex(AecCustomWindowBlock* p, byte value) => NativeHeap.Set(p, "ComponentIndex", value);
}
