// Stand-in for the product's native object model: a joint of the wall system and its connections
// (under "Connections", in order around the joint; one of another joint has no neighbour here), with its bounding boxes.
using System;
using System.Collections.Generic;

internal struct AecWallJoint { }

internal unsafe partial class Module1
{
    static List<IntPtr> Connections(AecWallJoint* p) => NativeHeap.List<IntPtr>(p, "Connections");
    static AecWallConnection* Beside(AecWallJoint* p, AecWallConnection* from, int step) { int i = Connections(p).IndexOf((IntPtr)from); return i == -1 ? null : gzo(p, (i + step + Connections(p).Count) % Connections(p).Count); }

    internal static int gzp(AecWallJoint* p) => Connections(p).Count;
    internal static AecWallConnection* gzo(AecWallJoint* p, int index) => (AecWallConnection*)Connections(p)[index];
    internal static int gzm(AecWallJoint* p, double atHeight) => Connections(p).Count;
    internal static AecWallSectionComp* gzj(AecWallJoint* p, AecWallConnection* connection, AecWallSectionComp* match, bool matchedStartsHere, bool onRightWallHalf, int matchPriority, double currentHeight, bool onRightWallHalfByLocation, bool isEdgeComponentRound) => (AecWallSectionComp*)NativeHeap.Get<IntPtr>(connection, "MatchingComponent");
    internal static AecWallConnection* gzh(AecWallJoint* p, AecWallConnection* from) => Beside(p, from, -1);
    internal static AecWallConnection* gzg(AecWallJoint* p, AecWallConnection* from) => Beside(p, from, 1);
    internal static AecGeBoundBox2d* gzf(AecWallJoint* p) => (AecGeBoundBox2d*)NativeHeap.Child(p, "BoundingBox", "AecGeBoundBox2d");
    internal static AecGeBoundBox3d* gze(AecWallJoint* p) => (AecGeBoundBox3d*)NativeHeap.Child(p, "BoundingBox3d", "AecGeBoundBox3d");
}
