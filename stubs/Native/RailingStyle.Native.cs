// Stand-in for the product's native object model: the native functions of a railing style that
// src calls on RailingStyle itself, each over NativeHeap under the managed member's name (the
// Posts and Balusters switches under "PostsOn" and "BalustersOn", apart from the lists of posts and
// balusters that a railing takes them beside); a style's templates are its child objects, made on first read.
using System;

namespace Autodesk.Aec.Arch.DatabaseServices
{
    public sealed unsafe partial class RailingStyle
    {
        internal static bool getRailDimensionsFixed(AecDbRailingStyle* p) => NativeHeap.Get<bool>(p, "RailDimensionsFixed");
        internal static int setRailDimensionsFixed(AecDbRailingStyle* p, bool value) => NativeHeap.Set(p, "RailDimensionsFixed", value);
        internal static bool getPostDimensionsFixed(AecDbRailingStyle* p) => NativeHeap.Get<bool>(p, "PostDimensionsFixed");
        internal static int setPostDimensionsFixed(AecDbRailingStyle* p, bool value) => NativeHeap.Set(p, "PostDimensionsFixed", value);
        internal static bool getExtensionsFixed(AecDbRailingStyle* p) => NativeHeap.Get<bool>(p, "ExtensionsFixed");
        internal static int setExtensionsFixed(AecDbRailingStyle* p, bool value) => NativeHeap.Set(p, "ExtensionsFixed", value);
        internal static bool getGuardrail(AecDbRailingStyle* p) => NativeHeap.Get<bool>(p, "Guardrail");
        internal static int setGuardrail(AecDbRailingStyle* p, bool value) => NativeHeap.Set(p, "Guardrail", value);
        internal static bool getHandrail(AecDbRailingStyle* p) => NativeHeap.Get<bool>(p, "Handrail");
        internal static int setHandrail(AecDbRailingStyle* p, bool value) => NativeHeap.Set(p, "Handrail", value);
        internal static bool getBottomrail(AecDbRailingStyle* p) => NativeHeap.Get<bool>(p, "Bottomrail");
        internal static int setBottomrail(AecDbRailingStyle* p, bool value) => NativeHeap.Set(p, "Bottomrail", value);
        internal static double getGuardrailHeight(AecDbRailingStyle* p) => NativeHeap.Get<double>(p, "GuardrailHeight");
        internal static int setGuardrailHeight(AecDbRailingStyle* p, double value) => NativeHeap.Set(p, "GuardrailHeight", value);
        internal static double getGuardrailSlopingHeight(AecDbRailingStyle* p) => NativeHeap.Get<double>(p, "GuardrailSlopingHeight");
        internal static int setGuardrailSlopingHeight(AecDbRailingStyle* p, double value) => NativeHeap.Set(p, "GuardrailSlopingHeight", value);
        internal static double getGuardrailOffset(AecDbRailingStyle* p) => NativeHeap.Get<double>(p, "GuardrailOffset");
        internal static int setGuardrailOffset(AecDbRailingStyle* p, double value) => NativeHeap.Set(p, "GuardrailOffset", value);
        internal static AecDbRailing.PlacementType getGuardrailPlacement(AecDbRailingStyle* p) => NativeHeap.Get<AecDbRailing.PlacementType>(p, "GuardrailPlacement");
        internal static int setGuardrailPlacement(AecDbRailingStyle* p, AecDbRailing.PlacementType value) => NativeHeap.Set(p, "GuardrailPlacement", value);
        internal static double getHandrailHeight(AecDbRailingStyle* p) => NativeHeap.Get<double>(p, "HandrailHeight");
        internal static int setHandrailHeight(AecDbRailingStyle* p, double value) => NativeHeap.Set(p, "HandrailHeight", value);
        internal static double getHandrailSlopingHeight(AecDbRailingStyle* p) => NativeHeap.Get<double>(p, "HandrailSlopingHeight");
        internal static int setHandrailSlopingHeight(AecDbRailingStyle* p, double value) => NativeHeap.Set(p, "HandrailSlopingHeight", value);
        internal static double getHandrailOffset(AecDbRailingStyle* p) => NativeHeap.Get<double>(p, "HandrailOffset");
        internal static int setHandrailOffset(AecDbRailingStyle* p, double value) => NativeHeap.Set(p, "HandrailOffset", value);
        internal static AecDbRailing.PlacementType getHandrailPlacement(AecDbRailingStyle* p) => NativeHeap.Get<AecDbRailing.PlacementType>(p, "HandrailPlacement");
        internal static int setHandrailPlacement(AecDbRailingStyle* p, AecDbRailing.PlacementType value) => NativeHeap.Set(p, "HandrailPlacement", value);
        internal static double getBottomrailHeight(AecDbRailingStyle* p) => NativeHeap.Get<double>(p, "BottomrailHeight");
        internal static int setBottomrailHeight(AecDbRailingStyle* p, double value) => NativeHeap.Set(p, "BottomrailHeight", value);
        internal static double getBottomrailSlopingHeight(AecDbRailingStyle* p) => NativeHeap.Get<double>(p, "BottomrailSlopingHeight");
        internal static int setBottomrailSlopingHeight(AecDbRailingStyle* p, double value) => NativeHeap.Set(p, "BottomrailSlopingHeight", value);
        internal static double getBottomrailOffset(AecDbRailingStyle* p) => NativeHeap.Get<double>(p, "BottomrailOffset");
        internal static int setBottomrailOffset(AecDbRailingStyle* p, double value) => NativeHeap.Set(p, "BottomrailOffset", value);
        internal static AecDbRailing.PlacementType getBottomrailPlacement(AecDbRailingStyle* p) => NativeHeap.Get<AecDbRailing.PlacementType>(p, "BottomrailPlacement");
        internal static int setBottomrailPlacement(AecDbRailingStyle* p, AecDbRailing.PlacementType value) => NativeHeap.Set(p, "BottomrailPlacement", value);
        internal static int getBottomrailCount(AecDbRailingStyle* p) => NativeHeap.Get<int>(p, "BottomrailCount");
        internal static int setBottomrailCount(AecDbRailingStyle* p, int value) => NativeHeap.Set(p, "BottomrailCount", value);
        internal static double getBottomrailSpacing(AecDbRailingStyle* p) => NativeHeap.Get<double>(p, "BottomrailSpacing");
        internal static int setBottomrailSpacing(AecDbRailingStyle* p, double value) => NativeHeap.Set(p, "BottomrailSpacing", value);
        internal static bool getPosts(AecDbRailingStyle* p) => NativeHeap.Get<bool>(p, "PostsOn");
        internal static int setPosts(AecDbRailingStyle* p, bool value) => NativeHeap.Set(p, "PostsOn", value);
        internal static bool getDynamicPosts(AecDbRailingStyle* p) => NativeHeap.Get<bool>(p, "DynamicPosts");
        internal static int setDynamicPosts(AecDbRailingStyle* p, bool value) => NativeHeap.Set(p, "DynamicPosts", value);
        internal static double getDynamicPostSpacing(AecDbRailingStyle* p) => NativeHeap.Get<double>(p, "DynamicPostSpacing");
        internal static int setDynamicPostSpacing(AecDbRailingStyle* p, double value) => NativeHeap.Set(p, "DynamicPostSpacing", value);
        internal static bool getCornerPosts(AecDbRailingStyle* p) => NativeHeap.Get<bool>(p, "CornerPosts");
        internal static int setCornerPosts(AecDbRailingStyle* p, bool value) => NativeHeap.Set(p, "CornerPosts", value);
        internal static bool getBalusters(AecDbRailingStyle* p) => NativeHeap.Get<bool>(p, "BalustersOn");
        internal static int setBalusters(AecDbRailingStyle* p, bool value) => NativeHeap.Set(p, "BalustersOn", value);
        internal static double getBalusterSpacing(AecDbRailingStyle* p) => NativeHeap.Get<double>(p, "BalusterSpacing");
        internal static int setBalusterSpacing(AecDbRailingStyle* p, double value) => NativeHeap.Set(p, "BalusterSpacing", value);
        internal static bool getBalusterTreadOverride(AecDbRailingStyle* p) => NativeHeap.Get<bool>(p, "BalusterTreadOverride");
        internal static int setBalusterTreadOverride(AecDbRailingStyle* p, bool value) => NativeHeap.Set(p, "BalusterTreadOverride", value);
        internal static int getBalustersPerTread(AecDbRailingStyle* p) => NativeHeap.Get<int>(p, "BalustersPerTread");
        internal static int setBalustersPerTread(AecDbRailingStyle* p, int value) => NativeHeap.Set(p, "BalustersPerTread", value);
        internal static AecRailing* getGuardrailTemplate(AecDbRailingStyle* p) => (AecRailing*)NativeHeap.Child(p, "GuardrailTemplate", "AecRailing").ToPointer();
        internal static int setGuardrailTemplate(AecDbRailingStyle* p, AecRailing* value) => NativeHeap.Set(p, "GuardrailTemplate", (IntPtr)value);
        internal static AecRailing* getHandrailTemplate(AecDbRailingStyle* p) => (AecRailing*)NativeHeap.Child(p, "HandrailTemplate", "AecRailing").ToPointer();
        internal static int setHandrailTemplate(AecDbRailingStyle* p, AecRailing* value) => NativeHeap.Set(p, "HandrailTemplate", (IntPtr)value);
        internal static AecRailing* getBottomrailTemplate(AecDbRailingStyle* p) => (AecRailing*)NativeHeap.Child(p, "BottomrailTemplate", "AecRailing").ToPointer();
        internal static int setBottomrailTemplate(AecDbRailingStyle* p, AecRailing* value) => NativeHeap.Set(p, "BottomrailTemplate", (IntPtr)value);
        internal static AecBaluster* getBalusterTemplate(AecDbRailingStyle* p) => (AecBaluster*)NativeHeap.Child(p, "BalusterTemplate", "AecBaluster").ToPointer();
        internal static int setBalusterTemplate(AecDbRailingStyle* p, AecBaluster* value) => NativeHeap.Set(p, "BalusterTemplate", (IntPtr)value);
        internal static AecRailingPost* getPostTemplate(AecDbRailingStyle* p) => (AecRailingPost*)NativeHeap.Child(p, "PostTemplate", "AecRailingPost").ToPointer();
        internal static int setPostTemplate(AecDbRailingStyle* p, AecRailingPost* value) => NativeHeap.Set(p, "PostTemplate", (IntPtr)value);
        internal static AecRailingPost* getFirstPostTemplate(AecDbRailingStyle* p) => (AecRailingPost*)NativeHeap.Child(p, "FirstPostTemplate", "AecRailingPost").ToPointer();
        internal static int setFirstPostTemplate(AecDbRailingStyle* p, AecRailingPost* value) => NativeHeap.Set(p, "FirstPostTemplate", (IntPtr)value);
        internal static AecRailingPost* getLastPostTemplate(AecDbRailingStyle* p) => (AecRailingPost*)NativeHeap.Child(p, "LastPostTemplate", "AecRailingPost").ToPointer();
        internal static int setLastPostTemplate(AecDbRailingStyle* p, AecRailingPost* value) => NativeHeap.Set(p, "LastPostTemplate", (IntPtr)value);
        internal static AecRailingPost* getDynamicPostTemplate(AecDbRailingStyle* p) => (AecRailingPost*)NativeHeap.Child(p, "DynamicPostTemplate", "AecRailingPost").ToPointer();
        internal static int setDynamicPostTemplate(AecDbRailingStyle* p, AecRailingPost* value) => NativeHeap.Set(p, "DynamicPostTemplate", (IntPtr)value);
        internal static bool getUseStairLandingExtensionAtFloor(AecDbRailingStyle* p) => NativeHeap.Get<bool>(p, "UseStairLandingExtensionAtFloor");
        internal static int setUseStairLandingExtensionAtFloor(AecDbRailingStyle* p, bool value) => NativeHeap.Set(p, "UseStairLandingExtensionAtFloor", value);
        internal static bool getUseStairLandingExtensionAtLanding(AecDbRailingStyle* p) => NativeHeap.Get<bool>(p, "UseStairLandingExtensionAtLanding");
        internal static int setUseStairLandingExtensionAtLanding(AecDbRailingStyle* p, bool value) => NativeHeap.Set(p, "UseStairLandingExtensionAtLanding", value);
        internal static double getExtension(AecDbRailingStyle* p, AecDbRailing.ExtensionType type, AecDbRailing.RailingComponents component) => NativeHeap.Get<double>(p, AecDbRailing.Extension(type, component));
        internal static int setExtension(AecDbRailingStyle* p, AecDbRailing.ExtensionType type, AecDbRailing.RailingComponents component, double value) => NativeHeap.Set(p, AecDbRailing.Extension(type, component), value);
        internal static bool getExtensionAddTread(AecDbRailingStyle* p, AecDbRailing.ExtensionType type, AecDbRailing.RailingComponents component) => NativeHeap.Get<bool>(p, AecDbRailing.ExtensionAddTread(type, component));
        internal static int setExtensionAddTread(AecDbRailingStyle* p, AecDbRailing.ExtensionType type, AecDbRailing.RailingComponents component, bool value) => NativeHeap.Set(p, AecDbRailing.ExtensionAddTread(type, component), value);
        internal static int set(AecDbRailingStyle* p, AecDbRailingStyle* other) => NativeHeap.Copy(other, p);
    }
}
