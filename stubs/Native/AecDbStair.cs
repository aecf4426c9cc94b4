// Stand-in for the product's native object model: the native stair and the native functions that
// read and write it, each over NativeHeap under the managed member's name. What the product lays
// out for a stair (treads, bodies, polylines, width constraints) are lists of native objects that
// the host puts in the store ("Treads", "TreadBodies", "EdgePolylines", ...); the components, body
// modifiers and interferences are the stair's native arrays. A step that only the product itself
// can work out (Create, SetToStyleValues ...) records that it was asked under the member's name.
using System;
using System.Collections.Generic;

// A native array of native objects (AcArray) that a native object holds under a key of the store.
internal unsafe struct AcArray<T> where T : unmanaged
{
    readonly void* owner;
    readonly string key;

    internal AcArray(void* owner, string key)
    {
        this.owner = owner;
        this.key = key;
    }

    List<IntPtr> Items => NativeHeap.List<IntPtr>(owner, key);

    internal int length() => Items.Count;
    internal T* at(int index) => (T*)Items[index];
    internal int indexOf(T* item) => Items.IndexOf((IntPtr)item);

    internal int append(T* item) => NativeHeap.Add(owner, key, item);
    internal int removeAt(int index) => NativeHeap.RemoveAt(owner, key, index);
    internal int removeAll() => NativeHeap.Clear(owner, key);
}

internal unsafe struct AecDbStair
{
    internal AcArray<AecStairComponent> m_ComponentCollection
    {
        get { fixed (AecDbStair* self = &this) return new AcArray<AecStairComponent>(self, "Components"); }
    }

    internal AcArray<AecEntityBodyModifier> m_BodyModifierCollection
    {
        get { fixed (AecDbStair* self = &this) return new AcArray<AecEntityBodyModifier>(self, "BodyModifiers"); }
    }

    internal AcArray<AecEntityInterference> m_InterferenceObjCollection
    {
        get { fixed (AecDbStair* self = &this) return new AcArray<AecEntityInterference>(self, "Interferences"); }
    }

    internal int AecStairGenPropsGetWidthConstraintsCount()
    {
        fixed (AecDbStair* self = &this) return Count(self, "WidthConstraints");
    }

    internal AecStairWidthConstraint* AecStairGenPropsGetWidthConstraints(int index)
    {
        fixed (AecDbStair* self = &this) return (AecStairWidthConstraint*)At(self, "WidthConstraints", index);
    }

    // The native objects that a list of the store holds: its count, and the one at an index (null out of range).
    internal static int Count(void* p, string key) => NativeHeap.List<IntPtr>(p, key).Count;

    internal static void* At(void* p, string key, int index)
    {
        List<IntPtr> items = NativeHeap.List<IntPtr>(p, key);
        return index >= 0 && index < items.Count ? items[index].ToPointer() : null;
    }

    internal static string Edge(string what, int index, bool backEdge) => what + " " + index + (backEdge ? " back edge" : " front edge");
}

internal struct AecEntityBodyModifier { }
internal struct AecEntityInterference { }

internal unsafe partial class Module1
{
    internal static bool fty(AecDbStair* p) => NativeHeap.Get<bool>(p, "OpenRiser");
    internal static int ftx(AecDbStair* p, bool value) => NativeHeap.Set(p, "OpenRiser", value);
    internal static AecStairCreator* ftv(AecDbStair* p) => (AecStairCreator*)NativeHeap.Get<IntPtr>(p, "Creator");
    internal static int ftw(AecDbStair* p, AecStairCreator* value) => NativeHeap.Set(p, "Creator", (IntPtr)value);
    internal static int ftu(AecDbStair* p) => NativeHeap.Set(p, "Create", true);
    internal static uint ftt(AecDbStair* p) => NativeHeap.Get<uint>(p, "CreationTimestamp");
    internal static AecStairCalculatorData* fts(AecDbStair* p) => (AecStairCalculatorData*)NativeHeap.Child(p, "CalculatorData", "AecStairCalculatorData");
    internal static int ftr(AecDbStair* p, AecStairCalculatorData* value) => NativeHeap.Set(p, "CalculatorData", (IntPtr)value);
    internal static int ftp(AecDbStair* p, double value) => NativeHeap.Set(p, "Width", value);
    internal static int fto(AecDbStair* p, double width) => NativeHeap.Set(p, "Width", width);
    internal static double ftn(AecDbStair* p, bool withTread) => NativeHeap.Get<double>(p, withTread ? "MinimumLandingStartExtensionWithTread" : "MinimumLandingStartExtension");
    internal static double ftm(AecDbStair* p, bool withTread) => NativeHeap.Get<double>(p, withTread ? "MinimumLandingEndExtensionWithTread" : "MinimumLandingEndExtension");
    internal static int ftl(AecDbStair* p, double start, double end) => NativeHeap.Set(p, "MinimumLandingStartExtension", start) | NativeHeap.Set(p, "MinimumLandingEndExtension", end);
    internal static int fti(AecDbStair* p) => NativeHeap.Set(p, "SetToStyleValues", true);
    internal static AecStairEnum.JustificationType fth(AecDbStair* p) => NativeHeap.Get<AecStairEnum.JustificationType>(p, "Justification");
    internal static int ftg(AecDbStair* p, AecStairEnum.JustificationType value) => NativeHeap.Set(p, "Justification", value);
    internal static uint ftf(AecDbStair* p) => NativeHeap.Get<uint>(p, "Flags");
    internal static int fte(AecDbStair* p, uint value) => NativeHeap.Set(p, "Flags", value);
    internal static AecStairEnum.TerminateWithType ftd(AecDbStair* p) => NativeHeap.Get<AecStairEnum.TerminateWithType>(p, "TerminateWith");
    internal static int ftc(AecDbStair* p, AecStairEnum.TerminateWithType value) => NativeHeap.Set(p, "TerminateWith", value);
    internal static AecStairEnum.FlightLimitType ftb(AecDbStair* p) => NativeHeap.Get<AecStairEnum.FlightLimitType>(p, "MinimumFlightLimitType");
    internal static int fta(AecDbStair* p, AecStairEnum.FlightLimitType value) => NativeHeap.Set(p, "MinimumFlightLimitType", value);
    internal static int fsz(AecDbStair* p) => NativeHeap.Get<int>(p, "MinimumTreadsPerFlight");
    internal static int fsy(AecDbStair* p, int value) => NativeHeap.Set(p, "MinimumTreadsPerFlight", value);
    internal static double fsx(AecDbStair* p) => NativeHeap.Get<double>(p, "MinimumHeightPerFlight");
    internal static int fsw(AecDbStair* p, double value) => NativeHeap.Set(p, "MinimumHeightPerFlight", value);
    internal static AecStairEnum.FlightLimitType fsv(AecDbStair* p) => NativeHeap.Get<AecStairEnum.FlightLimitType>(p, "MaximumFlightLimitType");
    internal static int fsu(AecDbStair* p, AecStairEnum.FlightLimitType value) => NativeHeap.Set(p, "MaximumFlightLimitType", value);
    internal static int fst(AecDbStair* p) => NativeHeap.Get<int>(p, "MaximumTreadsPerFlight");
    internal static int fss(AecDbStair* p, int value) => NativeHeap.Set(p, "MaximumTreadsPerFlight", value);
    internal static double fsr(AecDbStair* p) => NativeHeap.Get<double>(p, "MaximumHeightPerFlight");
    internal static int fsq(AecDbStair* p, double value) => NativeHeap.Set(p, "MaximumHeightPerFlight", value);
    internal static double fsp(AecDbStair* p) => NativeHeap.Get<double>(p, "DistanceFromNarrowEdge");
    internal static int fso(AecDbStair* p, double value) => NativeHeap.Set(p, "DistanceFromNarrowEdge", value);
    internal static double fsn(AecDbStair* p) => NativeHeap.Get<double>(p, "AdditionalLandingWidth");
    internal static int fsm(AecDbStair* p, double value) => NativeHeap.Set(p, "AdditionalLandingWidth", value);
    internal static double fsl(AecDbStair* p) => NativeHeap.Get<double>(p, "Nosing");
    internal static int fsk(AecDbStair* p, double value) => NativeHeap.Set(p, "Nosing", value);
    internal static AecStairEnum.RiserType fsj(AecDbStair* p) => NativeHeap.Get<AecStairEnum.RiserType>(p, "RiserType");
    internal static int fsi(AecDbStair* p, AecStairEnum.RiserType value) => NativeHeap.Set(p, "RiserType", value);
    internal static int fsg(AecDbStair* p, double value) => NativeHeap.Set(p, "UserPathOffset", value);
    internal static AecStairComponent* fsd(AecDbStair* p, int treadIndex) => fqy(p, treadIndex) == null ? null : fqy(p, treadIndex)->component();
    internal static bool fsc(AecDbStair* p, int index, bool backEdge) => NativeHeap.Get<bool>(p, AecDbStair.Edge("TreadCustomized", index, backEdge));
    internal static bool frz(AecDbStair* p, int index, bool backEdge) => NativeHeap.Get<bool>(p, AecDbStair.Edge("RiserCustomized", index, backEdge));
    internal static AecStairEnum.ProjectStatus frx(AecDbStair* p, AecGePolyline2d* polyline, bool leftSide)
    {
        NativeHeap.Set(p, leftSide ? "LeftProjection" : "RightProjection", (IntPtr)polyline);
        return NativeHeap.Get<AecStairEnum.ProjectStatus>(p, "ProjectStatus");
    }
    internal static int frw(AecDbStair* p) => AecDbStair.Count(p, "TreadBodies");
    internal static AModeler.Body* frv(AecDbStair* p, int index) => (AModeler.Body*)AecDbStair.At(p, "TreadBodies", index);
    internal static int fru(AecDbStair* p) => AecDbStair.Count(p, "RiserBodies");
    internal static AModeler.Body* frt(AecDbStair* p, int index) => (AModeler.Body*)AecDbStair.At(p, "RiserBodies", index);
    internal static int frs(AecDbStair* p) => AecDbStair.Count(p, "StringerBodies");
    internal static AModeler.Body* frr(AecDbStair* p, int index) => (AModeler.Body*)AecDbStair.At(p, "StringerBodies", index);
    internal static int frq(AecDbStair* p) => AecDbStair.Count(p, "ConcreteBodies");
    internal static AModeler.Body* frp(AecDbStair* p, int index) => (AModeler.Body*)AecDbStair.At(p, "ConcreteBodies", index);
    internal static int fro(AecDbStair* p) => AecDbStair.Count(p, "ClearanceBodies");
    internal static AModeler.Body* frn(AecDbStair* p, int index) => (AModeler.Body*)AecDbStair.At(p, "ClearanceBodies", index);
    internal static int frm(AecDbStair* p) => AecDbStair.Count(p, "LandingBodies");
    internal static AModeler.Body* frl(AecDbStair* p, int index) => (AModeler.Body*)AecDbStair.At(p, "LandingBodies", index);
    internal static int frj(AecDbStair* p) => AecDbStair.Count(p, "TreadFrontPolylines");
    internal static AecGePolyline2d* fri(AecDbStair* p, int index) => (AecGePolyline2d*)AecDbStair.At(p, "TreadFrontPolylines", index);
    internal static int frh(AecDbStair* p) => AecDbStair.Count(p, "TreadBackPolylines");
    internal static AecGePolyline2d* frg(AecDbStair* p, int index) => (AecGePolyline2d*)AecDbStair.At(p, "TreadBackPolylines", index);
    internal static int frf(AecDbStair* p) => AecDbStair.Count(p, "StringerPolylines");
    internal static AecGePolyline2d* fre(AecDbStair* p, int index) => (AecGePolyline2d*)AecDbStair.At(p, "StringerPolylines", index);
    internal static int frd(AecDbStair* p) => AecDbStair.Count(p, "EdgePolylines");
    internal static AecGePolyline2d* frc(AecDbStair* p, int index) => (AecGePolyline2d*)AecDbStair.At(p, "EdgePolylines", index);
    internal static int frb(AecDbStair* p) => AecDbStair.Count(p, "StringerFacetPolylines");
    internal static AecGePolyline2d* fra(AecDbStair* p, int index) => (AecGePolyline2d*)AecDbStair.At(p, "StringerFacetPolylines", index);
    internal static int fqz(AecDbStair* p) => AecDbStair.Count(p, "Treads");
    internal static AecStairTread* fqy(AecDbStair* p, int index) => (AecStairTread*)AecDbStair.At(p, "Treads", index);
    internal static int fqv(AecDbStair* p, double offset, bool adjustUserPathOffset) => NativeHeap.Set(p, "OffsetConstructionLine", offset);
    internal static int fqu(AecDbStair* p, int treadsInTurn) => NativeHeap.Set(p, "AdjustNumberOfTreadsOnWinderTurn", treadsInTurn);
    internal static double fqq(AecDbStair* p) => NativeHeap.Get<double>(p, "RequiredPathLength");
    internal static int fqp(AecDbStair* p) => NativeHeap.Set(p, "AdjustStairLength", true);
    internal static int fqo(AecDbStair* p) => NativeHeap.Set(p, "Creator", NativeHeap.New("AecStairCreatorCustom"));
    internal static bool fqn(AecDbStair* p) => NativeHeap.Get<bool>(p, "IsValid");
    internal static bool fqm(AecDbStair* p) => NativeHeap.Get<bool>(p, "IsOverlapping");
    internal static bool fqc(AecDbStair* p) => NativeHeap.Get<bool>(p, "IsRamp");
    internal static int fqb(AecDbStair* p) => p->m_InterferenceObjCollection.length();
}
