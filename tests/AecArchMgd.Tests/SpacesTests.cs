/*
 * Checks the space wrappers: the space with its measures, bodies, defects, bounding objects,
 * interferences and surfaces, plus space styles, surface data and its components, free-form
 * surfaces, space modifiers, and the static helpers that sort surface and opening types into
 * categories. Native objects come from NativeHeap by class name and are wrapped with
 * RXObject.Create. Values the wrappers only read, and the lists behind read-only collections, are
 * seeded by key in native storage. Interferences and free-form components expose AutoDelete, which
 * must read false once a collection accepts an item and stay true when a refused Add throws.
 * Refused writes must throw their status.
 */
using System;
using System.Collections;
using System.Linq;
using Autodesk.Aec.Arch.DatabaseServices;
using Autodesk.Aec.Geometry;
using Autodesk.Aec.Modeler;
using Autodesk.AutoCAD.Runtime;
using Xunit;
using AecObjectId = Autodesk.Aec.DatabaseServices.ObjectId;
using ObjectId = Autodesk.AutoCAD.DatabaseServices.ObjectId;

public unsafe class SpacesTests
{
    // The host's interference data: SpaceInterference has no wrapper of its own, so the host derives it.
    class HostInterference : SpaceInterference
    {
        /// <summary>
        /// The true passed to the base constructor leaves AutoDelete reading true until a
        /// collection accepts the object.
        /// </summary>
        public HostInterference(IntPtr native) : base(native, true)
        {
        }
    }

    /// <summary>
    /// Also returns the native pointer so that tests can seed values or lists the wrapper only
    /// reads.
    /// </summary>
    static T Make<T>(string nativeClass, out IntPtr native) where T : RXObject
    {
        native = NativeHeap.New(nativeClass);
        return (T)RXObject.Create(native, true);
    }

    [Fact]
    public void SpaceReportsItsMeasuresAndKeepsItsHeightsBodyDefectsAndBoundingObjects()
    {
        var space = Make<Space>("AecDbSpace", out IntPtr native);
        NativeHeap.Set((void*)native, "Area", 12.5);
        NativeHeap.Set((void*)native, "Perimeter", 14.0);
        var wall = new ObjectId(NativeHeap.New("AecDbWall"));
        // The wall's pointer goes into the native BoundingObjects list through an AecObjectId. A
        // freshly made AecObjectId that is not in the list must then read as not bounding.
        NativeHeap.List<IntPtr>((void*)native, "BoundingObjects").Add(new AecObjectId(wall).UnmanagedObject);
        var body = new Body();

        space.CalculationPlane1Height = 0.9;
        space.CalculationPlane2Height = 2.1;
        space.SurfaceHeightDefault = 2.6;
        // The body is stored under profile type 1 only, so asking for type 0 below returns null.
        space.SetBody(body, (SpaceProfileType)1);
        space.SetDefect((SpaceDefectType)2, true);
        space.SetDefect((SpaceDefectType)3, true);
        // Setting defects 2 and 3 and then clearing 2 must leave the native Defects list holding
        // just 3. Clearing removes an entry and setting adds one.
        space.SetDefect((SpaceDefectType)2, false);
        space.ResetRuleBasedOffsets();

        Assert.Equal(12.5, space.Area);
        Assert.Equal(14.0, space.Perimeter);
        Assert.Equal(new[] { 0.9, 2.1, 2.6 }, new[] { space.CalculationPlane1Height, space.CalculationPlane2Height, space.SurfaceHeightDefault });
        Assert.Equal(body.UnmanagedObject, space.GetBody((SpaceProfileType)1).UnmanagedObject);
        Assert.Null(space.GetBody((SpaceProfileType)0));
        Assert.Equal(new[] { 3 }, NativeHeap.List<int>((void*)native, "Defects"));
        Assert.True(space.IsBoundingObject(new AecObjectId(wall)));
        Assert.False(space.IsBoundingObject(Make<AecObjectId>("AecObjectId", out _)));
    }

    [Fact]
    public void VoidCanBeRemovedFromAFreeSpaceNotFreeFormOrFromManualOffsets()
    {
        var space = Make<Space>("AecDbSpace", out IntPtr native);
        // The four cases trace CanRemoveVoid. Associative with a non-manual offset type is false,
        // and associative with Manual is true. Not associative with FreeForm geometry is false,
        // and not associative with other geometry is true.
        NativeHeap.Set((void*)native, "Associative", true);
        NativeHeap.Set((void*)native, "BoundaryOffsetType", (SpaceBoundaryOffsetType)1);
        Assert.False(space.CanRemoveVoid);

        NativeHeap.Set((void*)native, "BoundaryOffsetType", SpaceBoundaryOffsetType.Manual);
        Assert.True(space.CanRemoveVoid);

        NativeHeap.Set((void*)native, "BoundaryOffsetType", (SpaceBoundaryOffsetType)1);
        NativeHeap.Set((void*)native, "Associative", false);
        NativeHeap.Set((void*)native, "GeometryType", SpaceGeometryType.FreeForm);
        Assert.False(space.CanRemoveVoid);
        NativeHeap.Set((void*)native, "GeometryType", (SpaceGeometryType)1);
        Assert.True(space.CanRemoveVoid);
    }

    [Fact]
    public void InterferencesAreAddedCountedReadAndRemoved()
    {
        var space = Make<Space>("AecDbSpace", out _);
        IntPtr first = NativeHeap.New("AecInterferenceEntityData"), second = NativeHeap.New("AecInterferenceEntityData");
        var path = new ObjectId(NativeHeap.New("AcDbBlockReference"));
        // The second interference is marked as coming from a block reference and gets a one-entry
        // path, so its read-back can be told apart from the first.
        NativeHeap.Set((void*)second, "FromBlockReference", true);
        NativeHeap.List<ObjectId>((void*)second, "EntityBlockRefPath").Add(path);
        var added = new HostInterference(first);

        Assert.Equal(0, space.Interferences.Add(added));
        Assert.Equal(1, space.Interferences.Add(new HostInterference(second)));

        // After a successful Add, the interference's AutoDelete reads false.
        Assert.False(added.AutoDelete);
        Assert.Equal(2, space.InterferencesCount);
        Assert.True(space.Interferences[1].FromBlockReference);
        Assert.Equal(new[] { path }, space.Interferences[1].GetEntityBlockRefPath());
        // Enumeration yields wrappers over the same native pointers, in the order they were added.
        Assert.Equal(new[] { first, second }, space.Interferences.Cast<SpaceInterference>().Select(i => i.UnmanagedObject));
        Assert.Throws<ArgumentOutOfRangeException>(() => space.Interferences[2]);
        space.Interferences.RemoveAt(0);
        // RemoveAt(0) shifts the second interference down to index 0.
        Assert.Equal(second, space.Interferences[0].UnmanagedObject);
        space.Interferences.Clear();
        Assert.Empty(space.Interferences);
    }

    [Fact]
    public void SurfacesAndFreeFormSurfacesAreCountedReadAndEnumerated()
    {
        var space = Make<Space>("AecDbSpace", out IntPtr native);
        IntPtr surface = NativeHeap.New("AecSpaceSurface");
        // Surfaces and SurfacesFreeForm are backed by native lists, which are filled here
        // directly.
        NativeHeap.List<IntPtr>((void*)native, "Surfaces").Add(surface);
        NativeHeap.List<IntPtr>((void*)native, "SurfacesFreeForm").AddRange(new[] { NativeHeap.New("AecFreeformSpaceSurfacePlane"), NativeHeap.New("AecFreeformSpaceSurfaceCylinder") });

        Assert.Single(space.Surfaces);
        Assert.Equal(surface, space.Surfaces[0].UnmanagedObject);
        Assert.Throws<ArgumentOutOfRangeException>(() => space.Surfaces[1]);
        // Enumeration chooses each element's wrapper type from its native class: the plane comes
        // first and then the cylinder.
        Assert.Equal(new[] { typeof(SpaceSurfaceFreeFormPlane), typeof(SpaceSurfaceFreeFormCylinder) },
            space.SurfacesFreeForm.Cast<SpaceSurfaceFreeForm>().Select(s => s.GetType()));
        Assert.Throws<ArgumentOutOfRangeException>(() => space.SurfacesFreeForm[2]);
    }

    [Fact]
    public void RefusedNativeWritesOfASpaceThrowWithTheirStatus()
    {
        var space = Make<Space>("AecDbSpace", out IntPtr native);
        var interference = new HostInterference(NativeHeap.New("AecInterferenceEntityData"));
        // With writes refused at status 3, the height setter, ResetRuleBasedOffsets and
        // Interferences.Add all throw. The rejected interference keeps AutoDelete true, and the
        // count stays 0.
        NativeHeap.Refuse(native, 3);

        Assert.Equal((ErrorStatus)3, Assert.Throws<Autodesk.AutoCAD.Runtime.Exception>(() => space.CalculationPlane1Height = 1).ErrorStatus);
        Assert.Throws<Autodesk.AutoCAD.Runtime.Exception>(() => space.ResetRuleBasedOffsets());
        Assert.Throws<Autodesk.AutoCAD.Runtime.Exception>(() => space.Interferences.Add(interference));
        Assert.True(interference.AutoDelete);
        Assert.Equal(0, space.InterferencesCount);
    }

    [Fact]
    public void SpaceStyleKeepsItsDesignRulesAndConvertsAreaUnits()
    {
        var style = Make<SpaceStyle>("AecDbSpaceStyle", out IntPtr native);
        NativeHeap.Set((void*)native, "Category", "Office");
        // With an area unit scale of 1e-6, 20e6 converts to 20 in the current area unit, and 20
        // converts back to 20e6. The last arguments of the two comparisons are decimal places of
        // precision.
        NativeHeap.Set((void*)native, "AreaUnitScale", 1e-6);

        style.Area = 20e6;
        style.MinimumArea = 10e6;
        style.MaximumWidth = 5000;
        style.CeilingHeight = 2700;
        style.NetToGrossOffset = 150;

        Assert.Equal("Office", style.Category);
        Assert.Equal(new[] { 20e6, 10e6, 5000, 2700, 150 }, new[] { style.Area, style.MinimumArea, style.MaximumWidth, style.CeilingHeight, style.NetToGrossOffset });
        Assert.Equal(20, style.AreaConvertToCurrentAreaUnit(style.Area), 9);
        Assert.Equal(20e6, style.AreaConvertToLinearUnitSquared(20), 3);
    }

    [Fact]
    public void SurfaceComponentsAreAddedInsertedFoundAndRemoved()
    {
        var data = Make<SpaceSurfaceData>("AecSpaceSurfaceData", out IntPtr native);
        var window = Make<SpaceSurfaceComponent>("AecSpaceSurfaceComponent", out IntPtr windowNative);
        var door = Make<SpaceSurfaceComponent>("AecSpaceSurfaceComponent", out IntPtr doorNative);
        NativeHeap.Set((void*)windowNative, "OpeningType", SpaceOpeningType.FixedWindow);
        NativeHeap.Set((void*)doorNative, "OpeningType", SpaceOpeningType.SlidingDoor);
        SpaceSurfaceComponentCollection components = data.Components;

        // Add returns index 0 for the window, and inserting the door at 0 pushes the window to
        // index 1.
        Assert.Equal(0, components.Add(window));
        components.Insert(0, door);

        Assert.Equal(1, components.IndexOf(window));
        // FixedWindow counts as a window. SlidingDoor counts as a door and not as a window.
        Assert.True(components[1].OpeningTypeIsWindow);
        Assert.True(components[0].OpeningTypeIsDoor && !components[0].OpeningTypeIsWindow);
        components.Remove(door);
        Assert.False(components.Contains(door));
        Assert.Equal(new[] { windowNative }, components.Cast<SpaceSurfaceComponent>().Select(c => c.UnmanagedObject));
        Assert.Throws<ArgumentOutOfRangeException>(() => components[1]);
        Assert.Throws<ArgumentOutOfRangeException>(() => components.RemoveAt(1));
        components.Clear();
        Assert.Empty(components);

        // Refusing writes on the surface data makes Add on its component collection throw status
        // 4, so that collection writes through the owning data object.
        NativeHeap.Refuse(native, 4);
        Assert.Equal((ErrorStatus)4, Assert.Throws<Autodesk.AutoCAD.Runtime.Exception>(() => components.Add(door)).ErrorStatus);
    }

    [Fact]
    public void SpaceSurfaceTakesItsHeightOverrideAndRemovesButNeverAddsComponents()
    {
        var surface = Make<SpaceSurface>("AecSpaceSurface", out IntPtr native);
        NativeHeap.Set((void*)native, "Height", 3.0);
        NativeHeap.List<IntPtr>((void*)native, "Components").AddRange(new[] { NativeHeap.New("AecSpaceSurfaceComponent"), NativeHeap.New("AecSpaceSurfaceComponent") });

        // Setting HeightOverride alone leaves Height at the native 3.0. Height reads 2.4 only
        // after HeightIsOverridden is set.
        surface.HeightOverride = 2.4;
        Assert.Equal(3.0, surface.Height);
        surface.HeightIsOverridden = true;
        Assert.Equal(2.4, surface.Height);

        surface.Components.RemoveAt(0);
        Assert.Single(surface.Components);
        // This collection supports RemoveAt and Clear, but Add throws InvalidOperationException,
        // even for an item it already holds.
        Assert.Throws<InvalidOperationException>(() => surface.Components.Add(surface.Components[0]));
        surface.Components.Clear();
        Assert.Empty(surface.Components);
        // InteriorWall and Shade are expected to share a category, while Roof and RaisedFloor do
        // not.
        Assert.True(SpaceSurface.SurfaceTypeInSameCategory(SpaceSurfaceType.InteriorWall, SpaceSurfaceType.Shade));
        Assert.False(SpaceSurface.SurfaceTypeInSameCategory(SpaceSurfaceType.Roof, SpaceSurfaceType.RaisedFloor));
    }

    [Fact]
    public void FreeFormSurfacesKeepTypeThicknessProfileAndTheirComponents()
    {
        var plane = Make<SpaceSurfaceFreeFormPlane>("AecFreeformSpaceSurfacePlane", out IntPtr native);
        var cylinder = Make<SpaceSurfaceFreeFormCylinder>("AecFreeformSpaceSurfaceCylinder", out IntPtr cylinderNative);
        var component = Make<SpaceSurfaceFreeFormComponent>("AecFreeformSpaceSurfaceComponent", out IntPtr componentNative);
        // IsSloped, Radius and Area are seeded natively because the wrappers only read them.
        NativeHeap.Set((void*)native, "IsSloped", true);
        NativeHeap.Set((void*)cylinderNative, "Radius", 4.0);
        NativeHeap.Set((void*)componentNative, "Area", 1.8);
        var profile = new Profile();

        plane.SurfaceType = SpaceSurfaceType.Roof;
        plane.Thickness = 0.3;
        plane.Profile = profile;
        component.SetProfile(profile, true);

        Assert.Equal(SpaceSurfaceType.Roof, plane.SurfaceType);
        Assert.Equal(0.3, plane.Thickness);
        Assert.True(plane.IsSloped);
        // The Profile setter stores the profile's native pointer, which is read back here directly
        // from native storage.
        Assert.Equal(profile.UnmanagedObject, NativeHeap.Get<IntPtr>((void*)native, "Profile"));
        Assert.Equal(4.0, cylinder.Radius);
        Assert.Equal(profile.UnmanagedObject, component.Profile.UnmanagedObject);

        // Add returns index 0, and the component's AutoDelete then reads false.
        Assert.Equal(0, plane.Components.Add(component));
        Assert.False(component.AutoDelete);
        Assert.Equal(1.8, plane.Components[0].Area);
        Assert.Throws<ArgumentOutOfRangeException>(() => plane.Components[1]);
        Assert.Throws<ArgumentOutOfRangeException>(() => plane.Components.RemoveAt(1));
        plane.Components.RemoveAt(0);
        Assert.Empty(plane.Components);
    }

    [Fact]
    public void SpaceModifierShowsItsExpressionAndKeepsItsAlgorithms()
    {
        var modifier = Make<SpaceModifier>("AecDbSpaceModifier", out IntPtr native);
        // The expression lives in a child string object stored under "Expression", and the
        // wrapper's Expression property returns that child's Value.
        NativeHeap.Set((void*)NativeHeap.Child((void*)native, "Expression", "ATL.AtlString"), "Value", "Width * 2");
        RXClass algorithm = RXObject.GetClass(typeof(Space));

        modifier.AddAlgorithm(algorithm);
        modifier.AddAlgorithm(RXObject.GetClass(typeof(SpaceStyle)));
        // Adding the class descriptors of Space and SpaceStyle and then removing SpaceStyle must
        // leave only Space's descriptor in the native Algorithms list.
        modifier.RemoveAlgorithm(RXObject.GetClass(typeof(SpaceStyle)));

        Assert.Equal("Width * 2", modifier.Expression);
        Assert.Equal(new[] { algorithm.UnmanagedObject }, NativeHeap.List<IntPtr>((void*)native, "Algorithms"));
    }

    [Fact]
    public void SurfaceAndOpeningTypesFallIntoTheirCategories()
    {
        // Each static helper is checked with one type inside its category and, where there is one,
        // one type outside it.
        Assert.True(SpaceSurfaceData.SurfaceTypeIsExterior(SpaceSurfaceType.Shade));
        Assert.False(SpaceSurfaceData.SurfaceTypeIsExterior(SpaceSurfaceType.InteriorWall));
        Assert.True(SpaceSurfaceData.SurfaceTypeIsInterior(SpaceSurfaceType.SurfaceAir));
        Assert.True(SpaceSurfaceData.SurfaceTypeIsCeiling(SpaceSurfaceType.UndergroundCeiling));
        Assert.True(SpaceSurfaceData.IsWall(SpaceSurfaceType.UndergroundWall));
        Assert.False(SpaceSurfaceData.IsWall(SpaceSurfaceType.Roof));
        Assert.True(SpaceSurfaceData.IsFloor(SpaceSurfaceType.RaisedFloor));
        Assert.False(SpaceSurfaceData.IsFloor(SpaceSurfaceType.Ceiling));
        Assert.True(SpaceSurfaceComponent.SpaceOpeningTypeIsWindow(SpaceOpeningType.FixedSkylight));
        Assert.False(SpaceSurfaceComponent.SpaceOpeningTypeIsWindow(SpaceOpeningType.NonSlidingDoor));
        Assert.True(SpaceSurfaceComponent.SpaceOpeningTypeIsDoor(SpaceOpeningType.NonSlidingDoor));
    }

    [Fact]
    public void CopyToChecksItsArrayAndIndex()
    {
        var space = Make<Space>("AecDbSpace", out _);
        space.Interferences.Add(new HostInterference(NativeHeap.New("AecInterferenceEntityData")));
        var data = Make<SpaceSurfaceData>("AecSpaceSurfaceData", out _);
        data.Components.Add(Make<SpaceSurfaceComponent>("AecSpaceSurfaceComponent", out _));
        var plane = Make<SpaceSurfaceFreeFormPlane>("AecFreeformSpaceSurfacePlane", out _);
        plane.Components.Add(Make<SpaceSurfaceFreeFormComponent>("AecFreeformSpaceSurfaceComponent", out _));

        // The same CopyTo rules are checked on three collections through ICollection. Copying one
        // item from index 1 of a two-slot array leaves slot 0 null. A null array gives
        // ArgumentNullException, and index 2 leaves no room, so it gives
        // ArgumentOutOfRangeException. A two-dimensional array gives ArgumentException.
        foreach (ICollection collection in new ICollection[] { space.Interferences, data.Components, plane.Components })
        {
            var copy = new object[2];
            collection.CopyTo(copy, 1);
            Assert.Null(copy[0]);
            Assert.NotNull(copy[1]);
            Assert.Throws<ArgumentNullException>(() => collection.CopyTo(null, 0));
            Assert.Throws<ArgumentOutOfRangeException>(() => collection.CopyTo(copy, 2));
            Assert.Throws<ArgumentException>(() => collection.CopyTo(new object[1, 1], 0));
        }
    }
}
