// Stand-in for the product's native object model: the slab geometry (a face holds its loops under
// "Loops", a loop its edges under "Edges", an edge its id under "Id") and the native functions that
// read and write it, each over NativeHeap under the managed member's name. An edge element is the
// edge that carries it. Above a plane means a higher "Elevation" than the plane's, as the host puts them.
using System;
using System.Collections.Generic;
using System.Linq;

internal struct AecGeSlabFace { }
internal struct AecGeSlabLoop { }
internal struct AecGeSlabEdge { }
internal struct AecGeSlabEdgeElement { }
internal struct AecBodies { }

/// <summary>Reads of the lists of the slab's native objects in NativeHeap.</summary>
internal static unsafe class SlabStore
{
    internal static int Count(void* p, string key) => NativeHeap.List<IntPtr>(p, key).Count;
    internal static IntPtr At(void* p, string key, int index) => NativeHeap.List<IntPtr>(p, key)[index];
    internal static List<IntPtr> FaceEdges(void* face) =>
        NativeHeap.List<IntPtr>(face, "Loops").SelectMany(loop => NativeHeap.List<IntPtr>(loop.ToPointer(), "Edges")).ToList();

    internal static int IndexOfId(List<IntPtr> items, ushort id) => items.FindIndex(item => NativeHeap.Get<ushort>(item.ToPointer(), "Id") == id);

    internal static IntPtr ById(List<IntPtr> items, ushort id)
    {
        int index = IndexOfId(items, id);
        return index == -1 ? IntPtr.Zero : items[index];
    }

    internal static ushort NewId(List<IntPtr> items) => (ushort)(items.Count == 0 ? 0 : items.Max(item => NativeHeap.Get<ushort>(item.ToPointer(), "Id")) + 1);

    internal static void Number(List<IntPtr> items, int firstId)
    {
        for (int i = 0; i < items.Count; i++)
            NativeHeap.Set(items[i].ToPointer(), "Id", (ushort)(firstId + i));
    }

    internal static int SetOffset(IntPtr edge, double offset) => edge == IntPtr.Zero ? 0 : NativeHeap.Set(edge.ToPointer(), "Offset", offset);
    internal static int SetOffsetAt(List<IntPtr> edges, int index, double offset) => index < 0 || index >= edges.Count ? 0 : SetOffset(edges[index], offset);
    internal static bool Above(void* p, AcGePlane* plane) => NativeHeap.Get<double>(p, "Elevation") > NativeHeap.Get<double>(plane, "Elevation");
}

internal unsafe partial class Module1
{
    internal static ushort far(AecGeSlabEdge* p) => NativeHeap.Get<ushort>(p, "Id");
    internal static int fas(AecGeSlabEdge* p, short id, bool notify) => NativeHeap.Set(p, "Id", (ushort)id);
    internal static double fak(AecGeSlabEdge* p) => NativeHeap.Get<double>(p, "Offset");
    internal static int fal(AecGeSlabEdge* p, double value) => NativeHeap.Set(p, "Offset", value);
    internal static double fai(AecGeSlabEdge* p) => NativeHeap.Get<double>(p, "Angle");
    internal static int faj(AecGeSlabEdge* p, double value) => NativeHeap.Set(p, "Angle", value);
    internal static int fah(AecGeSlabEdge* p, bool isSquareCut, bool notify) => NativeHeap.Set(p, "IsSquareCut", isSquareCut);
    internal static bool fag(AecGeSlabEdge* p) => NativeHeap.Get<bool>(p, "IsSquareCut");
    internal static bool faf(AecGeSlabEdge* p) => !NativeHeap.Get<bool>(p, "IsSquareCut");
    internal static bool fad(AecGeSlabEdge* p) => NativeHeap.Get<bool>(p, "IsMarkedNew");
    internal static int fae(AecGeSlabEdge* p, bool value, bool notify) => NativeHeap.Set(p, "IsMarkedNew", value);
    internal static bool fab(AecGeSlabEdge* p) => NativeHeap.Get<bool>(p, "IsUpdateNeeded");
    internal static int fac(AecGeSlabEdge* p, bool value, bool notify) => NativeHeap.Set(p, "IsUpdateNeeded", value);
    internal static bool ezz(AecGeSlabEdge* p) => NativeHeap.Get<bool>(p, "HasStyle");
    internal static int faa(AecGeSlabEdge* p, bool value) => NativeHeap.Set(p, "HasStyle", value);
    internal static bool ezs(AecGeSlabEdge* p, AcGePlane* plane) => SlabStore.Above(p, plane);
}

internal static unsafe partial class NativeMethods
{
    internal static int SlabLoopAddEdge(AecGeSlabLoop* loop, AecGeSlabEdge* edge, int appendAtEnd) => AecModuleCalls.SlabLoopAddEdge(loop, edge, appendAtEnd != 0);
    internal static int SlabLoopInsertEdge(AecGeSlabLoop* loop, int index, AecGeSlabEdge* edge) => NativeHeap.Insert(loop, "Edges", index, edge);
    internal static int SlabLoopGetEdgeCount(AecGeSlabLoop* loop) => SlabStore.Count(loop, "Edges");
    internal static AecGeSlabEdge* SlabLoopGetEdgeAt(AecGeSlabLoop* loop, int index) => (AecGeSlabEdge*)SlabStore.At(loop, "Edges", index);
    internal static int SlabLoopClearEdges(AecGeSlabLoop* loop) => NativeHeap.Clear(loop, "Edges");

    internal static int SlabFaceAddLoop(AecGeSlabFace* face, AecGeSlabLoop* loop) => NativeHeap.Add(face, "Loops", loop);
    internal static int SlabFaceGetLoopCount(AecGeSlabFace* face) => SlabStore.Count(face, "Loops");
    internal static AecGeSlabLoop* SlabFaceGetLoopAt(AecGeSlabFace* face, int index) => (AecGeSlabLoop*)SlabStore.At(face, "Loops", index);
    internal static int SlabFaceRemoveLoopAt(AecGeSlabFace* face, int index) => NativeHeap.RemoveAt(face, "Loops", index);
    internal static int SlabFaceClearLoops(AecGeSlabFace* face) => NativeHeap.Clear(face, "Loops");
}

internal static unsafe partial class AecModuleCalls
{
    internal static int SlabLoopAddEdge(AecGeSlabLoop* loop, AecGeSlabEdge* edge, bool appendAtEnd) => NativeHeap.Insert(loop, "Edges", appendAtEnd ? SlabStore.Count(loop, "Edges") : 0, edge);
    internal static int SlabLoopRemoveAllSegments(AecGeSlabLoop* loop) => NativeHeap.Clear(loop, "Edges");
    internal static int SlabLoopIndexOfEdge(AecGeSlabLoop* loop, ushort edgeId) => SlabStore.IndexOfId(NativeHeap.List<IntPtr>(loop, "Edges"), edgeId);
    internal static AecGeSlabEdge* SlabLoopEdge(AecGeSlabLoop* loop, ushort edgeId) => (AecGeSlabEdge*)SlabStore.ById(NativeHeap.List<IntPtr>(loop, "Edges"), edgeId);
    internal static AecGeSlabEdge* SlabLoopNextEdgeOf(AecGeSlabLoop* loop, ushort edgeId) => (AecGeSlabEdge*)SlabStore.At(loop, "Edges", (SlabLoopIndexOfEdge(loop, edgeId) + 1) % SlabStore.Count(loop, "Edges"));
    internal static AecGeSlabEdge* SlabLoopPreviousEdgeOf(AecGeSlabLoop* loop, ushort edgeId) => (AecGeSlabEdge*)SlabStore.At(loop, "Edges", (SlabLoopIndexOfEdge(loop, edgeId) + SlabStore.Count(loop, "Edges") - 1) % SlabStore.Count(loop, "Edges"));
    internal static ushort SlabLoopGetId(AecGeSlabLoop* loop) => NativeHeap.Get<ushort>(loop, "Id");
    internal static int SlabLoopSetId(AecGeSlabLoop* loop, ushort id, bool notify) => NativeHeap.Set(loop, "Id", id);
    internal static ushort SlabLoopGetNewEdgeId(AecGeSlabLoop* loop) => SlabStore.NewId(NativeHeap.List<IntPtr>(loop, "Edges"));
    internal static void SlabLoopInitializeEdgeId(AecGeSlabLoop* loop, ushort id) => SlabStore.Number(NativeHeap.List<IntPtr>(loop, "Edges"), id);
    internal static void SlabLoopResetEdgeIds(AecGeSlabLoop* loop) => SlabStore.Number(NativeHeap.List<IntPtr>(loop, "Edges"), 0);
    internal static bool SlabLoopGetBody(AecGeSlabLoop* loop, AModeler.Body* body) => SlabStore.Count(loop, "Edges") > 0;
    internal static int SlabLoopSetEdgeOffset(AecGeSlabLoop* loop, ushort edgeId, double offset) => SlabStore.SetOffset(SlabStore.ById(NativeHeap.List<IntPtr>(loop, "Edges"), edgeId), offset);
    internal static double SlabLoopGetEdgeOffset(AecGeSlabLoop* loop, ushort edgeId) => NativeHeap.Get<double>(SlabLoopEdge(loop, edgeId), "Offset");
    internal static int SlabLoopSetEdgeOffsetAt(AecGeSlabLoop* loop, int index, double offset) => SlabStore.SetOffsetAt(NativeHeap.List<IntPtr>(loop, "Edges"), index, offset);
    internal static int SlabLoopSetMarkedNew(AecGeSlabLoop* loop, bool isNew) => NativeHeap.Set(loop, "IsMarkedNew", isNew);
    internal static bool SlabLoopIsUpdateNeeded(AecGeSlabLoop* loop) => NativeHeap.Get<bool>(loop, "IsUpdateNeeded");
    internal static int SlabLoopSetUpdateNeeded(AecGeSlabLoop* loop, bool value) => NativeHeap.Set(loop, "IsUpdateNeeded", value);
    internal static bool SlabLoopIsAbovePlane(AecGeSlabLoop* loop, AcGePlane* plane) => SlabStore.Above(loop, plane);
}

internal static unsafe partial class AcArchDotNetWrapper
{
    internal static class AecGeSlabFaceWrapper
    {
        internal static int AecGeSlabFace_getBodies(AecGeSlabFace* face, AecBodies* bodies)
        {
            NativeHeap.List<IntPtr>(bodies, "Bodies").AddRange(NativeHeap.List<IntPtr>(face, "Bodies"));
            return 0;
        }
        internal static int AecGeSlabFace_getNumLoops(AecGeSlabFace* face) => NativeMethods.SlabFaceGetLoopCount(face);
        internal static AecGeSlabLoop* AecGeSlabFace_atLoop(AecGeSlabFace* face, int index) => NativeMethods.SlabFaceGetLoopAt(face, index);
        internal static int AecGeSlabFace_addLoop(AecGeSlabFace* face, AecGeSlabLoop* loop) => NativeMethods.SlabFaceAddLoop(face, loop);
        internal static int AecGeSlabFace_removeLoopAt(AecGeSlabFace* face, int index) => NativeMethods.SlabFaceRemoveLoopAt(face, index);
        internal static int AecGeSlabFace_removeAllLoops(AecGeSlabFace* face) => NativeMethods.SlabFaceClearLoops(face);
        internal static ushort AecGeSlabFace_getId(AecGeSlabFace* face) => NativeHeap.Get<ushort>(face, "Id");
        internal static int AecGeSlabFace_setId(AecGeSlabFace* face, ushort id) => NativeHeap.Set(face, "Id", id);
        internal static int AecGeSlabFace_getNumEdges(AecGeSlabFace* face) => SlabStore.FaceEdges(face).Count;
        internal static ushort AecGeSlabFace_getNewLoopId(AecGeSlabFace* face) => SlabStore.NewId(NativeHeap.List<IntPtr>(face, "Loops"));
        internal static void AecGeSlabFace_resetEdgeIds(AecGeSlabFace* face) => SlabStore.Number(SlabStore.FaceEdges(face), 0);
        internal static double AecGeSlabFace_getArea(AecGeSlabFace* face) => NativeHeap.Get<double>(face, "Area");
        internal static AecGeSlabEdgeElement* AecGeSlabFace_findEdgeElement(AecGeSlabFace* face, ushort edgeId) => (AecGeSlabEdgeElement*)SlabStore.ById(SlabStore.FaceEdges(face), edgeId);
        internal static double AecGeSlabFace_getEdgeOffset(AecGeSlabFace* face, ushort edgeId) => NativeHeap.Get<double>(AecGeSlabFace_findEdgeElement(face, edgeId), "Offset");
        internal static int AecGeSlabFace_setEdgeOffset(AecGeSlabFace* face, ushort edgeId, double offset) => SlabStore.SetOffset(SlabStore.ById(SlabStore.FaceEdges(face), edgeId), offset);
        internal static int AecGeSlabFace_setEdgeOffsetAt(AecGeSlabFace* face, int index, double offset) => SlabStore.SetOffsetAt(SlabStore.FaceEdges(face), index, offset);
        internal static int AecGeSlabFace_setMarkedNew(AecGeSlabFace* face, bool isNew) => NativeHeap.Set(face, "IsMarkedNew", isNew);
        internal static void AecGeSlabFace_joinColinearSegments(AecGeSlabFace* face) { }
        internal static bool AecGeSlabFace_getUpdateNeeded(AecGeSlabFace* face) => NativeHeap.Get<bool>(face, "IsUpdateNeeded");
        internal static int AecGeSlabFace_setUpdateNeeded(AecGeSlabFace* face, bool value, bool notify) => NativeHeap.Set(face, "IsUpdateNeeded", value);
        internal static bool AecGeSlabFace_getIsValid(AecGeSlabFace* face) => NativeHeap.Get<bool>(face, "IsValid");
        internal static bool AecGeSlabFace_validLoopForFace(AecGeSlabFace* face, AecGeSlabLoop* loop) => NativeHeap.Get<bool>(loop, "IsValid");
        internal static bool AecGeSlabFace_isAbovePlane(AecGeSlabFace* face, AcGePlane* plane) => SlabStore.Above(face, plane);
    }
}
