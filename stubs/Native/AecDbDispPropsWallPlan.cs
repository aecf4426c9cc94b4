// Stand-in for the product's native object model: the model, plan and schematic display properties
// of walls, whose display components are native objects made on first read.

internal struct AecDbDispPropsWallModel { }
internal struct AecDbDispPropsWallPlan { }
internal struct AecDbDispPropsWallSchem { }
internal struct AecDbDispCompPlanEnts { }
internal struct AecDbDispCompPlanHtch { }
internal struct AecDbDispCompSchmEnts { }

internal unsafe partial class Module1
{
    internal static char* eag(AtlString* p) => p->GetString();

    internal static bool gkh(AecDbDispPropsWallModel* p) => NativeHeap.Get<bool>(p, "DoOpeningEndcaps");
    internal static int gkg(AecDbDispPropsWallModel* p, bool value) => NativeHeap.Set(p, "DoOpeningEndcaps", value);

    internal static AecDbDispCompPlanHtch* glx(AecDbDispPropsWallPlan* p, int index) => (AecDbDispCompPlanHtch*)NativeHeap.Child(p, "ComponentHatchProperties " + index, "AecDisplayComponentHatch");
    internal static AecDbDispCompPlanEnts* glw(AecDbDispPropsWallPlan* p) => (AecDbDispCompPlanEnts*)NativeHeap.Child(p, "BelowCutPlaneProperties", "AecDisplayComponentEntity");
    internal static AecDbDispCompPlanEnts* glv(AecDbDispPropsWallPlan* p) => (AecDbDispCompPlanEnts*)NativeHeap.Child(p, "AboveCutPlaneProperties", "AecDisplayComponentEntity");
    internal static AecDbDispCompPlanEnts* glu(AecDbDispPropsWallPlan* p) => (AecDbDispCompPlanEnts*)NativeHeap.Child(p, "ShrinkWrapProperties", "AecDisplayComponentEntity");
    internal static AecDbDispCompPlanHtch* glt(AecDbDispPropsWallPlan* p) => (AecDbDispCompPlanHtch*)NativeHeap.Child(p, "ShrinkWrapHatchProperties", "AecDisplayComponentHatch");
    internal static AtlString* gls() => ClassRecord.Name("AecDbDispPropsWallPlan", "BelowCutPlaneDisplayComponentName");
    internal static AtlString* glr() => ClassRecord.Name("AecDbDispPropsWallPlan", "AboveCutPlaneDisplayComponentName");
    internal static AtlString* glq() => ClassRecord.Name("AecDbDispPropsWallPlan", "ShrinkwrapDisplayComponentName");
    internal static AtlString* glp() => ClassRecord.Name("AecDbDispPropsWallPlan", "ShrinkwrapHatchDisplayComponentName");
    internal static double gln(AecDbDispPropsWallPlan* p) => NativeHeap.Get<double>(p, "CutPlaneElevation");
    internal static int glm(AecDbDispPropsWallPlan* p, double value) => NativeHeap.Set(p, "CutPlaneElevation", value);
    internal static int glk(AecDbDispPropsWallPlan* p, bool value) => NativeHeap.Set(p, "DisplayInnerLinesAbove", value);
    internal static bool gll(AecDbDispPropsWallPlan* p) => NativeHeap.Get<bool>(p, "DisplayInnerLinesAbove");
    internal static int gli(AecDbDispPropsWallPlan* p, bool value) => NativeHeap.Set(p, "DisplayInnerLinesBelow", value);
    internal static bool glj(AecDbDispPropsWallPlan* p) => NativeHeap.Get<bool>(p, "DisplayInnerLinesBelow");
    internal static int glg(AecDbDispPropsWallPlan* p, bool value) => NativeHeap.Set(p, "DoNotDisplayEndcaps", value);
    internal static bool glh(AecDbDispPropsWallPlan* p) => NativeHeap.Get<bool>(p, "DoNotDisplayEndcaps");
    internal static int gle(AecDbDispPropsWallPlan* p, bool value) => NativeHeap.Set(p, "DoNotCutDoorFrames", value);
    internal static bool glf(AecDbDispPropsWallPlan* p) => NativeHeap.Get<bool>(p, "DoNotCutDoorFrames");
    internal static int glc(AecDbDispPropsWallPlan* p, bool value) => NativeHeap.Set(p, "DoNotCutWindowFrames", value);
    internal static bool gld(AecDbDispPropsWallPlan* p) => NativeHeap.Get<bool>(p, "DoNotCutWindowFrames");
    internal static int gla(AecDbDispPropsWallPlan* p, bool value) => NativeHeap.Set(p, "AlwaysCutBelowOpenings", value);
    internal static bool glb(AecDbDispPropsWallPlan* p) => NativeHeap.Get<bool>(p, "AlwaysCutBelowOpenings");
    internal static int gky(AecDbDispPropsWallPlan* p, bool value) => NativeHeap.Set(p, "AlwaysCutBelowOpeningsAbove", value);
    internal static bool gkz(AecDbDispPropsWallPlan* p) => NativeHeap.Get<bool>(p, "AlwaysCutBelowOpeningsAbove");
    internal static int gkw(AecDbDispPropsWallPlan* p, bool value) => NativeHeap.Set(p, "ComponentDrawOrderByPriority", value);
    internal static bool gkx(AecDbDispPropsWallPlan* p) => NativeHeap.Get<bool>(p, "ComponentDrawOrderByPriority");
    internal static bool gkv(AecDbDispPropsWallPlan* p, int index) => NativeHeap.Get<bool>(p, "MitreComponentJoint " + index);
    internal static int gku(AecDbDispPropsWallPlan* p, int index, bool doIt) => NativeHeap.Set(p, "MitreComponentJoint " + index, doIt);
    internal static int gks(AecDbDispPropsWallPlan* p, bool value) => NativeHeap.Set(p, "DoTrueBodyCut", value);
    internal static bool gkt(AecDbDispPropsWallPlan* p) => NativeHeap.Get<bool>(p, "DoTrueBodyCut");
    internal static int gkq(AecDbDispPropsWallPlan* p, bool value) => NativeHeap.Set(p, "EnableAdditionalCutPlanes", value);
    internal static bool gkr(AecDbDispPropsWallPlan* p) => NativeHeap.Get<bool>(p, "EnableAdditionalCutPlanes");
    internal static int gko(AecDbDispPropsWallPlan* p, bool value) => NativeHeap.Set(p, "DisableAutomaticCutplanes", value);
    internal static bool gkp(AecDbDispPropsWallPlan* p) => NativeHeap.Get<bool>(p, "DisableAutomaticCutplanes");
    internal static int gkm(AecDbDispPropsWallPlan* p, bool value) => NativeHeap.Set(p, "UseConfigCutPlane", value);
    internal static bool gkn(AecDbDispPropsWallPlan* p) => NativeHeap.Get<bool>(p, "UseConfigCutPlane");
    internal static void gkj(AecDbDispPropsWallPlan* p) { }

    internal static AecDbDispCompSchmEnts* gme(AecDbDispPropsWallSchem* p) => (AecDbDispCompSchmEnts*)NativeHeap.Child(p, "BaselineProperties", "AecDisplayComponentEntity");
    internal static AecDbDispCompSchmEnts* gmd(AecDbDispPropsWallSchem* p) => (AecDbDispCompSchmEnts*)NativeHeap.Child(p, "MarkerProperties", "AecDisplayComponentEntity");
    internal static AecDbDispCompSchmEnts* gmc(AecDbDispPropsWallSchem* p) => (AecDbDispCompSchmEnts*)NativeHeap.Child(p, "CenterLineProperties", "AecDisplayComponentEntity");
    internal static AtlString* gmb() => ClassRecord.Name("AecDbDispPropsWallSchem", "BaselineDisplayComponentName");
    internal static AtlString* gma() => ClassRecord.Name("AecDbDispPropsWallSchem", "MarkerDisplayComponentName");
    internal static AtlString* glz() => ClassRecord.Name("AecDbDispPropsWallSchem", "CenterLineDisplayComponentName");
}
