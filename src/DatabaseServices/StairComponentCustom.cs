using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using Autodesk.Aec.Arch.DatabaseServices;
using Autodesk.Aec.DatabaseServices;
using Autodesk.Aec.Geometry;
using Autodesk.AutoCAD.DatabaseServices;
using Autodesk.AutoCAD.Runtime;
using Polyline2d = Autodesk.Aec.Geometry.Polyline2d;

namespace Autodesk.Aec.Arch.DatabaseServices
{
    /// <summary>
    /// Base class for all whole stair components - an independent accessible part of a stair. [CapsCompatible]
    /// </summary>
    [Wrapper("AecStairCustomComponent")]
    public unsafe class StairComponentCustom : StairComponent
    {
        internal unsafe global::AecStairCustomComponent* GetImpObj()
        {
            // Only the pointer type changes; nothing checks that the native object really is a
            // custom component.
            return (global::AecStairCustomComponent*)base.GetImpObj();
        }

        protected internal StairComponentCustom(IntPtr unmanagedPointer, bool autoDelete)
            : base(unmanagedPointer, autoDelete)
        {
        }

        /// <summary>
		/// Specifies if the stair component represents a landing. [CapsCompatible] <seealso cref="Autodesk.Aec.DatabaseServices.CategoryNamesInGroup.Miscellaneous"/>
		/// </summary>
        [Category("Miscellaneous")]
        public bool IsLanding
        {
            get 
            { 
                bool result = GetImpObj()->GetIsLanding();
                // Keeps this wrapper reachable until the native call returns, so it cannot be
                // collected and its native object released while the pointer is still in use.
                GC.KeepAlive(this);
                return result;
            }
            set 
            { 
                GetImpObj()->SetIsLanding(value);
                GC.KeepAlive(this);
            }
        }

        /// <summary>
		/// Specifies if the stair component is a blended landing. [CapsCompatible] <seealso cref="Autodesk.Aec.DatabaseServices.CategoryNamesInGroup.Miscellaneous"/>
		/// </summary>
        [Category("Miscellaneous")]
        public bool IsBlended
        {
            get 
            { 
                bool result = GetImpObj()->GetIsBlended();
                GC.KeepAlive(this);
                return result;
            }
            set 
            { 
                GetImpObj()->SetIsBlended(value);
                GC.KeepAlive(this);
            }
        }

        /// <summary>
		/// Get/Set the path of the stair component. The path is a polyine in 2d space. [CapsCompatible] <seealso cref="Autodesk.Aec.DatabaseServices.CategoryNamesInGroup.Miscellaneous"/>
		/// </summary>
        [Category("Miscellaneous")]
        public Polyline2d Path
        {
            get 
            {
                AecGePolyline2d* impObj = GetImpObj()->GetPath();
                // A null native path becomes a null property value, not an empty polyline.
                if (impObj == null)
                {
                    GC.KeepAlive(this);
                    return null;
                }
                // autoDelete false: the returned polyline does not free the path, which the
                // component keeps. The cast throws InvalidCastException if Create yields a type
                // other than Polyline2d.
                Polyline2d result = (Polyline2d)(RXObject.Create(new IntPtr(impObj), false));
                GC.KeepAlive(this);
                return result;
            }
            set 
            {
                // No status is checked here, so ownership is given up regardless of what the
                // native call did with the path. A null value is passed as a null pointer.
                GetImpObj()->SetPath(
                    value != null ? (AecGePolyline2d*)(value.UnmanagedObject.ToPointer()) : null);
                Interop.SetAutoDelete(value, false);
                GC.KeepAlive(this);
            }
        }
    }

    [Wrapper("AecStairCustomTreadDef")]
    public unsafe class StairCustomTreadDefinition : ImpObject
    {
        internal unsafe global::AecStairCustomTreadDef* GetImpObj()
        {
            // Keeps this wrapper alive only past the pointer read; callers must keep it alive for
            // as long as they use the returned pointer.
            unsafe { IntPtr unmanagedObject = base.UnmanagedObject; void* pointer = unmanagedObject.ToPointer(); GC.KeepAlive(this); return (global::AecStairCustomTreadDef*)pointer; }
        }

        protected internal StairCustomTreadDefinition(IntPtr unmanagedPointer, bool autoDelete)
            : base(unmanagedPointer, autoDelete)
        {
        }

        [Category("Miscellaneous")]
        public Profile Profile
        {
            get
            {
                AecGeProfile* impObj = GetImpObj()->GetProfile();
                if (impObj == null)
                {
                    GC.KeepAlive(this);
                    return null;
                }
                Profile result = (Profile)(RXObject.Create(new IntPtr(impObj), false));
                GC.KeepAlive(this);
                return result;
            }
            set
            {
                // Check throws before SetAutoDelete runs, so a rejected profile stays owned by the
                // caller's wrapper.
                Interop.Check(GetImpObj()->SetProfile(
                    value != null ? (AecGeProfile*)(value.UnmanagedObject.ToPointer()) : null));
                Interop.SetAutoDelete(value, false);
                GC.KeepAlive(this);
            }
        }

        /// <summary>
        /// Write-only: there is no getter, so a profile set here cannot be read back through this
        /// property.
        /// </summary>
        [Category("Miscellaneous")]
        public Profile ProfileEcs
        {
            set
            {
                // Same ownership rule as Profile: handed over only after Check succeeds.
                Interop.Check(GetImpObj()->SetProfileECS(
                    value != null ? (AecGeProfile*)(value.UnmanagedObject.ToPointer()) : null));
                Interop.SetAutoDelete(value, false);
                GC.KeepAlive(this);
            }
        }

        [Category("Miscellaneous")]
        public bool IsLanding
        {
            get
            {
                bool result = GetImpObj()->GetIsLanding();
                GC.KeepAlive(this);
                return result;
            }
            set
            {
                GetImpObj()->SetIsLanding(value);
                GC.KeepAlive(this);
            }
        }

        [Category("Miscellaneous")]
        public double DistanceAlongPath
        {
            get
            {
                double result = GetImpObj()->GetDistanceAlongPath();
                GC.KeepAlive(this);
                return result;
            }
            set
            {
                GetImpObj()->SetDistanceAlongPath(value);
                GC.KeepAlive(this);
            }
        }

        /// <summary>
        /// Read-only here; the depth comes from the native definition and has no setter.
        /// </summary>
        [Category("Miscellaneous")]
        public double TreadDepth
        {
            get
            {
                double result = GetImpObj()->GetTreadDepth();
                GC.KeepAlive(this);
                return result;
            }
        }

        [Category("Miscellaneous")]
        public double RotationAngle
        {
            get
            {
                double result = GetImpObj()->GetRotationAngle();
                GC.KeepAlive(this);
                return result;
            }
            set
            {
                GetImpObj()->SetRotationAngle(value);
                GC.KeepAlive(this);
            }
        }

        /// <summary>
		/// gets/sets the distance from the wide end of the riser to the left hand side edge of the tread at the front of the tread
		/// </summary>
        [Category("Miscellaneous")]
        public double FrontDistanceToLeft
        {
            get
            {
                double result = GetImpObj()->GetFrontDistanceToLeft();
                GC.KeepAlive(this);
                return result;
            }
            set
            {
                GetImpObj()->SetFrontDistanceToLeft(value);
                GC.KeepAlive(this);
            }
        }

        /// <summary>
		/// gets/sets the distance from the narrow end of the tread to the right hand side edge of the tread at the front of the tread
		/// </summary>
        [Category("Miscellaneous")]
        public double FrontDistanceToRight
        {
            get
            {
                double result = GetImpObj()->GetFrontDistanceToRight();
                GC.KeepAlive(this);
                return result;
            }
            set
            {
                GetImpObj()->SetFrontDistanceToRight(value);
                GC.KeepAlive(this);
            }
        }

        /// <summary>
		/// Updates the distance to left/right properties based on the left/right edge lines
		/// </summary>
        public unsafe void UpdateCorners(Polyline2d leftEdge, Polyline2d rightEdge)
        {
            // Neither edge has auto-delete turned off, so the caller's wrappers keep ownership of
            // both polylines after the call. Null edges go through as null pointers.
            Interop.Check(GetImpObj()->UpdateCorners(
                leftEdge != null ? (AecGePolyline2d*)(leftEdge.UnmanagedObject.ToPointer()) : null, 
                rightEdge != null ? (AecGePolyline2d*)(rightEdge.UnmanagedObject.ToPointer()) : null));
            GC.KeepAlive(this);
        }

        public unsafe Polyline2d GetFrontEdge(bool riserSectionOnly)
        {
            // riserSectionOnly is passed straight to the native call; a null edge comes back as
            // null.
            AecGePolyline2d* impObj = GetImpObj()->GetFrontEdge(riserSectionOnly);
            if (impObj == null)
            {
                GC.KeepAlive(this);
                return null;
            }
            // autoDelete false, as with the other edge getters: the returned polyline does not
            // free the native edge.
            Polyline2d result = (Polyline2d)(RXObject.Create(new IntPtr(impObj), false));
            GC.KeepAlive(this);
            return result;
        }

        [Category("Miscellaneous")]
        public Polyline2d BackEdge
        {
            get
            {
                AecGePolyline2d* impObj = GetImpObj()->GetBackEdge();
                if (impObj == null)
                {
                    GC.KeepAlive(this);
                    return null;
                }
                Polyline2d result = (Polyline2d)(RXObject.Create(new IntPtr(impObj), false));
                GC.KeepAlive(this);
                return result;
            }
        }

        [Category("Miscellaneous")]
        public Polyline2d LeftEdge
        {
            get
            {
                AecGePolyline2d* impObj = GetImpObj()->GetLeftEdge();
                if (impObj == null)
                {
                    GC.KeepAlive(this);
                    return null;
                }
                Polyline2d result = (Polyline2d)(RXObject.Create(new IntPtr(impObj), false));
                GC.KeepAlive(this);
                return result;
            }
        }

        [Category("Miscellaneous")]
        public Polyline2d RightEdge
        {
            get
            {
                AecGePolyline2d* impObj = GetImpObj()->GetRightEdge();
                if (impObj == null)
                {
                    GC.KeepAlive(this);
                    return null;
                }
                Polyline2d result = (Polyline2d)(RXObject.Create(new IntPtr(impObj), false));
                GC.KeepAlive(this);
                return result;
            }
        }

        public unsafe void SetDefaultFrontDistances()
        {
            GetImpObj()->SetDefaultFrontDistances();
            GC.KeepAlive(this);
        }
    }
}

/// <summary>
/// Index-based enumerator: it holds the collection and a position, takes no snapshot, and fetches
/// each item through the indexer.
/// </summary>
internal class StairCustomTreadDefinitionCollectionEnumerator : IEnumerator
{
    private StairCustomTreadDefinitionCollection m_col;
    private int m_i;

    object IEnumerator.Current
    {
        get { return Current; }
    }

    public StairCustomTreadDefinitionCollectionEnumerator(StairCustomTreadDefinitionCollection col)
    {
        m_col = col;
        // Starts before the first item, so the first MoveNext moves to index 0; Current is only
        // meaningful after MoveNext returns true.
        m_i = -1;
    }

    [Category("Miscellaneous")]
    public virtual StairCustomTreadDefinition Current
    {
        get
        {
            // Read through the collection indexer on every access, so it reflects the collection
            // as it is now.
            StairCustomTreadDefinition value = m_col[m_i];
            GC.KeepAlive(this);
            return value;
        }
    }

    public virtual bool MoveNext()
    {
        // Count is read again on every step, so items added or removed during enumeration move the
        // end, and there is no version check. Example: with Count 2, calls return true at 0 and 1,
        // then false at 2.
        bool result = (++m_i < m_col.Count);
        GC.KeepAlive(this);
        return result;
    }

    /// <summary>
    /// Goes back to before the first item; the next MoveNext lands on index 0 again.
    /// </summary>
    public virtual void Reset()
    {
        m_i = -1;
    }
}

namespace Autodesk.Aec.Arch.DatabaseServices
{
    /// <summary>
    /// A connected "run" or "flight" of steps. This is an independent whole stair component. [CapsCompatible]
    /// <seealso cref="Autodesk.Aec.DatabaseServices.CategoryNamesInGroup.Miscellaneous"/>
    /// </summary>
    [Wrapper("AecStairFlight")]
    public unsafe class StairFlight : StairComponent
    {
        internal unsafe global::AecStairFlight* GetImpObj()
        {
            return (global::AecStairFlight*)base.GetImpObj();
        }

        protected internal StairFlight(IntPtr unmanagedPointer, bool autoDelete)
            : base(unmanagedPointer, autoDelete)
        {
        }

        [Category("Miscellaneous")]
        public double StartOffset
        {
            get 
            {
                double result = GetImpObj()->GetStartOffset();
                GC.KeepAlive(this);
                return result; 
            }
            set 
            {
                // Check throws if the native side rejects the offset; the getter has no such
                // check.
                Interop.Check(GetImpObj()->SetStartOffset(value));
                GC.KeepAlive(this);
            }
        }

        [Category("Miscellaneous")]
        public double EndOffset
        {
            get 
            {
                double result = GetImpObj()->GetEndOffset();
                GC.KeepAlive(this);
                return result; 
            }
            set 
            {
                Interop.Check(GetImpObj()->SetEndOffset(value));
                GC.KeepAlive(this);
            }
        }

        public unsafe void Set(Autodesk.AutoCAD.Geometry.Curve2d curve)
        {
            // Check first: the flight takes over the curve only if Set succeeds; otherwise the
            // caller's wrapper still owns it.
            Interop.Check(GetImpObj()->Set(
                curve != null ? (global::AcGeCurve2d*)(curve.UnmanagedObject.ToPointer()) : null));
            Interop.SetAutoDelete(curve, false);
            GC.KeepAlive(this);
        }

        [Category("Miscellaneous")]
        public Autodesk.AutoCAD.Geometry.Curve2d CenterCurve
        {
            get
            {
                global::AcGeCurve2d* impObj = GetImpObj()->GetCenterCurve();
                if (impObj == null)
                {
                    GC.KeepAlive(this);
                    return null;
                }
                // autoDelete true here, unlike the other getters in this file: the returned
                // Curve2d wrapper takes ownership of the native curve.
                Autodesk.AutoCAD.Geometry.Curve2d result = Autodesk.AutoCAD.Geometry.Curve2d.Create(new IntPtr(impObj), true);
                GC.KeepAlive(this);
                return result;
            }
        }
    }
}

/// <summary>
/// Same pattern as the tread definition enumerator: starts at -1, reads Count again on each
/// MoveNext, no snapshot.
/// </summary>
internal class StairInterferenceCollectionEnumerator : IEnumerator
{
    private StairInterferenceCollection m_col;
    private int m_i;

    object IEnumerator.Current
    {
        get { return Current; }
    }

    public StairInterferenceCollectionEnumerator(StairInterferenceCollection col)
    {
        m_col = col;
        m_i = -1;
    }

    [Category("Miscellaneous")]
    public virtual Autodesk.Aec.DatabaseServices.EntityInterference Current
    {
        get
        {
            Autodesk.Aec.DatabaseServices.EntityInterference value = m_col[m_i];
            GC.KeepAlive(this);
            return value;
        }
    }

    public virtual bool MoveNext()
    {
        bool result = (++m_i < m_col.Count);
        GC.KeepAlive(this);
        return result;
    }

    public virtual void Reset()
    {
        m_i = -1;
    }
}

namespace Autodesk.Aec.Arch.DatabaseServices
{
    /// <summary>
    /// Stringer component definition. A stringer is the structural support for a stair on one or either side.
    /// </summary>
    [Wrapper("AecStairStringerCompDef")]
    public unsafe class StairStringerComponentDefinition : StairComponentDefinition
    {
        internal unsafe global::AecStairStringerCompDef* GetImpObj()
        {
            return (global::AecStairStringerCompDef*)base.GetImpObj();
        }

        protected internal StairStringerComponentDefinition(IntPtr unmanagedPointer, bool autoDelete)
            : base(unmanagedPointer, autoDelete)
        {
        }

        /// <summary>
		/// Get the name of the stringer component as displayed in the user interface. [CapsCompatible]
        /// </summary>
        [Category("General")]
        public unsafe string Name
        {
            get 
            {
                // Copies the native characters into a new managed string, so the result does not
                // depend on the native buffer afterwards.
                string result = new string(GetImpObj()->GetName()->GetString());
                GC.KeepAlive(this);
                return result; 
            }
        }

        /// <summary>
		/// The measurement point for the offset. [CapsCompatible]
        /// </summary>
        [Category("Dimensions")]
        public unsafe StairStringerAnchorType AnchorType
        {
            get 
            {
                // The cast assumes StairStringerAnchorType matches the native integer codes; a
                // code with no match still comes through as a bare enum value.
                StairStringerAnchorType result = (StairStringerAnchorType)GetImpObj()->GetStringerAnchorType();
                GC.KeepAlive(this);
                return result; 
            }
            set 
            {
                // Passed as a raw int with no range check on the managed side.
                GetImpObj()->SetStringerAnchorType((int)value);
                GC.KeepAlive(this);
            }
        }

        /// <summary>
		/// Offset of the anchor point to either the left or right side of the runline. [CapsCompatible]
        /// </summary>
        [Category("Dimensions"), UnitType(UnitType.Distance)]
        public unsafe double Offset
        {
            get 
            {
                double result = GetImpObj()->GetOffset();
                GC.KeepAlive(this);
                return result; 
            }
            set 
            {
                GetImpObj()->SetOffset(value);
                GC.KeepAlive(this);
            }
        }

        /// <summary>
		/// The total width of the stringer component. [CapsCompatible]
        /// </summary>
        [Category("Dimensions"), UnitType(UnitType.Distance)]
        public unsafe double Width
        {
            get 
            {
                double result = GetImpObj()->GetTotalWidth();
                GC.KeepAlive(this);
                return result; 
            }
            set 
            {
                GetImpObj()->SetTotalWidth(value);
                GC.KeepAlive(this);
            }
        }

        /// <summary>
		/// Stringer type: Sawtooth, inline, wall, or sandwich. [CapsCompatible]
        /// </summary>
        [Category("General")]
        public unsafe StairStringerType Type
        {
            get 
            {
                // Same cast rule as AnchorType: enum values must line up with the native stringer
                // type codes.
                StairStringerType result = (StairStringerType)GetImpObj()->GetStringerType();
                GC.KeepAlive(this);
                return result; 
            }
            set 
            {
                GetImpObj()->SetStringerType((int)value);
                GC.KeepAlive(this);
            }
        }

        /// <summary>
		/// Thickness of the stringer on the flight. [CapsCompatible]
        /// </summary>
        [Category("Dimensions"), UnitType(UnitType.Distance)]
        public unsafe double ThicknessTotalAtFlight
        {
            get 
            {
                double result = GetImpObj()->GetThicknessTotalAtFlight();
                GC.KeepAlive(this);
                return result; 
            }
            set 
            {
                GetImpObj()->SetThicknessTotalAtFlight(value);
                GC.KeepAlive(this);
            }
        }

        /// <summary>
		/// Waist of the stringer on the flight. [CapsCompatible]
        /// </summary>
        [Category("Dimensions"), UnitType(UnitType.Distance)]
        public unsafe double WaistAtFlight
        {
            get 
            {
                double result = GetImpObj()->GetWaistAtFlight();
                GC.KeepAlive(this);
                return result; 
            }
            set 
            {
                GetImpObj()->SetWaistAtFlight(value);
                GC.KeepAlive(this);
            }
        }

        /// <summary>
        /// Thickness of the stringer at the landing. [CapsCompatible]
        /// </summary>
        [Category("Dimensions"), UnitType(UnitType.Distance)]
        public unsafe double ThicknessTotalAtLanding
        {
            get 
            {
                double result = GetImpObj()->GetThicknessTotalAtLanding();
                GC.KeepAlive(this);
                return result; 
            }
            set 
            {
                GetImpObj()->SetThicknessTotalAtLanding(value);
                GC.KeepAlive(this);
            }
        }

        /// <summary>
        /// Waist of the stringer at the landing. [CapsCompatible]
        /// </summary>
        [Category("Dimensions"), UnitType(UnitType.Distance)]
        public unsafe double WaistAtLanding
        {
            get 
            {
                double result = GetImpObj()->GetWaistAtLanding();
                GC.KeepAlive(this);
                return result; 
            }
            set 
            {
                GetImpObj()->SetWaistAtLanding(value);
                GC.KeepAlive(this);
            }
        }

        /// <summary>
		/// Truncate at landing setting. If this is on the cap and skirt at the landing end will be cleaned up. [CapsCompatible] <seealso cref="Autodesk.Aec.DatabaseServices.CategoryNamesInGroup.Cleanup"/>
        /// </summary>
        [Category("Cleanup")]
        public unsafe bool TruncateAtLanding
        {
            get 
            {
                bool result = GetImpObj()->GetTruncateAtLanding();
                GC.KeepAlive(this);
                return result; 
            }
            set 
            {
                // This is the only setter in the class whose result goes through Interop.Check, so
                // it alone can throw on a rejected value.
                Interop.Check(GetImpObj()->SetTruncateAtLanding(value));
                GC.KeepAlive(this);
            }
        }
    }
}

/// <summary>
/// Same index-based enumerator pattern as above, over StairTreadCollection.
/// </summary>
internal class StairTreadCollectionEnumerator : IEnumerator
{
    private StairTreadCollection m_col;
    private int m_i;

    object IEnumerator.Current
    {
        get { return Current; }
    }

    public StairTreadCollectionEnumerator(StairTreadCollection col)
    {
        m_col = col;
        m_i = -1;
    }

    [Category("Miscellaneous")]
    public virtual StairTread Current
    {
        get
        {
            StairTread value = m_col[m_i];
            GC.KeepAlive(this);
            return value;
        }
    }

    public virtual bool MoveNext()
    {
        bool result = (++m_i < m_col.Count);
        GC.KeepAlive(this);
        return result;
    }

    public virtual void Reset()
    {
        m_i = -1;
    }
}

namespace Autodesk.Aec.Arch.DatabaseServices
{
    /// <summary>
    /// Stair turn object. This is an independent whole stair component. [CapsCompatible]
    /// <seealso cref="Autodesk.Aec.DatabaseServices.CategoryNamesInGroup.Miscellaneous"/>
    /// </summary>
    [Wrapper("AecStairTurn")]
    public unsafe class StairTurn : StairComponent
    {
        internal unsafe global::AecStairTurn* GetImpObj()
        {
            return (global::AecStairTurn*)base.GetImpObj();
        }

        protected internal StairTurn(IntPtr unmanagedPointer, bool autoDelete)
            : base(unmanagedPointer, autoDelete)
        {
        }

        [Category("Miscellaneous")]
        public bool IsLanding
        {
            get 
            { 
                bool result = GetImpObj()->GetIsLanding();
                GC.KeepAlive(this);
                return result; 
            }
            set 
            { 
                GetImpObj()->SetIsLanding(value);
                GC.KeepAlive(this);
            }
        }

        [Category("Miscellaneous")]
        public double TurnDistanceBeforeTurnPoint
        {
            get 
            {
                double result = GetImpObj()->GetTurnDistanceBeforeTurnPoint();
                GC.KeepAlive(this);
                return result;
            }
            set 
            {
                GetImpObj()->SetTurnDistanceBeforeTurnPoint(value);
                GC.KeepAlive(this);
            }
        }

        [Category("Miscellaneous")]
        public double TurnDistanceAfterTurnPoint
        {
            get 
            {
                double result = GetImpObj()->GetTurnDistanceAfterTurnPoint();
                GC.KeepAlive(this);
                return result; 
            }
            set 
            {
                GetImpObj()->SetTurnDistanceAfterTurnPoint(value);
                GC.KeepAlive(this);
            }
        }
    }
}

/// <summary>
/// Same index-based enumerator pattern as above, over StairWidthConstraintCollection.
/// </summary>
internal class StairWidthConstraintCollectionEnumerator : IEnumerator
{
    private StairWidthConstraintCollection m_col;
    private int m_i;

    object IEnumerator.Current
    {
        get { return Current; }
    }

    public StairWidthConstraintCollectionEnumerator(StairWidthConstraintCollection col)
    {
        m_col = col;
        m_i = -1;
    }

    [Category("Miscellaneous")]
    public virtual StairWidthConstraint Current
    {
        get
        {
            StairWidthConstraint value = m_col[m_i];
            GC.KeepAlive(this);
            return value;
        }
    }

    public virtual bool MoveNext()
    {
        bool result = (++m_i < m_col.Count);
        GC.KeepAlive(this);
        return result;
    }

    public virtual void Reset()
    {
        m_i = -1;
    }
}

namespace Autodesk.Aec.Arch.DatabaseServices
{
    /// <summary>
    /// Wall constraint utility class.
    /// </summary>
    [Wrapper("AecWallConstraintUtils")]
    public class WallConstraintUtility
    {
        public WallConstraintUtility()
        {
        }

        public static void AddWallConstraintSubentityRules()
        {
        }

        /// <summary>
        /// Members take values from 0 upward in declared order, so inserting or reordering members
        /// changes any value stored or passed as a number.
        /// </summary>
        public enum WallEdgeType
        {
            /// <summary>
            /// Reference line
            /// </summary>
            BaseRefline,
            /// <summary>
            /// Baseline
            /// </summary>
            Baseline,
            /// <summary>
            /// Baseline start edge
            /// </summary>
            BaselineStartEdge,
            /// <summary>
            /// Baseline middle edge
            /// </summary>
            BaselineMiddleEdge,
            /// <summary>
            /// Baseline end edge
            /// </summary>
            BaselineEndEdge,
            /// <summary>
            /// Baseline width reference edge
            /// </summary>
            BaselineWidthRefEdge,
            /// <summary>
            /// Centerline
            /// </summary>
            Centerline,
            /// <summary>
            /// Centerline start edge
            /// </summary>
            CenterlineStartEdge,
            /// <summary>
            /// Centerline middle edge
            /// </summary>
            CenterlineMiddleEdge,
            /// <summary>
            /// Centerline end edge
            /// </summary>
            CenterlineEndEdge,
            /// <summary>
            /// Centerline width reference edge
            /// </summary>
            CenterlineWidthRefEdge,
            /// <summary>
            /// Component left edge
            /// </summary>
            ComponentLeftEdge,
            /// <summary>
            /// Component left start edge
            /// </summary>
            ComponentLeftStartEdge,
            /// <summary>
            /// Component left middle edge
            /// </summary>
            ComponentLeftMiddleEdge,
            /// <summary>
            /// Component left end edge
            /// </summary>
            ComponentLeftEndEdge,
            /// <summary>
            /// Component left width reference edge
            /// </summary>
            ComponentLeftWidthRefEdge,
            /// <summary>
            /// Component right edge
            /// </summary>
            ComponentRightEdge,
            /// <summary>
            /// Component right start edge
            /// </summary>
            ComponentRightStartEdge,
            /// <summary>
            /// Component right middle edge
            /// </summary>
            ComponentRightMiddleEdge,
            /// <summary>
            /// Component right end edge
            /// </summary>
            ComponentRightEndEdge,
            /// <summary>
            /// Component right width reference edge
            /// </summary>
            ComponentRightWidthRefEdge,
            /// <summary>
            /// Wall left edge
            /// </summary>
            WallLeftEdge,
            /// <summary>
            /// Wall left start edge
            /// </summary>
            WallLeftStartEdge,
            /// <summary>
            /// Wall left middle edge
            /// </summary>
            WallLeftMiddleEdge,
            /// <summary>
            /// Wall left end edge
            /// </summary>
            WallLeftEndEdge,
            /// <summary>
            /// Wall left width reference edge
            /// </summary>
            WallLeftWidthRefEdge,
            /// <summary>
            /// Wall right edge
            /// </summary>
            WallRightEdge,
            /// <summary>
            /// Wall right start edge
            /// </summary>
            WallRightStartEdge,
            /// <summary>
            /// Wall right middle edge
            /// </summary>
            WallRightMiddleEdge,
            /// <summary>
            /// Wall right end edge
            /// </summary>
            WallRightEndEdge,
            /// <summary>
            /// Wall right width reference edge
            /// </summary>
            WallRightWidthRefEdge,
        }

        /// <summary>
        /// Numbering starts at 1, so the zero default of this enum is not a named member.
        /// </summary>
        public enum WallHelperEdgeType
        {
            /// <summary>
            /// Start edge
            /// </summary>
			StartEdge = 1,
            /// <summary>
            /// Middle edge
            /// </summary>
			MiddleEdge,
            /// <summary>
            /// End edge
            /// </summary>
			EndEdge,
            /// <summary>
            /// Width reference edge
            /// </summary>
			WidthRefEdge,
        }
    }

    /// <summary>
	/// Object that contains display props for all Aec Walls
    /// </summary>
	[Wrapper("AecDbDispPropsWall")]
    public unsafe class DisplayPropertiesWall : Autodesk.Aec.DatabaseServices.DisplayProperties
    {
        internal unsafe global::AecDbDispPropsWall* GetImpObj()
        {
            unsafe { IntPtr unmanagedObject = base.UnmanagedObject; void* pointer = unmanagedObject.ToPointer(); GC.KeepAlive(this); return (global::AecDbDispPropsWall*)pointer; }
        }

		protected internal DisplayPropertiesWall(IntPtr unmanagedPointer, bool autoDelete)
            : base(unmanagedPointer, autoDelete)
        {
        }

        /// <summary>
		/// Gets display component properties of Warning Component.
        /// </summary>
        [Category("Miscellaneous")]
        public Autodesk.Aec.DatabaseServices.DisplayComponentEntity WarningComponentProperties
        { 
            get 
            {
                IntPtr impObj = new IntPtr((void*)GetImpObj()->GetWarningComponentProperties());
                // autoDelete false: the returned component stays owned by this display properties
                // object.
                Autodesk.Aec.DatabaseServices.DisplayComponentEntity result = (Autodesk.Aec.DatabaseServices.DisplayComponentEntity)(RXObject.Create(impObj, false));
                GC.KeepAlive(this);
                return result;
            }
        }

        /// <summary>
		/// Gets display component properties of Wall Boundary Component for given index
        /// The supported indices are from 0 to 19 and are mentioned in 'Wall Boundary Indices' properties collection
        /// The method throws ArguementOutOfRangeException if index is not within the range specified.
        /// </summary>
        public Autodesk.Aec.DatabaseServices.DisplayComponentEntity ComponentBoundaryPropertiesAt(int index)
        { 
            // The upper bound comes from FixedComponentCount, which is read from the native object
            // on each call. With a count of 20, indices 0 to 19 pass and 20 throws.
            if (index >= 0 && index <= FixedComponentCount-1)
            {
                IntPtr impObj; unsafe { impObj = new IntPtr((void*)GetImpObj()->GetComponentBoundaryPropertiesAt(index)); }
                Autodesk.Aec.DatabaseServices.DisplayComponentEntity result = (Autodesk.Aec.DatabaseServices.DisplayComponentEntity)(RXObject.Create(impObj, false));
                GC.KeepAlive(this);
                return result;
            }
            else throw new ArgumentOutOfRangeException("index");
        }

        /// <summary>
		/// Gets display component properties of ShrinkWrap Body.
        /// </summary>
        [Category("Miscellaneous")]
        public Autodesk.Aec.DatabaseServices.DisplayComponentEntity ShrinkWrapBodyProperties 
        { 
            get 
            {
                IntPtr impObj = new IntPtr((void*)GetImpObj()->GetShrinkWrapBodyProperties());
                Autodesk.Aec.DatabaseServices.DisplayComponentEntity result = (Autodesk.Aec.DatabaseServices.DisplayComponentEntity)(RXObject.Create(impObj, false));
                GC.KeepAlive(this);
                return result;
            }
        }

        /// <summary>
		/// Returns count of fixed components supported in WallBoundary component (20).
        /// </summary>
        [Category("Miscellaneous")]
        public int FixedComponentCount 
        { 
            get 
            {
                // Read from the native object each time, not cached on the wrapper.
                int count; unsafe { count = (GetImpObj()->GetFixedComponentCount()); }
                GC.KeepAlive(this);
                return count; 
            }
        }

        [Category("Miscellaneous")]
        public static unsafe string DefectWarningDisplayComponentName { get { return new string(((AtlString*)AecDbDispPropsWall.GetDefectWarningDisplayComponentName())->GetString()); } }

        [Category("Miscellaneous")]
        public static unsafe string ShrinkwrapBodyDisplayComponentName { get { return new string(((AtlString*)AecDbDispPropsWall.GetShrinkwrapBodyDisplayComponentName())->GetString()); } }
    }
}
