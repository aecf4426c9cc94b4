// Stand-in for the product's native object model: slabs, roof slabs, their styles, edge styles,
// style components, interferences and custom geometry, and the native functions that read and
// write them, each over NativeHeap under the managed member's name (a slab's interferences under
// "Interferences", its custom geometries under "CustomGeometries", a style's components under "Components").

internal struct AecDbEntity { }
internal struct AecDbSlabBase { }
internal struct AecDbSlab { }
internal struct AecDbRoofSlab { }
internal struct AecDbSlabStyle { }
internal struct AecDbRoofSlabStyle { }
internal struct AecDbSlabEdgeStyle { }
internal struct AecDbRoofSlabEdgeStyle { }
internal struct AecDictSlabStyle { }
internal struct AecDictSlabEdgeStyle { }
internal struct AecDictRoofSlabStyle { }
internal struct AecDictRoofSlabEdgeStyle { }
internal struct AecSlabStyleComp { }
internal struct AecSlabStyleCompPos { }
internal struct AecSlabStyleCompInstanceBasedValue { }
internal struct AecSlabCustomGeometryBody { }

internal struct AecSlabInterference
{
    internal enum InterferenceOption
    {
    }
}

internal struct AecSlabCustomGeometry
{
    internal enum OperationType
    {
    }
}

internal struct AecInstanceBasedValue
{
    internal enum OperatorType
    {
    }
}

internal unsafe partial class Module1
{
    internal static int fet(AecDbSlabBase* p, AecSlabInterference* interference) => NativeHeap.Add(p, "Interferences", interference);
    internal static int exw(AecDbSlabBase* p) => SlabStore.Count(p, "Interferences");
    internal static AecSlabInterference* feu(AecDbSlabBase* p, int index) => (AecSlabInterference*)SlabStore.At(p, "Interferences", index);
    internal static int fes(AecDbSlabBase* p, int index) => NativeHeap.RemoveAt(p, "Interferences", index);
    internal static void feo(AecSlabInterference* p, NativeObjectIdCollection* ids) => NativeHeap.List<Autodesk.AutoCAD.DatabaseServices.ObjectId>(ids, "Ids").AddRange(NativeHeap.List<Autodesk.AutoCAD.DatabaseServices.ObjectId>(p, "EntityBlockRefPath"));
    internal static AecSlabInterference.InterferenceOption fem(AecSlabInterference* p) => NativeHeap.Get<AecSlabInterference.InterferenceOption>(p, "Option");
    internal static int fel(AecSlabInterference* p, AecSlabInterference.InterferenceOption value) => NativeHeap.Set(p, "Option", value);

    internal static int fea(AecDbSlabBase* p, AecSlabCustomGeometry* geometry) => NativeHeap.Add(p, "CustomGeometries", geometry);
    internal static int exv(AecDbSlabBase* p) => SlabStore.Count(p, "CustomGeometries");
    internal static AecSlabCustomGeometry* exu(AecDbSlabBase* p, int index) => (AecSlabCustomGeometry*)SlabStore.At(p, "CustomGeometries", index);
    internal static int fdz(AecDbSlabBase* p, int index) => NativeHeap.RemoveAt(p, "CustomGeometries", index);
    internal static ushort fee(AecSlabCustomGeometry* p) => NativeHeap.Get<ushort>(p, "ComponentId");
    internal static int fed(AecSlabCustomGeometry* p, ushort value) => NativeHeap.Set(p, "ComponentId", value);
    internal static AecSlabCustomGeometry.OperationType fec(AecSlabCustomGeometry* p) => NativeHeap.Get<AecSlabCustomGeometry.OperationType>(p, "OperationType");
    internal static int feb(AecSlabCustomGeometry* p, AecSlabCustomGeometry.OperationType value) => NativeHeap.Set(p, "OperationType", value);

    // a style with no thickness of its own: the thickness is the base thickness, the exterior face a thickness above the interior one
    internal static double fhm(AecDbSlabStyle* p, double baseThickness) => baseThickness;
    internal static double fhl(AecDbSlabStyle* p, double instanceThickness) => instanceThickness;
    internal static double fhk(AecDbSlabStyle* p, double instanceThickness) => 0;
    internal static bool fhj(AecDbSlabStyle* p) => NativeHeap.Get<bool>(p, "IsVariableThickness");
    internal static double fhh(AecDbSlabStyle* p) => NativeHeap.Get<double>(p, "DefaultThickness");
    internal static int fhi(AecDbSlabStyle* p, double value) => NativeHeap.Set(p, "DefaultThickness", value);
    internal static double fhf(AecDbSlabStyle* p) => NativeHeap.Get<double>(p, "DefaultVerticalOffset");
    internal static int fhg(AecDbSlabStyle* p, double value) => NativeHeap.Set(p, "DefaultVerticalOffset", value);
    internal static double fhd(AecDbSlabStyle* p) => NativeHeap.Get<double>(p, "DefaultHorizontalOffset");
    internal static int fhe(AecDbSlabStyle* p, double value) => NativeHeap.Set(p, "DefaultHorizontalOffset", value);
    internal static double fgx(AecDbSlabStyle* p) => NativeHeap.Get<double>(p, "DefaultSlope");
    internal static int fgy(AecDbSlabStyle* p, double value) => NativeHeap.Set(p, "DefaultSlope", value);
    internal static bool fgv(AecDbSlabStyle* p) => NativeHeap.Get<bool>(p, "UseThickness");
    internal static int fgw(AecDbSlabStyle* p, bool value) => NativeHeap.Set(p, "UseThickness", value);
    internal static bool fgt(AecDbSlabStyle* p) => NativeHeap.Get<bool>(p, "UseVerticalOffset");
    internal static int fgu(AecDbSlabStyle* p, bool value) => NativeHeap.Set(p, "UseVerticalOffset", value);
    internal static bool fgr(AecDbSlabStyle* p) => NativeHeap.Get<bool>(p, "UseHorizontalOffset");
    internal static int fgs(AecDbSlabStyle* p, bool value) => NativeHeap.Set(p, "UseHorizontalOffset", value);
    internal static bool fgp(AecDbSlabStyle* p) => NativeHeap.Get<bool>(p, "UseSlope");
    internal static int fgq(AecDbSlabStyle* p, bool value) => NativeHeap.Set(p, "UseSlope", value);
    internal static bool fgn(AecDbSlabStyle* p) => NativeHeap.Get<bool>(p, "UseBaselineEdgeStyle");
    internal static int fgo(AecDbSlabStyle* p, bool value) => NativeHeap.Set(p, "UseBaselineEdgeStyle", value);
    internal static bool fgl(AecDbSlabStyle* p) => NativeHeap.Get<bool>(p, "UsePerimeterEdgeStyle");
    internal static int fgm(AecDbSlabStyle* p, bool value) => NativeHeap.Set(p, "UsePerimeterEdgeStyle", value);
}

internal static unsafe partial class AecModuleCalls
{
    internal static int SlabStyleAddComponent(AecDbSlabStyle* style, AecSlabStyleComp* component) => NativeHeap.Add(style, "Components", component);
    internal static int SlabStyleInsertComponent(AecDbSlabStyle* style, int index, AecSlabStyleComp* component) => NativeHeap.Insert(style, "Components", index, component);
    internal static int SlabStyleComponentCount(AecDbSlabStyle* style) => SlabStore.Count(style, "Components");
    internal static AecSlabStyleComp* SlabStyleComponentAt(AecDbSlabStyle* style, int index) => (AecSlabStyleComp*)SlabStore.At(style, "Components", index);
    internal static int SlabStyleRemoveComponent(AecDbSlabStyle* style, int index) => NativeHeap.RemoveAt(style, "Components", index);
    internal static char* SlabStyleComponentGetName(AecSlabStyleComp* component) => NativeHeap.Chars(component, "Name");
    internal static ushort SlabStyleComponentGetId(AecSlabStyleComp* component) => NativeHeap.Get<ushort>(component, "Id");
    internal static int SlabCustomGeometryBodySetBody(AecSlabCustomGeometryBody* geometry, AModeler.Body* body) => NativeHeap.Set(geometry, "Body", (System.IntPtr)body);
}
