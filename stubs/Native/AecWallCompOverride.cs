// Stand-in for the product's native object model: a wall component override, its position along
// and across the wall and its start and end elevations (native objects made on first read), its
// polyline, and its priorities and cleanup at the start or end of the wall.
using System;

internal struct AecWallCompOverride
{
    internal enum FaceType
    {
    }
}

internal struct AecAnchorToCurveX { }
internal struct AecAnchorToCurveY { }

internal unsafe partial class Module1
{
    static string AtStartOrEnd(string key, bool atStart) => key + (atStart ? "AtStart" : "AtEnd");

    internal static short gso(AecWallCompOverride* p) => NativeHeap.Get<short>(p, "ComponentId");
    internal static int gsn(AecWallCompOverride* p, ushort value) => NativeHeap.Set(p, "ComponentId", value);
    internal static int gsm(AecWallCompOverride* p, AecDbWall* wall) => NativeHeap.Get<int>(p, "ComponentIndex");
    internal static AecWallCompOverride.FaceType gsl(AecWallCompOverride* p) => NativeHeap.Get<AecWallCompOverride.FaceType>(p, "AppliesToFaces");
    internal static int gsk(AecWallCompOverride* p, AecWallCompOverride.FaceType value) => NativeHeap.Set(p, "AppliesToFaces", value);
    /// <summary>
    /// The range is worked out from each elevation's offset plus the wall's base height from goj,
    /// and both ends are inclusive. For example, with a base of 0 and offsets of 0 and 3000, an
    /// elevation of 3000 counts as inside.
    /// </summary>
    internal static bool gsj(AecWallCompOverride* p, AecDbWall* wall, double elevation) => gpy(gsg(p), wall) <= elevation && elevation <= gpy(gsf(p), wall);
    internal static AecAnchorToCurveX* gsi(AecWallCompOverride* p) => (AecAnchorToCurveX*)NativeHeap.Child(p, "XPosition", "AecAnchorToCurveX");
    internal static AecAnchorToCurveY* gsh(AecWallCompOverride* p) => (AecAnchorToCurveY*)NativeHeap.Child(p, "YPosition", "AecAnchorToCurveY");
    internal static AecWallElev* gsg(AecWallCompOverride* p) => (AecWallElev*)NativeHeap.Child(p, "StartElevation", "AecWallElev");
    internal static AecWallElev* gsf(AecWallCompOverride* p) => (AecWallElev*)NativeHeap.Child(p, "EndElevation", "AecWallElev");
    internal static void gse(AecWallCompOverride* p) => NativeHeap.Set(p, "ParametersReversed", !NativeHeap.Get<bool>(p, "ParametersReversed"));
    internal static void gsd(AecWallCompOverride* p) => NativeHeap.Set(p, "ParametersMirrored", !NativeHeap.Get<bool>(p, "ParametersMirrored"));
    internal static int gsc(AecWallCompOverride* p, AecDbWall* wall, AecGePolyline2d* pline) => NativeHeap.Set(p, "Polyline", (IntPtr)pline);
    /// <summary>
    /// The wall and gsMarker are ignored, so gsb and gsa return the same stored polyline, which is
    /// made on first read if none was set.
    /// </summary>
    internal static AecGePolyline2d* gsb(AecWallCompOverride* p, AecDbWall* wall, int gsMarker) => (AecGePolyline2d*)NativeHeap.Child(p, "Polyline", "AecGePolyline2d");
    internal static AecGePolyline2d* gsa(AecWallCompOverride* p, AecDbWall* wall, int gsMarker) => (AecGePolyline2d*)NativeHeap.Child(p, "Polyline", "AecGePolyline2d");
    internal static bool grx(AecWallCompOverride* p, bool atStart) => NativeHeap.Get<bool>(p, AtStartOrEnd("HasOverridePriority", atStart));
    internal static void grw(AecWallCompOverride* p, bool hasPriority, bool atStart) => NativeHeap.Set(p, AtStartOrEnd("HasOverridePriority", atStart), hasPriority);
    internal static void gru(AecWallCompOverride* p, int newPriority, bool atStart) => NativeHeap.Set(p, AtStartOrEnd("OverridePriority", atStart), newPriority);
    internal static int grt(AecWallCompOverride* p, bool value) => NativeHeap.Set(p, "EditedAtStart", value);
    internal static bool grs(AecWallCompOverride* p) => NativeHeap.Get<bool>(p, "EditedAtStart");
    internal static int grr(AecWallCompOverride* p, bool value) => NativeHeap.Set(p, "EditedAtEnd", value);
    internal static bool grq(AecWallCompOverride* p) => NativeHeap.Get<bool>(p, "EditedAtEnd");
    internal static bool gro(AecWallCompOverride* p, bool atStart) => NativeHeap.Get<bool>(p, AtStartOrEnd("NoCleanup", atStart));
    internal static void grp(AecWallCompOverride* p, bool noCleanup, bool atStart) => NativeHeap.Set(p, AtStartOrEnd("NoCleanup", atStart), noCleanup);
}
