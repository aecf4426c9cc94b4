/*
 * Tests the opening wrappers: sizes on OpeningBase, OpenFiller and Opening, the
 * SillHeadHeightUtility static helpers, and the custom-block and muntins-block collections on
 * DisplayPropertiesOpeningBase. Native objects are made with NativeHeap.New and wrapped by
 * RXObject.Create with autoDelete set. Values set natively check the getters, and values read
 * natively check the setters. Anchoring depends on the class of the native object behind AnchorId,
 * and a custom shape on both ShapeType and CustomShapeId. The collection tests cover Add, IndexOf,
 * enumeration and removal, their argument checks, and refused native writes surfacing as AutoCAD
 * exceptions with the native status.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using Autodesk.Aec.Arch.DatabaseServices;
using Autodesk.AutoCAD.DatabaseServices;
using Autodesk.AutoCAD.Runtime;
using Xunit;

public unsafe class OpeningsTests
{
    /// <summary>
    /// Make wraps a fresh native object of the named class; the cast through object lets T be any
    /// type, and a wrong T fails at run time with InvalidCastException.
    /// </summary>
    static T Make<T>(string nativeClass) => (T)(object)RXObject.Create(NativeHeap.New(nativeClass), true);

    [Fact]
    public void OpeningBaseKeepsItsSizesAndKnowsTheWallAnchorThatHoldsIt()
    {
        IntPtr native = NativeHeap.New("AecDbOpeningBase");
        var opening = (OpeningBase)RXObject.Create(native, true);
        opening.Width = 0.9;
        opening.Height = 2.1;
        opening.Rise = 0.2;
        NativeHeap.Set((void*)native, "RoughWidth", 1.0);
        // RoughWidth and InnerHeight are set only natively, so the getters are checked against
        // those native fields.
        NativeHeap.Set((void*)native, "InnerHeight", 2.0);

        Assert.Equal(new[] { 0.9, 2.1, 0.2, 1.0, 2.0 }, new[] { opening.Width, opening.Height, opening.Rise, opening.RoughWidth, opening.InnerHeight });
        // With no AnchorId set, neither the property nor the utility reports an anchor.
        Assert.False(opening.IsAnchoredToWall);
        Assert.False(SillHeadHeightUtility.IsAnchored(opening));

        NativeHeap.Set((void*)native, "AnchorId", new ObjectId(NativeHeap.New("AecDbAnchorOpeningBaseToWall")));
        Assert.True(opening.IsAnchoredToWall);
        Assert.True(SillHeadHeightUtility.IsAnchored(opening));

        // With an AecDbAnchorEntToWall anchor, IsAnchoredToWall turns false while
        // SillHeadHeightUtility.IsAnchored stays true. The utility accepts both anchor classes
        // tried here, but the property accepts only AecDbAnchorOpeningBaseToWall.
        NativeHeap.Set((void*)native, "AnchorId", new ObjectId(NativeHeap.New("AecDbAnchorEntToWall")));
        Assert.False(opening.IsAnchoredToWall);
        Assert.True(SillHeadHeightUtility.IsAnchored(opening));
    }

    [Fact]
    public void SillAndHeadHeightsAndVerticalAlignmentReachTheOpening()
    {
        IntPtr native = NativeHeap.New("AecDbOpening");
        var opening = (Opening)RXObject.Create(native, true);

        // The heights go in through the static utility and are read natively as SillHeight and
        // HeadHeight on the opening.
        SillHeadHeightUtility.SetSillHeight(opening, 0.8);
        SillHeadHeightUtility.SetHeadHeight(opening, 2.2);
        SillHeadHeightUtility.PutVerticalAlignment(opening, (CurveZOffsetToType)1);

        Assert.Equal(0.8, NativeHeap.Get<double>((void*)native, "SillHeight"));
        Assert.Equal(2.2, NativeHeap.Get<double>((void*)native, "HeadHeight"));
        Assert.Equal((CurveZOffsetToType)1, SillHeadHeightUtility.GetVerticalAlignment(opening));
    }

    [Fact]
    public void OpeningIsCustomShapedOnlyWithACustomShapeAndItsProfile()
    {
        IntPtr native = NativeHeap.New("AecDbOpening");
        var opening = (Opening)RXObject.Create(native, true);

        // A new Opening already reports ShapeType Custom, yet IsCustomShape stays false until
        // CustomShapeId points at an AecGeProfile. Switching ShapeType to 1 makes it false again,
        // so both conditions are needed.
        Assert.Equal(OpenShapeType.Custom, opening.ShapeType);
        Assert.False(opening.IsCustomShape);
        NativeHeap.Set((void*)native, "CustomShapeId", new ObjectId(NativeHeap.New("AecGeProfile")));
        Assert.True(opening.IsCustomShape);
        opening.ShapeType = (OpenShapeType)1;
        Assert.False(opening.IsCustomShape);
    }

    [Fact]
    public void OpenFillerKeepsItsLeafOpeningAndRoughDimensions()
    {
        IntPtr native = NativeHeap.New("AecDbOpenFiller");
        var filler = (OpenFiller)RXObject.Create(native, true);
        filler.Width = 1.2;
        filler.LeafWidth = 0.6;
        filler.OpenPercent = 45;
        filler.StoringRoughDimensions = true;
        NativeHeap.Set((void*)native, "FrameWidth", 0.05);

        // The expected array is double[], so OpenPercent 45 compares as 45.0.
        Assert.Equal(new[] { 1.2, 0.6, 45, 0.05 }, new[] { filler.Width, filler.LeafWidth, filler.OpenPercent, filler.FrameWidth });
        Assert.True(filler.StoringRoughDimensions);
    }

    [Fact]
    public void RefusedNativeWriteOfAnOpeningThrowsWithItsStatus()
    {
        IntPtr native = NativeHeap.New("AecDbOpenFiller");
        var filler = (OpenFiller)RXObject.Create(native, true);
        // The refusal is set on the native object after the wrapper exists, and the wrapper's
        // later writes still see it.
        NativeHeap.Refuse(native, 3);

        Assert.Equal((ErrorStatus)3, Assert.Throws<Autodesk.AutoCAD.Runtime.Exception>(() => filler.LeafWidth = 1).ErrorStatus);
        // SetSillHeight on the refused filler throws with the same status 3, so the utility passes
        // the native failure on.
        Assert.Equal((ErrorStatus)3, Assert.Throws<Autodesk.AutoCAD.Runtime.Exception>(() => SillHeadHeightUtility.SetSillHeight(filler, 1)).ErrorStatus);
        // LeafWidth still reads its default 0 after the refused write.
        Assert.Equal(0, filler.LeafWidth);
    }

    [Fact]
    public void CustomBlocksAreAddedFoundEnumeratedAndRemoved()
    {
        var props = Make<DisplayPropertiesOpeningBase>("AecDbDispPropsOpeningBase");
        var door = Make<CustomDoorBlock>("AecCustomDoorBlock");
        var window = Make<CustomWindowBlock>("AecCustomWindowBlock");
        door.FlipX = true;
        door.ComponentIndex = 2;
        window.ScaleToOption = (WindowScaleToOptionType)1;
        CustomOpeningBlockCollection blocks = props.CustomOpeningBlocks;

        // Add returns the index the block lands at: 0 for the first, 1 for the second.
        Assert.Equal(0, blocks.Add(door));
        Assert.Equal(1, blocks.Add(window));
        // A fresh window block that was never added gives -1 from IndexOf.
        Assert.Equal(-1, blocks.IndexOf(Make<CustomWindowBlock>("AecCustomWindowBlock")));
        Assert.Equal(1, blocks.IndexOf(window));
        Assert.True(blocks.Contains(door));
        var listed = new List<CustomOpeningBlock>();
        // Enumeration yields each block as its own subtype, with the values set before Add kept.
        foreach (CustomOpeningBlock block in blocks)
            listed.Add(block);
        Assert.IsType<CustomDoorBlock>(listed[0]);
        Assert.True(listed[0].FlipX);
        Assert.Equal(2, ((CustomDoorBlock)listed[0]).ComponentIndex);
        Assert.Equal((WindowScaleToOptionType)1, ((CustomWindowBlock)listed[1]).ScaleToOption);

        // After Remove(door), the window moves to index 0 and compares equal to its wrapper under
        // ==.
        blocks.Remove(door);
        Assert.Single(blocks);
        Assert.True(blocks[0] == window);
        blocks.Clear();
        // Reading CustomOpeningBlocks again after Clear shows no blocks.
        Assert.Empty(props.CustomOpeningBlocks);
    }

    [Fact]
    public void MuntinsBlocksAreAddedFoundAndRemovedWithTheirLitesAndHub()
    {
        var props = Make<DisplayPropertiesOpeningBase>("AecDbDispPropsOpeningBase");
        var muntins = Make<DoorMuntinsBlock>("AecDoorMuntinsBlock");
        muntins.LitesPattern = (LitesPatternType)2;
        muntins.NumLiteRows = 3;
        muntins.NumLiteColumns = 4;
        muntins.MuntinWidth = 0.02;
        muntins.HubStyle = (HubStyleType)1;
        muntins.NumSpokes = 6;
        muntins.AttachToComponent = (AttachToComponentType)1;
        muntins.ConvertToBody = true;
        MuntinsBlockCollection blocks = props.MuntinsBlocks;

        blocks.Add(muntins);
        blocks.Add(Make<MuntinsBlock>("AecMuntinsBlock"));
        // The indexer is typed MuntinsBlock but must hold the DoorMuntinsBlock subtype with its
        // lites, width, hub and attach settings.
        MuntinsBlock first = blocks[0];

        Assert.IsType<DoorMuntinsBlock>(first);
        // The counts are cast to int so both tuples have the same type for Assert.Equal.
        Assert.Equal(((LitesPatternType)2, 3, 4, 0.02), (first.LitesPattern, (int)first.NumLiteRows, (int)first.NumLiteColumns, first.MuntinWidth));
        Assert.Equal(((HubStyleType)1, 6, (AttachToComponentType)1, true), (first.HubStyle, (int)first.NumSpokes, first.AttachToComponent, first.ConvertToBody));
        Assert.Equal(0, blocks.IndexOf(muntins));
        Assert.Equal(2, blocks.Cast<MuntinsBlock>().Count());
        // RemoveAt(0) takes out the door block and leaves the plain one.
        blocks.RemoveAt(0);
        Assert.False(blocks.Contains(muntins));
        Assert.Single(blocks);
    }

    [Fact]
    public void BlockCollectionsRejectBadIndexesArraysAndRefusedWrites()
    {
        IntPtr native = NativeHeap.New("AecDbDispPropsOpeningBase");
        var props = (DisplayPropertiesOpeningBase)RXObject.Create(native, true);
        props.CustomOpeningBlocks.Add(Make<CustomOpeningBlock>("AecCustomOpeningBlock"));
        props.MuntinsBlocks.Add(Make<MuntinsBlock>("AecMuntinsBlock"));
        CustomOpeningBlockCollection blocks = props.CustomOpeningBlocks;
        MuntinsBlockCollection muntins = props.MuntinsBlocks;

        // Each collection holds one block, so index 1 is past the end and -1 is before the start.
        Assert.Throws<ArgumentOutOfRangeException>(() => blocks[1]);
        Assert.Throws<ArgumentOutOfRangeException>(() => blocks.RemoveAt(-1));
        Assert.Throws<ArgumentOutOfRangeException>(() => muntins[1]);
        Assert.Throws<ArgumentOutOfRangeException>(() => muntins.RemoveAt(1));
        Assert.Throws<ArgumentNullException>(() => blocks.CopyTo(null, 0));
        // A start index of 1 in a one-slot array leaves no room, so CopyTo throws
        // ArgumentOutOfRangeException.
        Assert.Throws<ArgumentOutOfRangeException>(() => muntins.CopyTo(new MuntinsBlock[1], 1));
        // Through the non-generic IList, Insert and the indexer setter throw
        // InvalidOperationException.
        Assert.Throws<InvalidOperationException>(() => ((IList)blocks).Insert(0, null));
        Assert.Throws<InvalidOperationException>(() => ((IList)muntins)[0] = null);

        // Refusing the display properties object makes Add and RemoveAt on both of its collections
        // throw status 7, and each collection keeps its single block.
        NativeHeap.Refuse(native, 7);
        var refused = Assert.Throws<Autodesk.AutoCAD.Runtime.Exception>(() => muntins.Add(Make<MuntinsBlock>("AecMuntinsBlock")));
        Assert.Equal((ErrorStatus)7, refused.ErrorStatus);
        Assert.Equal((ErrorStatus)7, Assert.Throws<Autodesk.AutoCAD.Runtime.Exception>(() => blocks.RemoveAt(0)).ErrorStatus);
        Assert.Single(muntins);
        Assert.Single(blocks);
    }

    [Fact]
    public void OpeningEndcapStyleCountsItsCaps()
    {
        IntPtr native = NativeHeap.New("AecDbOpeningEndcapStyle");
        // The count is stored as the unsigned value 3u in the native field.
        NativeHeap.Set((void*)native, "CapCount", 3u);

        Assert.Equal(3, ((OpeningEndcapStyle)RXObject.Create(native, true)).CapCount);
        Assert.IsType<DictionaryOpeningEndcapStyle>(RXObject.Create(NativeHeap.New("AecDictOpeningEndcapStyle"), true));
    }
}
