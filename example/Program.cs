// Plays the host: makes native objects in the stand-in, hands them to the library as the host
// does (RXObject.Create), and puts each part's main class to work on its own input.
using System;
using Autodesk.Aec.Arch.DatabaseServices;
using Autodesk.Aec.DatabaseServices;
using Autodesk.Aec.Arch.Geometry;
using Autodesk.AutoCAD.Runtime;

/// <summary>
/// Each part makes its native objects with NativeHeap.New under a native class name, then wraps
/// them with RXObject.Create. Create picks the managed class whose [Wrapper] attribute names that
/// class, so the cast that follows throws InvalidCastException if the name and the cast type do not
/// match. The unsafe methods also seed or read native fields directly, casting the IntPtr to void*
/// for NativeHeap.
/// </summary>
static class Program
{
    /// <summary>
    /// Runs the eleven parts in this order; each builds its own native objects and hands none to
    /// another. Nothing catches exceptions, so an ArgumentException from RXObject.Create (a class
    /// name with no wrapper) ends the run at that part.
    /// </summary>
    static void Main()
    {
        Anchors();
        Sections();
        Zones();
        Railings();
        Roofs();
        Spaces();
        Stairs();
        Slabs();
        Openings();
        Walls();
        CurtainWalls();
    }

    static void Anchors()
    {
        // A true second argument makes the wrapper free its native object on Dispose. For a zero
        // pointer Create returns null, the cast still passes, and the failure shows only as a
        // NullReferenceException at the first setter.
        var anchor = (AnchorRailingToStair)RXObject.Create(NativeHeap.New("AecDbAnchorRailingToStair"), true);
        anchor.Offset = 0.25;
        anchor.StartOffset = 0.1;
        anchor.ComponentIndex = 2;
        anchor.IsAutomaticPlaced = true;
        Console.WriteLine($"railing anchored to stair: offset {anchor.Offset}, start offset {anchor.StartOffset}, component {anchor.ComponentIndex}, automatic {anchor.IsAutomaticPlaced}");
    }

    static unsafe void Sections()
    {
        IntPtr volume = NativeHeap.New("AecDbClipVol");
        // The height goes into the clip volume's native field before either wrapper exists. The
        // print then reads the same field off the section line's native object, so it shows what
        // ConvertFrom carried across.
        NativeHeap.Set((void*)volume, "Height", 3.0);
        var line = (BuildingSectionLine)RXObject.Create(NativeHeap.New("AecDbBdgSectionLine"), true);
        line.ConvertFrom((ClipVolume)RXObject.Create(volume, true));
        Console.WriteLine($"building section line converted from a clip volume: height {NativeHeap.Get<double>(line.UnmanagedObject.ToPointer(), "Height")}");
    }

    static unsafe void Zones()
    {
        IntPtr native = NativeHeap.New("AecDbZone"), space = NativeHeap.New("AecDbSpace");
        var zone = (Zone)RXObject.Create(native, true);
        // The space is never wrapped: its raw pointer becomes a platform ObjectId, which the Aec
        // id wraps, and that id's UnmanagedObject is what the zone's native 'ChildSpaces' list
        // receives.
        var spaceId = new Autodesk.Aec.DatabaseServices.ObjectId(new Autodesk.AutoCAD.DatabaseServices.ObjectId(space));
        NativeHeap.List<IntPtr>((void*)native, "ChildSpaces").Add(spaceId.UnmanagedObject);
        // The Ok code is seeded as an int in the native 'AddSpaceResult' list before
        // AddSpaceResult(spaceId) is asked.
        NativeHeap.List<int>((void*)native, "AddSpaceResult").Add((int)ZoneAddResults.Ok);
        zone.CanContainSpaces = true;
        Console.WriteLine($"zone: {zone.SpaceCount} space(s), can contain spaces {zone.CanContainSpaces}, adding the space is ok {zone.AddSpaceResult(spaceId).IsOkOnly}");
    }

    static unsafe void Railings()
    {
        var style = (RailingStyle)RXObject.Create(NativeHeap.New("AecDbRailingStyle"), true);
        style.GuardrailHeight = 1.07;
        style.HandrailHeight = 0.9;
        style.BalusterSpacing = 0.1;
        IntPtr native = NativeHeap.New("AecDbRailing");
        // The railing is tied to its style by storing the style's native pointer in the railing's
        // 'Style' field before the railing wrapper is made. SetToStyleValues runs only after that
        // link and after the three style values are set.
        NativeHeap.Set((void*)native, "Style", style.UnmanagedObject);
        var railing = (Railing)RXObject.Create(native, true);
        railing.SetToStyleValues();
        railing.AddPost(0.0, 0, false);
        railing.AddPost(2.4, 0, false);
        Console.WriteLine($"railing: guardrail {railing.GuardrailHeight}, handrail {railing.HandrailHeight}, baluster spacing {railing.BalusterSpacing}, explicit posts {railing.ExplicitPostCount}");
    }

    static unsafe void Roofs()
    {
        IntPtr native = NativeHeap.New("AecDbRoof");
        IntPtr profileNative = NativeHeap.New("AecGeRoofProfile");
        // The profile's native 'Segments' list gets two native segments before the profile is
        // wrapped, so SegmentAt(0) and SegmentAt(1) below each find one.
        NativeHeap.List<IntPtr>((void*)profileNative, "Segments").AddRange(new[] { NativeHeap.New("AecGeRoofSegment"), NativeHeap.New("AecGeRoofSegment") });
        var roof = (Roof)RXObject.Create(native, true);
        var profile = (RoofProfile)RXObject.Create(profileNative, true);
        profile.SetEaves(3.0);
        profile.SegmentAt(0).SetDoublePeaked(3.0, 0.5, 4.5, 0.9);
        profile.SegmentAt(1).SetGable(3.0);
        // The profile goes to the roof only after its eaves and both segments are set, and the
        // thickness is set after that.
        roof.RoofProfile = profile;
        roof.SetThickness(0.25, (ThicknessDirection)0, 1e-6);
        RoofSegment first = profile.Segments[0];
        Console.WriteLine($"roof: thickness {roof.Thickness}, {profile.SegmentCount} segments, eaves {profile.MinEavesHeight}, gable {profile.IsGable}, first segment heights {string.Join("/", first.HeightFacets)} with {first.BendCount} bend");
    }

    static unsafe void Spaces()
    {
        IntPtr native = NativeHeap.New("AecDbSpace");
        NativeHeap.Set((void*)native, "Area", 24.0);
        // The area is seeded at 24.0, and one native surface is placed in 'Surfaces', before the
        // space is wrapped, so Surfaces[0] exists for the edits below.
        NativeHeap.List<IntPtr>((void*)native, "Surfaces").Add(NativeHeap.New("AecSpaceSurface"));
        var space = (Space)RXObject.Create(native, true);
        space.CalculationPlane1Height = 0.9;
        space.Surfaces[0].HeightOverride = 2.4;
        space.Surfaces[0].HeightIsOverridden = true;
        Console.WriteLine($"space: area {space.Area}, calculation plane 1 at {space.CalculationPlane1Height}, {space.Surfaces.Count} surface(s), first surface height {space.Surfaces[0].Height}");
    }

    static void Stairs()
    {
        var stair = (Stair)RXObject.Create(NativeHeap.New("AecDbStair"), true);
        var spiral = (StairCreatorSpiral)RXObject.Create(NativeHeap.New("AecStairCreatorSpiral"), true);
        // The radius is set on the spiral creator before it is given to the stair;
        // (StairJustificationType)0 is the enum's zero value.
        spiral.SetRadius(1.8, (StairJustificationType)0);
        stair.Creator = spiral;
        stair.CalculatorData.StoreyHeight = 3.0;
        stair.CalculatorData.RiserCount = 17;
        stair.CalculatorData.Flags = (StairCalculatorFlags)17;
        // A flight is added before a turn. The print names the runtime types of Components[0] and
        // Components[1], which RXObject.Create chose from the native class names.
        stair.Components.Add((StairFlight)RXObject.Create(NativeHeap.New("AecStairFlight"), true));
        stair.Components.Add((StairTurn)RXObject.Create(NativeHeap.New("AecStairTurn"), true));
        Console.WriteLine($"stair: spiral radius {((StairCreatorSpiral)stair.Creator).Radius}, storey height {stair.CalculatorData.StoreyHeight}, " +
            $"{stair.CalculatorData.RiserCount} risers, rules {stair.CalculatorData.CalculationRules}, components {stair.Components[0].GetType().Name} and {stair.Components[1].GetType().Name}");
    }

    static void Slabs()
    {
        var slab = (Slab)RXObject.Create(NativeHeap.New("AecDbSlab"), true);
        slab.BaseThickness = 0.2;
        slab.Slope = 0.05;
        var loop = (SlabLoop)RXObject.Create(NativeHeap.New("AecGeSlabLoop"), true);
        // Four native edges are appended, each with true as the second argument. Edge ids are
        // reset only once all four are in the loop, so the lookups by id that follow (edge 2's
        // offset, the edge after id 3) act on the full loop.
        for (int i = 0; i < 4; i++)
            loop.AddEdge((SlabEdge)RXObject.Create(NativeHeap.New("AecGeSlabEdge"), true), true);
        loop.ResetEdgeIds();
        slab.Face.AddLoop(loop);
        // The loop joins the slab's face before edge 2's offset is set on it, and the slab reads
        // that offset back by the same id.
        loop.SetEdgeOffset(2, 0.15);
        Console.WriteLine($"slab: thickness {slab.BaseThickness}, slope {slab.Slope}, {slab.Face.EdgeCount} edges, edge 2 offset {slab.GetEdgeOffsetAt(2)}, edge after 3 is {loop.NextEdgeOf(3).Id}");
    }

    static unsafe void Openings()
    {
        IntPtr native = NativeHeap.New("AecDbOpening");
        var opening = (Opening)RXObject.Create(native, true);
        opening.Width = 0.9;
        opening.Height = 2.1;
        // The anchor id wraps a native object of class 'AecDbAnchorOpeningBaseToWall', and a
        // platform ObjectId reports its class from that name. The anchor is in place before
        // SetSillHeight is called.
        NativeHeap.Set((void*)native, "AnchorId", new Autodesk.AutoCAD.DatabaseServices.ObjectId(NativeHeap.New("AecDbAnchorOpeningBaseToWall")));
        SillHeadHeightUtility.SetSillHeight(opening, 0.8);
        var props = (DisplayPropertiesOpeningBase)RXObject.Create(NativeHeap.New("AecDbDispPropsOpeningBase"), true);
        props.MuntinsBlocks.Add((MuntinsBlock)RXObject.Create(NativeHeap.New("AecMuntinsBlock"), true));
        Console.WriteLine($"opening: {opening.Width} x {opening.Height}, shape {opening.ShapeType}, anchored to a wall {opening.IsAnchoredToWall}, muntins blocks {props.MuntinsBlocks.Count}");

        var door = (Door)RXObject.Create(NativeHeap.New("AecDbDoor"), true);
        door.Width = 0.8;
        door.OpenPercent = 90;
        var doorStyle = (DoorStyle)RXObject.Create(NativeHeap.New("AecDbDoorStyle"), true);
        doorStyle.DoorThickness = 0.04;
        Console.WriteLine($"door: width {door.Width}, open {door.OpenPercent}%, style thickness {doorStyle.DoorThickness}");

        var window = (Window)RXObject.Create(NativeHeap.New("AecDbWindow"), true);
        window.Width = 1.2;
        window.CornerWindowFlag = true;
        var windowStyle = (WindowStyle)RXObject.Create(NativeHeap.New("AecDbWindowStyle"), true);
        windowStyle.SashWidth = 0.05;
        Console.WriteLine($"window: width {window.Width}, corner window {window.CornerWindowFlag}, style sash width {windowStyle.SashWidth}");
    }

    static unsafe void Walls()
    {
        IntPtr native = NativeHeap.New("AecDbWall");
        // The native wall is marked write-enabled before it is wrapped, ahead of every property
        // set below.
        NativeHeap.Set((void*)native, "IsWriteEnabled", true);
        var wall = (Wall)RXObject.Create(native, true);
        wall.BaseHeight = 3.0;
        wall.Radius = 6.0;
        var modifier = (WallModifier)RXObject.Create(NativeHeap.New("AecWallModifier"), true);
        modifier.Width = 0.6;
        wall.WallModifiers.Add(modifier);
        Console.WriteLine($"wall: {wall.WallGeometryType}, base height {wall.BaseHeight}, radius {wall.Radius}, modifiers {wall.WallModifierCount} ({wall.WallModifiers[0].Width} wide)");
    }

    static unsafe void CurtainWalls()
    {
        var layout = (CurtainWallLayout)RXObject.Create(NativeHeap.New("AecDbCurtainWallLayout"), true);
        layout.BaseHeight = 0.3;
        layout.Length = 8.0;
        layout.FloorLine = (WallCutLine)RXObject.Create(NativeHeap.New("AecWallCutLine"), true);
        // These null tests use DisposableWrapper's operators. For any non-null wrapper, a == null
        // is false, so '!= null' prints true whenever the getter returns a wrapper. RoofLine is
        // never set here.
        Console.WriteLine($"curtain wall layout: base height {layout.BaseHeight}, length {layout.Length}, floor line {layout.FloorLine != null}, roof line {layout.RoofLine != null}");

        IntPtr native = NativeHeap.New("AecDbWindowAssembly");
        var assembly = (WindowAssembly)RXObject.Create(native, true);
        assembly.Length = 1.8;
        assembly.Height = 2.4;
        // The open shape is made at 1.8 by 2.4, the same length and height given to the assembly
        // above. Its native pointer is stored in the assembly's 'OpenShape' field, and the print
        // reads 'FrameWidth' straight from that shape's native object.
        NativeHeap.Set((void*)native, "OpenShape", OpenShape.CreateShapeObject(OpenShapeType.Custom, 1.8, 2.4, 0.0, 0.05, 0.1, false).UnmanagedObject);
        // As with the opening, the anchor id wraps a native object of an anchor-to-wall class and
        // is set before IsAnchoredToWall is read.
        NativeHeap.Set((void*)native, "AnchorId", new Autodesk.AutoCAD.DatabaseServices.ObjectId(NativeHeap.New("AecDbAnchorWinAssemblyToWall")));
        Console.WriteLine($"window assembly: {assembly.Length} x {assembly.Height}, open shape frame width {NativeHeap.Get<double>(assembly.OpenShape.UnmanagedObject.ToPointer(), "FrameWidth")}, anchored to a wall {assembly.IsAnchoredToWall}");
    }
}
