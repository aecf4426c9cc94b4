// Stand-in for the product's native object model: the native wall, its collections and the
// curves it hands out; each function one line over NativeHeap under the managed member's name.
using System;

internal struct AecDbWall { }
internal struct AcGeEntity3d { }
internal struct AcGeCurve3d { }
internal struct AcGeCircArc3d { }

internal static partial class AecArch
{
    internal enum WallType
    {
        kArc,
    }

    internal enum WallJustifType
    {
    }
}

internal unsafe partial class Module1
{
    internal static bool eaf(AcDbObject* p) => NativeHeap.Get<bool>(p, "IsWriteEnabled");
    internal static void eyq(AcGeEntity3d* p) { }
    internal static void delete(void* p, ulong size) => NativeHeap.Free((IntPtr)p);
    internal static double god(AcGeCircArc3d* p) => NativeHeap.Get<double>(p, "Radius");

    internal static AecArch.WallType goq(AecDbWall* p) => NativeHeap.Get<AecArch.WallType>(p, "WallGeometryType");
    internal static int gom(AecDbWall* p, double radius, bool keepEndpoints) => NativeHeap.Set(p, "Radius", radius);
    internal static double goj(AecDbWall* p) => NativeHeap.Get<double>(p, "BaseHeight");
    internal static int goi(AecDbWall* p, double value) => NativeHeap.Set(p, "BaseHeight", value);
    internal static double goh(AecDbWall* p) => NativeHeap.Get<double>(p, "InstanceWidth");
    internal static int gog(AecDbWall* p, double value) => NativeHeap.Set(p, "InstanceWidth", value);
    internal static double gof(AecDbWall* p) => NativeHeap.Get<double>(p, "Width");
    internal static double goc(AecDbWall* p, double elevation) => NativeHeap.Get<double>(p, "Width");
    internal static AecArch.WallJustifType gob(AecDbWall* p) => NativeHeap.Get<AecArch.WallJustifType>(p, "JustificationType");
    internal static int goa(AecDbWall* p, AecArch.WallJustifType value) => NativeHeap.Set(p, "JustificationType", value);
    internal static AecWallCutLine* gnw(AecDbWall* p) => (AecWallCutLine*)NativeHeap.Child(p, "RoofLine", "AecWallCutLine");
    internal static int gnv(AecDbWall* p, AecWallCutLine* value) => NativeHeap.Set(p, "RoofLine", (IntPtr)value);
    internal static AecWallCutLine* gnu(AecDbWall* p) => (AecWallCutLine*)NativeHeap.Child(p, "FloorLine", "AecWallCutLine");
    internal static int gnt(AecDbWall* p, AecWallCutLine* value) => NativeHeap.Set(p, "FloorLine", (IntPtr)value);
    internal static double gns(AecDbWall* p) => NativeHeap.Get<double>(p, "CleanupRadius");
    internal static int gnr(AecDbWall* p, double value) => NativeHeap.Set(p, "CleanupRadius", value);
    internal static double gnq(AecDbWall* p) => NativeHeap.Get<double>(p, "StartCleanupRadius");
    internal static double gnp(AecDbWall* p) => NativeHeap.Get<double>(p, "EndCleanupRadius");
    internal static bool gno(AecDbWall* p) => NativeHeap.Get<bool>(p, "DontCleanup");
    internal static int gnn(AecDbWall* p, bool value) => NativeHeap.Set(p, "DontCleanup", value);
    internal static bool gnm(AecDbWall* p) => NativeHeap.Get<bool>(p, "UseJustificationLineForCleanups");
    internal static int gnl(AecDbWall* p, bool value) => NativeHeap.Set(p, "UseJustificationLineForCleanups", value);
    internal static AecGePolyline2d* gnk(AecDbWall* p, int componentIndex, bool leftSide, AecDbWallStyle* style, double startParameter, double endParameter, double height) => (AecGePolyline2d*)NativeHeap.New("AecGePolyline2d");
    internal static int gna(AecDbWall* p, NativeBodyCollection* bodies, bool doSimple3d, bool cacheIt, bool doMergers, bool cutOpenings, bool cutInterference, bool applyBodyModifiers, bool modelOpeningEndcaps) { NativeHeap.List<IntPtr>(bodies, "Bodies").AddRange(NativeHeap.List<IntPtr>(p, "ComponentBodies")); return 0; }
    internal static int gmz(AecDbWall* p, AModeler.Body* body, bool cacheGraphics, bool doMergers, bool cutOpenings, bool doInterference, bool applyBodyModifiers) => 0;
    internal static AcGeCurve3d* goe(AecDbWall* p, bool inEcs) { IntPtr c = NativeHeap.New("AcGeCircArc3d"); NativeHeap.Set((void*)c, "Radius", NativeHeap.Get<double>(p, "Radius")); return (AcGeCurve3d*)c; }
    internal static AcGeCurve3d* gmy(AecDbWall* p, AecDbWallStyle* style) => (AcGeCurve3d*)NativeHeap.Child(p, "CenterCurve", "AcGeCurve3d");
    internal static AcGeCurve2d* gmx(AecDbWall* p, double offset) => (AcGeCurve2d*)NativeHeap.New("AcGeCurve2d");
    internal static double gmt(AecDbWall* p) => NativeHeap.Get<double>(p, "Length");
    internal static int gms(AecDbWall* p, double maxDist) => NativeHeap.Set(p, "AutoSnapBaselineMaxDistance", maxDist);
    internal static void gmr(AecDbWall* p, NativeObjectIdCollection* ids, bool unused) => NativeHeap.List<Autodesk.AutoCAD.DatabaseServices.ObjectId>(ids, "Ids").AddRange(NativeHeap.List<Autodesk.AutoCAD.DatabaseServices.ObjectId>(p, "OpeningsFor"));
    internal static int gmq(AecDbWall* p) => NativeHeap.Set(p, "ParametersReversed", !NativeHeap.Get<bool>(p, "ParametersReversed"));
    internal static int gmo(AecDbWall* p, bool value) => NativeHeap.Set(p, "OneTimeNoWsmUpdate", value);

    internal static int gvn(AecDbWall* p, AecWallModifier* item) => NativeHeap.Add(p, "WallModifiers", item);
    internal static int gmh(AecDbWall* p) => NativeHeap.List<IntPtr>(p, "WallModifiers").Count;
    internal static AecWallModifier* gvo(AecDbWall* p, int index) => (AecWallModifier*)NativeHeap.List<IntPtr>(p, "WallModifiers")[index];
    internal static int gvm(AecDbWall* p, int index) => NativeHeap.RemoveAt(p, "WallModifiers", index);
    internal static int gql(AecDbWall* p, AecWallStyleOverride* item) => NativeHeap.Add(p, "WallStyleOverrides", item);
    internal static int gqn(AecDbWall* p) => NativeHeap.List<IntPtr>(p, "WallStyleOverrides").Count;
    internal static AecWallStyleOverride* gqm(AecDbWall* p, int index) => (AecWallStyleOverride*)NativeHeap.List<IntPtr>(p, "WallStyleOverrides")[index];
    internal static int gqk(AecDbWall* p, int index) => NativeHeap.RemoveAt(p, "WallStyleOverrides", index);
    internal static int gud(AecDbWall* p, AecWallInterference* item) => NativeHeap.Add(p, "WallInterferences", item);
    internal static int gmg(AecDbWall* p) => NativeHeap.List<IntPtr>(p, "WallInterferences").Count;
    internal static AecWallInterference* gue(AecDbWall* p, int index) => (AecWallInterference*)NativeHeap.List<IntPtr>(p, "WallInterferences")[index];
    internal static int guc(AecDbWall* p, int index) => NativeHeap.RemoveAt(p, "WallInterferences", index);
    internal static int guj(AecDbWall* p, AecWallMergeInfo* item) => NativeHeap.Add(p, "WallMerges", item);
    internal static int gul(AecDbWall* p) => NativeHeap.List<IntPtr>(p, "WallMerges").Count;
    internal static AecWallMergeInfo* guk(AecDbWall* p, int index) => (AecWallMergeInfo*)NativeHeap.List<IntPtr>(p, "WallMerges")[index];
    internal static int gui(AecDbWall* p, int index) => NativeHeap.RemoveAt(p, "WallMerges", index);
    internal static int gtf(AecDbWall* p, AecWallCustomGeometry* item) => NativeHeap.Add(p, "WallCustomGeometry", item);
    internal static int gml(AecDbWall* p) => NativeHeap.List<IntPtr>(p, "WallCustomGeometry").Count;
    internal static AecWallCustomGeometry* gmk(AecDbWall* p, int index) => (AecWallCustomGeometry*)NativeHeap.List<IntPtr>(p, "WallCustomGeometry")[index];
    internal static int gte(AecDbWall* p, int index) => NativeHeap.RemoveAt(p, "WallCustomGeometry", index);
    internal static int gsr(AecDbWall* p, AecWallCompOverride* item) => NativeHeap.Add(p, "WallComponentOverrides", item);
    internal static int gst(AecDbWall* p) => NativeHeap.List<IntPtr>(p, "WallComponentOverrides").Count;
    internal static AecWallCompOverride* gss(AecDbWall* p, int index) => (AecWallCompOverride*)NativeHeap.List<IntPtr>(p, "WallComponentOverrides")[index];
    internal static int gsq(AecDbWall* p, int index) => NativeHeap.RemoveAt(p, "WallComponentOverrides", index);
}
