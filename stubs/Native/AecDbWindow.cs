// Stand-in for the product's native object model: the native window, window style, window
// muntins and window display properties (window, nominal, sill plan), and the native functions
// that read and write them, each over NativeHeap under the managed member's name.

internal static partial class AecArch
{
    internal enum WindowType
    {
    }
}

internal struct AecDbWindow
{
    internal enum CornerWindowMeasureType
    {
    }
}

internal struct AecWindowMuntinsBlock
{
    internal enum WindowTopPaneLitesPattern
    {
    }
}

internal struct AecDbWindowStyle { }
internal struct AecDictWindowStyle { }
internal struct AecDbDispPropsWindow { }
internal struct AecDbDispPropsWindowNominal { }
internal struct AecDbDispPropsWindowSillPlan { }

internal unsafe partial class Module1
{
    internal static bool hew(AecDbWindow* p) => NativeHeap.Get<bool>(p, "CornerWindowFlag");
    internal static int hev(AecDbWindow* p, bool value) => NativeHeap.Set(p, "CornerWindowFlag", value);
    internal static AecDbWindow.CornerWindowMeasureType heu(AecDbWindow* p) => NativeHeap.Get<AecDbWindow.CornerWindowMeasureType>(p, "CornerWindowMeasureType");
    internal static int het(AecDbWindow* p, AecDbWindow.CornerWindowMeasureType value) => NativeHeap.Set(p, "CornerWindowMeasureType", value);
    internal static int hep(AecDbWindow* p, double value) => NativeHeap.Set(p, "CornerWindowAngle", value);
    internal static bool heo(AecDbWindow* p) => NativeHeap.Get<bool>(p, "CornerWindowIsAtStart");
    internal static int hen(AecDbWindow* p, bool value) => NativeHeap.Set(p, "CornerWindowIsAtStart", value);

    internal static double hfz(AecDbWindowStyle* p) => NativeHeap.Get<double>(p, "SashWidth");
    internal static int hfy(AecDbWindowStyle* p, double value) => NativeHeap.Set(p, "SashWidth", value);
    internal static double hfx(AecDbWindowStyle* p) => NativeHeap.Get<double>(p, "SashDepth");
    internal static int hfw(AecDbWindowStyle* p, double value) => NativeHeap.Set(p, "SashDepth", value);
    internal static double hfv(AecDbWindowStyle* p) => NativeHeap.Get<double>(p, "FrameWidth");
    internal static int hfu(AecDbWindowStyle* p, double value) => NativeHeap.Set(p, "FrameWidth", value);
    internal static double hft(AecDbWindowStyle* p) => NativeHeap.Get<double>(p, "FrameDepth");
    internal static int hfs(AecDbWindowStyle* p, double value) => NativeHeap.Set(p, "FrameDepth", value);
    internal static bool hfr(AecDbWindowStyle* p) => NativeHeap.Get<bool>(p, "UseDepthOfWall");
    internal static int hfq(AecDbWindowStyle* p, bool value) => NativeHeap.Set(p, "UseDepthOfWall", value);
    internal static double hfp(AecDbWindowStyle* p) => NativeHeap.Get<double>(p, "GlassThickness");
    internal static int hfo(AecDbWindowStyle* p, double value) => NativeHeap.Set(p, "GlassThickness", value);
    internal static AecArch.WindowType hfn(AecDbWindowStyle* p) => NativeHeap.Get<AecArch.WindowType>(p, "WindowType");
    internal static int hfm(AecDbWindowStyle* p, AecArch.WindowType value) => NativeHeap.Set(p, "WindowType", value);
    internal static AecOpenShape.ShapeType hey(AecDbWindowStyle* p) => NativeHeap.Get<AecOpenShape.ShapeType>(p, "WindowShape");
    internal static int hfl(AecDbWindowStyle* p, AecOpenShape.ShapeType value) => NativeHeap.Set(p, "WindowShape", value);
    // Which window types have a leaf or an uneven sash and work with which shapes is the
    // product's own table, not rebuilt: it is what the host put on the class record.
    internal static bool hfh(AecArch.WindowType windowType, AecOpenShape.ShapeType shapeType) => ClassRecord.Answer("AecDbWindowStyle", $"WorksWith({windowType}, {shapeType})");
    internal static bool hfg(AecArch.WindowType windowType) => ClassRecord.Answer("AecDbWindowStyle", $"HasLeaf({windowType})");
    internal static bool hff(AecArch.WindowType windowType) => ClassRecord.Answer("AecDbWindowStyle", $"HasUnevenSash({windowType})");

    internal static AecWindowMuntinsBlock.WindowTopPaneLitesPattern hfd(AecWindowMuntinsBlock* p) => NativeHeap.Get<AecWindowMuntinsBlock.WindowTopPaneLitesPattern>(p, "WindowTopPaneLitesPattern");
    internal static int hfc(AecWindowMuntinsBlock* p, AecWindowMuntinsBlock.WindowTopPaneLitesPattern value) => NativeHeap.Set(p, "WindowTopPaneLitesPattern", value);

    internal static void* hel(AecDbDispPropsWindowSillPlan* p) => NativeHeap.Child(p, "SillPropertiesA", "AecDisplayComponentEntity").ToPointer();
    internal static void* hek(AecDbDispPropsWindowSillPlan* p) => NativeHeap.Child(p, "SillPropertiesB", "AecDisplayComponentEntity").ToPointer();
    internal static ATL.AtlString* hej() => (ATL.AtlString*)ClassRecord.Name("AecDbDispPropsWindowSillPlan", "SillPropertiesADisplayComponentName");
    internal static ATL.AtlString* hei() => (ATL.AtlString*)ClassRecord.Name("AecDbDispPropsWindowSillPlan", "SillPropertiesBDisplayComponentName");
    internal static void* heh(AecDbDispPropsWindowSillPlan* p) => NativeHeap.Child(p, "SillPropertiesAAboveCutPlane", "AecDisplayComponentEntity").ToPointer();
    internal static void* heg(AecDbDispPropsWindowSillPlan* p) => NativeHeap.Child(p, "SillPropertiesBAboveCutPlane", "AecDisplayComponentEntity").ToPointer();
    internal static ATL.AtlString* hef() => (ATL.AtlString*)ClassRecord.Name("AecDbDispPropsWindowSillPlan", "SillPropertiesAAboveCutPlaneDisplayComponentName");
    internal static ATL.AtlString* hee() => (ATL.AtlString*)ClassRecord.Name("AecDbDispPropsWindowSillPlan", "SillPropertiesBAboveCutPlaneDisplayComponentName");
    internal static void* hed(AecDbDispPropsWindowSillPlan* p) => NativeHeap.Child(p, "SillPropertiesABelowCutPlane", "AecDisplayComponentEntity").ToPointer();
    internal static void* hec(AecDbDispPropsWindowSillPlan* p) => NativeHeap.Child(p, "SillPropertiesBBelowCutPlane", "AecDisplayComponentEntity").ToPointer();
    internal static ATL.AtlString* heb() => (ATL.AtlString*)ClassRecord.Name("AecDbDispPropsWindowSillPlan", "SillPropertiesABelowCutPlaneDisplayComponentName");
    internal static ATL.AtlString* hea() => (ATL.AtlString*)ClassRecord.Name("AecDbDispPropsWindowSillPlan", "SillPropertiesBBelowCutPlaneDisplayComponentName");
    internal static double hdz(AecDbDispPropsWindowSillPlan* p) => NativeHeap.Get<double>(p, "SillExtensionA");
    internal static int hdy(AecDbDispPropsWindowSillPlan* p, double value) => NativeHeap.Set(p, "SillExtensionA", value);
    internal static double hdx(AecDbDispPropsWindowSillPlan* p) => NativeHeap.Get<double>(p, "SillDepthA");
    internal static int hdw(AecDbDispPropsWindowSillPlan* p, double value) => NativeHeap.Set(p, "SillDepthA", value);
    internal static double hdv(AecDbDispPropsWindowSillPlan* p) => NativeHeap.Get<double>(p, "SillExtensionB");
    internal static int hdu(AecDbDispPropsWindowSillPlan* p, double value) => NativeHeap.Set(p, "SillExtensionB", value);
    internal static double hdt(AecDbDispPropsWindowSillPlan* p) => NativeHeap.Get<double>(p, "SillDepthB");
    internal static int hds(AecDbDispPropsWindowSillPlan* p, double value) => NativeHeap.Set(p, "SillDepthB", value);
    internal static bool hdr(AecDbDispPropsWindowSillPlan* p) => NativeHeap.Get<bool>(p, "RespectContainerCutPlane");
    internal static int hdq(AecDbDispPropsWindowSillPlan* p, bool value) => NativeHeap.Set(p, "RespectContainerCutPlane", value);
}

internal static unsafe partial class NativeMethods
{
    internal static char* AecGetGlobalString(ATL.AtlString* p) => NativeHeap.Chars(p, "Value");

    internal static void* DispPropsWindowGetFrameProperties(AecDbDispPropsWindow* p) => NativeHeap.Child(p, "FrameProperties", "AecDisplayComponentEntity").ToPointer();
    internal static void* DispPropsWindowGetSashProperties(AecDbDispPropsWindow* p) => NativeHeap.Child(p, "SashProperties", "AecDisplayComponentEntity").ToPointer();
    internal static void* DispPropsWindowGetGlassProperties(AecDbDispPropsWindow* p) => NativeHeap.Child(p, "GlassProperties", "AecDisplayComponentEntity").ToPointer();
    internal static void* DispPropsWindowGetSwingProperties(AecDbDispPropsWindow* p) => NativeHeap.Child(p, "SwingProperties", "AecDisplayComponentEntity").ToPointer();
    internal static void* DispPropsWindowGetFramePropertiesAboveCutPlane(AecDbDispPropsWindow* p) => NativeHeap.Child(p, "FramePropertiesAboveCutPlane", "AecDisplayComponentEntity").ToPointer();
    internal static void* DispPropsWindowGetSashPropertiesAboveCutPlane(AecDbDispPropsWindow* p) => NativeHeap.Child(p, "SashPropertiesAboveCutPlane", "AecDisplayComponentEntity").ToPointer();
    internal static void* DispPropsWindowGetGlassPropertiesAboveCutPlane(AecDbDispPropsWindow* p) => NativeHeap.Child(p, "GlassPropertiesAboveCutPlane", "AecDisplayComponentEntity").ToPointer();
    internal static void* DispPropsWindowGetFramePropertiesBelowCutPlane(AecDbDispPropsWindow* p) => NativeHeap.Child(p, "FramePropertiesBelowCutPlane", "AecDisplayComponentEntity").ToPointer();
    internal static void* DispPropsWindowGetSashPropertiesBelowCutPlane(AecDbDispPropsWindow* p) => NativeHeap.Child(p, "SashPropertiesBelowCutPlane", "AecDisplayComponentEntity").ToPointer();
    internal static void* DispPropsWindowGetGlassPropertiesBelowCutPlane(AecDbDispPropsWindow* p) => NativeHeap.Child(p, "GlassPropertiesBelowCutPlane", "AecDisplayComponentEntity").ToPointer();
    internal static ATL.AtlString* DispPropsWindowFrameComponentName() => (ATL.AtlString*)ClassRecord.Name("AecDbDispPropertiesWindow", "FrameDisplayComponentName");
    internal static ATL.AtlString* DispPropsWindowSashComponentName() => (ATL.AtlString*)ClassRecord.Name("AecDbDispPropertiesWindow", "SashDisplayComponentName");
    internal static ATL.AtlString* DispPropsWindowSwingComponentName() => (ATL.AtlString*)ClassRecord.Name("AecDbDispPropertiesWindow", "SwingDisplayComponentName");
    internal static ATL.AtlString* DispPropsWindowFrameAboveCutPlaneComponentName() => (ATL.AtlString*)ClassRecord.Name("AecDbDispPropertiesWindow", "FrameAboveCutPlaneDisplayComponentName");
    internal static ATL.AtlString* DispPropsWindowSashAboveCutPlaneComponentName() => (ATL.AtlString*)ClassRecord.Name("AecDbDispPropertiesWindow", "SashAboveCutPlaneDisplayComponentName");
    internal static ATL.AtlString* DispPropsWindowFrameBelowCutPlaneComponentName() => (ATL.AtlString*)ClassRecord.Name("AecDbDispPropertiesWindow", "FrameBelowCutPlaneDisplayComponentName");
    internal static ATL.AtlString* DispPropsWindowSashBelowCutPlaneComponentName() => (ATL.AtlString*)ClassRecord.Name("AecDbDispPropertiesWindow", "SashBelowCutPlaneDisplayComponentName");
    internal static bool DispPropsWindowGetOverrideOpeningPercent(AecDbDispPropsWindow* p) => NativeHeap.Get<bool>(p, "OverrideOpeningPercent");
    internal static int DispPropsWindowSetOverrideOpeningPercent(AecDbDispPropsWindow* p, bool value) => NativeHeap.Set(p, "OverrideOpeningPercent", value);
    internal static bool DispPropsWindowGetReverseChevrons(AecDbDispPropsWindow* p) => NativeHeap.Get<bool>(p, "ReverseChevrons");
    internal static int DispPropsWindowSetReverseChevrons(AecDbDispPropsWindow* p, bool value) => NativeHeap.Set(p, "ReverseChevrons", value);
    internal static double DispPropsWindowGetOpeningPercentOverride(AecDbDispPropsWindow* p) => NativeHeap.Get<double>(p, "OpeningPercentOverride");
    internal static int DispPropsWindowSetOpeningPercentOverride(AecDbDispPropsWindow* p, double value) => NativeHeap.Set(p, "OpeningPercentOverride", value);
    internal static bool DispPropsWindowGetOwnedByModelDisplayRep(AecDbDispPropsWindow* p) => NativeHeap.Get<bool>(p, "OwnedByModelDisplayRepresentation");
    internal static int DispPropsWindowSetOwnedByModelDisplayRep(AecDbDispPropsWindow* p, bool value) => NativeHeap.Set(p, "OwnedByModelDisplayRepresentation", value);
    // The display components above and below the cut plane are made on their first read; which
    // of them apply is the product's own rule: the stand-in records what was asked.
    internal static void DispPropsWindowAddAboveAndBelowCutPlaneComponents(AecDbDispPropsWindow* p) => NativeHeap.Set(p, "AboveAndBelowCutPlaneDisplayComponents", true);
    internal static void DispPropsWindowDeleteAboveAndBelowCutPlaneComponentsNotApplicable(AecDbDispPropsWindow* p) => NativeHeap.Set(p, "AboveAndBelowCutPlaneDisplayComponents", false);

    internal static void* DispPropsWindowNominalGetWindowProperties(AecDbDispPropsWindowNominal* p) => NativeHeap.Child(p, "WindowProperties", "AecDisplayComponentEntity").ToPointer();
    internal static void* DispPropsWindowNominalGetFrameProperties(AecDbDispPropsWindowNominal* p) => NativeHeap.Child(p, "FrameProperties", "AecDisplayComponentEntity").ToPointer();
    internal static void* DispPropsWindowNominalGetWindowPropertiesAboveCutPlane(AecDbDispPropsWindowNominal* p) => NativeHeap.Child(p, "WindowPropertiesAboveCutPlane", "AecDisplayComponentEntity").ToPointer();
    internal static void* DispPropsWindowNominalGetFramePropertiesAboveCutPlane(AecDbDispPropsWindowNominal* p) => NativeHeap.Child(p, "FramePropertiesAboveCutPlane", "AecDisplayComponentEntity").ToPointer();
    internal static void* DispPropsWindowNominalGetWindowPropertiesBelowCutPlane(AecDbDispPropsWindowNominal* p) => NativeHeap.Child(p, "WindowPropertiesBelowCutPlane", "AecDisplayComponentEntity").ToPointer();
    internal static void* DispPropsWindowNominalGetFramePropertiesBelowCutPlane(AecDbDispPropsWindowNominal* p) => NativeHeap.Child(p, "FramePropertiesBelowCutPlane", "AecDisplayComponentEntity").ToPointer();
    internal static ATL.AtlString* DispPropsWindowNominalWindowComponentName() => (ATL.AtlString*)ClassRecord.Name("AecDbDispPropsWindowNominal", "WindowDisplayComponentName");
    internal static ATL.AtlString* DispPropsWindowNominalFrameComponentName() => (ATL.AtlString*)ClassRecord.Name("AecDbDispPropsWindowNominal", "FrameDisplayComponentName");
    internal static ATL.AtlString* DispPropsWindowNominalWindowAboveCutPlaneComponentName() => (ATL.AtlString*)ClassRecord.Name("AecDbDispPropsWindowNominal", "WindowAboveCutPlaneDisplayComponentName");
    internal static ATL.AtlString* DispPropsWindowNominalFrameAboveCutPlaneComponentName() => (ATL.AtlString*)ClassRecord.Name("AecDbDispPropsWindowNominal", "FrameAboveCutPlaneDisplayComponentName");
    internal static ATL.AtlString* DispPropsWindowNominalWindowBelowCutPlaneComponentName() => (ATL.AtlString*)ClassRecord.Name("AecDbDispPropsWindowNominal", "WindowBelowCutPlaneDisplayComponentName");
    internal static ATL.AtlString* DispPropsWindowNominalFrameBelowCutPlaneComponentName() => (ATL.AtlString*)ClassRecord.Name("AecDbDispPropsWindowNominal", "FrameBelowCutPlaneDisplayComponentName");
    internal static bool DispPropsWindowNominalGetOverrideOpeningPercent(AecDbDispPropsWindowNominal* p) => NativeHeap.Get<bool>(p, "OverrideOpeningPercent");
    internal static int DispPropsWindowNominalSetOverrideOpeningPercent(AecDbDispPropsWindowNominal* p, bool value) => NativeHeap.Set(p, "OverrideOpeningPercent", value);
    internal static double DispPropsWindowNominalGetOpeningPercentOverride(AecDbDispPropsWindowNominal* p) => NativeHeap.Get<double>(p, "OpeningPercentOverride");
    internal static int DispPropsWindowNominalSetOpeningPercentOverride(AecDbDispPropsWindowNominal* p, double value) => NativeHeap.Set(p, "OpeningPercentOverride", value);
}
