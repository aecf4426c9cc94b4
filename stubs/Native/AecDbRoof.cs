// Stand-in for the product's native object model: the native roof, its roof profile with its
// segments and rings, and the roof bodies, with the native functions that read and write them,
// each over NativeHeap under the managed member's name. A segment's facets are its two lists
// "HeightFacets" and "SlopeFacets" (angles in radians); a gable facet is a vertical one.
using System;
using System.Collections.Generic;
using System.Linq;
using Autodesk.AutoCAD.Geometry;

internal struct AecDbRoof { }
internal struct AecGeRoofBody { }
internal struct AecGeRing { }

internal static class AecuRoof
{
    internal enum ThicknessDir { }
    internal enum EdgeShape { }
    internal enum FaceType { }
}

internal unsafe struct AecGeRoofProfile
{
    internal static List<IntPtr> Segments(void* p) => NativeHeap.List<IntPtr>(p, "Segments");

    internal static IEnumerable<IntPtr> Segments(AecGeRoofProfile* p, int start) => Segments(p).Skip(start).ToList();
}

internal unsafe struct AecGeRoofSegment
{
    internal const double Gable = Math.PI / 2;

    internal static bool IsGable(double slope, double eps) => Math.Abs(slope - Gable) <= eps;

    internal static List<double> Heights(AecGeRoofSegment* p) => NativeHeap.List<double>(p, "HeightFacets");

    internal static List<double> Slopes(AecGeRoofSegment* p) => NativeHeap.List<double>(p, "SlopeFacets");

    /// <summary>Changes the facets unless the host refuses writes to the segment; returns the host's status.</summary>
    internal static int Facets(AecGeRoofSegment* p, Action<List<double>, List<double>> change)
    {
        List<double> heights = Heights(p), slopes = Slopes(p);
        int status = NativeHeap.Set(p, "HeightFacets", heights);
        if (status == 0)
            change(heights, slopes);
        return status;
    }

    /// <summary>Makes the facets count, adding facets of height and slope 0 or removing the last ones.</summary>
    internal static void Resize(List<double> heights, List<double> slopes, int count)
    {
        while (heights.Count < count)
        {
            heights.Add(0);
            slopes.Add(0);
        }
        heights.RemoveRange(count, heights.Count - count);
        slopes.RemoveRange(count, slopes.Count - count);
    }

    internal static void Grow(List<double> heights, List<double> slopes, int count) => Resize(heights, slopes, Math.Max(count, heights.Count));

    internal static void Remove(List<double> heights, List<double> slopes, int index)
    {
        heights.RemoveAt(index);
        slopes.RemoveAt(index);
    }

    internal static int CopyData(AecGeRoofSegment* from, AecGeRoofSegment* to)
    {
        int status = NativeHeap.Set(to, "HeightFacets", new List<double>(Heights(from)));
        if (status == 0)
        {
            NativeHeap.Set(to, "SlopeFacets", new List<double>(Slopes(from)));
            foreach (string key in new[] { "Eaves", "Overhang", "BaseHeight" })
                NativeHeap.Set(to, key, NativeHeap.Get<double>(from, key));
        }
        return status;
    }
}

internal unsafe partial class Module1
{
    // AecDbRoof
    internal static int eob(AecDbRoof* p) => NativeHeap.Set(p, "CalculateRoof", true);
    internal static int enz(AecDbRoof* p, AecGeRoofProfile* profile) => NativeHeap.Set(p, "RoofProfile", (IntPtr)profile);
    internal static bool enw(AecDbRoof* p) => NativeHeap.Get<bool>(p, "IsValid");
    internal static int env(AecDbRoof* p, double thickness, AecuRoof.ThicknessDir direction, double eps)
    {
        int status = NativeHeap.Set(p, "Thickness", thickness);
        return status != 0 ? status : NativeHeap.Set(p, "ThicknessDirection", direction);
    }
    internal static double enu(AecDbRoof* p) => NativeHeap.Get<double>(p, "Thickness");
    internal static AecuRoof.ThicknessDir ent(AecDbRoof* p) => NativeHeap.Get<AecuRoof.ThicknessDir>(p, "ThicknessDirection");
    internal static int ens(AecDbRoof* p) => NativeHeap.List<IntPtr>(p, "RoofBodies").Count;
    internal static AecGeRoofBody* enr(AecDbRoof* p, int index) => (AecGeRoofBody*)NativeHeap.List<IntPtr>(p, "RoofBodies")[index];
    internal static int enq(AecDbRoof* p) => NativeHeap.List<IntPtr>(p, "RoofLines").Count;
    internal static AecGeRoofLine* enp(AecDbRoof* p, int index) => (AecGeRoofLine*)NativeHeap.List<IntPtr>(p, "RoofLines")[index];
    internal static int enn(AecDbRoof* p, AecuRoof.EdgeShape shape) => NativeHeap.Set(p, "EdgeShape", shape);
    internal static AecDbRoof* eae(AcDbObject* p) => (AecDbRoof*)p;
    internal static double ene(AecDbRoof* p) => NativeHeap.Get<double>(p, "Run");
    internal static double end(AecDbRoof* p) => NativeHeap.Get<double>(p, "UpperRun");

    // AecGeRoofBody
    internal static bool eot(AecGeRoofBody* p) => NativeHeap.Get<bool>(p, "IsValid");
    internal static int eoo(AecGeRoofBody* p, AecGeRoofFace* face) => NativeHeap.Set(p, "RoofFace", (IntPtr)face);
    internal static int eom(AecGeRoofBody* p) => NativeHeap.Get<int>(p, "BodyId");
    internal static int eol(AecGeRoofBody* p, int value) => NativeHeap.Set(p, "BodyId", value);
    internal static int eok(AecGeRoofBody* p) => NativeHeap.Get<int>(p, "BodyIdGsMarker");
    internal static int eog(AecGeRoofBody* p, double thickness, double eps) => NativeHeap.Set(p, "Thickness", thickness);
    internal static double eof(AecGeRoofBody* p) => NativeHeap.Get<double>(p, "Thickness");
    internal static AecuRoof.ThicknessDir eod(AecGeRoofBody* p) => NativeHeap.Get<AecuRoof.ThicknessDir>(p, "ThicknessDirection");
    internal static int eoe(AecGeRoofBody* p, AecuRoof.ThicknessDir value) => NativeHeap.Set(p, "ThicknessDirection", value);

    // AecGeRoofProfile: its segments, and a ring's segments, under "Segments"
    internal static bool esl(AecGeRoofProfile* p) => AecGeRoofProfile.Segments(p).Any(s => evf((AecGeRoofSegment*)s, 0));
    internal static int esf(AecGeRoofProfile* p, AecGeRoofProfile* open, AecGeRoofSegment* segment) => NativeHeap.Set(p, "Segments", new List<IntPtr>(AecGeRoofProfile.Segments(open)) { (IntPtr)segment });
    internal static bool esb(AecGeRoofProfile* p) => ero(p) > 0 && NativeHeap.Set(p, "Segments", AecGeRoofProfile.Segments(p).Take(ero(p) - 1).ToList()) == 0;
    internal static bool erx(AecGeRoofProfile* p, AecGeRing* ring) => ring != null && erx(p, AecGeRoofProfile.Segments(ring).Count);
    internal static bool erx(AecGeRoofProfile* p, int ringCount) => ringCount >= 3;
    internal static int ert(AecGeRoofProfile* p, AecGeRing* ring) => ring != null ? AecGeRoofProfile.Segments(ring).Count : ero(p);
    internal static void ers(AecGeRoofProfile* p, double height)
    {
        foreach (IntPtr segment in AecGeRoofProfile.Segments(p, 0))
            etj((AecGeRoofSegment*)segment, height);
    }
    internal static double err(AecGeRoofProfile* p) => AecGeRoofProfile.Segments(p).SelectMany(s => AecGeRoofSegment.Heights((AecGeRoofSegment*)s)).DefaultIfEmpty().Min();
    internal static void erp(AecGeRoofProfile* p, double height, int startRing)
    {
        foreach (IntPtr segment in AecGeRoofProfile.Segments(p, startRing))
            etu((AecGeRoofSegment*)segment, height);
    }
    internal static int ero(AecGeRoofProfile* p) => AecGeRoofProfile.Segments(p).Count;
    internal static double ern(AecGeRoofProfile* p) => AecGeRoofProfile.Segments(p).Select(s => eve((AecGeRoofSegment*)s)).DefaultIfEmpty().Min();
    internal static double erm(AecGeRoofProfile* p) => AecGeRoofProfile.Segments(p).Select(s => eve((AecGeRoofSegment*)s)).DefaultIfEmpty().Max();
    internal static int erl(AecGeRoofProfile* p, double eaves) => AecGeRoofProfile.Segments(p, 0).Select(s => evd((AecGeRoofSegment*)s, eaves, 0)).ToList().FirstOrDefault(status => status != 0);
    internal static int erk(AecGeRoofProfile* p) => AecGeRoofProfile.Segments(p).Count;
    internal static AecGeRoofSegment* erj(AecGeRoofProfile* p, int index) => (AecGeRoofSegment*)AecGeRoofProfile.Segments(p)[index];
    internal static int eri(AecGeRoofProfile* p, int index)
    {
        List<IntPtr> segments = AecGeRoofProfile.Segments(p);
        int status = NativeHeap.Set(p, "Segments", segments);
        if (status == 0)
            segments.RemoveAt(index);
        return status;
    }

    // AecGeRoofSegment: the facets, and the eaves, the overhang and the outer (exterior eave) height,
    // which lies lower than the eaves by the overhang times the first slope's tangent
    internal static int ewk(AecGeRoofSegment* p, AecGeRoofSegment* from) => AecGeRoofSegment.CopyData(from, p);
    internal static bool ewg(AecGeRoofSegment* p) => NativeHeap.Get<double>(p, "Radius") == 0;
    internal static int ewe(AecGeRoofSegment* p) => AecGeRoofSegment.Facets(p, (h, s) => { if (h.Count > 0) AecGeRoofSegment.Remove(h, s, 0); });
    internal static int ewd(AecGeRoofSegment* p, double eps) => AecGeRoofSegment.Facets(p, (h, s) =>
    {
        for (int i = h.Count - 1; i > 0; i--)
            if (Math.Abs(h[i] - h[i - 1]) <= eps)
                AecGeRoofSegment.Remove(h, s, i);
    });
    internal static int ewc(AecGeRoofSegment* p, double eps) => AecGeRoofSegment.Facets(p, (h, s) =>
    {
        for (int i = s.Count - 1; i > 0; i--)
            if (AecGeRoofSegment.IsGable(s[i], eps) && AecGeRoofSegment.IsGable(s[i - 1], eps))
                AecGeRoofSegment.Remove(h, s, i);
    });
    internal static int ewb(AecGeRoofSegment* p, double eps)
    {
        double eaves = eve(p);
        return AecGeRoofSegment.Facets(p, (h, s) =>
        {
            for (int i = h.Count - 1; i >= 0; i--)
                if (h[i] < eaves - eps)
                    AecGeRoofSegment.Remove(h, s, i);
        });
    }
    internal static double evy(AecGeRoofSegment* p, double eps) => AecGeRoofSegment.IsGable(est(p), eps) ? eve(p) : eve(p) - etp(p) * Math.Tan(est(p));
    internal static int evx(AecGeRoofSegment* p, double eps) => esx(p, evy(p, eps));
    internal static int evw(AecGeRoofSegment* p, AecGeRoofSegment* other, double eps) => eto(p, etp(other), eps);
    internal static bool evl(AecGeRoofSegment* p) => NativeHeap.Get<bool>(p, "IsChangeable");
    internal static int evk(AecGeRoofSegment* p, bool value) => NativeHeap.Set(p, "IsChangeable", value);
    internal static int evj(AecGeRoofSegment* p) => AecGeRoofSegment.Facets(p, (h, s) => AecGeRoofSegment.Resize(h, s, 0));
    internal static int evi(AecGeRoofSegment* p, double scale) => AecGeRoofSegment.Facets(p, (h, s) =>
    {
        for (int i = 0; i < h.Count; i++)
            h[i] *= scale;
    });
    internal static int evh(AecGeRoofSegment* p, double scale) => NativeHeap.Set(p, "Overhang", etp(p) * scale);
    internal static int evg(AecGeRoofSegment* p, double thick, double eps) => NativeHeap.Set(p, "Thickness", thick);
    internal static bool evf(AecGeRoofSegment* p, double eps) => AecGeRoofSegment.Slopes(p).Any(s => AecGeRoofSegment.IsGable(s, eps));
    internal static double eve(AecGeRoofSegment* p) => NativeHeap.Get<double>(p, "Eaves");
    internal static int evd(AecGeRoofSegment* p, double eaves, double eps) => NativeHeap.Set(p, "Eaves", eaves);
    internal static bool euv(AecGeRoofSegment* p, int facetCount) => facetCount >= 0 && facetCount < euf(p);
    internal static int euu(AecGeRoofSegment* p, int index, double angle, double eps) => ety(p, index, angle);
    internal static int eut(AecGeRoofSegment* p, int index, double height, double eps) => etx(p, index, height);
    internal static int eus(AecGeRoofSegment* p, double slope, double eps) => ety(p, 0, slope);
    internal static int eur(AecGeRoofSegment* p, double slope, double eps) => ety(p, 1, slope);
    internal static int euq(AecGeRoofSegment* p, double height, double eps) => etx(p, 0, height);
    internal static int eup(AecGeRoofSegment* p, double height, double eps) => etx(p, 1, height);
    internal static bool euo(AecGeRoofSegment* p, double height, double angle, double eps) => Math.Abs(eua(p) - height) > eps || Math.Abs(est(p) - angle) > eps;
    internal static int eun(AecGeRoofSegment* p, double plateSlope, double upperSlope, bool isMansard, double eps) => AecGeRoofSegment.Facets(p, (h, s) =>
    {
        AecGeRoofSegment.Resize(h, s, isMansard ? 2 : 1);
        s[0] = plateSlope;
        if (isMansard)
            s[1] = upperSlope;
    });
    internal static int eum(AecGeRoofSegment* p, double plateHeight, double plateAngle, bool isMansard, double eps) => AecGeRoofSegment.Facets(p, (h, s) =>
    {
        AecGeRoofSegment.Resize(h, s, isMansard ? 2 : 1);
        h[0] = plateHeight;
        s[0] = plateAngle;
    });
    internal static int eul(AecGeRoofSegment* p, double plateHeight, double plateAngle, double upperHeight, double upperAngle, bool isMansard, double eps) => AecGeRoofSegment.Facets(p, (h, s) =>
    {
        AecGeRoofSegment.Resize(h, s, isMansard ? 2 : 1);
        h[0] = plateHeight;
        s[0] = plateAngle;
        if (isMansard)
        {
            h[1] = upperHeight;
            s[1] = upperAngle;
        }
    });
    internal static int euk(AecGeRoofSegment* p, double height, double angle) => eul(p, height, angle, 0, 0, false, 0);
    internal static int euj(AecGeRoofSegment* p, double height) => euk(p, height, AecGeRoofSegment.Gable);
    internal static bool eui(AecGeRoofSegment* p) => euf(p) > 0;
    internal static int eug(AecGeRoofSegment* p, double height, double angle) => AecGeRoofSegment.Facets(p, (h, s) =>
    {
        h.Add(height);
        s.Add(angle);
    });
    internal static int eud(AecGeRoofSegment* p) => euf(p);
    internal static double euc(AecGeRoofSegment* p, int index) => AecGeRoofSegment.Heights(p)[index];
    internal static double eub(AecGeRoofSegment* p, int index) => AecGeRoofSegment.Slopes(p)[index];
    internal static int euf(AecGeRoofSegment* p) => AecGeRoofSegment.Heights(p).Count;
    internal static double eua(AecGeRoofSegment* p) => AecGeRoofSegment.Heights(p).FirstOrDefault();
    internal static double etz(AecGeRoofSegment* p) => AecGeRoofSegment.Slopes(p).FirstOrDefault();
    internal static int ety(AecGeRoofSegment* p, int index, double angle) => AecGeRoofSegment.Facets(p, (h, s) =>
    {
        AecGeRoofSegment.Grow(h, s, index + 1);
        s[index] = angle;
    });
    internal static int etx(AecGeRoofSegment* p, int index, double height) => AecGeRoofSegment.Facets(p, (h, s) =>
    {
        AecGeRoofSegment.Grow(h, s, index + 1);
        h[index] = height;
    });
    internal static int etw(AecGeRoofSegment* p, int index, double height, double angle)
    {
        int status = etx(p, index, height);
        return status != 0 ? status : ety(p, index, angle);
    }
    internal static int etv(AecGeRoofSegment* p, int value) => AecGeRoofSegment.Facets(p, (h, s) => AecGeRoofSegment.Resize(h, s, value));
    internal static int etu(AecGeRoofSegment* p, double outerHeight) => evd(p, outerHeight + eve(p) - evy(p, 0), 0);
    internal static bool ett(AecGeRoofSegment* p, int index) => index >= 0 && index < euf(p) && AecGeRoofSegment.Facets(p, (h, s) => AecGeRoofSegment.Remove(h, s, index)) == 0;
    internal static int ets(AecGeRoofSegment* p, bool ascending) => AecGeRoofSegment.Facets(p, (h, s) =>
    {
        var facets = h.Zip(s, (height, slope) => new { height, slope }).OrderBy(f => ascending ? f.height : -f.height).ToList();
        h.Clear();
        h.AddRange(facets.Select(f => f.height));
        s.Clear();
        s.AddRange(facets.Select(f => f.slope));
    });
    internal static int etr(AecGeRoofSegment* p) => NativeHeap.Get<int>(p, "Part");
    internal static int etq(AecGeRoofSegment* p, int value) => NativeHeap.Set(p, "Part", value);
    internal static double etp(AecGeRoofSegment* p) => NativeHeap.Get<double>(p, "Overhang");
    internal static int eto(AecGeRoofSegment* p, double overhang, double eps) => NativeHeap.Set(p, "Overhang", overhang);
    internal static int etn(AecGeRoofSegment* p, double outerHeight, double eps)
    {
        double tangent = Math.Tan(est(p));
        if (AecGeRoofSegment.IsGable(est(p), eps) || Math.Abs(tangent) <= eps)
            return 0;
        return eto(p, (eve(p) - outerHeight) / tangent, eps);
    }
    internal static bool etl(AecGeRoofSegment* p, double radius, double eps) => NativeHeap.Set(p, "Radius", radius) == 0;
    internal static int etj(AecGeRoofSegment* p, double height)
    {
        int status = evd(p, eve(p) + height, 0);
        return status != 0 ? status : AecGeRoofSegment.Facets(p, (h, s) =>
        {
            for (int i = 0; i < h.Count; i++)
                h[i] += height;
        });
    }
    // the segment's plan start point, and its end point too when it stands alone, at the height
    internal static int eti(AecGeRoofSegment* p, NativePoint3dCollection* points, double height, bool onlyThisSegment)
    {
        List<Point3d> list = NativeHeap.List<Point3d>(points, "Points");
        foreach (string key in onlyThisSegment ? new[] { "StartPoint", "EndPoint" } : new[] { "StartPoint" })
        {
            Point3d point = NativeHeap.Get<Point3d>(p, key);
            list.Add(new Point3d(point.X, point.Y, height));
        }
        return 0;
    }
    internal static void etg(AecGeRoofSegment* p) => NativeHeap.List<Point3d>(p, "OffsetPoints").Clear();
    internal static int etb(AecGeRoofSegment* p) => NativeHeap.Get<int>(p, "Id");
    internal static int etc(AecGeRoofSegment* p, int value) => NativeHeap.Set(p, "Id", value);
    internal static int eta(AecGeRoofSegment* p, double plateHeight, double plateSlope) => euk(p, plateHeight, plateSlope);
    internal static int esz(AecGeRoofSegment* p, double plateHeight, double plateSlope, double upperHeight, double upperSlope) => eul(p, plateHeight, plateSlope, upperHeight, upperSlope, true, 0);
    internal static double esy(AecGeRoofSegment* p) => NativeHeap.Get<double>(p, "BaseHeight");
    internal static int esx(AecGeRoofSegment* p, double value) => NativeHeap.Set(p, "BaseHeight", value);
    internal static int esw(AecGeRoofSegment* p, int startIndex)
    {
        int removed = startIndex >= 0 && startIndex < euf(p) ? euf(p) - startIndex : 0;
        return removed > 0 && etv(p, startIndex) == 0 ? removed : 0;
    }
    // bend i is where facet i + 1 begins
    internal static bool esv(AecGeRoofSegment* p, int index) => index >= 0 && index < esp(p);
    internal static bool esu(AecGeRoofSegment* p, int index) => index >= 0 && index < esp(p);
    internal static double ess(AecGeRoofSegment* p) => eua(p);
    internal static int esr(AecGeRoofSegment* p, double height, double tolerance) => etx(p, 0, height);
    internal static double est(AecGeRoofSegment* p) => etz(p);
    internal static int esq(AecGeRoofSegment* p, double slope, double tolerance) => ety(p, 0, slope);
    internal static int esp(AecGeRoofSegment* p) => Math.Max(euf(p) - 1, 0);
    internal static int esn(AecGeRoofSegment* p, int value) => etv(p, value + 1);
    internal static double eso(AecGeRoofSegment* p, int index) => euc(p, index + 1);
    internal static int esm(AecGeRoofSegment* p, int index, double height, double eps) => etx(p, index + 1, height);
}
