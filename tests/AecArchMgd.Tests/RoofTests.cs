/*
 * Tests the roof wrappers: Roof with its thickness, edge shape, profile and computed bodies and
 * lines, and RoofProfile with its list of RoofSegment objects. It also covers the facets, overhang
 * and points of a single segment, and RoofFace geometry read off its vertices. The Segment and
 * Profile helpers build native segments, and a profile holding them, so each test knows the
 * expected ids and eaves heights. Several checks use worked geometry, such as the slope of a face
 * that rises 1 over 2, and compare to 12 decimal places. Index and CopyTo checks and refused
 * native writes close the file.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Autodesk.Aec.Arch.DatabaseServices;
using Autodesk.Aec.Arch.Geometry;
using Autodesk.AutoCAD.Geometry;
using Autodesk.AutoCAD.Runtime;
using Xunit;

public unsafe class RoofTests
{
    /// <summary>
    /// Eps is the tolerance passed to every method here that takes one.
    /// </summary>
    const double Eps = 1e-9;

    /// <summary>
    /// Segment makes a native roof segment whose id and eaves height are later read back as Id and
    /// through MinEavesHeight and MaxEavesHeight.
    /// </summary>
    static IntPtr Segment(int id, double eaves)
    {
        IntPtr segment = NativeHeap.New("AecGeRoofSegment");
        NativeHeap.Set((void*)segment, "Id", id);
        NativeHeap.Set((void*)segment, "Eaves", eaves);
        return segment;
    }

    /// <summary>
    /// Profile stores the segments in argument order, so index i of the profile holds the i-th
    /// argument.
    /// </summary>
    static RoofProfile Profile(params IntPtr[] segments)
    {
        IntPtr profile = NativeHeap.New("AecGeRoofProfile");
        NativeHeap.List<IntPtr>((void*)profile, "Segments").AddRange(segments);
        return (RoofProfile)RXObject.Create(profile, true);
    }

    [Fact]
    public void RoofKeepsItsThicknessEdgeShapeAndProfileAndHandsOnItsBodiesAndLines()
    {
        IntPtr native = NativeHeap.New("AecDbRoof");
        IntPtr body = NativeHeap.New("AecGeRoofBody");
        IntPtr line = NativeHeap.New("AecGeRoofLine");
        NativeHeap.Set((void*)body, "BodyId", 7);
        NativeHeap.Set((void*)line, "FaceType", 2);
        NativeHeap.List<IntPtr>((void*)native, "RoofBodies").Add(body);
        NativeHeap.List<IntPtr>((void*)native, "RoofLines").Add(line);
        NativeHeap.Set((void*)native, "Run", 12.0);
        NativeHeap.Set((void*)native, "UpperRun", 8.0);
        // Run, UpperRun and IsValid are set natively and must read back through the getters after
        // CalculateRoof.
        NativeHeap.Set((void*)native, "IsValid", true);
        var roof = (Roof)RXObject.Create(native, true);
        RoofProfile profile = Profile(Segment(1, 3));

        roof.SetThickness(0.25, (ThicknessDirection)1, Eps);
        roof.EdgeShape = (RoofEdgeShape)2;
        roof.RoofProfile = profile;
        roof.CalculateRoof();

        Assert.Equal(0.25, roof.Thickness);
        Assert.Equal((ThicknessDirection)1, roof.ThicknessDirection);
        Assert.Equal(2, NativeHeap.Get<int>((void*)native, "EdgeShape"));
        // Assigning RoofProfile stores the profile's native pointer on the roof.
        Assert.Equal(profile.UnmanagedObject, NativeHeap.Get<IntPtr>((void*)native, "RoofProfile"));
        Assert.Equal(12.0, roof.Run);
        Assert.Equal(8.0, roof.UpperRun);
        Assert.True(roof.IsValid);
        Assert.Equal(1, roof.CountRoofBodies);
        // RoofBodyAt and RoofLineAt must wrap the stored native objects, seen through BodyId 7 and
        // FaceType 2.
        Assert.Equal(7, roof.RoofBodyAt(0).BodyId);
        Assert.Equal(1, roof.CountRoofLines);
        Assert.Equal((RoofFaceType)2, roof.RoofLineAt(0).FaceType);
    }

    [Fact]
    public void ProfileCountsReadsEnumeratesAndDeletesItsSegmentsAndSetsTheirHeights()
    {
        // The eaves heights 3, 2.5 and 4 give a minimum of 2.5 and a maximum of 4.
        IntPtr first = Segment(1, 3), second = Segment(2, 2.5), third = Segment(3, 4);
        RoofProfile profile = Profile(first, second, third);

        Assert.Equal(3, profile.SegmentCount);
        Assert.Equal(3, profile.CountSegments);
        // Segments enumerate in list order, so the ids come out 1, 2, 3.
        Assert.Equal(new[] { 1, 2, 3 }, profile.Segments.Cast<RoofSegment>().Select(s => s.Id));
        Assert.Equal(2, profile.SegmentAt(1).Id);
        Assert.Equal(3, profile.Segments[2].Id);
        var copy = new RoofSegment[4];
        // CopyTo with start 1 into four slots puts the first segment at copy[1] and leaves copy[0]
        // null.
        profile.Segments.CopyTo(copy, 1);
        Assert.Equal(1, copy[1].Id);
        Assert.Equal(2.5, profile.MinEavesHeight);
        Assert.Equal(4, profile.MaxEavesHeight);

        profile.SetEaves(3.5);
        profile.SetOuterHeight(2, 1);
        profile.SegmentAt(1).SetFacet(3, 0.5);
        profile.SegmentAt(2).SetGable(4);
        profile.AddHeightAll(1);

        // The maximum eaves of 4.5 is the 3.5 set by SetEaves plus the 1 added by AddHeightAll;
        // IsGable reads true after SetGable on the third segment.
        Assert.Equal(4.5, profile.MaxEavesHeight);
        Assert.Equal(3, profile.MinEavesHeight);
        Assert.Equal(4, profile.MinHeight);
        Assert.True(profile.IsGable);

        // DeleteSegmentAt(0) drops id 1, and Segments.RemoveAt(1) then drops id 3, leaving only id
        // 2.
        profile.DeleteSegmentAt(0);
        profile.Segments.RemoveAt(1);
        Assert.Equal(new[] { 2 }, profile.Segments.Cast<RoofSegment>().Select(s => s.Id));
        Assert.True(profile.RemoveLastSegment());
        // The last RemoveLastSegment empties the profile; a second call finds nothing and returns
        // false.
        Assert.False(profile.RemoveLastSegment());
    }

    [Fact]
    public void SegmentSetsItsFacetsBendsOverhangAndPoints()
    {
        IntPtr native = Segment(1, 3);
        NativeHeap.Set((void*)native, "StartPoint", new Point3d(0, 0, 0));
        NativeHeap.Set((void*)native, "EndPoint", new Point3d(6, 0, 0));
        var segment = (RoofSegment)RXObject.Create(native, true);

        // SetDoublePeaked gives facets at heights 3 and 5 with slopes 0.5 and 1.0. AppendFacet
        // adds a third at 7 with a vertical slope of pi/2, which makes the segment a gable until
        // that facet is removed.
        segment.SetDoublePeaked(3, 0.5, 5, 1.0);
        segment.AppendFacet(7, Math.PI / 2);

        Assert.Equal(new[] { 3.0, 5, 7 }, segment.HeightFacets);
        Assert.Equal(new[] { 0.5, 1.0, Math.PI / 2 }, segment.SlopeFacets);
        // Three facets give two bends, and bend 1 reads 7, the third facet's height.
        Assert.Equal(2, segment.BendCount);
        Assert.Equal(7, segment.BendHeightAt(1));
        Assert.True(segment.IsGable(Eps));
        Assert.True(segment.RemoveFacetAt(2));
        Assert.False(segment.IsGable(Eps));

        segment.SetOverhang(0.6, Eps);
        // The overhang of 0.6 under the first slope of 0.5 radians lowers the exterior eave by
        // 0.6·tan(0.5) ≈ 0.328, from 3 to about 2.672.
        Assert.Equal(3 - 0.6 * Math.Tan(0.5), segment.GetExteriorEaveHeight(Eps), 12);
        segment.SetOverhangFromOuterHeight(2, Eps);
        // SetOverhangFromOuterHeight(2) solves that relation for the overhang: the drop from 3 to
        // 2 is 1, and 1/tan(0.5) ≈ 1.830.
        Assert.Equal(1 / Math.Tan(0.5), segment.Overhang, 12);

        // SetMansard leaves a single facet of height 2 and slope 0.4.
        segment.SetMansard(2, 0.4, 0, 0, false, Eps);
        Assert.Equal(1, segment.FacetCount);
        Assert.Equal(2, segment.SegmentHeight);
        Assert.Equal(0.4, segment.FirstSlope);

        var points = new Point3dCollection();
        // ConvertSegmentToPoints places the start and end points at the given height 2.5.
        segment.ConvertSegmentToPoints(ref points, 2.5, true);
        Assert.Equal(new[] { new Point3d(0, 0, 2.5), new Point3d(6, 0, 2.5) }, points);
    }

    [Fact]
    public void FaceReadsItsPlaneSlopeRidgeAndPointsOffItsVerticesAndKeepsItsSegmentIds()
    {
        IntPtr native = NativeHeap.New("AecGeRoofFace");
        // The face is the rectangle from y 0 to 2 rising from z 0 to 1, so its slope is atan(1/2).
        // Its normal is (0,-4,8)/√80, with Y = -1/√5. Its ridge midpoint is (2,2,1), halfway along
        // the top edge.
        NativeHeap.List<Point3d>((void*)native, "Vertices").AddRange(new[] { new Point3d(0, 0, 0), new Point3d(4, 0, 0), new Point3d(4, 2, 1), new Point3d(0, 2, 1) });
        NativeHeap.Set((void*)native, "FaceType", 1);
        var face = (RoofFace)RXObject.Create(native, true);

        face.GetVertices(out Point3dCollection vertices);
        Assert.Equal(4, vertices.Count);
        Assert.True(face.Convex);
        Assert.Equal(Math.Atan(0.5), face.Slope, 12);
        Assert.Equal(0, face.MinHeight);
        Assert.True(face.GetPlane(out Plane plane));
        Assert.Equal(-1 / Math.Sqrt(5), NativeHeap.Get<Point3d>((void*)plane.UnmanagedObject, "Normal").Y, 12);
        Assert.True(face.GetFaceRidge(out Point3dCollection starts, out Point3dCollection middles, out Point3dCollection ends));
        Assert.Equal(new[] { new Point3d(2, 2, 1) }, middles);
        face.GetRoofTopPoints(out Point3dCollection top, 1, Eps);
        // With height 1, the two top vertices are the roof top points.
        Assert.Equal(2, top.Count);

        var inside = new Point3dCollection();
        inside.Add(new Point3d(2, 1, 0.5));
        var below = new Point3dCollection();
        below.Add(new Point3d(2, 1, 0));
        var beside = new Point3dCollection();
        beside.Add(new Point3d(5, 1, 0.5));
        // The plane is z = y/2: (2,1,0.5) lies on it inside the face, (2,1,0) lies below it, and
        // (5,1,0.5) lies on the plane but beyond x = 4.
        Assert.True(face.PointOnFace(inside));
        Assert.False(face.PointOnFace(below));
        Assert.False(face.PointOnFace(beside));

        face.AppendSegmentId(4);
        face.AppendSegmentId(9);
        Assert.True(face.ContainsSegmentIds(9));
        // FirstSegmentId is the first id appended, 4, even though 9 is also held.
        Assert.Equal(4, face.FirstSegmentId);
        Assert.Equal((RoofFaceType)1, face.TransformByEcs.FaceType);

        var body = (RoofBody)RXObject.Create(NativeHeap.New("AecGeRoofBody"), true);
        // SetRoofFace stores the face's native pointer on the body and takes it over, so the face
        // wrapper's AutoDelete turns false.
        body.SetRoofFace(face);
        Assert.Equal(native, NativeHeap.Get<IntPtr>((void*)body.UnmanagedObject, "RoofFace"));
        Assert.False(face.AutoDelete);
    }

    [Fact]
    public void IndexesOutOfRangeThrow()
    {
        var roof = (Roof)RXObject.Create(NativeHeap.New("AecDbRoof"), true);
        RoofProfile profile = Profile(Segment(1, 3), Segment(2, 3));
        var segment = (RoofSegment)RXObject.Create(Segment(3, 3), true);
        segment.AppendFacet(3, 0.5);

        // The roof has no bodies or lines, and the profile has two segments. The segment has one
        // facet, so HeightAt(1) is past the end, and BendHeightAt(0) fails because a single facet
        // has no bend.
        Assert.Throws<ArgumentOutOfRangeException>(() => roof.RoofBodyAt(0));
        Assert.Throws<ArgumentOutOfRangeException>(() => roof.RoofLineAt(-1));
        Assert.Throws<ArgumentOutOfRangeException>(() => profile.SegmentAt(2));
        Assert.Throws<ArgumentOutOfRangeException>(() => profile.Segments[-1]);
        Assert.Throws<ArgumentOutOfRangeException>(() => profile.Segments.RemoveAt(2));
        Assert.Throws<ArgumentOutOfRangeException>(() => segment.HeightAt(1));
        Assert.Throws<ArgumentOutOfRangeException>(() => segment.BendHeightAt(0));
        Assert.Throws<ArgumentNullException>(() => profile.Segments.CopyTo(null, 0));
        // Start 2 in a two-slot array is out of range, while start 1 leaves room for one of the
        // two segments and throws ArgumentException instead.
        Assert.Throws<ArgumentOutOfRangeException>(() => profile.Segments.CopyTo(new RoofSegment[2], 2));
        Assert.Throws<ArgumentException>(() => profile.Segments.CopyTo(new RoofSegment[2], 1));
        // The profile still holds two segments, so none of the failed calls removed one.
        Assert.Equal(2, profile.SegmentCount);
    }

    [Fact]
    public void RefusedNativeWritesThrowWithTheirStatusAndChangeNothing()
    {
        IntPtr native = NativeHeap.New("AecDbRoof");
        var roof = (Roof)RXObject.Create(native, true);
        IntPtr segmentNative = Segment(1, 3);
        var segment = (RoofSegment)RXObject.Create(segmentNative, true);
        NativeHeap.Refuse(native, 5);
        // Different statuses for the roof and the segment show that each exception carries the
        // status of the object that refused.
        NativeHeap.Refuse(segmentNative, 6);

        Assert.Equal((ErrorStatus)5, Assert.Throws<Autodesk.AutoCAD.Runtime.Exception>(() => roof.CalculateRoof()).ErrorStatus);
        Assert.Equal((ErrorStatus)6, Assert.Throws<Autodesk.AutoCAD.Runtime.Exception>(() => segment.AppendFacet(3, 0.5)).ErrorStatus);
        // The refused AppendFacet leaves the segment with no facets.
        Assert.Equal(0, segment.FacetCount);
    }
}
