/*
 * Tests the managed stair, stair style, calculator and standard-size wrappers against native
 * objects made in the test store `NativeHeap`. Each test makes a wrapper around a new native
 * object and writes values through the wrapper or straight into the store. It then reads them back
 * through the other side, so the tests show which properties are stored on the native object. The
 * later tests make the store refuse calls. They check that the managed side turns a native status
 * into an exception and leaves its collections unchanged.
 */
using System;
using System.Collections;
using System.Linq;
using Autodesk.Aec.Arch.DatabaseServices;
using Autodesk.Aec.DatabaseServices;
using Autodesk.Aec.Geometry;
using Autodesk.AutoCAD.Runtime;
using Xunit;

public unsafe class StairsTests
{
    /// <summary>
    /// The cast goes through `object` because `T` has no constraint, so the compiler won't cast the
    /// `RXObject` result to `T` directly.
    /// </summary>
    static T Make<T>(string nativeClass) => (T)(object)RXObject.Create(NativeHeap.New(nativeClass), true);

    /// <summary>
    /// Gives the raw native address that `NativeHeap` uses to find an object's stored values and
    /// lists.
    /// </summary>
    static void* Native(DisposableWrapper wrapper) => wrapper.UnmanagedObject.ToPointer();

    // The host lays out native objects of a class under a key of an owner.
    static IntPtr[] Put(DisposableWrapper owner, string key, string nativeClass, int count)
    {
        // Each item is a separate native object. The pointers are returned so tests can compare
        // identity by `UnmanagedObject` and set values on single items.
        IntPtr[] items = Enumerable.Range(0, count).Select(i => NativeHeap.New(nativeClass)).ToArray();
        NativeHeap.List<IntPtr>(Native(owner), key).AddRange(items);
        return items;
    }

    [Fact]
    public void StairKeepsItsSettingsFlagsCalculatorDataAndCreatorAndConvertsToCustom()
    {
        var stair = Make<Stair>("AecDbStair");
        // Enum values are cast from plain numbers; the test needs only that each one comes back
        // unchanged.
        stair.Justification = (StairJustificationType)1;
        stair.RiserType = (StairRiserType)2;
        stair.MaximumTreadsPerFlight = 16;
        stair.MinimumLandingStartExtension = 0.3;
        stair.MinimumLandingEndExtension = 0.5;
        stair.ExtendLandingForStringer = true;
        stair.VerticalOrientationUp = true;
        // Setting `VerticalOrientationUp` and then clearing it exercises both directions of the
        // flag setter before the flags are read back.
        stair.VerticalOrientationUp = false;
        stair.CalculatorData.StoreyHeight = 3.0;
        var spiral = Make<StairCreatorSpiral>("AecStairCreatorSpiral");
        spiral.ShapeType = (StairShapeType)1;
        stair.Creator = spiral;

        Assert.Equal((StairJustificationType)1, stair.Justification);
        Assert.Equal((StairRiserType)2, stair.RiserType);
        Assert.Equal(16, stair.MaximumTreadsPerFlight);
        Assert.Equal(0.3, stair.MinimumLandingStartExtension);
        Assert.Equal(0.5, stair.MinimumLandingEndExtension);
        // The expected `Flags` value is what is left after `ExtendLandingForStringer` was set and
        // `VerticalOrientationUp` was set and then cleared.
        Assert.Equal((StairFlags)16, stair.Flags);
        Assert.True(stair.ExtendLandingForStringer);
        Assert.False(stair.VerticalOrientationUp);
        Assert.Equal(3.0, stair.CalculatorData.StoreyHeight);
        Assert.IsType<StairCreatorSpiral>(stair.Creator);
        // A spiral creator does not count as a custom shape, so the conversion below has a visible
        // before and after.
        Assert.False(stair.IsCustomShape);

        // Converting swaps the creator for a custom one, and `IsCustomShape` follows the creator's
        // type.
        stair.ConvertToCustom();

        Assert.IsType<StairCreatorCustom>(stair.Creator);
        Assert.True(stair.IsCustomShape);
    }

    [Fact]
    public void StairComponentsAreAddedFoundReadEnumeratedAndCleared()
    {
        var stair = Make<Stair>("AecDbStair");
        var flight = Make<StairFlight>("AecStairFlight");
        var turn = Make<StairTurn>("AecStairTurn");
        var landing = Make<StairComponentCustom>("AecStairCustomComponent");
        flight.StartOffset = 0.2;
        flight.LeftPolyline = (Polyline2d)RXObject.Create(NativeHeap.New("AecGePolyline2d"), true);
        // The width is set to 1.0 and then changed by 0.25, both with width type 0. The check at
        // 84 reads 1.25 from the native key "Width 0", so `ModifyWidth` adds to the stored width
        // and does not replace it.
        flight.SetWidth(1.0, (StairWidthType)0);
        flight.ModifyWidth(0.25, (StairWidthType)0);
        turn.TurnDistanceAfterTurnPoint = 0.4;
        landing.IsLanding = true;

        // `Add` answers the index of the new component: 0, 1, 2 in order of adding.
        Assert.Equal(0, stair.Components.Add(flight));
        Assert.Equal(1, stair.Components.Add(turn));
        Assert.Equal(2, stair.Components.Add(landing));

        Assert.Equal(3, stair.Components.Count);
        Assert.Equal(1, stair.Components.IndexOf(turn));
        // Enumeration gives back each component as its own subclass, not as the base
        // `StairComponent`.
        Assert.Equal(new[] { typeof(StairFlight), typeof(StairTurn), typeof(StairComponentCustom) }, stair.Components.Cast<object>().Select(c => c.GetType()));
        Assert.Equal(0.2, ((StairFlight)stair.Components[0]).StartOffset);
        // Only `LeftPolyline` was assigned, so the left side counts as customized and the right
        // does not.
        Assert.True(stair.Components[0].IsLeftSideCustomized);
        Assert.False(stair.Components[0].IsRightSideCustomized);
        Assert.Equal(1.25, NativeHeap.Get<double>(Native(flight), "Width 0"));
        Assert.Equal(0.4, ((StairTurn)stair.Components[1]).TurnDistanceAfterTurnPoint);
        Assert.True(((StairComponentCustom)stair.Components[2]).IsLanding);

        stair.Components.Clear();

        Assert.Empty(stair.Components);
    }

    [Fact]
    public void StairReportsTreadsBodiesPolylinesWidthConstraintsModifiersAndInterferences()
    {
        var stair = Make<Stair>("AecDbStair");
        var flight = Make<StairFlight>("AecStairFlight");
        // The same native tread is listed both under the stair and under the flight. `TreadIndex`
        // 4 and the owning flight are stored on it, so the stair-level and flight-level views can
        // be compared.
        IntPtr tread = Put(stair, "Treads", "AecStairTread", 1)[0];
        NativeHeap.List<IntPtr>(Native(flight), "Treads").Add(tread);
        NativeHeap.Set(tread.ToPointer(), "TreadIndex", 4);
        NativeHeap.Set(tread.ToPointer(), "StairComponent", flight.UnmanagedObject);
        IntPtr[] bodies = Put(stair, "LandingBodies", "AModeler.Body", 2);
        Put(stair, "EdgePolylines", "AecGePolyline2d", 3);
        Put(stair, "WidthConstraints", "AecStairWidthConstraint", 1);
        Put(stair, "Interferences", "AecEntityInterference", 2);

        Assert.Equal(1, stair.TreadCount);
        Assert.Equal(4, stair.TreadAt(0).TreadIndex);
        // `ComponentForTread` resolves the tread's stored owner back to the same native flight
        // object.
        Assert.Equal(flight.UnmanagedObject, stair.ComponentForTread(0).UnmanagedObject);
        Assert.Equal(4, flight.Treads[0].TreadIndex);
        Assert.Single(flight.Treads);
        Assert.Equal(2, stair.LandingBodyCount);
        Assert.Equal(bodies[1], stair.LandingBodyAt(1).UnmanagedObject);
        Assert.Equal(3, stair.EdgePolylineCount);
        Assert.IsType<Polyline2d>(stair.EdgePolylineAt(2));

        StairWidthConstraint constraint = stair.WidthConstraints[0];
        // The width 1.2 at distance 0.1 matches the offsets set next: left 0.1 and right 1.3 span
        // 1.2. `FlipSides` then swaps them to Left 1.3 and Right 0.1, while `Width` and `Distance`
        // stay 1.2 and 0.1.
        constraint.SetWidthFromLeft(1.2, 0.1);
        constraint.SetLeftRightOffsets(0.1, 1.3);
        constraint.FlipSides();
        Assert.Equal(1.2, constraint.Width);
        Assert.Equal(0.1, constraint.Distance);
        Assert.Equal(1.3, constraint.Left);
        Assert.Equal(0.1, constraint.Right);

        var modifier = (EntityBodyModifier)RXObject.Create(NativeHeap.New("AecEntityBodyModifier"), true);
        // Body modifiers are added through the wrapper, not placed in the store, so add and remove
        // both go through the native list.
        Assert.Equal(0, stair.BodyModifiers.Add(modifier));
        Assert.Equal(modifier.UnmanagedObject, stair.BodyModifiers[0].UnmanagedObject);
        stair.BodyModifiers.RemoveAt(0);
        Assert.Empty(stair.BodyModifiers);

        Assert.Equal(2, stair.InterferencesCount);
        Assert.IsType<EntityInterference>(stair.Interferences.Cast<object>().Last());
        stair.Interferences.Clear();
        Assert.Equal(0, stair.InterferencesCount);

        // The clone is a separate native object. Setting its `Angle` to 0.5 leaves the stair's own
        // tread at 0, while the copied `TreadIndex` 4 carries over. The clone is disposed here
        // because the test owns it.
        var copy = (StairTread)stair.TreadAt(0).Clone();
        copy.Angle = 0.5;
        Assert.Equal(4, copy.TreadIndex);
        Assert.Equal(0, stair.TreadAt(0).Angle);
        copy.Dispose();
    }

    [Fact]
    public void StairCollectionsCheckIndexArraysAndNativeStatus()
    {
        var stair = Make<Stair>("AecDbStair");
        stair.Components.Add(Make<StairFlight>("AecStairFlight"));
        stair.Components.Add(Make<StairTurn>("AecStairTurn"));
        var flight = Make<StairFlight>("AecStairFlight");
        var creator = Make<StairCreatorCustom>("AecStairCreatorCustom");

        // With two components, index 2 is past the end. The other collections are empty, so index
        // 0 is already out of range, and -1 is rejected too.
        Assert.Throws<ArgumentOutOfRangeException>(() => stair.Components[2]);
        Assert.Throws<ArgumentOutOfRangeException>(() => stair.WidthConstraints[0]);
        Assert.Throws<ArgumentOutOfRangeException>(() => stair.BodyModifiers[-1]);
        Assert.Throws<ArgumentOutOfRangeException>(() => stair.Interferences[0]);
        Assert.Throws<ArgumentOutOfRangeException>(() => flight.Treads[0]);
        Assert.Throws<ArgumentOutOfRangeException>(() => creator.CustomTreadDefinitions[0]);

        // The `CopyTo` checks run in this order: a null array, a multidimensional array, a start
        // index equal to the length (2 into 2), and too little room (2 items from index 1 into
        // length 2).
        Assert.Throws<ArgumentNullException>(() => stair.Components.CopyTo(null, 0));
        Assert.Throws<ArgumentException>(() => ((ICollection)stair.Components).CopyTo(new object[2, 2], 0));
        Assert.Throws<ArgumentOutOfRangeException>(() => stair.Components.CopyTo(new StairComponent[2], 2));
        Assert.Throws<ArgumentException>(() => stair.Components.CopyTo(new StairComponent[2], 1));
        var components = new StairComponent[3];
        // Copying into a length-3 array from index 1 puts the flight at 1 and the turn at 2,
        // leaving slot 0 empty.
        stair.Components.CopyTo(components, 1);
        Assert.IsType<StairTurn>(components[2]);

        // From here on the native stair answers every call with status 5. The failed `Add` must
        // carry that status and leave the count at 2.
        NativeHeap.Refuse(stair.UnmanagedObject, 5);
        var error = Assert.Throws<Autodesk.AutoCAD.Runtime.Exception>(() => stair.Components.Add(flight));
        Assert.Equal((ErrorStatus)5, error.ErrorStatus);
        Assert.Equal(2, stair.Components.Count);
        Assert.Throws<Autodesk.AutoCAD.Runtime.Exception>(() => stair.ConvertToCustom());
    }

    [Fact]
    public void StairStyleKeepsItsRulesFlagsAndComponentDefinitions()
    {
        var style = Make<StairStyle>("AecDbStairStyle");
        style.MaximumRise = 0.19;
        style.LowerRuleLimit = 0.6;
        style.UpperRuleLimit = 0.65;
        style.LandingLength = 1.2;
        style.MinimumLandingExtensionUpAddTread = true;
        style.AllowRisersInLandingArea = true;
        style.ExtendLandingForStringer = true;
        style.ExtendLandingForStringer = false;
        var copy = Make<StairStyle>("AecDbStairStyle");
        // `SetFromStyle` copies the rule limits, rise, landing length and flags. All checks read
        // from `copy`, which was only filled this way.
        copy.SetFromStyle(style);

        Assert.Equal(0.6, copy.LowerRuleLimit);
        Assert.Equal(0.65, copy.UpperRuleLimit);
        Assert.Equal(0.19, copy.MaximumRise);
        Assert.Equal(1.2, copy.LandingLength);
        Assert.True(copy.MinimumLandingExtensionUpAddTread);
        Assert.Equal((StairStyleFlags)2048, copy.Flags);
        Assert.False(copy.ExtendLandingForStringer);

        var stringer = Make<StairStringerComponentDefinition>("AecStairStringerCompDef");
        var other = Make<StairComponentDefinition>("AecStairCompDef");
        // `Id` is written straight into the store because the test only reads it back through the
        // wrapper, as a `short`.
        NativeHeap.Set(Native(stringer), "Id", 7);
        NativeHeap.Set(Native(other), "Id", 8);
        stringer.Type = StairStringerType.Sandwich;
        stringer.Width = 0.05;
        stringer.Constraint.Width = 1.1;
        Assert.Equal(0, style.ComponentDefinitions.Add(other));
        Assert.Equal(1, style.ComponentDefinitions.Add(stringer));

        Assert.Equal(1, style.ComponentDefinitions.IndexOf(stringer));
        var found = Assert.IsType<StairStringerComponentDefinition>(style.ComponentDefinitions.Cast<object>().Last());
        Assert.Equal(StairStringerType.Sandwich, found.Type);
        Assert.Equal(0.05, found.Width);
        Assert.Equal(1.1, found.Constraint.Width);
        Assert.Equal((short)7, found.Id);

        // Removing `other` shifts the stringer from 1 to 0. Removing `other` a second time throws
        // `ArgumentException` because it is no longer in the list. `RemoveAt(1)` is out of range
        // with one item left.
        style.ComponentDefinitions.Remove(other);
        Assert.Equal(0, style.ComponentDefinitions.IndexOf(stringer));
        Assert.Throws<ArgumentException>(() => style.ComponentDefinitions.Remove(other));
        Assert.Throws<ArgumentOutOfRangeException>(() => style.ComponentDefinitions.RemoveAt(1));
        style.ComponentDefinitions.Clear();
        Assert.Empty(style.ComponentDefinitions);
    }

    [Fact]
    public void WinderStylesTypesAndStairDictionariesComeBackAsTheirClasses()
    {
        var winder = Make<StairWinderStyle>("AecDbStairWinderStyle");
        winder.SupportFixedNumberOfTreadsInTurn = true;
        winder.NumberOfTreadsInTurn = 3;

        Assert.True(winder.SupportFixedNumberOfTreadsInTurn);
        Assert.Equal(3, winder.NumberOfTreadsInTurn);
        // A single-point winder type is usable as the base `StairWinderType`.
        Assert.IsAssignableFrom<StairWinderType>(Make<StairWinderTypeSinglePoint>("AecDbStairWinderTypeSinglePoint"));
        // `RXObject.Create` returns the managed dictionary class matching the native class name.
        Assert.IsType<DictionaryStairWinderStyle>(RXObject.Create(NativeHeap.New("AecDictStairWinderStyle"), true));
    }

    [Fact]
    public void StairCreatorsKeepTheirShapeSettings()
    {
        var spiral = Make<StairCreatorSpiral>("AecStairCreatorSpiral");
        spiral.SetRadius(2.0, (StairJustificationType)0);
        spiral.TotalAngle = Math.PI;
        spiral.SetCounterclockwise(true, false);
        var ushaped = Make<StairCreatorUShaped>("AecStairCreatorUShaped");
        ushaped.Alignment = (StairUShapeAlignment)1;
        ushaped.AlignmentOffset = 0.3;
        ushaped.Counterclockwise = true;
        var multiLanding = Make<StairCreatorMultiLanding>("AecStairCreatorMultiLanding");
        var flight = Make<StairFlight>("AecStairFlight");
        // The start vertex index is stored on the flight itself, and the multi-landing creator
        // reads it from there. For a null component it answers -1.
        NativeHeap.Set(Native(flight), "StartVertexIndex", 2);
        var custom = Make<StairCreatorCustom>("AecStairCreatorCustom");
        custom.Path = (Polyline2d)RXObject.Create(NativeHeap.New("AecGePolyline2d"), true);
        // One custom tread definition is placed under the creator with `IsLanding` set, and
        // `ErrorCode` 3 is stored. `CreateComponents` returns that stored code.
        IntPtr treadDefinition = Put(custom, "CustomTreadDefinitions", "AecStairCustomTreadDef", 1)[0];
        NativeHeap.Set(treadDefinition.ToPointer(), "IsLanding", true);
        NativeHeap.Set(Native(custom), "ErrorCode", 3);

        Assert.Equal(2.0, spiral.Radius);
        Assert.Equal(Math.PI, spiral.TotalAngle);
        Assert.True(spiral.Counterclockwise);
        Assert.Equal((StairUShapeAlignment)1, ushaped.Alignment);
        Assert.Equal(0.3, ushaped.AlignmentOffset);
        Assert.True(ushaped.Counterclockwise);
        Assert.Equal(2, multiLanding.GetStartVertexIndexForComponent(flight));
        Assert.Equal(-1, multiLanding.GetStartVertexIndexForComponent(null));
        Assert.NotNull(custom.Path);
        Assert.True(custom.CustomTreadDefinitions.Cast<StairCustomTreadDefinition>().Single().IsLanding);
        Assert.Equal((StairErrorCode)3, custom.CreateComponents());
    }

    [Fact]
    public void CustomTreadDefinitionReadsBackTheProfileGivenInItsCoordinates()
    {
        var definition = Make<StairCustomTreadDefinition>("AecStairCustomTreadDef");
        var profile = new Profile();

        definition.ProfileEcs = profile;

        // Setting `ProfileEcs` and reading `Profile` give back the same native profile object.
        Assert.Equal(profile.UnmanagedObject, definition.Profile.UnmanagedObject);
    }

    [Fact]
    public void StairCalculatorKeepsHeightsRulesThicknessesAndClearances()
    {
        var data = Make<StairCalculatorData>("AecStairCalculatorData");
        data.StoreyHeight = 3.0;
        data.RiserCount = 17;
        data.LowerRuleLimit = 0.6;
        data.UpperRuleLimit = 0.65;
        data.TopConcreteThickness = 0.2;
        data.HeadroomHeight = 2.1;
        // The limit is stored on the native limits object under a key built from its type number,
        // here "Value 2", as checked at 298.
        data.Limits.SetValue((StairCalculatorLimitType)2, 0.18);

        Assert.Equal(3.0, data.StoreyHeight);
        Assert.Equal(17, data.RiserCount);
        Assert.Equal(0.6, data.LowerRuleLimit);
        Assert.Equal(0.65, data.UpperRuleLimit);
        Assert.Equal(0.2, data.TopConcreteThickness);
        Assert.Equal(2.1, data.HeadroomHeight);
        Assert.Equal(0.18, NativeHeap.Get<double>(Native(data.Limits), "Value 2"));
        // `UpdateCalculation` is given flags 17, and `CalculationRules` then reads
        // `UseHeightAndRise`, the rule that value 17 maps to in the next test.
        Assert.True(data.UpdateCalculation((StairCalculatorFlags)17));
        Assert.Equal(StairCalculationRulesType.UseHeightAndRise, data.CalculationRules);
    }

    [Fact]
    public void CalculationRulesMapTheNativeCalculatorFlags()
    {
        var data = Make<StairCalculatorData>("AecStairCalculatorData");
        // Each flag value pairs with the rule at the same position. For example, 17 gives
        // `UseHeightAndRise`, 49 gives the unnamed value 9, and 3 gives -1.
        int[] flags = { 1, 5, 9, 13, 17, 33, 37, 41, 65, 49, 3 };
        var rules = new[]
        {
            StairCalculationRulesType.UseHeight, StairCalculationRulesType.UseHeightAndLength,
            StairCalculationRulesType.UseHeightAndSteps, StairCalculationRulesType.UseHeightAndStepsAndLength,
            StairCalculationRulesType.UseHeightAndRise, StairCalculationRulesType.UseHeightAndTread,
            StairCalculationRulesType.UseHeightAndTreadAndLength, StairCalculationRulesType.UseHeightAndStepsAndTread,
            StairCalculationRulesType.UseHeightAndRiseRatio, (StairCalculationRulesType)9, (StairCalculationRulesType)(-1),
        };

        // `CalculationRules` is read back from `Flags` each time, so one data object serves all
        // eleven cases.
        Assert.Equal(rules, flags.Select(f => { data.Flags = (StairCalculatorFlags)f; return data.CalculationRules; }).ToArray());
    }

    [Fact]
    public void StandardSizesOfAStyleAreAddedInsertedSortedAndRemoved()
    {
        var list = Make<StandardSizeOpeningList>("AecDbStdSizeOpeningList");
        var wide = Make<StandardSizeOpening>("AecStdSizeOpening");
        wide.Set(0.9, 2.1, 0.0, 0.9);
        var narrow = Make<StandardSizeOpening>("AecStdSizeOpening");
        narrow.Width = 0.8;
        narrow.Height = 2.0;
        narrow.Rise = 0.1;
        narrow.Leaf = 0.4;
        narrow.SetIsDoor(true);
        var low = Make<StandardSizeOpening>("AecStdSizeOpening");
        low.Set(0.9, 1.2, 0.0, 0.9);

        Assert.Equal(0, list.Openings.Add(wide));
        Assert.Equal(1, list.Openings.Add(narrow));
        // `Insert` at 0 puts `low` before `wide` and `narrow`, giving widths 0.9, 0.9, 0.8.
        list.Openings.Insert(0, low);
        Assert.Equal(new[] { 0.9, 0.9, 0.8 }, list.Openings.Cast<StandardSizeOpening>().Select(o => o.Width));
        // After sorting, the heights read 2.0, 1.2, 2.1, which is the order narrow (0.8 wide),
        // then low (0.9 by 1.2), then wide (0.9 by 2.1). The sizes end up ordered by width, and
        // the equal widths by height.
        list.SortBySize();

        Assert.Equal(new[] { 2.0, 1.2, 2.1 }, list.Openings.Cast<StandardSizeOpening>().Select(o => o.Height));
        // `narrow` is now first, so its `Leaf` 0.4 and `Rise` 0.1 are read from index 0.
        Assert.Equal(0.4, list.Openings[0].Leaf);
        Assert.Equal(0.1, list.Openings[0].Rise);
        Assert.True(NativeHeap.Get<bool>(Native(narrow), "IsDoor"));
        list.Openings.RemoveAt(0);
        Assert.Equal(2, list.Openings.Count);
    }

    [Fact]
    public void StandardSizesAndWallDisplayPropertiesCheckIndexAndNativeStatus()
    {
        var list = Make<StandardSizeOpeningList>("AecDbStdSizeOpeningList");
        list.Openings.Add(Make<StandardSizeOpening>("AecStdSizeOpening"));
        var size = Make<StandardSizeOpening>("AecStdSizeOpening");
        var walls = Make<DisplayPropertiesWall>("AecDbDispPropsWall");
        NativeHeap.Set(Native(walls), "FixedComponentCount", 20);

        // With one opening, inserting at 2 is out of range, as is removing at 1.
        Assert.Throws<ArgumentOutOfRangeException>(() => list.Openings.Insert(2, size));
        Assert.Throws<ArgumentOutOfRangeException>(() => list.Openings.RemoveAt(1));
        Assert.Throws<ArgumentOutOfRangeException>(() => list.Openings[-1]);
        // `Current` on an enumerator before any `MoveNext` throws.
        Assert.Throws<InvalidOperationException>(() => list.Openings.GetEnumerator().Current);
        // A fixed component count of 20 allows indexes 0 to 19.
        Assert.NotNull(walls.ComponentBoundaryPropertiesAt(19));
        Assert.Throws<ArgumentOutOfRangeException>(() => walls.ComponentBoundaryPropertiesAt(20));

        // The list and the size each refuse with their own status. The failed `Add` reports the
        // list's status 3 and the failed `Set` reports the size's 4, and the list keeps its single
        // opening.
        NativeHeap.Refuse(list.UnmanagedObject, 3);
        NativeHeap.Refuse(size.UnmanagedObject, 4);
        Assert.Equal((ErrorStatus)3, Assert.Throws<Autodesk.AutoCAD.Runtime.Exception>(() => list.Openings.Add(size)).ErrorStatus);
        Assert.Equal((ErrorStatus)4, Assert.Throws<Autodesk.AutoCAD.Runtime.Exception>(() => size.Set(1, 2, 0, 1)).ErrorStatus);
        Assert.Single(list.Openings);
    }
}
