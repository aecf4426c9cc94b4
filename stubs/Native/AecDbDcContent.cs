// Stand-in for the product's native object model: the design center content and its dictionary,
// the native enums of its settings, and the functions that read them, each over NativeHeap under
// the managed member's name.

internal static class AecContentType
{
    /// <summary>
    /// This stub's enum declares no members, so the value read back can only be the default zero or
    /// a number cast to the enum, whereas the product's native enum names its options; the other
    /// setting enums in this file are empty in the same way.
    /// </summary>
    internal enum Type
    {
    }
}

internal static class AecAdditionalScaling
{
    internal enum Type
    {
    }
}

internal static class AecAttributeTextStyle
{
    internal enum Type
    {
    }
}

internal static class AecAttributeTextAngle
{
    internal enum Type
    {
    }
}

internal static class AecContentAnchor
{
    internal enum Type
    {
    }
}

internal struct AecDictDcContent { }

internal unsafe struct AecDbDcContent
{
    internal static AecContentType.Type type(AecDbDcContent* p) => NativeHeap.Get<AecContentType.Type>(p, "Type");
    internal static double scaleX(AecDbDcContent* p) => NativeHeap.Get<double>(p, "ScaleX");
    internal static double scaleY(AecDbDcContent* p) => NativeHeap.Get<double>(p, "ScaleY");
    internal static double scaleZ(AecDbDcContent* p) => NativeHeap.Get<double>(p, "ScaleZ");
    internal static double presetElevation(AecDbDcContent* p) => NativeHeap.Get<double>(p, "PresetElevation");
    internal static int explodeOnInsert(AecDbDcContent* p) => NativeHeap.Get<int>(p, "ExplodeOnInsert");
    internal static AecAdditionalScaling.Type additionalScaling(AecDbDcContent* p) => NativeHeap.Get<AecAdditionalScaling.Type>(p, "AdditionalScaling");
    internal static int enableUnitScaling(AecDbDcContent* p) => NativeHeap.Get<int>(p, "EnableUnitScaling");
    internal static AecAttributeTextStyle.Type attributeTextStyle(AecDbDcContent* p) => NativeHeap.Get<AecAttributeTextStyle.Type>(p, "AttributeTextStyle");
    internal static AecAttributeTextAngle.Type attributeTextAngle(AecDbDcContent* p) => NativeHeap.Get<AecAttributeTextAngle.Type>(p, "AttributeTextAngle");
    internal static AecContentAnchor.Type anchor(AecDbDcContent* p) => NativeHeap.Get<AecContentAnchor.Type>(p, "Anchor");
}
