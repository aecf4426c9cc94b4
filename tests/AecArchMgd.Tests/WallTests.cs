/*
 * Tests the managed wall, wall style and wall system wrappers against native objects in the test
 * store `NativeHeap`. Tests set native state in the store, act through the wrapper and read
 * results back, so they show what each wrapper member reads from or writes to. `MakeWall` prepares
 * a writable wall of either geometry type. `AddReadCopyRemove` runs the same list checks over each
 * wall collection through non-generic `IList`. The last tests make the store refuse calls and
 * check the exceptions and the unchanged lists that follow.
 */
using System;
using System.Collections;
using System.Linq;
using System.Reflection;
using Autodesk.Aec.Arch.DatabaseServices;
using Autodesk.Aec.Arch.DatabaseServices.WallSystem;
using Autodesk.Aec.Geometry;
using Autodesk.Aec.Modeler;
using Autodesk.AutoCAD.Runtime;
using Xunit;
using ObjectId = Autodesk.AutoCAD.DatabaseServices.ObjectId;

public unsafe class WallTests
{
    /// <summary>
    /// Unlike the stair helper, `T` is constrained to `RXObject`, so the cast needs no detour
    /// through `object`.
    /// </summary>
    static T Make<T>(string nativeClass) where T : RXObject => (T)RXObject.Create(NativeHeap.New(nativeClass), true);

    // The host builds a wrapper that is no RXObject through its constructor, as RXObject.Create does.
    static T Host<T>(string nativeClass) where T : DisposableWrapper =>
        (T)Activator.CreateInstance(typeof(T), BindingFlags.Instance | BindingFlags.NonPublic, null, new object[] { NativeHeap.New(nativeClass), true }, null);

    static void* Native(DisposableWrapper wrapper) => wrapper.UnmanagedObject.ToPointer();

    static Wall MakeWall(bool arc)
    {
        var wall = Make<Wall>("AecDbWall");
        // Geometry type 0 makes an arc wall and 1 a straight one. The wall is marked writable
        // because setters such as `Radius` fail on a wall that is not writable.
        NativeHeap.Set(Native(wall), "WallGeometryType", arc ? 0 : 1);
        NativeHeap.Set(Native(wall), "IsWriteEnabled", true);
        return wall;
    }

    // Adds two items through the collection as IList, reads, enumerates, copies and removes them.
    static void AddReadCopyRemove(IList collection, RXObject first, RXObject second)
    {
        collection.Add(first);
        collection.Add(second);
        Assert.Equal(2, collection.Count);
        Assert.Equal(second.UnmanagedObject, ((RXObject)collection[1]).UnmanagedObject);
        // Enumeration gives the two items in the order they were added.
        Assert.Equal(new[] { first.UnmanagedObject, second.UnmanagedObject }, collection.Cast<RXObject>().Select(o => o.UnmanagedObject));
        var copy = new object[3];
        // Copying from index 1 into an array of 3 leaves slot 0 empty and puts `first` at 1.
        collection.CopyTo(copy, 1);
        Assert.Equal(first.UnmanagedObject, ((RXObject)copy[1]).UnmanagedObject);
        // Removing index 0 shifts `second` down to 0.
        collection.RemoveAt(0);
        Assert.Equal(second.UnmanagedObject, ((RXObject)collection[0]).UnmanagedObject);
    }

    [Fact]
    public void WallKeepsItsDimensionsRadiusCutLinesAndBodies()
    {
        var wall = MakeWall(arc: true);
        // The native width 0.3 is what `WidthAtElevation` reports, separate from the
        // `InstanceWidth` 0.25 set below.
        NativeHeap.Set(Native(wall), "Width", 0.3);
        NativeHeap.List<IntPtr>(Native(wall), "ComponentBodies").Add(NativeHeap.New("AModeler.Body"));
        wall.BaseHeight = 3.0;
        wall.InstanceWidth = 0.25;
        wall.JustificationType = (WallJustificationType)2;
        wall.Radius = 5.0;

        var roofLine = wall.RoofLine;
        var low = Make<WallCutLineAnchor>("AecWallCutLineAnchor");
        var high = Make<WallCutLineAnchor>("AecWallCutLineAnchor");
        // Anchors at (0.0, 3.0) and (4.0, 3.5) form one roof segment, 4.0 wide and 0.5 high, as
        // checked at 449 to 451.
        low.Set(0.0, (WallCutLineAnchorOffsetType)0, 3.0, (WallCutLineAnchorOffsetType)0);
        high.Set(4.0, (WallCutLineAnchorOffsetType)0, 3.5, (WallCutLineAnchorOffsetType)0);
        roofLine.Anchors.Add(low);
        roofLine.Anchors.Add(high);
        wall.GetComponentBodies(out BodyCollection bodies, false, false, true, true, true, true, false);

        Assert.Equal(WallType.kArc, wall.WallGeometryType);
        Assert.Equal(3.0, wall.BaseHeight);
        Assert.Equal(0.25, wall.InstanceWidth);
        Assert.Equal(0.3, wall.WidthAtElevation(1.0));
        Assert.Equal((WallJustificationType)2, wall.JustificationType);
        Assert.Equal(5.0, wall.Radius);
        // `Radius` carries a unit attribute marking it as a distance.
        Assert.Equal(Autodesk.AutoCAD.DatabaseServices.UnitType.Distance, typeof(Wall).GetProperty("Radius").GetCustomAttribute<Autodesk.AutoCAD.DatabaseServices.UnitTypeAttribute>().UnitType);
        // The base curve returned here owns its native object and frees it on dispose.
        Assert.True(wall.BaseCurve(false).AutoDelete);
        Assert.Equal(1, wall.RoofLine.SegmentCount);
        Assert.Equal(4.0, wall.RoofLine.SegmentWidthAt(0));
        Assert.Equal(0.5, wall.RoofLine.SegmentHeightAt(0));
        // The single native body placed under "ComponentBodies" comes back in the collection.
        Assert.Single(bodies);
    }

    [Fact]
    public void WallCollectionsAddReadEnumerateCopyAndRemove()
    {
        var wall = MakeWall(arc: false);

        AddReadCopyRemove(wall.WallModifiers, Make<WallModifier>("AecWallModifier"), Make<WallModifier>("AecWallModifier"));
        AddReadCopyRemove(wall.WallStyleOverrides, Make<WallStylePriorityOverride>("AecWallStylePriorityOverride"), Make<WallCleanupRadiusOverride>("AecWallCleanupRadiusOverride"));
        AddReadCopyRemove(wall.WallInterferences, Make<WallInterference>("AecWallInterference"), Make<WallInterference>("AecWallInterference"));
        AddReadCopyRemove(wall.WallMerges, Make<WallMerge>("AecWallMergeInfo"), Make<WallMerge>("AecWallMergeInfo"));
        AddReadCopyRemove(wall.WallCustomGeometry, Make<WallCustomGeometryBody>("AecWallCustomGeometryBody"), Make<WallCustomGeometrySweep>("AecWallCustomGeometrySweep"));
        AddReadCopyRemove(wall.WallComponentOverrides, Make<WallComponentOverride>("AecWallCompOverride"), Make<WallComponentOverride>("AecWallCompOverride"));

        var anchors = wall.FloorLine.Anchors;
        var first = Make<WallCutLineAnchor>("AecWallCutLineAnchor");
        var inserted = Make<WallCutLineAnchor>("AecWallCutLineAnchor");
        anchors.Add(first);
        // `Insert` at 0 puts the new anchor before the one already added.
        anchors.Insert(0, inserted);
        Assert.Equal(inserted.UnmanagedObject, anchors[0].UnmanagedObject);
        Assert.IsType<WallCleanupRadiusOverride>(wall.WallStyleOverrides[0]);
    }

    [Fact]
    public void WallStyleComponentsEndcapsProfilesAndDisplayProperties()
    {
        var style = Make<WallStyle>("AecDbWallStyle");
        // With `HasInstanceWidth` set, `Width(0.35)` answers the width it is given.
        NativeHeap.Set(Native(style), "HasInstanceWidth", true);
        var outer = Make<WallStyleComponent>("AecWallStyleComp");
        var inner = Make<WallStyleComponent>("AecWallStyleComp");
        NativeHeap.Set(Native(inner), "ComponentId", (short)7);
        style.Components.Add(outer);
        // The list goes [inner, outer], then [outer, inner] after the swap. Component id 7 selects
        // `inner` for the type change, and removing `outer` leaves only `inner`, at index 0.
        style.Components.Insert(0, inner);
        style.Components.SwapAt(0, 1);
        style.Components.SetComponentTypeByComponentId(7, (WallStyleComponentType)3);
        style.Components.Remove(outer);

        var endcaps = Make<WallEndcapStyle>("AecDbEndcapStyle");
        var endcap = Make<Polyline2d>("AecGePolyline2d");
        NativeHeap.Set(Native(endcap), "Length", 0.4);
        // The endcap is added with component index 2, which `ComponentIndex(0)` returns. Its
        // stored length 0.4 is what `EndcapLengthAt(0)` reads.
        endcaps.Endcaps.Add(endcap, 2);

        var plan = Host<WallPlanSection>("AecWallPlanSection");
        plan.WallPlanSectionProfiles.Add(new WallPlanSectionProfile(new Profile(), 1));
        var replacement = new Profile();
        // The entry for component index 1 already exists, so setting it replaces that entry's
        // profile and the list stays at one.
        plan.WallPlanSectionProfiles.SetProfileAtComponentIndex(new WallPlanSectionProfile(replacement, 1));

        var elevation = Make<WallElevation>("AecWallElev");
        elevation.ElevationOffset = 0.5;
        var display = Make<DisplayPropertiesWallPlan>("AecDbDispPropsWallPlan");
        display.CutPlaneElevation = 1.2;

        Assert.Equal(0.35, style.Width(0.35));
        Assert.Single(style.Components);
        Assert.Equal(0, style.Components.IndexOf(inner));
        Assert.False(style.Components.Contains(outer));
        Assert.Equal((WallStyleComponentType)3, NativeHeap.Get<WallStyleComponentType>(Native(inner), "ComponentType"));
        Assert.Equal(2, endcaps.ComponentIndex(0));
        Assert.Equal(0.4, endcaps.EndcapLengthAt(0));
        Assert.Single(plan.WallPlanSectionProfiles);
        Assert.Equal(replacement.UnmanagedObject, plan.WallPlanSectionProfiles[0].Profile.UnmanagedObject);
        Assert.Equal(1, plan.WallPlanSectionProfiles[0].ComponentIndex);
        // The expected 3.5 equals the first argument, 3.0, plus the `ElevationOffset` of 0.5.
        Assert.Equal(3.5, elevation.ActualHeight(3.0, 0.0, 4.0));
        Assert.Equal(1.2, display.CutPlaneElevation);
        Assert.NotNull(display.BelowCutPlaneProperties);
    }

    [Fact]
    public void WallSystemFindsWallsAndWalksJointsSectionsAndConnections()
    {
        var manager = Host<Manager>("AecWsm");
        var wall = MakeWall(arc: false);
        // The manager's native list holds the wall's object id, and `ForceFindAllWalls` returns
        // it.
        NativeHeap.List<ObjectId>(Native(manager), "Walls").Add(new ObjectId(wall.UnmanagedObject));

        var joint = Joint.Create(NativeHeap.New("AecWallJoint"), true);
        IntPtr[] connections = { NativeHeap.New("AecWallConnection"), NativeHeap.New("AecWallConnection"), NativeHeap.New("AecWallConnection") };
        // With three connections, the next left of connection 0 is connection 2 and the next right
        // is connection 1.
        NativeHeap.List<IntPtr>(Native(joint), "Connections").AddRange(connections);

        var section = Section.Create(NativeHeap.New("AecWallSection"), true);
        IntPtr lower = NativeHeap.New("AecSectionCompSet"), upper = NativeHeap.New("AecSectionCompSet");
        // The lower set ends at 1.0 and the upper spans 1.0 to 3.0. Elevation 2.0 falls in the
        // upper set, and 5.0 is above both, so the lookup answers null.
        NativeHeap.Set((void*)lower, "TopElevation", 1.0);
        NativeHeap.Set((void*)upper, "BottomElevation", 1.0);
        NativeHeap.Set((void*)upper, "TopElevation", 3.0);
        NativeHeap.List<IntPtr>(Native(section), "ComponentSets").AddRange(new[] { lower, upper });
        IntPtr component = NativeHeap.New("AecWallSectionComp");
        NativeHeap.List<IntPtr>((void*)upper, "Components").Add(component);

        var query = ConnectionQuery.Create(NativeHeap.New("WallConnectionQuery"), true);
        NativeHeap.List<int>(Native(query), "ThisWallTypes").Add(2);
        NativeHeap.List<int>(Native(query), "ReferedWallTypes").Add(1);

        Assert.Equal(wall.UnmanagedObject, manager.ForceFindAllWalls()[0].NativeObject);
        Assert.Equal(3, joint.Connections.Count);
        Assert.Equal(connections[2], joint.GetNextLeftConnection(joint.Connections[0]).UnmanagedObject);
        Assert.Equal(connections[1], joint.GetNextRightConnection(joint.Connections[0]).UnmanagedObject);
        var set = section.GetComponentSetAt(2.0);
        Assert.Equal(upper, set.UnmanagedObject);
        Assert.Equal(component, set.Components[0].UnmanagedObject);
        Assert.Equal(0, set.Components.IndexOf(set.Components[0]));
        Assert.Null(section.GetComponentSetAt(5.0));
        Assert.Equal((ConnectionType)2, query.GetConnectionTypeOfThisWall(0));
        Assert.Equal((ConnectionType)1, query.GetConnectionTypeOfReferedWall(0));
    }

    [Fact]
    public void RadiusOfStraightOrClosedWallIndexOutOfRangeNullCopyAndRefusedWritesThrow()
    {
        var straight = MakeWall(arc: false);
        // Setting a radius on a straight wall fails before any write, with this exact message.
        Assert.Equal("Not an arc wall type", Assert.Throws<InvalidOperationException>(() => straight.Radius = 2.0).Message);

        var closed = MakeWall(arc: true);
        // The arc wall is made not writable, so its `Radius` setter reports status 100 instead of
        // the type error.
        NativeHeap.Set(Native(closed), "IsWriteEnabled", false);
        Assert.Equal((ErrorStatus)100, Assert.Throws<Autodesk.AutoCAD.Runtime.Exception>(() => closed.Radius = 2.0).ErrorStatus);

        Assert.Throws<ArgumentOutOfRangeException>(() => straight.WallModifiers[0]);
        Assert.Throws<ArgumentOutOfRangeException>(() => straight.FloorLine.Anchors.RemoveAt(0));
        Assert.Throws<ArgumentNullException>(() => straight.WallMerges.CopyTo(null, 0));

        // With status 5 refused, the `BaseHeight` setter throws, and the failed `Add` leaves no
        // interference behind.
        NativeHeap.Refuse(straight.UnmanagedObject, 5);
        Assert.Equal((ErrorStatus)5, Assert.Throws<Autodesk.AutoCAD.Runtime.Exception>(() => straight.BaseHeight = 1.0).ErrorStatus);
        Assert.Throws<Autodesk.AutoCAD.Runtime.Exception>(() => straight.WallInterferences.Add(Make<WallInterference>("AecWallInterference")));
        Assert.Equal(0, straight.WallInterferencesCount);
    }

    [Fact]
    public void RefusedRemovalsLeaveTheListsAsTheyWere()
    {
        var wall = MakeWall(arc: false);
        wall.WallModifiers.Add(Make<WallModifier>("AecWallModifier"));
        wall.WallComponentOverrides.Add(Make<WallComponentOverride>("AecWallCompOverride"));
        var style = Make<WallStyle>("AecDbWallStyle");
        var component = Make<WallStyleComponent>("AecWallStyleComp");
        style.Components.Add(component);
        // The wall and the style refuse with different statuses. The wall's `RemoveAt` and `Clear`
        // throw nothing yet remove nothing, while the style's indexer setter throws its status 7
        // and keeps the old component.
        NativeHeap.Refuse(wall.UnmanagedObject, 5);
        NativeHeap.Refuse(style.UnmanagedObject, 7);

        wall.WallModifiers.RemoveAt(0);
        wall.WallComponentOverrides.Clear();
        Assert.Equal((ErrorStatus)7, Assert.Throws<Autodesk.AutoCAD.Runtime.Exception>(() => style.Components[0] = Make<WallStyleComponent>("AecWallStyleComp")).ErrorStatus);
        Assert.Single(wall.WallModifiers);
        Assert.Single(wall.WallComponentOverrides);
        Assert.Equal(component.UnmanagedObject, style.Components[0].UnmanagedObject);
    }

    [Fact]
    public void ComponentOverrideAddAnswersTheIndexOfTheNewOverride()
    {
        var overrides = MakeWall(arc: false).WallComponentOverrides;

        // `Add` answers the index of the new override, counting from 0.
        Assert.Equal(0, overrides.Add(Make<WallComponentOverride>("AecWallCompOverride")));
        Assert.Equal(1, overrides.Add(Make<WallComponentOverride>("AecWallCompOverride")));
    }
}
