// Stand-in for the product's native object model: the native stair creators (custom, multi-landing,
// spiral, U-shaped), the stair calculator data and its limits, and the native functions that read
// and write them, each over NativeHeap under the managed member's name. What the product works out
// itself (the calculator's results, the widths a spiral allows, the error code of building the
// components) is what the host put in the store.
using System;

internal struct AecStairCreator { }
internal struct AecStairCreatorCustom { }
internal struct AecStairCreatorMultiLanding { }
internal struct AecStairCreatorSpiral { }
internal struct AecStairCreatorUShaped { }
internal struct AecStairCalculatorData { }
internal struct AecStairCalculatorLimits { }

internal unsafe partial class Module1
{
    internal static int fzp(AecStairCalculatorData* p) => NativeHeap.Get<int>(p, "Flags");
    internal static int fzo(AecStairCalculatorData* p, int value) => NativeHeap.Set(p, "Flags", value);
    internal static AecStairCalculatorLimits* fzn(AecStairCalculatorData* p) => (AecStairCalculatorLimits*)NativeHeap.Child(p, "Limits", "AecStairCalculatorLimits");
    internal static int fzm(AecStairCalculatorData* p, AecStairCalculatorLimits* value) => NativeHeap.Set(p, "Limits", (IntPtr)value);
    internal static double fzl(AecStairCalculatorData* p) => NativeHeap.Get<double>(p, "StoreyHeight");
    internal static int fzk(AecStairCalculatorData* p, double value) => NativeHeap.Set(p, "StoreyHeight", value);
    internal static double fzj(AecStairCalculatorData* p) => NativeHeap.Get<double>(p, "StairHeight");
    internal static int fzi(AecStairCalculatorData* p, double value) => NativeHeap.Set(p, "StairHeight", value);
    internal static double fzh(AecStairCalculatorData* p) => NativeHeap.Get<double>(p, "RiseLength");
    internal static int fzg(AecStairCalculatorData* p, double value) => NativeHeap.Set(p, "RiseLength", value);
    internal static double fqe(AecStairCalculatorData* p) => NativeHeap.Get<double>(p, "Rise");
    internal static int fzf(AecStairCalculatorData* p, double value) => NativeHeap.Set(p, "Rise", value);
    internal static double fqd(AecStairCalculatorData* p) => NativeHeap.Get<double>(p, "Tread");
    internal static int fze(AecStairCalculatorData* p, double value) => NativeHeap.Set(p, "Tread", value);
    internal static double fzd(AecStairCalculatorData* p) => NativeHeap.Get<double>(p, "RiseRatio");
    internal static int fzc(AecStairCalculatorData* p, double value) => NativeHeap.Set(p, "RiseRatio", value);
    internal static double fzb(AecStairCalculatorData* p) => NativeHeap.Get<double>(p, "TreadThickness");
    internal static int fza(AecStairCalculatorData* p, double value) => NativeHeap.Set(p, "TreadThickness", value);
    internal static double fyz(AecStairCalculatorData* p) => NativeHeap.Get<double>(p, "LandingThickness");
    internal static int fyy(AecStairCalculatorData* p, double value) => NativeHeap.Set(p, "LandingThickness", value);
    internal static double fyx(AecStairCalculatorData* p) => NativeHeap.Get<double>(p, "TopFloorOffset");
    internal static int fyw(AecStairCalculatorData* p, double value) => NativeHeap.Set(p, "TopFloorOffset", value);
    internal static double fyv(AecStairCalculatorData* p) => NativeHeap.Get<double>(p, "TopFloorLevel");
    internal static int fyu(AecStairCalculatorData* p, double value) => NativeHeap.Set(p, "TopFloorLevel", value);
    internal static double fyt(AecStairCalculatorData* p) => NativeHeap.Get<double>(p, "TopConcreteThickness");
    internal static int fys(AecStairCalculatorData* p, double value) => NativeHeap.Set(p, "TopConcreteThickness", value);
    internal static double fyr(AecStairCalculatorData* p) => NativeHeap.Get<double>(p, "BottomFloorOffset");
    internal static int fyq(AecStairCalculatorData* p, double value) => NativeHeap.Set(p, "BottomFloorOffset", value);
    internal static double fyp(AecStairCalculatorData* p) => NativeHeap.Get<double>(p, "BottomFloorLevel");
    internal static int fyo(AecStairCalculatorData* p, double value) => NativeHeap.Set(p, "BottomFloorLevel", value);
    internal static double fyn(AecStairCalculatorData* p) => NativeHeap.Get<double>(p, "BottomConcreteThickness");
    internal static int fym(AecStairCalculatorData* p, double value) => NativeHeap.Set(p, "BottomConcreteThickness", value);
    internal static double fyl(AecStairCalculatorData* p) => NativeHeap.Get<double>(p, "HeadroomHeight");
    internal static int fyk(AecStairCalculatorData* p, double value) => NativeHeap.Set(p, "HeadroomHeight", value);
    internal static double fyj(AecStairCalculatorData* p) => NativeHeap.Get<double>(p, "LeftSideClearance");
    internal static int fyi(AecStairCalculatorData* p, double value) => NativeHeap.Set(p, "LeftSideClearance", value);
    internal static double fyh(AecStairCalculatorData* p) => NativeHeap.Get<double>(p, "RightSideClearance");
    internal static int fyg(AecStairCalculatorData* p, double value) => NativeHeap.Set(p, "RightSideClearance", value);
    internal static double fyf(AecStairCalculatorData* p) => NativeHeap.Get<double>(p, "HeadroomHoleLength");
    internal static int fye(AecStairCalculatorData* p, double value) => NativeHeap.Set(p, "HeadroomHoleLength", value);
    internal static double fyd(AecStairCalculatorData* p) => NativeHeap.Get<double>(p, "TreadOverhang");
    internal static int fyc(AecStairCalculatorData* p, double value) => NativeHeap.Set(p, "TreadOverhang", value);
    internal static double fyb(AecStairCalculatorData* p) => NativeHeap.Get<double>(p, "RiserThickness");
    internal static int fya(AecStairCalculatorData* p, double value) => NativeHeap.Set(p, "RiserThickness", value);
    internal static double fxz(AecStairCalculatorData* p) => NativeHeap.Get<double>(p, "StaticConcreteThickness");
    internal static int fxy(AecStairCalculatorData* p, double value) => NativeHeap.Set(p, "StaticConcreteThickness", value);
    internal static double fxx(AecStairCalculatorData* p) => NativeHeap.Get<double>(p, "StraightStaticConcreteHeight");
    internal static int fxw(AecStairCalculatorData* p, double value) => NativeHeap.Set(p, "StraightStaticConcreteHeight", value);
    internal static int fxv(AecStairCalculatorData* p) => NativeHeap.Get<int>(p, "RiserCount");
    internal static int fxu(AecStairCalculatorData* p, int value) => NativeHeap.Set(p, "RiserCount", value);
    internal static double fxt(AecStairCalculatorData* p) => NativeHeap.Get<double>(p, "RiserAngle");
    internal static int fxs(AecStairCalculatorData* p, double value) => NativeHeap.Set(p, "RiserAngle", value);
    internal static double fxr(AecStairCalculatorData* p) => NativeHeap.Get<double>(p, "RiserDepth");
    internal static bool fxq(AecStairCalculatorData* p) => NativeHeap.Get<bool>(p, "WithRiser");
    internal static int fxp(AecStairCalculatorData* p, bool value) => NativeHeap.Set(p, "WithRiser", value);
    internal static bool fxo(AecStairCalculatorData* p) => NativeHeap.Get<bool>(p, "WithTread");
    internal static int fxn(AecStairCalculatorData* p, bool value) => NativeHeap.Set(p, "WithTread", value);
    internal static double fxm(AecStairCalculatorData* p) => NativeHeap.Get<double>(p, "MinimumLandingOffset");
    internal static int fxl(AecStairCalculatorData* p, double value) => NativeHeap.Set(p, "MinimumLandingOffset", value);
    internal static bool fxj(AecStairCalculatorData* p, int flags) => fzo(p, flags) == 0;
    internal static bool fxh(AecStairCalculatorData* p) => NativeHeap.Get<bool>(p, "OverrideCalculator");
    internal static int fxg(AecStairCalculatorData* p, bool value) => NativeHeap.Set(p, "OverrideCalculator", value);
    internal static double fxf(AecStairCalculatorData* p) => NativeHeap.Get<double>(p, "LowerRuleLimit");
    internal static double fxe(AecStairCalculatorData* p) => NativeHeap.Get<double>(p, "UpperRuleLimit");
    internal static int fxd(AecStairCalculatorData* p, double lower, double upper) => NativeHeap.Set(p, "LowerRuleLimit", lower) | NativeHeap.Set(p, "UpperRuleLimit", upper);
    internal static double fxc(AecStairCalculatorData* p) => NativeHeap.Get<double>(p, "RiseFactor");
    internal static int fxb(AecStairCalculatorData* p, double value) => NativeHeap.Set(p, "RiseFactor", value);
    internal static double fxa(AecStairCalculatorData* p) => NativeHeap.Get<double>(p, "TreadFactor");
    internal static int fwz(AecStairCalculatorData* p, double value) => NativeHeap.Set(p, "TreadFactor", value);
    internal static bool fwy(AecStairCalculatorData* p) => NativeHeap.Get<bool>(p, "IsDirty");
    internal static int fzr(AecStairCalculatorLimits* p, int type, double value) => NativeHeap.Set(p, "Value " + type, value);

    internal static AecStairEnum.StairShape gbi(AecStairCreator* p) => NativeHeap.Get<AecStairEnum.StairShape>(p, "ShapeType");
    internal static int gbh(AecStairCreator* p, AecStairEnum.StairShape value) => NativeHeap.Set(p, "ShapeType", value);
    internal static AecGePolyline2d* gbq(AecStairCreatorCustom* p) => (AecGePolyline2d*)NativeHeap.Get<IntPtr>(p, "Path");
    internal static int gbp(AecStairCreatorCustom* p, AecGePolyline2d* value) => NativeHeap.Set(p, "Path", (IntPtr)value);
    internal static AecStairEnum.ErrorCode gbn(AecStairCreatorCustom* p) => NativeHeap.Get<AecStairEnum.ErrorCode>(p, "ErrorCode");
    /// <summary>
    /// Reads the same stored ErrorCode as gbn, so in this stub the two calls always agree and
    /// neither builds any components.
    /// </summary>
    internal static AecStairEnum.ErrorCode gbm(AecStairCreatorCustom* p) => NativeHeap.Get<AecStairEnum.ErrorCode>(p, "ErrorCode");
    /// <summary>
    /// Only sets the RecordOutlineModified flag in the store; nothing is recomputed from the
    /// outline here.
    /// </summary>
    internal static int gbk(AecStairCreatorCustom* p) => NativeHeap.Set(p, "RecordOutlineModified", true);
    internal static int gfi(AecStairCreatorCustom* p) => AecDbStair.Count(p, "CustomTreadDefinitions");
    internal static AecStairCustomTreadDef* gfh(AecStairCreatorCustom* p, int index) => (AecStairCustomTreadDef*)AecDbStair.At(p, "CustomTreadDefinitions", index);
    internal static double gbz(AecStairCreatorMultiLanding* p) => NativeHeap.Get<double>(p, "TotalWidth");
    internal static int gby(AecStairCreatorMultiLanding* p, double value) => NativeHeap.Set(p, "TotalWidth", value);
    /// <summary>
    /// A null component gives -1. Otherwise the StartVertexIndex stored on the component is
    /// returned, and the creator p is never read.
    /// </summary>
    internal static int gbv(AecStairCreatorMultiLanding* p, AecStairComponent* component) => component == null ? -1 : NativeHeap.Get<int>(component, "StartVertexIndex");
    internal static double gcy(AecStairCreatorSpiral* p) => NativeHeap.Get<double>(p, "TotalWidth");
    internal static int gcz(AecStairCreatorSpiral* p, double value) => NativeHeap.Set(p, "TotalWidth", value);
    internal static double gcs(AecStairCreatorSpiral* p) => NativeHeap.Get<double>(p, "PathAsymmetry");
    internal static int gct(AecStairCreatorSpiral* p, double value) => NativeHeap.Set(p, "PathAsymmetry", value);
    internal static bool gcq(AecStairCreatorSpiral* p) => NativeHeap.Get<bool>(p, "Counterclockwise");
    /// <summary>
    /// swapSides is ignored here: only the Counterclockwise flag is stored, so a later gcq reads
    /// back just that flag.
    /// </summary>
    internal static int gcr(AecStairCreatorSpiral* p, bool counterclockwise, bool swapSides) => NativeHeap.Set(p, "Counterclockwise", counterclockwise);
    internal static AecStairEnum.SpiralConstraintType gcp(AecStairCreatorSpiral* p) => NativeHeap.Get<AecStairEnum.SpiralConstraintType>(p, "TurnConstraint");
    internal static int gco(AecStairCreatorSpiral* p, AecStairEnum.SpiralConstraintType value) => NativeHeap.Set(p, "TurnConstraint", value);
    internal static double gcn(AecStairCreatorSpiral* p) => NativeHeap.Get<double>(p, "TotalAngle");
    internal static int gcm(AecStairCreatorSpiral* p, double value) => NativeHeap.Set(p, "TotalAngle", value);
    internal static double gcl(AecStairCreatorSpiral* p) => NativeHeap.Get<double>(p, "AnglePerStep");
    internal static int gck(AecStairCreatorSpiral* p, double value) => NativeHeap.Set(p, "AnglePerStep", value);
    internal static double gcj(AecStairCreatorSpiral* p) => NativeHeap.Get<double>(p, "Radius");
    /// <summary>
    /// The justification type is ignored, and the radius is stored as given, so gcj returns it
    /// unchanged whatever justification was passed.
    /// </summary>
    internal static int gch(AecStairCreatorSpiral* p, double radius, AecStairEnum.JustificationType type) => NativeHeap.Set(p, "Radius", radius);
    internal static double gcg(AecStairCreatorSpiral* p) => NativeHeap.Get<double>(p, "MaximumInnerWidth");
    internal static double gcf(AecStairCreatorSpiral* p) => NativeHeap.Get<double>(p, "MaximumOuterWidth");
    internal static double gce(AecStairCreatorSpiral* p) => NativeHeap.Get<double>(p, "TotalAutomaticLandingLength");
    internal static double gcd(AecStairCreatorSpiral* p) => NativeHeap.Get<double>(p, "AdditionalTerminateWithLength");
    internal static double gds(AecStairCreatorUShaped* p) => NativeHeap.Get<double>(p, "TotalWidth");
    internal static int gdr(AecStairCreatorUShaped* p, double value) => NativeHeap.Set(p, "TotalWidth", value);
    internal static bool gdm(AecStairCreatorUShaped* p) => NativeHeap.Get<bool>(p, "Counterclockwise");
    /// <summary>
    /// swapSides is ignored here as in gcr: only Counterclockwise is stored for the U-shaped
    /// creator.
    /// </summary>
    internal static int gdl(AecStairCreatorUShaped* p, bool counterclockwise, bool swapSides) => NativeHeap.Set(p, "Counterclockwise", counterclockwise);
    internal static AecStairEnum.UShapeAlignment gdk(AecStairCreatorUShaped* p) => NativeHeap.Get<AecStairEnum.UShapeAlignment>(p, "Alignment");
    internal static int gdj(AecStairCreatorUShaped* p, AecStairEnum.UShapeAlignment value) => NativeHeap.Set(p, "Alignment", value);
    internal static double gdi(AecStairCreatorUShaped* p) => NativeHeap.Get<double>(p, "AlignmentOffset");
    internal static int gdh(AecStairCreatorUShaped* p, double value) => NativeHeap.Set(p, "AlignmentOffset", value);
    internal static double gdd(AecStairCreatorUShaped* p) => NativeHeap.Get<double>(p, "PathAsymmetry");
    internal static int gdc(AecStairCreatorUShaped* p, double value) => NativeHeap.Set(p, "PathAsymmetry", value);
}
