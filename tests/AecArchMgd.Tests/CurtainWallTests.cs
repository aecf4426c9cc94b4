/*
 * Checks the managed curtain wall, window assembly, nested grid and open shape wrappers against
 * objects built in NativeHeap. Each test either writes through a wrapper or seeds native fields
 * directly, then reads back from the other side. That way a property mapped to the wrong native
 * key shows up as a mismatch. The tests also pin ownership. A cut line handed to a layout stops
 * deleting itself. A returned open shape is a separate native copy. A refused write throws the
 * refused status and leaves the owner as it was.
 */
using System;
using System.Linq;
using Autodesk.Aec.Arch.DatabaseServices;
using Autodesk.AutoCAD.Runtime;
using Xunit;

public unsafe class CurtainWallTests
{
    [Fact]
    public void CurtainWallLayoutKeepsItsBaseCurveHeightLengthAndTakesOverItsRoofAndFloorLines()
    {
        IntPtr native = NativeHeap.New("AecDbCurtainWallLayout");
        var layout = (CurtainWallLayout)RXObject.Create(native, true);
        var roofLine = (WallCutLine)RXObject.Create(NativeHeap.New("AecWallCutLine"), true);
        var floorLine = (WallCutLine)RXObject.Create(NativeHeap.New("AecWallCutLine"), true);
        // BaseCurveType is seeded natively so that only its getter is tested. A fresh layout has
        // no roof line yet, and its getter gives null for that.
        NativeHeap.Set((void*)native, "BaseCurveType", 1);
        Assert.Null(layout.RoofLine);

        layout.BaseHeight = 0.3;
        layout.Length = 6.0;
        layout.RoofLine = roofLine;
        layout.FloorLine = floorLine;

        Assert.Equal((CurtainWallLayoutBaseCurveType)1, layout.BaseCurveType);
        Assert.Equal(new[] { 0.3, 6.0 }, new[] { layout.BaseHeight, layout.Length });
        Assert.Equal(roofLine.UnmanagedObject, layout.RoofLine.UnmanagedObject);
        Assert.Equal(floorLine.UnmanagedObject, layout.FloorLine.UnmanagedObject);
        // The layout now holds both native lines. The passed wrappers and the wrapper returned by
        // the getter must therefore not free them, or the layout would keep a deleted line.
        Assert.False(roofLine.AutoDelete || floorLine.AutoDelete || layout.RoofLine.AutoDelete);
    }

    [Fact]
    public void CurtainWallStylesAndUnitsKeepTheirDefaultsAndSizes()
    {
        var style = (CurtainWallLayoutStyle)RXObject.Create(NativeHeap.New("AecDbCurtainWallLayoutStyle"), true);
        var unit = (CurtainWallUnit)RXObject.Create(NativeHeap.New("AecDbCurtainWallUnit"), true);
        style.DefaultBaseHeight = 3.0;
        style.DefaultRooflineOffset = 0.2;
        style.DefaultFloorlineOffset = -0.1;
        style.DefaultFlags = 5;
        unit.Height = 2.5;
        unit.Length = 1.2;

        Assert.Equal(new[] { 3.0, 0.2, -0.1 }, new[] { style.DefaultBaseHeight, style.DefaultRooflineOffset, style.DefaultFloorlineOffset });
        Assert.Equal(5, style.DefaultFlags);
        Assert.Equal(new[] { 2.5, 1.2 }, new[] { unit.Height, unit.Length });
        Assert.IsType<CurtainWallUnitStyle>(RXObject.Create(NativeHeap.New("AecDbCurtainWallUnitStyle"), true));
        Assert.IsType<DictionaryCurtainWallLayoutStyle>(RXObject.Create(NativeHeap.New("AecDictCurtainWallLayoutStyle"), true));
        Assert.IsType<DictionaryCurtainWallUnitStyle>(RXObject.Create(NativeHeap.New("AecDictCurtainWallUnitStyle"), true));
    }

    [Fact]
    public void WindowAssemblyKeepsItsSizesHandsOnItsShapeAndCutGeometryAndKnowsItsWallAnchor()
    {
        IntPtr native = NativeHeap.New("AecDbWindowAssembly"), shape = NativeHeap.New("AecOpenShape");
        // The cut body is made as the assembly's native child under "CutBody". Its Volume of 4.5
        // is how the test later recognises the body that GetCutBody hands back.
        IntPtr cutBody = NativeHeap.Child((void*)native, "CutBody", "AModeler.Body");
        var assembly = (WindowAssembly)RXObject.Create(native, true);
        NativeHeap.Set((void*)cutBody, "Volume", 4.5);
        NativeHeap.Set((void*)shape, "Width", 1.8);
        Assert.Null(assembly.OpenShape);
        Assert.False(assembly.IsAnchoredToWall);

        assembly.Height = 2.4;
        assembly.Length = 1.8;
        assembly.Rise = 0.3;
        NativeHeap.Set((void*)native, "OpenShape", shape);
        // The anchor's native class name decides IsAnchoredToWall. An AecDbAnchorWinAssemblyToWall
        // anchor gives true, while the AecDbAnchorOpeningBaseToWall anchor set afterwards gives
        // false.
        NativeHeap.Set((void*)native, "AnchorId", new Autodesk.AutoCAD.DatabaseServices.ObjectId(NativeHeap.New("AecDbAnchorWinAssemblyToWall")));
        OpenShape copy = assembly.OpenShape;
        assembly.GetCutBody(out var body, 0.2, true);

        Assert.Equal(new[] { 2.4, 1.8, 0.3 }, new[] { assembly.Height, assembly.Length, assembly.Rise });
        // The getter returns a copy: it has a different native pointer but the same Width of 1.8.
        // Disposing it must therefore leave the assembly's own shape in place, as the NotNull
        // check that follows shows.
        Assert.NotEqual(shape, copy.UnmanagedObject);
        Assert.Equal(1.8, NativeHeap.Get<double>(copy.UnmanagedObject.ToPointer(), "Width"));
        copy.Dispose();
        Assert.NotNull(assembly.OpenShape);
        Assert.Equal(4.5, NativeHeap.Get<double>(body.UnmanagedObject.ToPointer(), "Volume"));
        // With this setup the plan cut profile is the same native object whichever value the
        // second argument has.
        Assert.Equal(assembly.GetPlanCutProfile(0.2, true).UnmanagedObject, assembly.GetPlanCutProfile(0.2, false).UnmanagedObject);
        Assert.True(assembly.IsAnchoredToWall);
        NativeHeap.Set((void*)native, "AnchorId", new Autodesk.AutoCAD.DatabaseServices.ObjectId(NativeHeap.New("AecDbAnchorOpeningBaseToWall")));
        Assert.False(assembly.IsAnchoredToWall);
    }

    [Fact]
    public void WindowAssemblyStyleKeepsItsDefaultsAndShape()
    {
        var style = (WindowAssemblyStyle)RXObject.Create(NativeHeap.New("AecDbWindowAssemblyStyle"), true);
        style.DefaultWidth = 1.5;
        style.DefaultHeight = 2.1;
        style.DefaultRise = 0.4;
        style.DefaultFlags = 3;
        style.Shape = OpenShapeType.Custom;

        Assert.Equal(new[] { 1.5, 2.1, 0.4 }, new[] { style.DefaultWidth, style.DefaultHeight, style.DefaultRise });
        Assert.Equal(3, style.DefaultFlags);
        Assert.Equal(OpenShapeType.Custom, style.Shape);
        Assert.IsType<DictionaryWindowAssemblyStyle>(RXObject.Create(NativeHeap.New("AecDictWindowAssemblyStyle"), true));
    }

    [Fact]
    public void NestedGridDivisionsAndArchInfillKeepTheirOffsetsAndDepth()
    {
        var byBaseHeights = (NestedGridDivisionByBaseHeights)RXObject.Create(NativeHeap.New("AecGeNestedGridDivisionByBaseHeights"), true);
        var byRise = (NestedGridDivisionByRise)RXObject.Create(NativeHeap.New("AecGeNestedGridDivisionByRise"), true);
        var infill = (NestedGridInfillArch)RXObject.Create(NativeHeap.New("AecGeNestedGridInfillArch"), true);
        byBaseHeights.BaselineOffset = 0.1;
        byBaseHeights.BaseHeightOffset = 0.25;
        byBaseHeights.DivisionsType = (NestedGridBaseDivisionsType)2;
        byRise.RiseOffset = 0.05;
        infill.YDepth = 0.08;

        Assert.Equal(new[] { 0.1, 0.25, 0.05, 0.08 }, new[] { byBaseHeights.BaselineOffset, byBaseHeights.BaseHeightOffset, byRise.RiseOffset, infill.YDepth });
        Assert.Equal((NestedGridBaseDivisionsType)2, byBaseHeights.DivisionsType);
        Assert.IsType<NestedGridDivisionPolyline>(RXObject.Create(NativeHeap.New("AecGeNestedGridDivisionPline"), true));
    }

    [Fact]
    public void OpenShapeIsMadeWithItsTypeAndParametersAndHandsOnTheFrameProfilesItHas()
    {
        // The test reads the arguments back by key and expects this mapping: 1.2 goes to Width,
        // 2.0 to Height, 0.3 to Rise, 0.05 to FrameWidth, 0.1 to FrameDepth, and true to
        // TrimBottom.
        OpenShape shape = OpenShape.CreateShapeObject(OpenShapeType.Custom, 1.2, 2.0, 0.3, 0.05, 0.1, true);
        void* native = shape.UnmanagedObject.ToPointer();
        IntPtr inside = NativeHeap.New("AecGeProfile");
        NativeHeap.Set((void*)inside, "Area", 2.1);
        NativeHeap.Set(native, "FrameInsideProfile", inside);

        Assert.Equal(OpenShapeType.Custom, (OpenShapeType)NativeHeap.Get<int>(native, "Type"));
        Assert.Equal(new[] { 1.2, 2.0, 0.3, 0.05, 0.1 }, new[] { "Width", "Height", "Rise", "FrameWidth", "FrameDepth" }.Select(key => NativeHeap.Get<double>(native, key)));
        Assert.True(NativeHeap.Get<bool>(native, "TrimBottom"));
        // SetShapeParameters takes the same order without the type. The new Width of 0.9 and the
        // cleared TrimBottom show that it overwrites the stored values.
        shape.SetShapeParameters(0.9, 2.1, 0.0, 0.04, 0.12, false);
        Assert.Equal(0.9, NativeHeap.Get<double>(native, "Width"));
        Assert.False(NativeHeap.Get<bool>(native, "TrimBottom"));
        // Only the inside frame profile was seeded. The inside getter therefore returns true and
        // hands out the profile with Area 2.1, while the outside getter returns false.
        Assert.True(shape.GetFrameInsideProfile(out var profile, true));
        Assert.Equal(2.1, NativeHeap.Get<double>(profile.UnmanagedObject.ToPointer(), "Area"));
        Assert.False(shape.GetFrameOutsideProfile(out var outside, false));
    }

    [Fact]
    public void RefusedNativeWritesThrowWithTheirStatusAndKeepTheCutLineWithItsOwner()
    {
        IntPtr native = NativeHeap.New("AecDbCurtainWallLayout"), unit = NativeHeap.New("AecDbCurtainWallUnit");
        var layout = (CurtainWallLayout)RXObject.Create(native, true);
        var floorLine = (WallCutLine)RXObject.Create(NativeHeap.New("AecWallCutLine"), true);
        // The layout refuses writes with status 5 and the unit with 3, so each failure can be told
        // apart by its own status.
        NativeHeap.Refuse(native, 5);
        NativeHeap.Refuse(unit, 3);

        Assert.Equal((ErrorStatus)5, Assert.Throws<Autodesk.AutoCAD.Runtime.Exception>(() => layout.FloorLine = floorLine).ErrorStatus);
        Assert.Equal((ErrorStatus)3, Assert.Throws<Autodesk.AutoCAD.Runtime.Exception>(() => ((CurtainWallUnit)RXObject.Create(unit, true)).Height = 1.0).ErrorStatus);
        // The refused assignment leaves the line with its own wrapper: it still deletes itself,
        // and the layout still has no floor line.
        Assert.True(floorLine.AutoDelete);
        Assert.Null(layout.FloorLine);
    }
}
