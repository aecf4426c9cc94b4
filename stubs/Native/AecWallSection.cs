// Stand-in for the product's native object model: a section of the wall system, its component
// sets (under "ComponentSets", each spanning its "BottomElevation" to "TopElevation"), its opening
// path, bounding boxes, section profile and connected walls.
using System;
using System.Linq;
using Autodesk.AutoCAD.DatabaseServices;

internal struct AecWallSection { }
internal struct AecGeBoundBox2d { }
internal struct AecGeBoundBox3d { }

internal unsafe partial class Module1
{
    static System.Collections.Generic.List<IntPtr> ComponentSets(AecWallSection* p) => NativeHeap.List<IntPtr>(p, "ComponentSets");
    static double Bottom(IntPtr set) => NativeHeap.Get<double>((void*)set, "BottomElevation");
    static double Top(IntPtr set) => NativeHeap.Get<double>((void*)set, "TopElevation");

    internal static bool WallSectionParentCurveIsClosed(AecWallSection* p) => NativeHeap.Get<bool>(p, "ParentCurveIsClosed");
    internal static bool WallSectionStartOfMainWall(AecWallSection* p) => NativeHeap.Get<bool>(p, "StartOfMainWall");
    internal static bool WallSectionEndOfMainWall(AecWallSection* p) => NativeHeap.Get<bool>(p, "EndOfMainWall");
    internal static bool WallSectionIsInsert(AecWallSection* p) => NativeHeap.Get<bool>(p, "IsInsert");
    internal static bool WallSectionHasPriorityOverrides(AecWallSection* p) => NativeHeap.Get<bool>(p, "HasPriorityOverrides");
    internal static AecSectionCompSet* WallSectionGetComponentSetAt(AecWallSection* p, double elevation) => (AecSectionCompSet*)ComponentSets(p).FirstOrDefault(s => Bottom(s) <= elevation && elevation <= Top(s));
    internal static AecSectionCompSet* WallSectionGetComponentSetAtOrAbove(AecWallSection* p, double elevation) => (AecSectionCompSet*)ComponentSets(p).FirstOrDefault(s => elevation <= Top(s));
    internal static int WallSectionComponentSetCount(AecWallSection* p) => ComponentSets(p).Count;
    internal static AecSectionCompSet* WallSectionGetComponentSet(AecWallSection* p, int index) => (AecSectionCompSet*)ComponentSets(p)[index];
    internal static AcGeCurve2d* WallSectionOpeningPath(AecWallSection* p) => (AcGeCurve2d*)NativeHeap.Get<IntPtr>(p, "OpeningPath");
    internal static AecGeBoundBox2d* WallSectionBoundingBox(AecWallSection* p) => (AecGeBoundBox2d*)NativeHeap.Child(p, "BoundingBox", "AecGeBoundBox2d");
    internal static AecGeBoundBox3d* WallSectionBoundingBox3d(AecWallSection* p) => (AecGeBoundBox3d*)NativeHeap.Child(p, "BoundingBox3d", "AecGeBoundBox3d");
    internal static AecGeProfile* WallSectionGetSectionOutProfile(AecWallSection* p, double atHeight) => (AecGeProfile*)NativeHeap.New("AecGeProfile");
    internal static void WallSectionGetConnectedWallIds(AecWallSection* p, NativeObjectIdCollection* ids) => NativeHeap.List<ObjectId>(ids, "Ids").AddRange(NativeHeap.List<ObjectId>(p, "ConnectedWallIds"));
    internal static bool WallSectionHasOpenings(AecWallSection* p) => NativeHeap.Get<bool>(p, "HasOpenings");
}
