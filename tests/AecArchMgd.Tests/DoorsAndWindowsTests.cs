/*
 * Tests the managed door and window wrappers, their display properties and window muntins against
 * native objects built with NativeHeap. Each test creates a native object under a class name and
 * wraps it with RXObject.Create with autoDelete set. It then writes values through the wrapper or
 * straight into the native object with NativeHeap.Set, and reads them back through the other side.
 * Static lookups are tested by putting answers on the class object that RXObject.GetClass returns
 * for a managed type. The last test makes native objects refuse writes and checks that the refusal
 * status comes out on an AutoCAD runtime exception.
 */
using System;
using Autodesk.Aec.Arch.DatabaseServices;
using Autodesk.Aec.DatabaseServices;
using Autodesk.AutoCAD.Runtime;
using Xunit;

/// <summary>
/// The class is unsafe because NativeHeap.Set and Get take raw void pointers, cast here from the
/// IntPtr values the tests hold.
/// </summary>
public unsafe class DoorsAndWindowsTests
{
    [Fact]
    public void DoorStyleKeepsItsTypeShapeAndSizes()
    {
        IntPtr native = NativeHeap.New("AecDbDoorStyle");
        // Passing true for autoDelete makes this wrapper the owner of the native object it was
        // given.
        var style = (DoorStyle)RXObject.Create(native, true);
        style.DoorType = (DoorType)3;
        style.DoorShape = OpenShapeType.Custom;
        style.DoorThickness = 0.04;
        style.FrameWidth = 0.05;
        style.FrameDepth = 0.12;
        style.StopWidth = 0.015;
        style.StopDepth = 0.02;
        style.GlassThickness = 0.006;
        style.UseDepthOfWall = true;
        // NumberOfLeaves is written only into the native object, so the later read through
        // style.NumberOfLeaves checks that the getter reads that native field.
        NativeHeap.Set((void*)native, "NumberOfLeaves", 2);

        Assert.Equal((DoorType)3, style.DoorType);
        Assert.Equal(OpenShapeType.Custom, style.DoorShape);
        // The six sizes are compared as one array in the order they were set, so two getters
        // swapped with each other would fail at their positions.
        Assert.Equal(new[] { 0.04, 0.05, 0.12, 0.015, 0.02, 0.006 }, new[] { style.DoorThickness, style.FrameWidth, style.FrameDepth, style.StopWidth, style.StopDepth, style.GlassThickness });
        Assert.True(style.UseDepthOfWall);
        Assert.Equal(2, style.NumberOfLeaves);
        // The assertion checks that RXObject.Create maps the dictionary class name to
        // DictionaryDoorStyle rather than to the style type.
        Assert.IsType<DictionaryDoorStyle>(RXObject.Create(NativeHeap.New("AecDictDoorStyle"), true));
    }

    [Fact]
    public void StyleAndShapeTablesAnswerWhatTheHostPutOnTheirClass()
    {
        // The static methods have no instance to read, so their answers are stored on each managed
        // type's class object, under the call with its arguments.
        NativeHeap.Set(RXObject.GetClass(typeof(DoorStyle)).UnmanagedObject.ToPointer(), "WorksWith(3, Custom)", true);
        NativeHeap.Set(RXObject.GetClass(typeof(WindowStyle)).UnmanagedObject.ToPointer(), "HasUnevenSash(2)", true);
        NativeHeap.Set(RXObject.GetClass(typeof(OpenShape)).UnmanagedObject.ToPointer(), "ShapeHasRise(Custom)", true);

        Assert.True(DoorStyle.WorksWith((DoorType)3, OpenShapeType.Custom));
        // DoorStyle.WorksWith with type 4, and HasLeaf with type 3, were never set, so both must
        // come back false; the || fails the assertion if either is true.
        Assert.False(DoorStyle.WorksWith((DoorType)4, OpenShapeType.Custom) || DoorStyle.HasLeaf((DoorType)3));
        Assert.True(WindowStyle.HasUnevenSash((WindowType)2));
        // Nothing was set for HasLeaf or WorksWith on the WindowStyle class, so each must return
        // false even though HasUnevenSash(2) answers true.
        Assert.False(WindowStyle.HasLeaf((WindowType)2) || WindowStyle.WorksWith((WindowType)2, OpenShapeType.Custom));
        Assert.True(OpenShape.ShapeHasRise(OpenShapeType.Custom));
    }

    [Fact]
    public void DisplayComponentNamesAreTheOnesTheHostPutOnTheirClass()
    {
        void* door = RXObject.GetClass(typeof(DisplayPropertiesDoor)).UnmanagedObject.ToPointer();
        // Each static display component name is held in an AtlString child of the class object,
        // found by the member name; its Value is what the static getter must return.
        NativeHeap.Set((void*)NativeHeap.Child(door, "PanelDisplayComponentName", "AtlString"), "Value", "Door Panel");
        void* sill = RXObject.GetClass(typeof(DisplayPropertiesWindowSillPlan)).UnmanagedObject.ToPointer();
        NativeHeap.Set((void*)NativeHeap.Child(sill, "SillPropertiesADisplayComponentName", "AtlString"), "Value", "Sill A");

        Assert.Equal("Door Panel", DisplayPropertiesDoor.PanelDisplayComponentName);
        Assert.Equal("Sill A", DisplayPropertiesWindowSillPlan.SillPropertiesADisplayComponentName);
        // FrameDisplayComponentName was never set, so an unset name must read as an empty string,
        // not null.
        Assert.Equal("", DisplayPropertiesDoor.FrameDisplayComponentName);
    }

    [Fact]
    public void DoorDisplayPropertiesKeepTheirSwingThresholdsAndComponents()
    {
        IntPtr nominalNative = NativeHeap.New("AecDbDispPropsDoorNominal");
        var nominal = (DisplayPropertiesDoorNominal)RXObject.Create(nominalNative, true);
        var plan = (DisplayPropertiesDoorThresholdPlan)RXObject.Create(NativeHeap.New("AecDbDispPropsDoorThresholdPlan"), true);
        var door = (DisplayPropertiesDoor)RXObject.Create(NativeHeap.New("AecDbDispPropsDoor"), true);
        nominal.DrawSwingAsLine = true;
        nominal.OpeningPercentOverride = 30;
        // ArrowHead is set only natively, so its read checks the getter against the native field.
        NativeHeap.Set((void*)nominalNative, "ArrowHead", 0.1);
        plan.ThresholdExtensionA = 0.05;
        plan.ThresholdDepthB = 0.1;
        plan.RespectContainerCutPlane = true;
        door.ReverseChevrons = true;

        Assert.True(nominal.DrawSwingAsLine);
        // The expected literal array is double[], so OpeningPercentOverride is compared as 30.0
        // next to ArrowHead's 0.1.
        Assert.Equal(new[] { 30, 0.1 }, new[] { nominal.OpeningPercentOverride, nominal.ArrowHead });
        // Two reads of DoorProperties must compare equal under ==, while DoorProperties and the
        // swing component must not, so the component getters cannot all return one object.
        Assert.True(nominal.DoorProperties == nominal.DoorProperties);
        Assert.False(nominal.DoorProperties == nominal.SwingPropertiesAboveCutPlane);
        Assert.Equal(new[] { 0.05, 0.1 }, new[] { plan.ThresholdExtensionA, plan.ThresholdDepthB });
        Assert.True(plan.RespectContainerCutPlane);
        Assert.False(plan.ThresholdPropertiesA == plan.ThresholdPropertiesB);
        // StopPropertiesBelowCutPlane must come back as a DisplayComponentEntity wrapper.
        Assert.IsType<DisplayComponentEntity>(door.StopPropertiesBelowCutPlane);
        Assert.True(door.ReverseChevrons);
        Assert.IsType<Door>(RXObject.Create(NativeHeap.New("AecDbDoor"), true));
    }

    [Fact]
    public void WindowKeepsItsCornerSettingsAndStyleItsTypeShapeAndSizes()
    {
        IntPtr native = NativeHeap.New("AecDbWindow");
        var window = (Window)RXObject.Create(native, true);
        window.Width = 1.2;
        window.CornerWindowFlag = true;
        // Enum values are given as raw casts, so the test does not depend on member names.
        window.CornerWindowMeasureType = (CornerWindowMeasureType)1;
        window.CornerWindowAngle = 1.5;
        window.CornerWindowIsAtStart = true;
        var style = (WindowStyle)RXObject.Create(NativeHeap.New("AecDbWindowStyle"), true);
        style.WindowType = (WindowType)2;
        style.WindowShape = OpenShapeType.Custom;
        style.FrameWidth = 0.06;
        style.SashWidth = 0.05;
        style.SashDepth = 0.07;
        style.GlassThickness = 0.004;
        style.UseDepthOfWall = true;

        Assert.Equal(1.2, window.Width);
        Assert.True(window.CornerWindowFlag && window.CornerWindowIsAtStart);
        Assert.Equal((CornerWindowMeasureType)1, window.CornerWindowMeasureType);
        // The angle is read with NativeHeap.Get, not the getter, so this checks that the setter
        // writes the native CornerWindowAngle field.
        Assert.Equal(1.5, NativeHeap.Get<double>((void*)native, "CornerWindowAngle"));
        Assert.Equal((WindowType)2, style.WindowType);
        Assert.Equal(OpenShapeType.Custom, style.WindowShape);
        Assert.Equal(new[] { 0.06, 0.05, 0.07, 0.004 }, new[] { style.FrameWidth, style.SashWidth, style.SashDepth, style.GlassThickness });
        Assert.True(style.UseDepthOfWall);
        Assert.IsType<DictionaryWindowStyle>(RXObject.Create(NativeHeap.New("AecDictWindowStyle"), true));
    }

    [Fact]
    public void WindowMuntinsAndDisplayPropertiesKeepTheirSettings()
    {
        var props = (DisplayPropertiesWindow)RXObject.Create(NativeHeap.New("AecDbDispPropertiesWindow"), true);
        var muntins = (WindowMuntinsBlock)RXObject.Create(NativeHeap.New("AecWindowMuntinsBlock"), true);
        muntins.WindowTopPaneLitesPattern = (WindowTopPaneLitesPatternType)2;
        muntins.NumLiteRows = 2;
        // The muntins block is added to the display properties and read back by index.
        props.MuntinsBlocks.Add(muntins);
        props.OverrideOpeningPercent = true;
        props.OwnedByModelDisplayRepresentation = true;
        var nominal = (DisplayPropertiesWindowNominal)RXObject.Create(NativeHeap.New("AecDbDispPropsWindowNominal"), true);
        nominal.OpeningPercentOverride = 40;
        var sill = (DisplayPropertiesWindowSillPlan)RXObject.Create(NativeHeap.New("AecDbDispPropsWindowSillPlan"), true);
        sill.SillExtensionA = 0.03;
        sill.SillDepthB = 0.08;
        sill.RespectContainerCutPlane = true;

        // The block read back is cast to WindowMuntinsBlock, so the collection must hand back the
        // subtype and not only a MuntinsBlock.
        var added = (WindowMuntinsBlock)props.MuntinsBlocks[0];
        // NumLiteRows is cast to int so both tuples have the same type for Assert.Equal.
        Assert.Equal(((WindowTopPaneLitesPatternType)2, 2), (added.WindowTopPaneLitesPattern, (int)added.NumLiteRows));
        Assert.True(props.OverrideOpeningPercent && props.OwnedByModelDisplayRepresentation);
        Assert.True(props.GlassProperties == props.GlassProperties);
        // The sash component above the cut plane must differ from the one below it.
        Assert.False(props.SashPropertiesAboveCutPlane == props.SashPropertiesBelowCutPlane);
        Assert.Equal(40, nominal.OpeningPercentOverride);
        Assert.False(nominal.WindowProperties == nominal.FrameProperties);
        Assert.Equal(new[] { 0.03, 0.08 }, new[] { sill.SillExtensionA, sill.SillDepthB });
        Assert.True(sill.RespectContainerCutPlane);
        Assert.True(sill.SillPropertiesA == sill.SillPropertiesA);
        Assert.False(sill.SillPropertiesA == sill.SillPropertiesBBelowCutPlane);
    }

    [Fact]
    public void RefusedNativeWritesOfStylesMuntinsAndDisplayPropertiesThrowWithTheirStatus()
    {
        IntPtr doorStyle = NativeHeap.New("AecDbDoorStyle");
        IntPtr windowStyle = NativeHeap.New("AecDbWindowStyle");
        IntPtr muntins = NativeHeap.New("AecWindowMuntinsBlock");
        IntPtr plan = NativeHeap.New("AecDbDispPropsDoorThresholdPlan");
        IntPtr sill = NativeHeap.New("AecDbDispPropsWindowSillPlan");
        foreach (IntPtr native in new[] { doorStyle, windowStyle, muntins, plan, sill })
            NativeHeap.Refuse(native, 4);

        // Each lambda creates its wrapper inside the call, so Assert.Throws also catches a failure
        // raised while wrapping, not only one raised by the setter.
        Action[] writes =
        {
            () => ((DoorStyle)RXObject.Create(doorStyle, true)).DoorThickness = 1,
            () => ((WindowStyle)RXObject.Create(windowStyle, true)).WindowType = (WindowType)1,
            () => ((WindowMuntinsBlock)RXObject.Create(muntins, true)).WindowTopPaneLitesPattern = (WindowTopPaneLitesPatternType)1,
            () => ((DisplayPropertiesDoorThresholdPlan)RXObject.Create(plan, true)).ThresholdDepthA = 1,
            () => ((DisplayPropertiesWindowSillPlan)RXObject.Create(sill, true)).SillDepthA = 1,
        };
        // The thrown AutoCAD exception must carry the native status 4 as its ErrorStatus.
        foreach (Action write in writes)
            Assert.Equal((ErrorStatus)4, Assert.Throws<Autodesk.AutoCAD.Runtime.Exception>(write).ErrorStatus);
        // A fresh wrapper over the refused door style still reads DoorThickness as 0. So refusal
        // blocks only writes, and the failed write left the native value at its default.
        Assert.Equal(0, ((DoorStyle)RXObject.Create(doorStyle, true)).DoorThickness);
    }
}
