// Stand-in for the product's native object model: the architectural drawing settings and the
// native functions that read and write them, each over NativeHeap under the managed member's name.

internal struct AecDbVarsArchBase { }

internal unsafe partial class Module1
{
    internal static double hhf(AecDbVarsArchBase* p) => NativeHeap.Get<double>(p, "AutosnapSearchRadius");
    internal static int hhe(AecDbVarsArchBase* p, double value) => NativeHeap.Set(p, "AutosnapSearchRadius", value);
    internal static bool hhj(AecDbVarsArchBase* p) => NativeHeap.Get<bool>(p, "BaselineAdjustModeGrips");
    internal static int hhi(AecDbVarsArchBase* p, bool value) => NativeHeap.Set(p, "BaselineAdjustModeGrips", value);
    internal static bool hhh(AecDbVarsArchBase* p) => NativeHeap.Get<bool>(p, "BaselineAdjustModeCreate");
    internal static int hhg(AecDbVarsArchBase* p, bool value) => NativeHeap.Set(p, "BaselineAdjustModeCreate", value);
    internal static bool hhd(AecDbVarsArchBase* p) => NativeHeap.Get<bool>(p, "WallDoNotDisplayOpeningEndcapStyle");
    internal static int hhc(AecDbVarsArchBase* p, bool value) => NativeHeap.Set(p, "WallDoNotDisplayOpeningEndcapStyle", value);
    internal static bool hhb(AecDbVarsArchBase* p) => NativeHeap.Get<bool>(p, "StairPresentationFormat");
    internal static int hha(AecDbVarsArchBase* p, bool value) => NativeHeap.Set(p, "StairPresentationFormat", value);
    internal static AecStairEnum.OSnapMode hgz(AecDbVarsArchBase* p) => NativeHeap.Get<AecStairEnum.OSnapMode>(p, "StairOsnapModeOption");
    internal static int hgy(AecDbVarsArchBase* p, AecStairEnum.OSnapMode value) => NativeHeap.Set(p, "StairOsnapModeOption", value);
    internal static bool hgx(AecDbVarsArchBase* p) => NativeHeap.Get<bool>(p, "StairMeasureHeightRough");
    internal static int hgw(AecDbVarsArchBase* p, bool value) => NativeHeap.Set(p, "StairMeasureHeightRough", value);
    internal static bool hgv(AecDbVarsArchBase* p) => NativeHeap.Get<bool>(p, "StairRelaxedRuleInterpretation");
    internal static int hgu(AecDbVarsArchBase* p, bool value) => NativeHeap.Set(p, "StairRelaxedRuleInterpretation", value);
    internal static bool hgt(AecDbVarsArchBase* p) => NativeHeap.Get<bool>(p, "SpaceAutoUpdateGeometry");
    internal static int hgs(AecDbVarsArchBase* p, bool value) => NativeHeap.Set(p, "SpaceAutoUpdateGeometry", value);
    internal static double hgr(AecDbVarsArchBase* p) => NativeHeap.Get<double>(p, "SpaceMaximumGapSize");
    internal static int hgq(AecDbVarsArchBase* p, double value) => NativeHeap.Set(p, "SpaceMaximumGapSize", value);
    internal static double hgp(AecDbVarsArchBase* p) => NativeHeap.Get<double>(p, "SpaceMaximumAutoAdjacencyDistance");
    internal static int hgo(AecDbVarsArchBase* p, double value) => NativeHeap.Set(p, "SpaceMaximumAutoAdjacencyDistance", value);
    internal static double hgk(AecDbVarsArchBase* p) => NativeHeap.Get<double>(p, "RoofThickness");
    internal static int hgj(AecDbVarsArchBase* p, double value) => NativeHeap.Set(p, "RoofThickness", value);
    internal static double hgi(AecDbVarsArchBase* p) => NativeHeap.Get<double>(p, "WallCleanupRadius");
    internal static int hgh(AecDbVarsArchBase* p, double value) => NativeHeap.Set(p, "WallCleanupRadius", value);
    internal static bool hgg(AecDbVarsArchBase* p) => NativeHeap.Get<bool>(p, "CleanupModeJustified");
    internal static int hgf(AecDbVarsArchBase* p, bool value) => NativeHeap.Set(p, "CleanupModeJustified", value);
    internal static bool hge(AecDbVarsArchBase* p) => NativeHeap.Get<bool>(p, "UseBelowAndAbovePropertyForMember");
    internal static int hgd(AecDbVarsArchBase* p, bool value) => NativeHeap.Set(p, "UseBelowAndAbovePropertyForMember", value);
}
