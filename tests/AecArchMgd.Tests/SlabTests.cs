/*
 * Checks the slab and roof slab wrappers: their dimensions, their faces made of loops of edges,
 * their interference and custom geometry collections, the slab styles with their components, and
 * roof slab edge styles. Native objects are allocated by class name and wrapped with
 * RXObject.Create. Values the wrappers only read, such as Elevation, IsValid and component names,
 * are seeded straight into native storage. Collections are checked for order, indexes, enumeration
 * and CopyTo, and for the exception type each bad index, unknown id or null array raises. Refused
 * native writes must throw their status and leave the collections unchanged.
 */
using System;
using System.Linq;
using Autodesk.Aec.Arch.DatabaseServices;
using Autodesk.Aec.Arch.Geometry;
using Autodesk.AutoCAD.Geometry;
using Autodesk.AutoCAD.Runtime;
using Xunit;

public unsafe class SlabTests
{
    /// <summary>
    /// The cast goes through object because T has no RXObject constraint here, and C# does not
    /// allow a direct cast from RXObject to an unconstrained type parameter.
    /// </summary>
    static T Make<T>(string nativeClass) => (T)(object)RXObject.Create(NativeHeap.New(nativeClass), true);

    /// <summary>
    /// Builds an edge with a given id. Loops and faces look edges up by id, so the ids chosen in
    /// each test decide which edge every call below reaches.
    /// </summary>
    static SlabEdge Edge(short id, bool hasStyle = false)
    {
        var edge = Make<SlabEdge>("AecGeSlabEdge");
        edge.Id = id;
        edge.HasStyle = hasStyle;
        return edge;
    }

    /// <summary>
    /// Seeds Elevation on the plane's native object. The slab tests compare this elevation against
    /// a slab's own seeded elevation.
    /// </summary>
    static Plane PlaneAt(double elevation)
    {
        var plane = new Plane();
        NativeHeap.Set((void*)plane.UnmanagedObject, "Elevation", elevation);
        return plane;
    }

    [Fact]
    public void SlabKeepsItsDimensionsAndReadsItsFaceEdgesPlaneSideAndValidity()
    {
        var slab = Make<Slab>("AecDbSlab");
        slab.BaseThickness = 0.2;
        slab.VerticalOffset = 0.1;
        slab.HorizontalOffset = -0.05;
        slab.Slope = 0.3;
        slab.OverhangIsConstant = true;
        var loop = Make<SlabLoop>("AecGeSlabLoop");
        loop.AddEdge(Edge(0), true);
        // Edge 1 carries a style and edge 0 does not. DoesSlabEdgesHaveStyle is expected to be
        // true when at least one edge has a style, while the roof slab, which has no edges, reads
        // false.
        loop.AddEdge(Edge(1, hasStyle: true), true);
        slab.Face.AddLoop(loop);
        slab.Face.SetEdgeOffsetAt(1, 0.4);
        IntPtr native = slab.UnmanagedObject;
        // Elevation and IsValid are seeded natively because the slab only reads them.
        NativeHeap.Set((void*)native, "Elevation", 3.0);
        NativeHeap.Set((void*)native, "IsValid", true);

        Assert.Equal(new[] { 0.2, 0.1, -0.05, 0.3 }, new[] { slab.BaseThickness, slab.VerticalOffset, slab.HorizontalOffset, slab.Slope });
        Assert.True(slab.OverhangIsConstant);
        Assert.Equal(2, slab.Face.EdgeCount);
        Assert.Equal(0.4, slab.GetEdgeOffsetAt(1));
        Assert.True(slab.DoesSlabEdgesHaveStyle);
        // No offset face was ever set, so OffsetFace must come back null rather than as an empty
        // wrapper.
        Assert.Null(slab.OffsetFace);
        // The slab sits at elevation 3.0 and the plane at 2.0, so the slab counts as above the
        // plane and not under it.
        Assert.True(slab.IsAbovePlane(PlaneAt(2.0)));
        Assert.False(slab.IsUnderPlane(PlaneAt(2.0)));
        Assert.True(slab.IsValid);
        var roofSlab = Make<RoofSlab>("AecDbRoofSlab");
        roofSlab.Slope = 0.5;
        Assert.False(roofSlab.DoesSlabEdgesHaveStyle);
        Assert.Equal(0.5, roofSlab.Slope);
    }

    [Fact]
    public void SlabInterferencesAndCustomGeometriesAreAddedCountedReadRemovedAndEnumerated()
    {
        var slab = Make<RoofSlab>("AecDbRoofSlab");
        var first = Make<SlabInterference>("AecSlabInterference");
        first.Option = (SlabInterferenceOption)1;
        // The path entry points at the slab itself only to have some recognisable pointer, which
        // is compared through NativeObject below.
        NativeHeap.List<Autodesk.AutoCAD.DatabaseServices.ObjectId>((void*)first.UnmanagedObject, "EntityBlockRefPath").Add(new Autodesk.AutoCAD.DatabaseServices.ObjectId(slab.UnmanagedObject));
        // Add returns the index of the new item: 0 for the first interference and 1 for the
        // second.
        Assert.Equal(0, slab.Interferences.Add(first));
        Assert.Equal(1, slab.Interferences.Add(Make<SlabInterference>("AecSlabInterference")));
        var body = Make<SlabCustomGeometryBody>("AecSlabCustomGeometryBody");
        body.ComponentId = 7;
        body.Body = new Autodesk.Aec.Modeler.Body();
        slab.CustomGeometries.Add(body);

        Assert.Equal(2, slab.InterferencesCount);
        Assert.Equal((SlabInterferenceOption)1, slab.Interferences[0].Option);
        Assert.Equal(slab.UnmanagedObject, slab.Interferences[0].GetEntityBlockRefPath()[0].NativeObject);
        Assert.Equal(2, slab.Interferences.Cast<SlabInterference>().Count());
        var geometries = new SlabCustomGeometry[1];
        // The one-element array fits the single geometry exactly, and the element keeps its
        // runtime subtype and ComponentId 7.
        slab.CustomGeometries.CopyTo(geometries, 0);
        Assert.IsType<SlabCustomGeometryBody>(geometries[0]);
        Assert.Equal(7, geometries[0].ComponentId);
        slab.Interferences.RemoveAt(0);
        Assert.Single(slab.Interferences);
        slab.Interferences.Clear();
        // Custom geometries are emptied with RemoveAt because Clear on that collection throws
        // InvalidOperationException, as the next test shows.
        slab.CustomGeometries.RemoveAt(0);
        Assert.Equal(0, slab.InterferencesCount);
        Assert.Empty(slab.CustomGeometries.Cast<SlabCustomGeometry>());
    }

    [Fact]
    public void SlabRejectsBadIndexesAndThrowsTheStatusTheHostRefusesWith()
    {
        var slab = Make<Slab>("AecDbSlab");
        slab.CustomGeometries.Add(Make<SlabCustomGeometry>("AecSlabCustomGeometry"));

        // With one geometry, index 1 is past the end. Index -1 is negative, and index 0 on the
        // empty interference list has nothing to return.
        Assert.Throws<ArgumentOutOfRangeException>(() => slab.CustomGeometries[1]);
        Assert.Throws<ArgumentOutOfRangeException>(() => slab.CustomGeometries.RemoveAt(-1));
        Assert.Throws<ArgumentOutOfRangeException>(() => slab.Interferences[0]);
        Assert.Throws<ArgumentNullException>(() => slab.CustomGeometries.CopyTo(null, 0));
        // Starting at index 1 in a one-slot array leaves no room for the single item.
        Assert.Throws<ArgumentOutOfRangeException>(() => slab.CustomGeometries.CopyTo(new SlabCustomGeometry[1], 1));
        Assert.Throws<InvalidOperationException>(() => slab.CustomGeometries.Clear());
        // After Refuse with status 3, both Add and the BaseThickness setter must throw, and the
        // interference count stays at 0.
        NativeHeap.Refuse(slab.UnmanagedObject, 3);
        var error = Assert.Throws<Autodesk.AutoCAD.Runtime.Exception>(() => slab.Interferences.Add(Make<SlabInterference>("AecSlabInterference")));
        Assert.Equal((ErrorStatus)3, error.ErrorStatus);
        Assert.Throws<Autodesk.AutoCAD.Runtime.Exception>(() => slab.BaseThickness = 1);
        Assert.Equal(0, slab.InterferencesCount);
    }

    [Fact]
    public void SlabFaceLoopsAndEdgesAreEditedAndWalkedByTheirIds()
    {
        SlabFace face = Make<Slab>("AecDbSlab").Face;
        var loop = Make<SlabLoop>("AecGeSlabLoop");
        // The order builds up as [5] after Add, then [5, 6] after Insert at 1, then [4, 5, 6]
        // after AddEdge with false, which puts edge 4 in front, as the assertion below expects.
        loop.Edges.Add(Edge(5));
        loop.Edges.Insert(1, Edge(6));
        loop.AddEdge(Edge(4), false);
        face.Loops.Add(loop);
        var hole = Make<SlabLoop>("AecGeSlabLoop");
        // The hole takes the id the face hands out next. The test expects it to read 1 as the
        // second loop.
        hole.Id = face.NewLoopId;
        hole.AddEdge(Edge(0), true);
        face.AddLoop(hole);

        Assert.Equal(new short[] { 4, 5, 6 }, loop.Edges.Cast<SlabEdge>().Select(e => e.Id));
        // The highest edge id is 6, and NewEdgeId is expected to be 7.
        Assert.Equal(7, loop.NewEdgeId);
        // IndexOfEdge takes an edge id and returns its position: id 6 sits at position 2.
        Assert.Equal(2, loop.IndexOfEdge(6));
        // NextEdgeOf wraps from the last edge (6) to the first (4), and PreviousEdgeOf wraps from
        // the first back to the last.
        Assert.Equal(4, loop.NextEdgeOf(6).Id);
        Assert.Equal(6, loop.PreviousEdgeOf(4).Id);
        loop.SetEdgeOffset(5, 0.25);
        Assert.Equal(0.25, loop.Edge(5).Offset);
        // The face finds edge 5 by id across its loops. The next call reaches edge 0 in the hole
        // the same way.
        Assert.Equal(0.25, face.GetEdgeOffset(5));
        face.SetEdgeOffset(0, 0.5);
        Assert.Equal(0.5, hole.GetEdgeOffset(0));
        // SetCutOption(true) makes edge 4 a square cut and no longer a plumb cut. Edge 5 was never
        // touched and reads as a plumb cut.
        loop.Edge(4).SetCutOption(true);
        Assert.True(loop.Edge(4).IsSquareCut);
        Assert.False(loop.Edge(4).IsPlumbCut);
        Assert.True(loop.Edge(5).IsPlumbCut);
        Assert.Equal(1, face.LoopAt(1).Id);
        // EdgeCount sums across loops: three edges in the first loop and one in the hole make 4.
        Assert.Equal(4, face.EdgeCount);
        // ResetEdgeIds numbers edges across the whole face in loop order. The first loop gets 0, 1
        // and 2, so the hole's edge becomes 3.
        face.ResetEdgeIds();
        Assert.Equal(3, face.Loops[1].Edges[0].Id);
        // InitializeEdgeId numbers this loop's edges from 10, so the third edge becomes 12.
        loop.InitializeEdgeId(10);
        Assert.Equal(12, loop.Edges[2].Id);
        face.RemoveLoopAt(0);
        Assert.Equal(1, face.LoopCount);
        face.Loops.Clear();
        Assert.Empty(face.Loops);
    }

    [Fact]
    public void SlabFaceAndLoopRejectUnknownEdgesBadIndexesAndRefusedWrites()
    {
        SlabFace face = Make<Slab>("AecDbSlab").Face;
        var loop = Make<SlabLoop>("AecGeSlabLoop");
        loop.AddEdge(Edge(1), true);
        face.AddLoop(loop);

        // An unknown edge id raises ArgumentException, while a bad position raises
        // ArgumentOutOfRangeException.
        Assert.Throws<ArgumentException>(() => loop.Edge(9));
        Assert.Throws<ArgumentException>(() => loop.SetEdgeOffset(9, 1));
        Assert.Throws<ArgumentException>(() => face.GetEdgeOffset(9));
        Assert.Throws<ArgumentOutOfRangeException>(() => face.LoopAt(1));
        Assert.Throws<ArgumentOutOfRangeException>(() => face.RemoveLoopAt(-1));
        Assert.Throws<ArgumentOutOfRangeException>(() => face.Loops[1]);
        // With one edge, position 1 would be a valid insert point, but 2 is out of range.
        Assert.Throws<ArgumentOutOfRangeException>(() => loop.Edges.Insert(2, Edge(2)));
        Assert.Throws<ArgumentOutOfRangeException>(() => loop.Edges[1]);
        // Edges cannot be removed through the Edges collection, even at a valid position.
        Assert.Throws<InvalidOperationException>(() => loop.Edges.RemoveAt(0));
        // Unlike the id-based calls above, SetEdgeOffsetAt with an index past the single edge is
        // expected not to throw.
        face.SetEdgeOffsetAt(5, 1);
        // Once the loop refuses writes, AddEdge throws status 4 and the loop still holds only its
        // first edge.
        NativeHeap.Refuse(loop.UnmanagedObject, 4);
        var edge = Edge(2);
        var error = Assert.Throws<Autodesk.AutoCAD.Runtime.Exception>(() => loop.AddEdge(edge, true));
        Assert.Equal((ErrorStatus)4, error.ErrorStatus);
        Assert.Single(loop.Edges);
        // Refusing writes on the edge itself makes the face's SetEdgeOffset fail, so the face
        // writes the offset into the edge object.
        NativeHeap.Refuse(loop.Edge(1).UnmanagedObject, 4);
        Assert.Throws<Autodesk.AutoCAD.Runtime.Exception>(() => face.SetEdgeOffset(1, 2));
    }

    [Fact]
    public void SlabStyleKeepsItsDefaultsAndItsComponentsWithTheirPositionsAndValues()
    {
        var style = Make<RoofSlabStyle>("AecDbRoofSlabStyle");
        style.DefaultThickness = 0.3;
        style.DefaultVerticalOffset = 0.1;
        style.DefaultHorizontalOffset = 0.02;
        style.DefaultSlope = 0.4;
        style.UseSlope = true;
        // Each component gets a name seeded natively ("layer 0" to "layer 2") so the final order
        // can be read back by name.
        SlabStyleComponent[] components = Enumerable.Range(0, 3).Select(i =>
        {
            var component = Make<SlabStyleComponent>("AecSlabStyleComp");
            NativeHeap.Set((void*)component.UnmanagedObject, "Name", "layer " + i);
            return component;
        }).ToArray();
        style.Components.Add(components[0]);
        style.Components.Add(components[1]);
        style.Components.Insert(0, components[2]);
        // The list goes [0], then [0, 1], then [2, 0, 1] after Insert at 0, then [2, 1] after
        // Remove. That gives the expected names "layer 2", "layer 1" and an index of 1 for
        // components[1].
        style.Components.Remove(components[0]);
        var position = Make<SlabStyleComponentPosition>("AecSlabStyleCompPos");
        position.SetFixedThickness(0.05);
        position.SetFixedOffset(0.01);
        var value = Make<SlabStyleComponentInstanceBasedValue>("AecSlabStyleCompInstanceBasedValue");
        value.BaseValue = 0.2;

        Assert.Equal(new[] { 0.3, 0.1, 0.02, 0.4 }, new[] { style.DefaultThickness, style.DefaultVerticalOffset, style.DefaultHorizontalOffset, style.DefaultSlope });
        Assert.True(style.UseSlope);
        Assert.Equal(new[] { "layer 2", "layer 1" }, style.Components.Cast<SlabStyleComponent>().Select(c => c.Name));
        Assert.Equal(1, style.Components.IndexOf(components[1]));
        Assert.False(style.Components.Contains(components[0]));
        // With fixed values set, GetThickness and GetOffset return 0.05 and 0.01 whatever instance
        // thickness (0.3) is passed.
        Assert.Equal(0.05, position.GetThickness(0.3));
        Assert.Equal(0.01, position.GetOffset(0.3));
        NativeHeap.Set((void*)position.UnmanagedObject, "DependsOnSlabInstanceThickness", true);
        // Once DependsOnSlabInstanceThickness is true, GetThickness returns the instance thickness
        // passed in, 0.3.
        Assert.Equal(0.3, position.GetThickness(0.3));
        // CalculateActualValue returns BaseValue (0.2) until UseInstanceValue is set, and then
        // returns its argument (0.5).
        Assert.Equal(0.2, value.CalculateActualValue(0.5));
        value.UseInstanceValue = true;
        Assert.Equal(0.5, value.CalculateActualValue(0.5));
        style.Components.Clear();
        Assert.Empty(style.Components);
    }

    [Fact]
    public void SlabStyleComponentsRejectUnknownComponentsBadIndexesAndRefusedWrites()
    {
        var style = Make<SlabStyle>("AecDbSlabStyle");
        style.Components.Add(Make<SlabStyleComponent>("AecSlabStyleComp"));

        // Removing a component that was never added raises ArgumentException rather than being
        // ignored.
        Assert.Throws<ArgumentException>(() => style.Components.Remove(Make<SlabStyleComponent>("AecSlabStyleComp")));
        Assert.Throws<ArgumentOutOfRangeException>(() => style.Components[1]);
        Assert.Throws<ArgumentOutOfRangeException>(() => style.Components.Insert(2, Make<SlabStyleComponent>("AecSlabStyleComp")));
        Assert.Throws<ArgumentOutOfRangeException>(() => style.Components.RemoveAt(1));
        // Once the style refuses writes, Add must throw status 6 and the style keeps its single
        // component.
        NativeHeap.Refuse(style.UnmanagedObject, 6);
        var error = Assert.Throws<Autodesk.AutoCAD.Runtime.Exception>(() => style.Components.Add(Make<SlabStyleComponent>("AecSlabStyleComp")));
        Assert.Equal((ErrorStatus)6, error.ErrorStatus);
        Assert.Single(style.Components);
    }

    [Fact]
    public void SlabEdgeStyleKeepsFasciaSoffitOverhangAndAngles()
    {
        var edgeStyle = Make<RoofSlabEdgeStyle>("AecDbRoofSlabEdgeStyle");
        edgeStyle.HasFascia = true;
        edgeStyle.HasSoffit = true;
        edgeStyle.IsFitSoffit = true;
        edgeStyle.Overhang = 0.6;
        edgeStyle.FasciaAngle = 0.2;
        edgeStyle.SoffitAngle = 0.1;
        edgeStyle.SetFasciaOrientation(true);

        // SetFasciaOrientation(true) is expected to make IsSquareCut true while IsFitFascia stays
        // false. The soffit flags are set independently.
        Assert.True(edgeStyle.HasFascia && edgeStyle.HasSoffit && edgeStyle.IsFitSoffit && edgeStyle.IsSquareCut);
        Assert.False(edgeStyle.IsFitFascia);
        Assert.Equal(new[] { 0.6, 0.2, 0.1 }, new[] { edgeStyle.Overhang, edgeStyle.FasciaAngle, edgeStyle.SoffitAngle });
    }
}
