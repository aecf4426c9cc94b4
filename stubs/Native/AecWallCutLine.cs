// Stand-in for the product's native object model: a wall's roof or floor cut line and its anchors,
// the anchors a list under "Anchors"; segments run between neighbouring anchors.
using System;

internal struct AecWallCutLine
{
    internal enum CutLineType
    {
    }
}

internal static unsafe partial class AcArchDotNetWrapper
{
    internal static class AecWallCutLineWrapper
    {
        static AecWallCutLineAnchor* Anchor(AecWallCutLine* p, int index) => (AecWallCutLineAnchor*)NativeHeap.List<IntPtr>(p, "Anchors")[index];

        internal static AecWallCutLine.CutLineType AecWallCutLine_getCutLineType(AecWallCutLine* p) => NativeHeap.Get<AecWallCutLine.CutLineType>(p, "CutLineType");
        internal static int AecWallCutLine_getNumAnchors(AecWallCutLine* p) => NativeHeap.List<IntPtr>(p, "Anchors").Count;
        internal static int AecWallCutLine_getNumSegments(AecWallCutLine* p) => Math.Max(0, AecWallCutLine_getNumAnchors(p) - 1);
        internal static double AecWallCutLine_segmentWidthAt(AecWallCutLine* p, int index) => Module1.gpr(Anchor(p, index + 1)) - Module1.gpr(Anchor(p, index));
        internal static double AecWallCutLine_segmentHeightAt(AecWallCutLine* p, int index) => Module1.gpq(Anchor(p, index + 1)) - Module1.gpq(Anchor(p, index));
        internal static bool AecWallCutLine_validAnchorPositionAt(AecWallCutLine* p, int index) => index >= 0 && index < AecWallCutLine_getNumAnchors(p);
        /// <summary>
        /// Answers only from the stored IntersectingCutLines list; no geometry is compared.
        /// </summary>
        internal static bool AecWallCutLine_intersectWith(AecWallCutLine* p, AecWallCutLine* other) => NativeHeap.List<IntPtr>(p, "IntersectingCutLines").Contains((IntPtr)other);
        internal static bool AecWallCutLine_isSelfIntersecting(AecWallCutLine* p) => NativeHeap.Get<bool>(p, "IsSelfIntersecting");
        /// <summary>
        /// Reverses the stored anchor list in place; the anchors' own offsets are left unchanged.
        /// </summary>
        internal static int AecWallCutLine_reverseAnchors(AecWallCutLine* p) => NativeHeap.Change<IntPtr>(p, "Anchors", anchors => anchors.Reverse());
        internal static bool AecWallCutLine_isStandardCutLine(AecWallCutLine* p) => NativeHeap.Get<bool>(p, "IsStandardCutLine");
        internal static void AecWallCutLine_setWallParameters(AecWallCutLine* p, double baseHeight, double length) { NativeHeap.Set(p, "BaseHeight", baseHeight); NativeHeap.Set(p, "Length", length); }
    }
}

internal unsafe partial class Module1
{
    internal static int gpv(AecWallCutLine* p, AecWallCutLineAnchor* anchor) => NativeHeap.Add(p, "Anchors", anchor);
    internal static int gpu(AecWallCutLine* p, int index, AecWallCutLineAnchor* anchor) => NativeHeap.Insert(p, "Anchors", index, anchor);
    internal static int gph(AecWallCutLine* p) => NativeHeap.List<IntPtr>(p, "Anchors").Count;
    internal static AecWallCutLineAnchor* gpw(AecWallCutLine* p, int index) => (AecWallCutLineAnchor*)NativeHeap.List<IntPtr>(p, "Anchors")[index];
    internal static int gpt(AecWallCutLine* p, int index) => NativeHeap.RemoveAt(p, "Anchors", index);
}
