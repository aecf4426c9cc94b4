// Stand-in for the product's native object model: the native railing, its style and the style
// dictionary, with the native railing functions, each over NativeHeap under the managed member's
// name. Rails, posts and balusters that the product lays out along a railing are lists of native
// objects put in the store ("Guardrails", "Posts", ...); explicit posts are the ones added through
// the railing itself; the railing's style is the one the host puts under "Style".
using System;
using System.Collections.Generic;

internal unsafe struct AecDbRailing
{
    internal enum PlacementType
    {
    }

    internal enum ExtensionType
    {
    }

    internal enum RailingComponents
    {
    }

    internal static string Extension(ExtensionType type, RailingComponents component) => "Extension " + type + " " + component;

    internal static string ExtensionAddTread(ExtensionType type, RailingComponents component) => "ExtensionAddTread " + type + " " + component;

    internal static List<IntPtr> ExplicitPosts(AecDbRailing* p) => NativeHeap.List<IntPtr>(p, "ExplicitPosts");

    internal static IntPtr NewExplicitPost(AecDbRailing* railing, double lengthFromStart, int flags, bool relativeToMaxPath)
    {
        IntPtr post = NativeHeap.New("AecRailingPost");
        NativeHeap.Set(post.ToPointer(), "Railing", (IntPtr)railing);
        NativeHeap.Set(post.ToPointer(), "LengthFromStart", lengthFromStart);
        NativeHeap.Set(post.ToPointer(), "PostFlags", flags);
        NativeHeap.Set(post.ToPointer(), "RelativeToMaxPath", relativeToMaxPath);
        return post;
    }

    static readonly string[] StyleTemplates = { "GuardrailTemplate", "HandrailTemplate", "BottomrailTemplate", "BalusterTemplate", "PostTemplate", "FirstPostTemplate", "LastPostTemplate", "DynamicPostTemplate" };

    /// <summary>Takes every value of the railing's style, with copies of its own of the style's templates.</summary>
    internal static int SetToStyle(AecDbRailing* p)
    {
        int status = NativeHeap.Copy(NativeHeap.Child(p, "Style", "AecDbRailingStyle").ToPointer(), p);
        if (status != 0)
            return status;
        foreach (string template in StyleTemplates)
            if (NativeHeap.Get<IntPtr>(p, template) != IntPtr.Zero)
                NativeHeap.Set(p, template, NativeHeap.Clone(NativeHeap.Get<IntPtr>(p, template).ToPointer()));
        return 0;
    }

    internal static int RemoveExplicitPost(AecDbRailing* p, int index)
    {
        List<IntPtr> posts = new List<IntPtr>(ExplicitPosts(p));
        posts.RemoveAt(index);
        return NativeHeap.Set(p, "ExplicitPosts", posts);
    }
}

internal struct AecDbRailingStyle { }
internal struct AecDictRailingStyle { }

internal unsafe partial class Module1
{
    internal static double hlc(AecDbRailing* p) => NativeHeap.Get<double>(p, "HandrailOffset");
    internal static int hld(AecDbRailing* p, double value) => NativeHeap.Set(p, "HandrailOffset", value);
    internal static double hla(AecDbRailing* p) => NativeHeap.Get<double>(p, "HandrailHeight");
    internal static int hlb(AecDbRailing* p, double value) => NativeHeap.Set(p, "HandrailHeight", value);
    internal static AecDbRailing.PlacementType hky(AecDbRailing* p) => NativeHeap.Get<AecDbRailing.PlacementType>(p, "HandrailPlacement");
    internal static int hkz(AecDbRailing* p, AecDbRailing.PlacementType value) => NativeHeap.Set(p, "HandrailPlacement", value);
    internal static double hkw(AecDbRailing* p) => NativeHeap.Get<double>(p, "GuardrailHeight");
    internal static int hkx(AecDbRailing* p, double value) => NativeHeap.Set(p, "GuardrailHeight", value);
    internal static double hku(AecDbRailing* p) => NativeHeap.Get<double>(p, "BottomrailHeight");
    internal static int hkv(AecDbRailing* p, double value) => NativeHeap.Set(p, "BottomrailHeight", value);
    internal static double hks(AecDbRailing* p) => NativeHeap.Get<double>(p, "GuardrailSlopingHeight");
    internal static int hkt(AecDbRailing* p, double value) => NativeHeap.Set(p, "GuardrailSlopingHeight", value);
    internal static double hkq(AecDbRailing* p) => NativeHeap.Get<double>(p, "HandrailSlopingHeight");
    internal static int hkr(AecDbRailing* p, double value) => NativeHeap.Set(p, "HandrailSlopingHeight", value);
    internal static double hko(AecDbRailing* p) => NativeHeap.Get<double>(p, "BottomrailSlopingHeight");
    internal static int hkp(AecDbRailing* p, double value) => NativeHeap.Set(p, "BottomrailSlopingHeight", value);
    internal static double hkn(AecDbRailing* p) => NativeHeap.Get<double>(p, "BottomrailSpacing");
    internal static int hkm(AecDbRailing* p, double value) => NativeHeap.Set(p, "BottomrailSpacing", value);
    internal static double hkl(AecDbRailing* p) => NativeHeap.Get<double>(p, "BottomrailOffset");
    internal static int hkk(AecDbRailing* p, double value) => NativeHeap.Set(p, "BottomrailOffset", value);
    internal static AecDbRailing.PlacementType hkj(AecDbRailing* p) => NativeHeap.Get<AecDbRailing.PlacementType>(p, "BottomrailPlacement");
    internal static int hki(AecDbRailing* p, AecDbRailing.PlacementType value) => NativeHeap.Set(p, "BottomrailPlacement", value);
    internal static int hkh(AecDbRailing* p) => NativeHeap.Get<int>(p, "BottomrailCount");
    internal static int hkg(AecDbRailing* p, int value) => NativeHeap.Set(p, "BottomrailCount", value);
    internal static bool hkf(AecDbRailing* p) => NativeHeap.Get<bool>(p, "BalusterTreadOverride");
    internal static int hke(AecDbRailing* p, bool value) => NativeHeap.Set(p, "BalusterTreadOverride", value);
    internal static int hkd(AecDbRailing* p) => NativeHeap.Get<int>(p, "BalustersPerTread");
    internal static int hkc(AecDbRailing* p, int value) => NativeHeap.Set(p, "BalustersPerTread", value);
    internal static double hkb(AecDbRailing* p) => NativeHeap.Get<double>(p, "GuardrailOffset");
    internal static int hka(AecDbRailing* p, double value) => NativeHeap.Set(p, "GuardrailOffset", value);
    internal static AecDbRailing.PlacementType hjz(AecDbRailing* p) => NativeHeap.Get<AecDbRailing.PlacementType>(p, "GuardrailPlacement");
    internal static int hjy(AecDbRailing* p, AecDbRailing.PlacementType value) => NativeHeap.Set(p, "GuardrailPlacement", value);

    internal static void hjx(AecDbRailing* p, double lengthFromStart, int flags, bool relativeToMaxPath) => NativeHeap.Add(p, "ExplicitPosts", AecDbRailing.NewExplicitPost(p, lengthFromStart, flags, relativeToMaxPath).ToPointer());
    internal static int hjt(AecDbRailing* p) => AecDbRailing.ExplicitPosts(p).Count;
    internal static bool hjs(AecDbRailing* p, int index, double length) => index >= 0 && index < hjt(p) && NativeHeap.Change<IntPtr>(p, "ExplicitPosts", posts => NativeHeap.Set(posts[index].ToPointer(), "LengthFromStart", length)) == 0;
    internal static int hjr(AecDbRailing* p, int index) => AecDbRailing.RemoveExplicitPost(p, index);
    internal static int hjq(AecDbRailing* p, int index, bool hide) => NativeHeap.Change<IntPtr>(p, "ExplicitPosts", posts => NativeHeap.Set(posts[index].ToPointer(), "Hidden", hide));
    internal static int hjo(AecDbRailing* p) => NativeHeap.Set(p, "ExplicitPosts", new List<IntPtr>());

    internal static double hjn(AecDbRailing* p) => NativeHeap.Get<double>(p, "MinimumLength");
    internal static double hjk(AecDbRailing* p) => NativeHeap.Get<double>(p, "BalusterSpacing");
    internal static int hjl(AecDbRailing* p, double value) => NativeHeap.Set(p, "BalusterSpacing", value);
    internal static double hji(AecDbRailing* p) => NativeHeap.Get<double>(p, "MaxPostSpacing");
    internal static int hjj(AecDbRailing* p, double value) => NativeHeap.Set(p, "MaxPostSpacing", value);
    internal static double hjg(AecDbRailing* p) => NativeHeap.Get<double>(p, "MinPostSpacing");
    internal static int hjh(AecDbRailing* p, double value) => NativeHeap.Set(p, "MinPostSpacing", value);
    internal static int hjf(AecDbRailing* p) => NativeHeap.Get<int>(p, "RailComponents");
    internal static int hje(AecDbRailing* p, int value) => NativeHeap.Set(p, "RailComponents", value);
    internal static int hjd(AecDbRailing* p, int components) => NativeHeap.Set(p, "FlippedSides", NativeHeap.Get<int>(p, "FlippedSides") ^ components);
    internal static bool hjc(AecDbRailing* p) => NativeHeap.Get<bool>(p, "PostsPerpendicular");
    internal static int hjb(AecDbRailing* p, bool value) => NativeHeap.Set(p, "PostsPerpendicular", value);
    internal static bool hja(AecDbRailing* p) => NativeHeap.Get<bool>(p, "PostsMaintainSlopeOnLandings");
    internal static int hiz(AecDbRailing* p, bool value) => NativeHeap.Set(p, "PostsMaintainSlopeOnLandings", value);
    internal static bool hiy(AecDbRailing* p) => NativeHeap.Get<bool>(p, "PostsPerpendicularToSurface");
    internal static int hix(AecDbRailing* p, bool value) => NativeHeap.Set(p, "PostsPerpendicularToSurface", value);
    internal static AecRailingPost* hiw(AecDbRailing* p) => (AecRailingPost*)NativeHeap.Child(p, "PostTemplate", "AecRailingPost").ToPointer();
    internal static int hiv(AecDbRailing* p, AecRailingPost* value) => NativeHeap.Set(p, "PostTemplate", (IntPtr)value);
    internal static AecBaluster* hiu(AecDbRailing* p) => (AecBaluster*)NativeHeap.Child(p, "BalusterTemplate", "AecBaluster").ToPointer();
    internal static int hit(AecDbRailing* p, AecBaluster* value) => NativeHeap.Set(p, "BalusterTemplate", (IntPtr)value);

    internal static int his(AecDbRailing* p) => NativeHeap.List<IntPtr>(p, "Guardrails").Count;
    internal static AecRailing* hir(AecDbRailing* p, int index) => (AecRailing*)NativeHeap.List<IntPtr>(p, "Guardrails")[index].ToPointer();
    internal static int hiq(AecDbRailing* p) => NativeHeap.List<IntPtr>(p, "Handrails").Count;
    internal static AecRailing* hip(AecDbRailing* p, int index) => (AecRailing*)NativeHeap.List<IntPtr>(p, "Handrails")[index].ToPointer();
    internal static int hio(AecDbRailing* p) => NativeHeap.List<IntPtr>(p, "LowerRails").Count;
    internal static AecRailing* hin(AecDbRailing* p, int index) => (AecRailing*)NativeHeap.List<IntPtr>(p, "LowerRails")[index].ToPointer();
    internal static int him(AecDbRailing* p) => NativeHeap.List<IntPtr>(p, "Posts").Count;
    internal static AecRailingPost* hil(AecDbRailing* p, int index) => (AecRailingPost*)NativeHeap.List<IntPtr>(p, "Posts")[index].ToPointer();
    internal static int hik(AecDbRailing* p) => NativeHeap.List<IntPtr>(p, "SubPosts").Count;
    internal static AecRailingPost* hij(AecDbRailing* p, int index) => (AecRailingPost*)NativeHeap.List<IntPtr>(p, "SubPosts")[index].ToPointer();
    internal static int hii(AecDbRailing* p) => NativeHeap.List<IntPtr>(p, "MainPosts").Count;
    internal static AecRailingPost* hih(AecDbRailing* p, int index) => (AecRailingPost*)NativeHeap.List<IntPtr>(p, "MainPosts")[index].ToPointer();
    internal static int hig(AecDbRailing* p) => NativeHeap.List<IntPtr>(p, "Balusters").Count;
    internal static AecBaluster* hif(AecDbRailing* p, int index) => (AecBaluster*)NativeHeap.List<IntPtr>(p, "Balusters")[index].ToPointer();

    internal static bool hie(AecDbRailing* p) => NativeHeap.Get<bool>(p, "UseStairLandingExtensionAtFloor");
    internal static int hid(AecDbRailing* p, bool value) => NativeHeap.Set(p, "UseStairLandingExtensionAtFloor", value);
    internal static bool hic(AecDbRailing* p) => NativeHeap.Get<bool>(p, "UseStairLandingExtensionAtLanding");
    internal static int hib(AecDbRailing* p, bool value) => NativeHeap.Set(p, "UseStairLandingExtensionAtLanding", value);
    internal static double hia(AecDbRailing* p, AecDbRailing.ExtensionType type, AecDbRailing.RailingComponents component) => NativeHeap.Get<double>(p, AecDbRailing.Extension(type, component));
    internal static int hhz(AecDbRailing* p, AecDbRailing.ExtensionType type, AecDbRailing.RailingComponents component, double value) => NativeHeap.Set(p, AecDbRailing.Extension(type, component), value);
    internal static bool hhy(AecDbRailing* p, AecDbRailing.ExtensionType type, AecDbRailing.RailingComponents component) => NativeHeap.Get<bool>(p, AecDbRailing.ExtensionAddTread(type, component));
    internal static int hhx(AecDbRailing* p, AecDbRailing.ExtensionType type, AecDbRailing.RailingComponents component, bool value) => NativeHeap.Set(p, AecDbRailing.ExtensionAddTread(type, component), value);
    internal static double hhw(AecDbRailing* p, AecDbRailing.RailingComponents component, bool atStart) => NativeHeap.Get<double>(p, "CalculateExtension " + component + " " + (atStart ? "start" : "end"));
    internal static int hhv(AecDbRailing* p) => AecDbRailing.SetToStyle(p);
}
