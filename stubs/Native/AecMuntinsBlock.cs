// Stand-in for the product's native object model: the native muntins blocks (of doors, windows),
// their enums, and the native functions that read and write them, each over NativeHeap under the
// managed member's name.

internal unsafe struct AecMuntinsBlock
{
    internal enum AttachToComponent
    {
    }

    internal enum LitesPattern
    {
    }

    internal enum HubStyle
    {
    }

    internal enum HubCenter
    {
    }

    internal enum ComponentShape
    {
    }

    internal static class External
    {
        internal static AttachToComponent AecMuntinsBlockGetAttachToComponent(AecMuntinsBlock* p) => NativeHeap.Get<AttachToComponent>(p, "AttachToComponent");
        internal static int AecMuntinsBlockSetAttachToComponent(AecMuntinsBlock* p, AttachToComponent value) => NativeHeap.Set(p, "AttachToComponent", value);
        internal static LitesPattern AecMuntinsBlockGetLitesPattern(AecMuntinsBlock* p) => NativeHeap.Get<LitesPattern>(p, "LitesPattern");
        internal static int AecMuntinsBlockSetLitesPattern(AecMuntinsBlock* p, LitesPattern value) => NativeHeap.Set(p, "LitesPattern", value);
        internal static HubStyle AecMuntinsBlockGetHubStyle(AecMuntinsBlock* p) => NativeHeap.Get<HubStyle>(p, "HubStyle");
        internal static int AecMuntinsBlockSetHubStyle(AecMuntinsBlock* p, HubStyle value) => NativeHeap.Set(p, "HubStyle", value);
        internal static HubCenter AecMuntinsBlockGetHubCenter(AecMuntinsBlock* p) => NativeHeap.Get<HubCenter>(p, "HubCenter");
        internal static int AecMuntinsBlockSetHubCenter(AecMuntinsBlock* p, HubCenter value) => NativeHeap.Set(p, "HubCenter", value);
        internal static byte AecMuntinsBlockGetComponentIndex(AecMuntinsBlock* p) => NativeHeap.Get<byte>(p, "ComponentIndex");
        internal static int AecMuntinsBlockSetComponentIndex(AecMuntinsBlock* p, byte value) => NativeHeap.Set(p, "ComponentIndex", value);
        internal static byte AecMuntinsBlockGetNumLiteRows(AecMuntinsBlock* p) => NativeHeap.Get<byte>(p, "NumLiteRows");
        internal static int AecMuntinsBlockSetNumLiteRows(AecMuntinsBlock* p, byte value) => NativeHeap.Set(p, "NumLiteRows", value);
        internal static byte AecMuntinsBlockGetNumLiteColumns(AecMuntinsBlock* p) => NativeHeap.Get<byte>(p, "NumLiteColumns");
        internal static int AecMuntinsBlockSetNumLiteColumns(AecMuntinsBlock* p, byte value) => NativeHeap.Set(p, "NumLiteColumns", value);
        internal static byte AecMuntinsBlockGetNumSpokes(AecMuntinsBlock* p) => NativeHeap.Get<byte>(p, "NumSpokes");
        internal static int AecMuntinsBlockSetNumSpokes(AecMuntinsBlock* p, byte value) => NativeHeap.Set(p, "NumSpokes", value);
        internal static double AecMuntinsBlockGetMuntinWidth(AecMuntinsBlock* p) => NativeHeap.Get<double>(p, "MuntinWidth");
        internal static int AecMuntinsBlockSetMuntinWidth(AecMuntinsBlock* p, double value) => NativeHeap.Set(p, "MuntinWidth", value);
        internal static double AecMuntinsBlockGetMuntinDepth(AecMuntinsBlock* p) => NativeHeap.Get<double>(p, "MuntinDepth");
        internal static int AecMuntinsBlockSetMuntinDepth(AecMuntinsBlock* p, double value) => NativeHeap.Set(p, "MuntinDepth", value);
        internal static bool AecMuntinsBlockGetConvertToBody(AecMuntinsBlock* p) => NativeHeap.Get<bool>(p, "ConvertToBody");
        internal static int AecMuntinsBlockSetConvertToBody(AecMuntinsBlock* p, bool value) => NativeHeap.Set(p, "ConvertToBody", value);
        internal static bool AecMuntinsBlockGetCleanUpJoints(AecMuntinsBlock* p) => NativeHeap.Get<bool>(p, "CleanUpJoints");
        internal static int AecMuntinsBlockSetCleanUpJoints(AecMuntinsBlock* p, bool value) => NativeHeap.Set(p, "CleanUpJoints", value);
        internal static double AecMuntinsBlockGetHubRadius(AecMuntinsBlock* p) => NativeHeap.Get<double>(p, "HubRadius");
        internal static int AecMuntinsBlockSetHubRadius(AecMuntinsBlock* p, double value) => NativeHeap.Set(p, "HubRadius", value);
        internal static double AecMuntinsBlockGetEdgeXOffset(AecMuntinsBlock* p) => NativeHeap.Get<double>(p, "EdgeXOffset");
        internal static int AecMuntinsBlockSetEdgeXOffset(AecMuntinsBlock* p, double value) => NativeHeap.Set(p, "EdgeXOffset", value);
        internal static double AecMuntinsBlockGetEdgeYOffset(AecMuntinsBlock* p) => NativeHeap.Get<double>(p, "EdgeYOffset");
        internal static int AecMuntinsBlockSetEdgeYOffset(AecMuntinsBlock* p, double value) => NativeHeap.Set(p, "EdgeYOffset", value);
        internal static ComponentShape AecMuntinsBlockGetComponentShape(AecMuntinsBlock* p) => NativeHeap.Get<ComponentShape>(p, "ComponentShape");
        internal static int AecMuntinsBlockSetComponentShape(AecMuntinsBlock* p, ComponentShape value) => NativeHeap.Set(p, "ComponentShape", value);
    }
}

internal struct AecDoorMuntinsBlock { }
