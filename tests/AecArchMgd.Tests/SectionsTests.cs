/*
 * Checks that the wrappers for building sections, section and elevation lines, ceiling grids,
 * design center content and architectural drawing settings read and write the native objects under
 * them. Each test allocates a native object by class name with NativeHeap, may seed named values
 * with NativeHeap.Set, and wraps it with RXObject.Create. It then checks values through the
 * wrapper or straight from native storage. NativeHeap.Refuse makes an object reject later writes
 * with a chosen status, and the tests expect a runtime exception carrying that status with the
 * stored value unchanged.
 */
using System;
using Autodesk.Aec.Arch.ApplicationServices;
using Autodesk.Aec.Arch.DatabaseServices;
using Autodesk.Aec.DatabaseServices;
using Autodesk.AutoCAD.Runtime;
using Xunit;

#pragma warning disable CS0618 // the drawing settings marked obsolete still read and write their values

/// <summary>
/// The class is unsafe because NativeHeap.Set and NativeHeap.Get take raw void pointers.
/// </summary>
public unsafe class SectionsTests
{
    /// <summary>
    /// Allocates a native object of the named class, optionally seeds one double under key, and
    /// wraps it. Because value defaults to 0, a key passed without a value stores zero.
    /// </summary>
    static T Make<T>(string nativeClass, string key = null, double value = 0) where T : RXObject
    {
        IntPtr native = NativeHeap.New(nativeClass);
        if (key != null)
            NativeHeap.Set((void*)native, key, value);
        // The cast throws InvalidCastException if Create picks a wrapper other than T, so every
        // call also checks which wrapper type the native class name maps to.
        return (T)RXObject.Create(native, true);
    }

    /// <summary>
    /// Reads the double straight from native storage rather than through a wrapper property, so the
    /// assertions see what ConvertFrom actually wrote.
    /// </summary>
    static double Value(RXObject o, string key) => NativeHeap.Get<double>(o.UnmanagedObject.ToPointer(), key);

    [Fact]
    public void SectionsElevationLineAndCeilingGridTakeOverTheObjectTheyAreConvertedFrom()
    {
        var section = Make<BuildingSection>("AecDbBdgSection");
        var sectionLine = Make<BuildingSectionLine>("AecDbBdgSectionLine");
        var elevationLine = Make<BuildingElevationLine>("AecDbBdgElevLine");
        var ceilingGrid = Make<CeilingGrid>("AecDbCeilingGrid");

        // Each source carries a different value (3.5, 4.5, 5.5, 0.6), so a value that lands on the
        // wrong target fails one of the assertions below.
        section.ConvertFrom(Make<ClipVolumeResult>("AecDbClipVolRes", "Height", 3.5));
        sectionLine.ConvertFrom(Make<ClipVolume>("AecDbClipVol", "Height", 4.5));
        elevationLine.ConvertFrom(Make<ClipVolume>("AecDbClipVol", "Height", 5.5));
        ceilingGrid.ConvertFrom(Make<LayoutGrid2d>("AecDbLayoutGrid2d", "XSpacing", 0.6));

        Assert.Equal(3.5, Value(section, "Height"));
        Assert.Equal(4.5, Value(sectionLine, "Height"));
        Assert.Equal(5.5, Value(elevationLine, "Height"));
        Assert.Equal(0.6, Value(ceilingGrid, "XSpacing"));
    }

    [Fact]
    public void ConversionFromNothingOrRefusedByTheHostThrowsWithItsStatus()
    {
        var section = Make<BuildingSection>("AecDbBdgSection");
        var sectionLine = Make<BuildingSectionLine>("AecDbBdgSectionLine");
        var elevationLine = Make<BuildingElevationLine>("AecDbBdgElevLine");
        var ceilingGrid = Make<CeilingGrid>("AecDbCeilingGrid");

        // A null source must surface as a runtime exception with NullObjectPointer for all four
        // wrapper types.
        Assert.Equal(ErrorStatus.NullObjectPointer, Assert.Throws<Autodesk.AutoCAD.Runtime.Exception>(() => section.ConvertFrom(null)).ErrorStatus);
        Assert.Equal(ErrorStatus.NullObjectPointer, Assert.Throws<Autodesk.AutoCAD.Runtime.Exception>(() => sectionLine.ConvertFrom(null)).ErrorStatus);
        Assert.Equal(ErrorStatus.NullObjectPointer, Assert.Throws<Autodesk.AutoCAD.Runtime.Exception>(() => elevationLine.ConvertFrom(null)).ErrorStatus);
        Assert.Equal(ErrorStatus.NullObjectPointer, Assert.Throws<Autodesk.AutoCAD.Runtime.Exception>(() => ceilingGrid.ConvertFrom(null)).ErrorStatus);

        // From here on, the section line's native object rejects writes with status 7. That number
        // must come back as ErrorStatus, and Height must still read the 0 of a fresh object, which
        // shows nothing was copied before the failure.
        NativeHeap.Refuse(sectionLine.UnmanagedObject, 7);
        var error = Assert.Throws<Autodesk.AutoCAD.Runtime.Exception>(() => sectionLine.ConvertFrom(Make<ClipVolume>("AecDbClipVol", "Height", 4.5)));
        Assert.Equal((ErrorStatus)7, error.ErrorStatus);
        Assert.Equal(0, Value(sectionLine, "Height"));
    }

    [Fact]
    public void DesignCenterContentReadsTheSettingsTheHostGaveIt()
    {
        // This object is built by hand instead of with Make because it needs many keys with both
        // integer and double values.
        IntPtr native = NativeHeap.New("AecDbDcContent");
        NativeHeap.Set((void*)native, "Type", 2);
        NativeHeap.Set((void*)native, "ScaleX", 1.5);
        NativeHeap.Set((void*)native, "ScaleY", 2.5);
        NativeHeap.Set((void*)native, "ScaleZ", 3.5);
        NativeHeap.Set((void*)native, "PresetElevation", 0.75);
        // The two flags are stored as 1 and 0 and must read back as true and false.
        NativeHeap.Set((void*)native, "ExplodeOnInsert", 1);
        NativeHeap.Set((void*)native, "AdditionalScaling", 3);
        NativeHeap.Set((void*)native, "EnableUnitScaling", 0);
        NativeHeap.Set((void*)native, "AttributeTextStyle", 1);
        NativeHeap.Set((void*)native, "AttributeTextAngle", 4);
        NativeHeap.Set((void*)native, "Anchor", 5);

        var content = (DesignCenterContent)RXObject.Create(native, true);

        // Each enum property is compared with a cast of the integer seeded for it, so the check
        // relies on no member names.
        Assert.Equal((ContentType)2, content.Type);
        Assert.Equal(new[] { 1.5, 2.5, 3.5, 0.75 }, new[] { content.ScaleX, content.ScaleY, content.ScaleZ, content.PresetElevation });
        Assert.True(content.ExplodeOnInsert);
        Assert.Equal((AdditionalScalingType)3, content.AdditionalScaling);
        Assert.False(content.EnableUnitScaling);
        Assert.Equal((AttributeTextStyleType)1, content.AttributeTextStyle);
        Assert.Equal((AttributeTextAngleType)4, content.AttributeTextAngle);
        Assert.Equal((ContentAnchorType)5, content.Anchor);
        // A different native class must yield the DictionaryDesignCenterContent subtype, which
        // shows that Create chooses the wrapper from the native class.
        Assert.IsType<DictionaryDesignCenterContent>(RXObject.Create(NativeHeap.New("AecDictDcContent"), true));
    }

    [Fact]
    public void ArchitecturalDrawingSettingsKeepWhatIsSet()
    {
        IntPtr native = NativeHeap.New("AecDbVarsArchBase");
        var settings = (ArchDBVariables)RXObject.Create(native, true);

        settings.AutosnapSearchRadius = 0.5;
        settings.BaselineAdjustModeGrips = true;
        settings.BaselineAdjustModeCreate = true;
        settings.WallDoNotDisplayOpeningEndcapStyle = true;
        settings.StairPresentationFormat = true;
        settings.StairOsnapModeOption = (StairOsnapMode)2;
        settings.StairMeasureHeightRough = true;
        settings.StairRelaxedRuleInterpretation = true;
        settings.SpaceAutoUpdateGeometry = true;
        settings.SpaceMaximumGapSize = 0.1;
        settings.SpaceMaximumAutoAdjacencyDistance = 2.0;
        settings.RoofThickness = 0.3;
        settings.WallCleanupRadius = 0.25;
        settings.CleanupModeJustified = true;
        settings.UseBelowAndAbovePropertyForMember = true;

        // Every double is distinct, so two swapped properties would show up as a mismatch.
        Assert.Equal(new[] { 0.5, 0.1, 2.0, 0.3, 0.25 }, new[] { settings.AutosnapSearchRadius, settings.SpaceMaximumGapSize,
            settings.SpaceMaximumAutoAdjacencyDistance, settings.RoofThickness, settings.WallCleanupRadius });
        Assert.All(new[] { settings.BaselineAdjustModeGrips, settings.BaselineAdjustModeCreate, settings.WallDoNotDisplayOpeningEndcapStyle,
            settings.StairPresentationFormat, settings.StairMeasureHeightRough, settings.StairRelaxedRuleInterpretation,
            settings.SpaceAutoUpdateGeometry, settings.CleanupModeJustified, settings.UseBelowAndAbovePropertyForMember }, Assert.True);
        Assert.Equal((StairOsnapMode)2, settings.StairOsnapModeOption);
        // Reading RoofThickness natively confirms that the setter writes through to the native
        // object.
        Assert.Equal(0.3, NativeHeap.Get<double>((void*)native, "RoofThickness"));

        // Once writes are refused with status 5, the setter must throw that status, and the flag
        // keeps the true set earlier.
        NativeHeap.Refuse(native, 5);
        Assert.Equal((ErrorStatus)5, Assert.Throws<Autodesk.AutoCAD.Runtime.Exception>(() => settings.StairMeasureHeightRough = false).ErrorStatus);
        Assert.True(settings.StairMeasureHeightRough);
    }
}
