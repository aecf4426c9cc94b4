// Stand-in for the product's native object model: the wall system manager; it finds the walls the
// host put under "Walls" and records each update it is asked for under "UpdatedWalls".
using System;
using Autodesk.AutoCAD.DatabaseServices;

internal struct AecWsm { }
internal struct AecWallSystemGraph { }

internal unsafe partial class Module1
{
    internal static void hbl(AecWsm* p, NativeObjectIdCollection* ids) => NativeHeap.List<ObjectId>(ids, "Ids").AddRange(NativeHeap.List<ObjectId>(p, "Walls"));
    internal static void hbk(AecWsm* p, bool bruteForce) => NativeHeap.List<ObjectId>(p, "UpdatedWalls").AddRange(NativeHeap.List<ObjectId>(p, "Walls"));
    internal static void hbj(AecWsm* p, AecDbWall* wall) => NativeHeap.List<ObjectId>(p, "UpdatedWalls").Add(new ObjectId((IntPtr)wall));
    internal static void hbi(AecWsm* p) => hbk(p, true);
    internal static bool hbh(AecWsm* p) => NativeHeap.Get<bool>(p, "SupressGraphNotification");
    internal static int hbg(AecWsm* p, bool value) => NativeHeap.Set(p, "SupressGraphNotification", value);
}

internal static unsafe partial class NativeMethods
{
    internal static void WallSystemGraphCleanupDirtyJoints(AecWallSystemGraph* p, bool doRegen, bool recordDirtiedJoints) => NativeHeap.Clear(p, "DirtyJoints");
}
