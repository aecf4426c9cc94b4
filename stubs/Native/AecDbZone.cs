// Stand-in for the product's native object model: the native zone classes (zones, zone styles,
// zone definitions and their tree nodes, attach results) and the native functions that read and
// write them, each over NativeHeap under the managed member's name. A find reads the ids that the
// host put under its key, on the zone or on the object that the id it is asked about names;
// a null or empty id is refused with NullObjectId. The stand-in has no xrefs: path arguments
// add nothing to the ids found.
using System;
using System.Collections.Generic;
using System.Linq;
using Autodesk.AutoCAD.Geometry;
using Autodesk.AutoCAD.Runtime;

namespace std
{
    internal struct NativeObjectIdVector { }
    internal struct NativeResultBuffer { }
}

internal struct AecDbZone { }
internal struct AecDbZoneStyle { }
internal struct AecDbZoneDef { }
internal struct AecDictZoneDef { }
internal struct AecDictZoneStyle { }
internal struct AecAbstractTreeNodeSpace { }
internal struct AecZoneDefNode { }
internal struct AecZoneNodeTypes { }

internal struct AecZoneAttachResult
{
    internal enum AddResult
    {
        kOk,
        kEditsXref,
    }
}

internal static unsafe partial class AecArchMgd
{
    internal static int AecDbZone_spaceCount(AecDbZone* p, bool duplicates) => Found(p, "ChildSpaces", duplicates).Count();
    internal static int AecDbZone_zoneCount(AecDbZone* p, bool duplicates) => Found(p, "ChildZones", duplicates).Count();
    internal static int AecDbZone_setBoundaryOffset(AecDbZone* p, double value) => NativeHeap.Set(p, "BoundaryOffset", value);
    internal static void AecDbZone_removeAllAlgorithms(AecDbZone* p) => NativeHeap.Clear(p, "Algorithms");
    internal static bool AecDbZone_isExclusiveSpaceStyle(AecDbZone* p) => NativeHeap.Get<bool>((void*)NativeHeap.Child(p, "Style", "AecDbZoneStyle"), "ExclusiveSpace");
    internal static bool AecDbZone_isExclusiveZoneStyle(AecDbZone* p) => NativeHeap.Get<bool>((void*)NativeHeap.Child(p, "Style", "AecDbZoneStyle"), "ExclusiveZone");
    internal static bool AecDbZone_canContainSpaces(AecDbZone* p) => NativeHeap.Get<bool>(p, "CanContainSpaces");
    internal static int AecDbZone_setCanContainSpaces(AecDbZone* p, bool value) => NativeHeap.Set(p, "CanContainSpaces", value);
    internal static bool AecDbZone_canContainZones(AecDbZone* p) => NativeHeap.Get<bool>(p, "CanContainZones");
    internal static int AecDbZone_setCanContainZones(AecDbZone* p, bool value) => NativeHeap.Set(p, "CanContainZones", value);
    internal static bool AecDbZone_useIncrementalNames(AecDbZone* p) => NativeHeap.Get<bool>(p, "UseIncrementalNames");
    internal static List<int> AecDbZone_getSpaceErrors(AecDbZone* p) => NativeHeap.List<int>(p, "SpaceErrors");
    internal static List<int> AecDbZone_getZoneErrors(AecDbZone* p) => NativeHeap.List<int>(p, "ZoneErrors");

    internal static int AecDbZone_findAllZonesAttached(AecDbZone* p, std.NativeObjectIdVector* ids, AecObjectId* id, NativeObjectIdCollection* referencePathToPrepend) => Find(AecObjectId.Named(id), "ZonesAttached", ids);
    internal static int AecDbZone_findAllZonesInAllTrees(AecDbZone* p, std.NativeObjectIdVector* ids) => Find(p, "ZonesInAllTrees", ids);
    internal static int AecDbZone_findAllParents(AecDbZone* p, std.NativeObjectIdVector* ids) => Find(p, "Parents", ids);
    internal static int AecDbZone_findAllParentsOfSpace(AecDbZone* p, AecObjectId* toFind, AecObjectId* zone, std.NativeObjectIdVector* ids) => Find(AecObjectId.Named(toFind), "Parents", ids);
    internal static int AecDbZone_findAllParentsOfZone(AecDbZone* p, AecObjectId* toFind, AecObjectId* zone, std.NativeObjectIdVector* ids) => Find(AecObjectId.Named(toFind), "Parents", ids);
    internal static int AecDbZone_findRootParents(AecDbZone* p, std.NativeObjectIdVector* ids) => Find(p, "RootParents", ids);
    internal static int AecDbZone_findAllChildZones(AecDbZone* p, std.NativeObjectIdVector* ids, NativeObjectIdCollection* xrefPath, bool duplicates) => Find(p, "ChildZones", ids, duplicates);
    internal static int AecDbZone_findAllChildSpaces(AecDbZone* p, std.NativeObjectIdVector* ids, NativeObjectIdCollection* xrefPath, bool duplicates) => Find(p, "ChildSpaces", ids, duplicates);
    internal static int AecDbZone_findAllZonesExclusiveAttachDefectsInTree(AecDbZone* p, AecObjectId* zone, std.NativeObjectIdVector* ids) => Find(AecObjectId.Named(zone), "ExclusiveAttachDefects", ids);
    internal static int AecDbZone_ownerZones(AecDbZone* p, std.NativeObjectIdVector* ids) => Find(p, "OwnerZones", ids);
    internal static int AecDbZone_addZoneResult(AecDbZone* p, AecObjectId* id, AecZoneAttachResult* result) => Attach(p, "AddZoneResult", id, result);
    internal static int AecDbZone_addSpaceResult(AecDbZone* p, AecObjectId* id, AecZoneAttachResult* result) => Attach(p, "AddSpaceResult", id, result);

    internal static bool AecDbZoneStyle_exclusiveSpace(AecDbZoneStyle* p) => NativeHeap.Get<bool>(p, "ExclusiveSpace");
    internal static int AecDbZoneStyle_setExclusiveSpace(AecDbZoneStyle* p, bool value) => NativeHeap.Set(p, "ExclusiveSpace", value);
    internal static bool AecDbZoneStyle_exclusiveZone(AecDbZoneStyle* p) => NativeHeap.Get<bool>(p, "ExclusiveZone");
    internal static int AecDbZoneStyle_setExclusiveZone(AecDbZoneStyle* p, bool value) => NativeHeap.Set(p, "ExclusiveZone", value);

    internal static bool AecDbZoneDef_isABaseReference(AcDbObject* p) => NativeHeap.Get<bool>(p, "IsABaseReference");
    internal static AecZoneDefNode* AecDbZoneDef_refData(AecDbZoneDef* p) => (AecZoneDefNode*)NativeHeap.Get<IntPtr>(p, "RefData");
    internal static AecZoneDefNode* AecDbZoneDef_getData(AecDbZoneDef* p) => (AecZoneDefNode*)NativeHeap.Child(p, "Root", "AecZoneDefNode");

    internal static char AecZoneDefNode_ownershipMode(AecZoneDefNode* p) => NativeHeap.Get<char>(p, "OwnershipMode");
    internal static int AecZoneDefNode_setOwnershipMode(AecZoneDefNode* p, char mode) => NativeHeap.Set(p, "OwnershipMode", mode);
    internal static bool AecZoneDefNode_isOwnershipMode(AecZoneDefNode* p, char mode) => (AecZoneDefNode_ownershipMode(p) & mode) == mode;
    internal static int AecZoneDefNode_addOwnershipMode(AecZoneDefNode* p, char mode) => AecZoneDefNode_setOwnershipMode(p, (char)(AecZoneDefNode_ownershipMode(p) | mode));
    internal static int AecZoneDefNode_removeOwnershipMode(AecZoneDefNode* p, char mode) => AecZoneDefNode_setOwnershipMode(p, (char)(AecZoneDefNode_ownershipMode(p) & ~mode));
    internal static ATL.AtlString* AecZoneDefNode_getNodeName(AecZoneDefNode* p) => (ATL.AtlString*)NativeHeap.Child(p, "NodeName", "ATL.AtlString");
    internal static ATL.AtlString* AecZoneDefNode_getNodeDescription(AecZoneDefNode* p) => (ATL.AtlString*)NativeHeap.Child(p, "NodeDescription", "ATL.AtlString");
    internal static int AecZoneDefNode_addAlgorithm(AecZoneDefNode* p, AcRxClass* description) => description == null ? (int)ErrorStatus.NullObjectPointer : NativeHeap.Add(p, "Algorithms", description);
    internal static int AecZoneDefNode_removeAlgorithm(AecZoneDefNode* p, AcRxClass* description) { IntPtr removed = (IntPtr)description; return NativeHeap.Change<IntPtr>(p, "Algorithms", algorithms => algorithms.RemoveAll(algorithm => algorithm == removed)); }
    internal static void AecZoneDefNode_removeAllAlgorithms(AecZoneDefNode* p) => NativeHeap.Clear(p, "Algorithms");

    internal static AecZoneAttachResult* AecZoneAttachResult_new() => (AecZoneAttachResult*)NativeHeap.New("AecZoneAttachResult");
    internal static bool AecZoneAttachResult_contains(AecZoneAttachResult* p, AecZoneAttachResult.AddResult result) => NativeHeap.List<int>(p, "Results").Contains((int)result);
    internal static bool AecZoneAttachResult_isOk(AecZoneAttachResult* p) => AecZoneAttachResult_contains(p, AecZoneAttachResult.AddResult.kOk);
    internal static bool AecZoneAttachResult_isOkOnly(AecZoneAttachResult* p) => AecZoneAttachResult_isOk(p) && NativeHeap.List<int>(p, "Results").All(r => r == (int)AecZoneAttachResult.AddResult.kOk);
    internal static bool AecZoneAttachResult_editsXref(AecZoneAttachResult* p) => AecZoneAttachResult_contains(p, AecZoneAttachResult.AddResult.kEditsXref);
    internal static void AecZoneAttachResult_clear(AecZoneAttachResult* p) => NativeHeap.List<int>(p, "Results").Clear();
    internal static void NativeResultBuffer_Destruct(std.NativeResultBuffer* p) => NativeHeap.List<int>(p, "Results").Clear();

    internal static char* AtlString_GetString(ATL.AtlString* p) => NativeHeap.Chars(p, "Value");
    internal static void delete(void* p, int size) => NativeHeap.Free((IntPtr)p);

    internal static IntegerCollection IntVectorToIntegerCollection(List<int> values)
    {
        IntegerCollection collection = new IntegerCollection();
        foreach (int value in values)
            collection.Add(value);
        return collection;
    }

    static IEnumerable<IntPtr> Found(void* p, string key, bool duplicates) =>
        duplicates ? NativeHeap.List<IntPtr>(p, key) : NativeHeap.List<IntPtr>(p, key).GroupBy(id => NativeHeap.Get<Autodesk.AutoCAD.DatabaseServices.ObjectId>((void*)id, "Id")).Select(ids => ids.First());

    static int Find(void* p, string key, std.NativeObjectIdVector* ids, bool duplicates = true)
    {
        if (p == null)
            return (int)ErrorStatus.NullObjectId;
        NativeHeap.List<IntPtr>(ids, "Ids").AddRange(Found(p, key, duplicates));
        return 0;
    }

    static int Attach(AecDbZone* p, string key, AecObjectId* id, AecZoneAttachResult* result)
    {
        if (AecObjectId.Named(id) == null)
            return (int)ErrorStatus.NullObjectId;
        NativeHeap.List<int>(result, "Results").AddRange(NativeHeap.List<int>(p, key));
        return 0;
    }
}

internal unsafe partial class Module1
{
    internal static int hso(AecAbstractTreeNodeSpace* p) => NativeHeap.List<IntPtr>(p, "Children").Count;
    internal static AecAbstractTreeNodeSpace* hsn(AecAbstractTreeNodeSpace* p, int position) => (AecAbstractTreeNodeSpace*)NativeHeap.List<IntPtr>(p, "Children")[position];
    internal static int hsl(AecAbstractTreeNodeSpace* p, AecAbstractTreeNodeSpace* node) => NativeHeap.List<IntPtr>(p, "Children").IndexOf((IntPtr)node);
    internal static AecAbstractTreeNodeSpace* hsk(AecAbstractTreeNodeSpace* p) => (AecAbstractTreeNodeSpace*)NativeHeap.Get<IntPtr>(p, "ParentNode");

    internal static int hsj(AecAbstractTreeNodeSpace* p, AecAbstractTreeNodeSpace* newParent)
    {
        AecAbstractTreeNodeSpace* oldParent = hsk(p);
        int status = NativeHeap.Set(p, "ParentNode", (IntPtr)newParent);
        if (status != 0)
            return status;
        if (oldParent != null)
            NativeHeap.List<IntPtr>(oldParent, "Children").Remove((IntPtr)p);
        NativeHeap.List<IntPtr>(newParent, "Children").Add((IntPtr)p);
        return 0;
    }
}
