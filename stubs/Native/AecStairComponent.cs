// Stand-in for the product's native object model: the native stair components (flights, turns,
// custom components), their treads, custom tread definitions and width constraints, and the
// native functions that read and write them, each over NativeHeap under the managed member's
// name. A component's treads are the list "Treads" that the host puts in the store.
using System;

internal struct AecStairComponent { }

internal unsafe struct AecStairCustomComponent
{
    internal bool GetIsLanding() { fixed (AecStairCustomComponent* self = &this) return NativeHeap.Get<bool>(self, "IsLanding"); }
    internal int SetIsLanding(bool value) { fixed (AecStairCustomComponent* self = &this) return NativeHeap.Set(self, "IsLanding", value); }
    internal bool GetIsBlended() { fixed (AecStairCustomComponent* self = &this) return NativeHeap.Get<bool>(self, "IsBlended"); }
    internal int SetIsBlended(bool value) { fixed (AecStairCustomComponent* self = &this) return NativeHeap.Set(self, "IsBlended", value); }
    internal AecGePolyline2d* GetPath() { fixed (AecStairCustomComponent* self = &this) return (AecGePolyline2d*)NativeHeap.Get<IntPtr>(self, "Path"); }
    internal int SetPath(AecGePolyline2d* value) { fixed (AecStairCustomComponent* self = &this) return NativeHeap.Set(self, "Path", (IntPtr)value); }
}

internal unsafe struct AecStairFlight
{
    internal double GetStartOffset() { fixed (AecStairFlight* self = &this) return NativeHeap.Get<double>(self, "StartOffset"); }
    internal int SetStartOffset(double value) { fixed (AecStairFlight* self = &this) return NativeHeap.Set(self, "StartOffset", value); }
    internal double GetEndOffset() { fixed (AecStairFlight* self = &this) return NativeHeap.Get<double>(self, "EndOffset"); }
    internal int SetEndOffset(double value) { fixed (AecStairFlight* self = &this) return NativeHeap.Set(self, "EndOffset", value); }
    internal int Set(AcGeCurve2d* curve) { fixed (AecStairFlight* self = &this) return NativeHeap.Set(self, "CenterCurve", (IntPtr)curve); }
    internal AcGeCurve2d* GetCenterCurve() { fixed (AecStairFlight* self = &this) return (AcGeCurve2d*)NativeHeap.Get<IntPtr>(self, "CenterCurve"); }
}

internal unsafe struct AecStairTurn
{
    internal bool GetIsLanding() { fixed (AecStairTurn* self = &this) return NativeHeap.Get<bool>(self, "IsLanding"); }
    internal int SetIsLanding(bool value) { fixed (AecStairTurn* self = &this) return NativeHeap.Set(self, "IsLanding", value); }
    internal double GetTurnDistanceBeforeTurnPoint() { fixed (AecStairTurn* self = &this) return NativeHeap.Get<double>(self, "TurnDistanceBeforeTurnPoint"); }
    internal int SetTurnDistanceBeforeTurnPoint(double value) { fixed (AecStairTurn* self = &this) return NativeHeap.Set(self, "TurnDistanceBeforeTurnPoint", value); }
    internal double GetTurnDistanceAfterTurnPoint() { fixed (AecStairTurn* self = &this) return NativeHeap.Get<double>(self, "TurnDistanceAfterTurnPoint"); }
    internal int SetTurnDistanceAfterTurnPoint(double value) { fixed (AecStairTurn* self = &this) return NativeHeap.Set(self, "TurnDistanceAfterTurnPoint", value); }
}

// The edges of a custom tread are what the host put, or what UpdateCorners was given.
internal unsafe struct AecStairCustomTreadDef
{
    internal AecGeProfile* GetProfile() { fixed (AecStairCustomTreadDef* self = &this) return (AecGeProfile*)NativeHeap.Get<IntPtr>(self, "Profile"); }
    internal int SetProfile(AecGeProfile* value) { fixed (AecStairCustomTreadDef* self = &this) return NativeHeap.Set(self, "Profile", (IntPtr)value); }
    /// <summary>
    /// In this stub SetProfileECS is the same as SetProfile: the profile is stored as given, under
    /// the same key, with no change of coordinate system.
    /// </summary>
    internal int SetProfileECS(AecGeProfile* value) { fixed (AecStairCustomTreadDef* self = &this) return NativeHeap.Set(self, "Profile", (IntPtr)value); }
    internal bool GetIsLanding() { fixed (AecStairCustomTreadDef* self = &this) return NativeHeap.Get<bool>(self, "IsLanding"); }
    internal int SetIsLanding(bool value) { fixed (AecStairCustomTreadDef* self = &this) return NativeHeap.Set(self, "IsLanding", value); }
    internal double GetDistanceAlongPath() { fixed (AecStairCustomTreadDef* self = &this) return NativeHeap.Get<double>(self, "DistanceAlongPath"); }
    internal int SetDistanceAlongPath(double value) { fixed (AecStairCustomTreadDef* self = &this) return NativeHeap.Set(self, "DistanceAlongPath", value); }
    internal double GetTreadDepth() { fixed (AecStairCustomTreadDef* self = &this) return NativeHeap.Get<double>(self, "TreadDepth"); }
    internal double GetRotationAngle() { fixed (AecStairCustomTreadDef* self = &this) return NativeHeap.Get<double>(self, "RotationAngle"); }
    internal int SetRotationAngle(double value) { fixed (AecStairCustomTreadDef* self = &this) return NativeHeap.Set(self, "RotationAngle", value); }
    internal double GetFrontDistanceToLeft() { fixed (AecStairCustomTreadDef* self = &this) return NativeHeap.Get<double>(self, "FrontDistanceToLeft"); }
    internal int SetFrontDistanceToLeft(double value) { fixed (AecStairCustomTreadDef* self = &this) return NativeHeap.Set(self, "FrontDistanceToLeft", value); }
    internal double GetFrontDistanceToRight() { fixed (AecStairCustomTreadDef* self = &this) return NativeHeap.Get<double>(self, "FrontDistanceToRight"); }
    internal int SetFrontDistanceToRight(double value) { fixed (AecStairCustomTreadDef* self = &this) return NativeHeap.Set(self, "FrontDistanceToRight", value); }
    /// <summary>
    /// This stub only stores the two edges under LeftEdge and RightEdge. Profile, FrontEdge and
    /// BackEdge are not recomputed from them.
    /// </summary>
    internal int UpdateCorners(AecGePolyline2d* leftEdge, AecGePolyline2d* rightEdge) { fixed (AecStairCustomTreadDef* self = &this) return NativeHeap.Set(self, "LeftEdge", (IntPtr)leftEdge) | NativeHeap.Set(self, "RightEdge", (IntPtr)rightEdge); }
    internal AecGePolyline2d* GetFrontEdge(bool riserSectionOnly) { fixed (AecStairCustomTreadDef* self = &this) return (AecGePolyline2d*)NativeHeap.Get<IntPtr>(self, riserSectionOnly ? "RiserSectionFrontEdge" : "FrontEdge"); }
    internal AecGePolyline2d* GetBackEdge() { fixed (AecStairCustomTreadDef* self = &this) return (AecGePolyline2d*)NativeHeap.Get<IntPtr>(self, "BackEdge"); }
    internal AecGePolyline2d* GetLeftEdge() { fixed (AecStairCustomTreadDef* self = &this) return (AecGePolyline2d*)NativeHeap.Get<IntPtr>(self, "LeftEdge"); }
    internal AecGePolyline2d* GetRightEdge() { fixed (AecStairCustomTreadDef* self = &this) return (AecGePolyline2d*)NativeHeap.Get<IntPtr>(self, "RightEdge"); }
    /// <summary>
    /// This stub sets fixed values: both front distances become 0.
    /// </summary>
    internal int SetDefaultFrontDistances() => SetFrontDistanceToLeft(0) | SetFrontDistanceToRight(0);
}

internal unsafe struct AecStairTread
{
    internal int index() { fixed (AecStairTread* self = &this) return NativeHeap.Get<int>(self, "TreadIndex"); }
    internal double angle() { fixed (AecStairTread* self = &this) return NativeHeap.Get<double>(self, "Angle"); }
    internal int setAngle(double value) { fixed (AecStairTread* self = &this) return NativeHeap.Set(self, "Angle", value); }
    internal double length(bool fromStartOfComponent) { fixed (AecStairTread* self = &this) return NativeHeap.Get<double>(self, fromStartOfComponent ? "LengthFromStartOfComponent" : "LengthFromEndOfComponent"); }
    internal AecStairComponent* component() { fixed (AecStairTread* self = &this) return (AecStairComponent*)NativeHeap.Get<IntPtr>(self, "StairComponent"); }

    // The native destructor: a tread holds nothing of its own to release.
    internal void Dispose() { }

    // A new native tread with the values of this one.
    internal AecStairTread* clone()
    {
        // Only these five keys are copied. Anything else the host set on the tread is missing from
        // the clone.
        IntPtr copy = NativeHeap.New("AecStairTread");
        fixed (AecStairTread* self = &this)
            foreach (string key in new[] { "TreadIndex", "Angle", "LengthFromStartOfComponent", "LengthFromEndOfComponent", "StairComponent" })
                NativeHeap.Set(copy.ToPointer(), key, NativeHeap.Get<object>(self, key));
        return (AecStairTread*)copy;
    }
}

internal unsafe struct AecStairWidthConstraint
{
    internal enum TypeAlignment
    {
    }

    internal static void FlipSides(AecStairWidthConstraint* p)
    {
        double left = NativeHeap.Get<double>(p, "Left");
        NativeHeap.Set(p, "Left", NativeHeap.Get<double>(p, "Right"));
        NativeHeap.Set(p, "Right", left);
    }
}

internal unsafe partial class Module1
{
    internal static AecStairTread* ghf(AecStairComponent* p, int index) => (AecStairTread*)AecDbStair.At(p, "Treads", index);
    internal static int ghg(AecStairComponent* p) => AecDbStair.Count(p, "Treads");

    internal static AecStairWidthConstraint.TypeAlignment gih(AecStairWidthConstraint* p) => NativeHeap.Get<AecStairWidthConstraint.TypeAlignment>(p, "Alignment");
    internal static int gie(AecStairWidthConstraint* p, AecStairWidthConstraint.TypeAlignment value) => NativeHeap.Set(p, "Alignment", value);
    internal static double gig(AecStairWidthConstraint* p) => NativeHeap.Get<double>(p, "Distance");
    internal static int gid(AecStairWidthConstraint* p, double value) => NativeHeap.Set(p, "Distance", value);
    internal static double gif(AecStairWidthConstraint* p) => NativeHeap.Get<double>(p, "Width");
    internal static int gic(AecStairWidthConstraint* p, double value) => NativeHeap.Set(p, "Width", value);
    internal static double gib(AecStairWidthConstraint* p) => NativeHeap.Get<double>(p, "Left");
    internal static double gia(AecStairWidthConstraint* p) => NativeHeap.Get<double>(p, "Right");
    /// <summary>
    /// This stub only records a SetMaximumWidth flag. Width, Distance, Left and Right keep their
    /// stored values.
    /// </summary>
    internal static int ghz(AecStairWidthConstraint* p) => NativeHeap.Set(p, "SetMaximumWidth", true);
    internal static int ghy(AecStairWidthConstraint* p, double left, double right) => NativeHeap.Set(p, "Left", left) | NativeHeap.Set(p, "Right", right);
    /// <summary>
    /// In this stub ghx, ghw and ghv all store the same two values and never set Alignment, so the
    /// three calls cannot be told apart afterwards.
    /// </summary>
    internal static int ghx(AecStairWidthConstraint* p, double width, double fromLeft) => gic(p, width) | gid(p, fromLeft);
    internal static int ghw(AecStairWidthConstraint* p, double width, double fromRight) => gic(p, width) | gid(p, fromRight);
    internal static int ghv(AecStairWidthConstraint* p, double width, double fromCenter) => gic(p, width) | gid(p, fromCenter);
    internal static void ghu(AecStairWidthConstraint* p) => AecStairWidthConstraint.FlipSides(p);
}

internal static unsafe partial class NativeMethods
{
    internal static bool StairComponentIsLeftSideCustomized(AecStairComponent* p) => NativeHeap.Get<IntPtr>(p, "LeftPolyline") != IntPtr.Zero;
    internal static int StairComponentSetLeftPolyline(AecStairComponent* p, AecGePolyline2d* value) => NativeHeap.Set(p, "LeftPolyline", (IntPtr)value);
    internal static bool StairComponentIsRightSideCustomized(AecStairComponent* p) => NativeHeap.Get<IntPtr>(p, "RightPolyline") != IntPtr.Zero;
    internal static int StairComponentSetRightPolyline(AecStairComponent* p, AecGePolyline2d* value) => NativeHeap.Set(p, "RightPolyline", (IntPtr)value);
    internal static bool StairComponentIsFrontSideCustomized(AecStairComponent* p) => NativeHeap.Get<IntPtr>(p, "FrontPolyline") != IntPtr.Zero;
    internal static int StairComponentSetFrontPolyline(AecStairComponent* p, AecGePolyline2d* value) => NativeHeap.Set(p, "FrontPolyline", (IntPtr)value);
    internal static bool StairComponentIsBacksideCustomized(AecStairComponent* p) => NativeHeap.Get<IntPtr>(p, "BackPolyline") != IntPtr.Zero;
    internal static int StairComponentSetBackPolyline(AecStairComponent* p, AecGePolyline2d* value) => NativeHeap.Set(p, "BackPolyline", (IntPtr)value);
    /// <summary>
    /// This stub keeps each width type under its own key, "Width " followed by the enum name.
    /// Setting one width type leaves the others unchanged.
    /// </summary>
    internal static int StairComponentSetWidth(AecStairComponent* p, double width, AecStairEnum.WidthType widthType) => NativeHeap.Set(p, "Width " + widthType, width);
    /// <summary>
    /// This stub adds delta to the stored value for that width type. A width type never set starts
    /// from 0.0, so a delta of 2.5 stores 2.5.
    /// </summary>
    internal static int StairComponentModifyWidth(AecStairComponent* p, double delta, AecStairEnum.WidthType widthType) => NativeHeap.Set(p, "Width " + widthType, NativeHeap.Get<double>(p, "Width " + widthType) + delta);
    internal static AecGeProfile* StairComponentGetOutline(AecStairComponent* p) => (AecGeProfile*)NativeHeap.Get<IntPtr>(p, "Outline");
    internal static double StairComponentGetStartExtension(AecStairComponent* p) => NativeHeap.Get<double>(p, "StartExtension");
    internal static int StairComponentSetStartExtension(AecStairComponent* p, double value) => NativeHeap.Set(p, "StartExtension", value);
    internal static double StairComponentGetEndExtension(AecStairComponent* p) => NativeHeap.Get<double>(p, "EndExtension");
    internal static int StairComponentSetEndExtension(AecStairComponent* p, double value) => NativeHeap.Set(p, "EndExtension", value);
}
