/*
 * Exercises the managed Zone, ZoneAttachResult and ZoneDefinition wrappers against objects built
 * on NativeHeap, a test store that creates native objects by class name and keeps named fields and
 * lists on each. Each test either fills those fields and lists directly, as the host would, and
 * reads them back through a wrapper, or writes through a wrapper and checks the raw field. Every
 * native object is made with NativeHeap.New and then wrapped with RXObject.Create. Together the
 * tests cover lookups, result flags, the definition node tree, and the refusal of null ids and
 * failed writes.
 */
using System;
using System.Collections.Generic;
using Autodesk.Aec.Arch.DatabaseServices;
using Autodesk.AutoCAD.Runtime;
using Xunit;
using AcadId = Autodesk.AutoCAD.DatabaseServices.ObjectId;
using ObjectId = Autodesk.Aec.DatabaseServices.ObjectId;

/// <summary>
/// Marked unsafe because NativeHeap takes raw void pointers to the objects whose fields it reads or
/// writes.
/// </summary>
public unsafe class ZoneTests
{
    /// <summary>
    /// Builds an AEC id from a native pointer by first wrapping it in an AutoCAD ObjectId, the form
    /// the zone lookups take as arguments.
    /// </summary>
    static ObjectId IdOf(IntPtr native) => new ObjectId(new AcadId(native));

    /// <summary>
    /// Returns the pointer list kept under the key on the native object; tests add to it in place
    /// of links the host would make.
    /// </summary>
    static List<IntPtr> Ids(IntPtr native, string key) => NativeHeap.List<IntPtr>((void*)native, key);

    [Fact]
    public void ZoneFindsWhatTheHostAttachedAndKeepsItsSettings()
    {
        IntPtr native = NativeHeap.New("AecDbZone"), space = NativeHeap.New("AecDbSpace"), parent = NativeHeap.New("AecDbZone");
        var zone = (Zone)RXObject.Create(native, true);
        ObjectId zoneId = IdOf(native), spaceId = IdOf(space), parentId = IdOf(parent);
        // The same space goes in twice through two separately built ids, so SpaceCount below
        // expects 1 while FindAllChildSpaces with true expects both entries.
        Ids(native, "ChildSpaces").AddRange(new[] { spaceId.UnmanagedObject, IdOf(space).UnmanagedObject });
        Ids(native, "Parents").Add(parentId.UnmanagedObject);
        Ids(space, "Parents").Add(zoneId.UnmanagedObject);
        Ids(space, "ZonesAttached").Add(zoneId.UnmanagedObject);
        NativeHeap.List<int>((void*)native, "SpaceErrors").Add(7);
        var style = (ZoneStyle)RXObject.Create(NativeHeap.New("AecDbZoneStyle"), true);
        style.ExclusiveSpace = true;
        // The style is linked by its native pointer, so the ExclusiveSpace set above is what
        // IsExclusiveSpaceStyle reads back.
        NativeHeap.Set((void*)native, "Style", style.UnmanagedObject);

        zone.BoundaryOffset = 0.5;
        zone.CanContainSpaces = true;

        Assert.Equal(1, zone.SpaceCount);
        Assert.Equal(2, zone.FindAllChildSpaces(null, true).Count);
        Assert.Equal(spaceId.UnmanagedObject, zone.FindAllChildSpaces(null, false)[0].UnmanagedObject);
        Assert.Equal(parentId.UnmanagedObject, zone.FindAllParents()[0].UnmanagedObject);
        Assert.Equal(zoneId.UnmanagedObject, zone.FindAllParentsOfSpace(spaceId, zoneId)[0].UnmanagedObject);
        Assert.Equal(zoneId.UnmanagedObject, zone.FindAllZonesAttached(spaceId, null)[0].UnmanagedObject);
        Assert.True(zone.IsExclusiveSpaceStyle);
        Assert.False(zone.IsExclusiveZoneStyle);
        Assert.True(zone.CanContainSpaces);
        Assert.Equal(0.5, NativeHeap.Get<double>((void*)native, "BoundaryOffset"));
        Assert.Equal(new[] { 7 }, zone.SpaceErrors);
    }

    [Fact]
    public void AttachResultTellsWhatAddingASpaceOrAZoneGives()
    {
        IntPtr native = NativeHeap.New("AecDbZone");
        var zone = (Zone)RXObject.Create(native, true);
        ObjectId id = IdOf(NativeHeap.New("AecDbSpace"));
        // Result lists hold enum values as ints: Ok with EditsXref gives a result that is Ok but
        // not Ok-only, while Ok alone below is Ok-only.
        NativeHeap.List<int>((void*)native, "AddSpaceResult").AddRange(new[] { (int)ZoneAddResults.Ok, (int)ZoneAddResults.EditsXref });
        NativeHeap.List<int>((void*)native, "AddZoneResult").Add((int)ZoneAddResults.Ok);

        ZoneAttachResult result = zone.AddSpaceResult(id);
        Assert.True(result.IsOk);
        Assert.False(result.IsOkOnly);
        Assert.True(result.EditsXref);
        Assert.True(zone.AddZoneResult(id).IsOkOnly);

        result.Clear();
        Assert.False(result.Contains(ZoneAddResults.Ok));
        IntPtr resultNative = result.UnmanagedObject;
        result.Dispose();
        // After Dispose the native result no longer exists, so asking NativeHeap for its class
        // throws.
        Assert.Throws<ArgumentException>(() => NativeHeap.Class(resultNative));
    }

    [Fact]
    public void ZoneDefinitionTreeJoinsNodesWithTheirNamesModesAndAlgorithms()
    {
        var definition = (ZoneDefinition)RXObject.Create(NativeHeap.New("AecDbZoneDef"), true);
        ZoneDefinitionNode root = definition.Root;
        var node = (ZoneDefinitionNode)RXObject.Create(NativeHeap.New("AecZoneDefNode"), true);
        // The node name is stored in the Value field of a child ATL.AtlString object, not on the
        // node itself.
        NativeHeap.Set((void*)NativeHeap.Child((void*)node.UnmanagedObject, "NodeName", "ATL.AtlString"), "Value", "Office");
        RXClass algorithm = RXObject.GetClass(typeof(Zone));

        node.ParentNode = root;
        node.OwnershipMode = (NodeOwnershipFlag)1;
        // Modes combine as bits: setting 1 and then adding 2 gives 3, and removing 1 afterwards
        // leaves only 2.
        node.AddOwnershipMode((NodeOwnershipFlag)2);
        node.AddAlgorithm(algorithm);

        Assert.Equal(1, root.NumChildren);
        Assert.IsType<ZoneDefinitionNode>(root.ChildAt(0));
        Assert.Equal(0, root.IndexFor(node));
        Assert.Equal(root.UnmanagedObject, node.ParentNode.UnmanagedObject);
        Assert.Equal("Office", node.NodeName);
        Assert.Equal((NodeOwnershipFlag)3, node.OwnershipMode);
        node.RemoveOwnershipMode((NodeOwnershipFlag)1);
        Assert.False(node.IsOwnershipMode((NodeOwnershipFlag)1));
        Assert.True(node.IsOwnershipMode((NodeOwnershipFlag)2));
        Assert.Equal(new[] { algorithm.UnmanagedObject }, Ids(node.UnmanagedObject, "Algorithms"));
        node.RemoveAlgorithm(algorithm);
        Assert.Empty(Ids(node.UnmanagedObject, "Algorithms"));
        Assert.True(ZoneNodeTypes.Validate((NodeOwnershipFlag)3));
        Assert.False(ZoneNodeTypes.Validate((NodeOwnershipFlag)4));
    }

    [Fact]
    public void NullOrEmptyIdsAreRefused()
    {
        var zone = (Zone)RXObject.Create(NativeHeap.New("AecDbZone"), true);
        ObjectId empty = new ObjectId(AcadId.Null);

        // A null id and an id built from AcadId.Null both raise NullObjectId, while
        // FindAllParentsOfZone with nulls returns an empty list and AddZoneResult on an empty id
        // reports not Ok instead of throwing.
        Assert.Equal(ErrorStatus.NullObjectId, Assert.Throws<Autodesk.AutoCAD.Runtime.Exception>(() => zone.FindAllZonesAttached(null, null)).ErrorStatus);
        Assert.Equal(ErrorStatus.NullObjectId, Assert.Throws<Autodesk.AutoCAD.Runtime.Exception>(() => zone.FindAllZonesExclusiveAttachDefectsInTree(empty)).ErrorStatus);
        Assert.Equal(0, zone.FindAllParentsOfZone(null, null).Count);
        Assert.False(zone.AddZoneResult(empty).IsOk);
    }

    [Fact]
    public void RefusedNativeWritesThrowAndMissingNodesAreNull()
    {
        IntPtr native = NativeHeap.New("AecDbZone"), definitionNative = NativeHeap.New("AecDbZoneDef");
        var zone = (Zone)RXObject.Create(native, true);
        var node = (ZoneDefinitionNode)RXObject.Create(NativeHeap.New("AecZoneDefNode"), true);
        var definition = (ZoneDefinition)RXObject.Create(definitionNative, true);
        // Refuse makes writes to that object fail with status 5, which the wrappers raise as an
        // AutoCAD exception carrying that status.
        NativeHeap.Refuse(native, 5);
        NativeHeap.Refuse(node.UnmanagedObject, 5);
        NativeHeap.Set((void*)definitionNative, "IsABaseReference", true);

        Assert.Equal((ErrorStatus)5, Assert.Throws<Autodesk.AutoCAD.Runtime.Exception>(() => zone.CanContainZones = true).ErrorStatus);
        // The failed write leaves CanContainZones at false.
        Assert.False(zone.CanContainZones);
        Assert.Throws<Autodesk.AutoCAD.Runtime.Exception>(() => node.AddOwnershipMode((NodeOwnershipFlag)1));
        // A node with no children rejects index 0 as out of range, an unset parent reads as null,
        // and a definition flagged as a base reference has no root.
        Assert.Throws<ArgumentOutOfRangeException>(() => node.ChildAt(0));
        Assert.Null(node.ParentNode);
        Assert.Null(definition.Root);
    }
}
