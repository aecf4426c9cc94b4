/*
 * Wraps a native roof segment and exposes its facet heights and slopes, overhang, eaves, bends and
 * related settings to managed callers. Every member gets the native pointer through GetImpObj,
 * makes one or more Module1 calls with its arguments passed on unchanged, and then calls
 * GC.KeepAlive so the wrapper, and any native object it owns, stays reachable until the call has
 * returned. Where a native call returns a status, it is passed to Interop.Check; the other calls
 * return a native value or nothing, and nothing is checked. Most editing methods take an eps or
 * tolerance, which goes straight to the native side.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using Autodesk.AutoCAD.DatabaseServices;
using Autodesk.AutoCAD.Geometry;
using Autodesk.AutoCAD.Runtime;
using Autodesk.Aec.Geometry;

namespace Autodesk.Aec.Arch.Geometry;

[Wrapper("AecGeRoofSegment")]
public class RoofSegment : Segment2d
{
    /// <summary>
    /// Reads the base class's UnmanagedObject and reinterprets it as the native roof segment
    /// pointer. The KeepAlive here covers only this read, so each caller repeats it after its own
    /// native call.
    /// </summary>
    internal unsafe AecGeRoofSegment* GetImpObj()
    {
        IntPtr unmanagedObject = base.UnmanagedObject;
        void* pointer = unmanagedObject.ToPointer();
        GC.KeepAlive(this);
        return (AecGeRoofSegment*)pointer;
    }

    /// <summary>
    /// Binds the wrapper to an existing native pointer; autoDelete goes to the base class, which
    /// decides whether the native object is released along with this wrapper.
    /// </summary>
    protected internal RoofSegment(IntPtr unmanagedPointer, [MarshalAs(UnmanagedType.U1)] bool autoDelete)
        : base(unmanagedPointer, autoDelete)
    {
    }

    /// <summary>
    /// Passes both native pointers to one native call and checks the status. A null segment fails
    /// with NullReferenceException at segment.GetImpObj(), before any native call is made.
    /// </summary>
    public unsafe void SetSegmentData(RoofSegment segment)
    {
        AecGeRoofSegment* impObj = GetImpObj();
        AecGeRoofSegment* segmentImpObj = segment.GetImpObj();
        Interop.Check((int)Module1.ewk(impObj, segmentImpObj));
        GC.KeepAlive(this);
    }

    /// <summary>
    /// The native boolean is turned into 1 or 0 and back into a bool, so the property returns
    /// exactly what the native side reports.
    /// </summary>
    [Category("General")]
    public unsafe bool IsLinear
    {
        [return: MarshalAs(UnmanagedType.U1)]
        get
        {
            int linear;
            if (Module1.ewg(GetImpObj()))
            {
                linear = 1;
            }
            else
            {
                linear = 0;
            }
            GC.KeepAlive(this);
            return linear != 0;
        }
    }

    /// <summary>
    /// Like the three Remove methods below, this returns nothing from native code, so the managed
    /// caller gets no status back.
    /// </summary>
    public unsafe void RemoveFirstFacet()
    {
        Module1.ewe(GetImpObj());
        GC.KeepAlive(this);
    }

    /// <summary>
    /// eps is forwarded unchanged and is not validated in managed code, so zero or negative values
    /// reach the native side as given.
    /// </summary>
    public unsafe void RemoveDoubleHeight(double eps)
    {
        Module1.ewd(GetImpObj(), eps);
        GC.KeepAlive(this);
    }

    public unsafe void RemoveDoubleGableSlope(double eps)
    {
        Module1.ewc(GetImpObj(), eps);
        GC.KeepAlive(this);
    }

    public unsafe void RemoveHeightLowerEave(double eps)
    {
        Module1.ewb(GetImpObj(), eps);
        GC.KeepAlive(this);
    }

    /// <summary>
    /// Returns the native double directly; eps is only passed through, and no status is checked.
    /// </summary>
    public unsafe double GetExteriorEaveHeight(double eps)
    {
        double result = Module1.evy(GetImpObj(), eps);
        GC.KeepAlive(this);
        return result;
    }

    /// <summary>
    /// Its single argument is forwarded unchanged and the returned status goes to Interop.Check,
    /// unlike the getter above, which returns a plain double.
    /// </summary>
    public unsafe void SetExteriorEaveHeight(double eps)
    {
        Interop.Check((int)Module1.evx(GetImpObj(), eps));
        GC.KeepAlive(this);
    }

    public unsafe void SetSameOverhang(RoofSegment segment, double eps)
    {
        AecGeRoofSegment* impObj = GetImpObj();
        AecGeRoofSegment* segmentImpObj = segment.GetImpObj();
        Interop.Check((int)Module1.evw(impObj, segmentImpObj, eps));
        GC.KeepAlive(this);
    }

    /// <summary>
    /// Reading and writing use separate native calls. The setter's bool is marshalled as a single
    /// byte and its status is checked, while the getter has no status to check.
    /// </summary>
    [Category("Miscellaneous")]
    public unsafe bool IsChangeable
    {
        [return: MarshalAs(UnmanagedType.U1)]
        get
        {
            int changeable;
            if (Module1.evl(GetImpObj()))
            {
                changeable = 1;
            }
            else
            {
                changeable = 0;
            }
            GC.KeepAlive(this);
            return changeable != 0;
        }
        [param: MarshalAs(UnmanagedType.U1)]
        set
        {
            Interop.Check((int)Module1.evk(GetImpObj(), value));
            GC.KeepAlive(this);
        }
    }

    /// <summary>
    /// Returns nothing and checks no status; the native segment's state afterwards can only be seen
    /// through the other members.
    /// </summary>
    public unsafe void Init()
    {
        Module1.evj(GetImpObj());
        GC.KeepAlive(this);
    }

    /// <summary>
    /// The factor is forwarded as given; managed code gives 0 or 1 no special handling, and the
    /// status is checked.
    /// </summary>
    public unsafe void ScaleFacetHeights(double scale)
    {
        Interop.Check((int)Module1.evi(GetImpObj(), scale));
        GC.KeepAlive(this);
    }

    public unsafe void ScaleOverhang(double scale)
    {
        Interop.Check((int)Module1.evh(GetImpObj(), scale));
        GC.KeepAlive(this);
    }

    /// <summary>
    /// Takes both a thickness and a tolerance but, unlike most setters, reports no status.
    /// </summary>
    public unsafe void CorrectSegmentThick(double thick, double eps)
    {
        Module1.evg(GetImpObj(), thick, eps);
        GC.KeepAlive(this);
    }

    /// <summary>
    /// Nothing is cached, so each call queries the native object again with the given eps.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    public unsafe bool IsGable(double eps)
    {
        int gable;
        if (Module1.evf(GetImpObj(), eps))
        {
            gable = 1;
        }
        else
        {
            gable = 0;
        }
        GC.KeepAlive(this);
        return gable != 0;
    }

    /// <summary>
    /// Read-only here; writes go through SetEaves, which also takes a tolerance and checks the
    /// native status.
    /// </summary>
    [Category("Miscellaneous")]
    [UnitType(UnitType.Distance)]
    public unsafe double Eaves
    {
        get
        {
            double result = Module1.eve(GetImpObj());
            GC.KeepAlive(this);
            return result;
        }
    }

    public unsafe void SetEaves(double eaves, double eps)
    {
        Interop.Check((int)Module1.evd(GetImpObj(), eaves, eps));
        GC.KeepAlive(this);
    }

    /// <summary>
    /// facetCount is forwarded unchanged and the native boolean is returned as is; managed code
    /// does not compare it with FacetCount or NumberOfFacets.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    public unsafe bool FacetNumberIsValid(int facetCount)
    {
        int valid = (Module1.euv(GetImpObj(), facetCount) ? 1 : 0);
        bool result = valid != 0;
        GC.KeepAlive(this);
        return result;
    }

    /// <summary>
    /// index is not range-checked on the managed side, unlike in HeightAt; any value goes to the
    /// native call, whose status goes through Interop.Check.
    /// </summary>
    public unsafe void SetSlope(int index, double angle, double eps)
    {
        Interop.Check((int)Module1.euu(GetImpObj(), index, angle, eps));
        GC.KeepAlive(this);
    }

    public unsafe void SetHeight(int index, double height, double eps)
    {
        Interop.Check((int)Module1.eut(GetImpObj(), index, height, eps));
        GC.KeepAlive(this);
    }

    /// <summary>
    /// The four plate and upper setters share one shape: the value and tolerance are forwarded
    /// together and the status is checked.
    /// </summary>
    public unsafe void SetPlateSlope(double slope, double eps)
    {
        Interop.Check((int)Module1.eus(GetImpObj(), slope, eps));
        GC.KeepAlive(this);
    }

    public unsafe void SetUpperSlope(double slope, double eps)
    {
        Interop.Check((int)Module1.eur(GetImpObj(), slope, eps));
        GC.KeepAlive(this);
    }

    public unsafe void SetPlateHeight(double height, double eps)
    {
        Interop.Check((int)Module1.euq(GetImpObj(), height, eps));
        GC.KeepAlive(this);
    }

    public unsafe void SetUpperHeight(double height, double eps)
    {
        Interop.Check((int)Module1.eup(GetImpObj(), height, eps));
        GC.KeepAlive(this);
    }

    /// <summary>
    /// Forwards height, angle and eps to one native query and returns its boolean; the managed code
    /// changes nothing on the segment.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    public unsafe bool SlopeHeightIsModified(double height, double angle, double eps)
    {
        int modified = (Module1.euo(GetImpObj(), height, angle, eps) ? 1 : 0);
        bool result = modified != 0;
        GC.KeepAlive(this);
        return result;
    }

    /// <summary>
    /// isMansard is marshalled as a one-byte bool and passed with both slopes and the tolerance in
    /// one native call, rather than through SetPlateSlope and SetUpperSlope one after another.
    /// </summary>
    public unsafe void SetMansardSlope(double plateSlope, double upperSlope, [MarshalAs(UnmanagedType.U1)] bool isMansard, double eps)
    {
        Interop.Check((int)Module1.eun(GetImpObj(), plateSlope, upperSlope, isMansard, eps));
        GC.KeepAlive(this);
    }

    public unsafe void SetMansardHeight(double plateHeight, double plateAngle, [MarshalAs(UnmanagedType.U1)] bool isMansard, double eps)
    {
        Interop.Check((int)Module1.eum(GetImpObj(), plateHeight, plateAngle, isMansard, eps));
        GC.KeepAlive(this);
    }

    /// <summary>
    /// Sets the plate and upper height and angle in one status-checked call; for each part the
    /// argument order is height, then angle.
    /// </summary>
    public unsafe void SetMansard(double plateHeight, double plateAngle, double upperHeight, double upperAngle, [MarshalAs(UnmanagedType.U1)] bool isMansard, double eps)
    {
        Interop.Check((int)Module1.eul(GetImpObj(), plateHeight, plateAngle, upperHeight, upperAngle, isMansard, eps));
        GC.KeepAlive(this);
    }

    /// <summary>
    /// Takes the same height and angle pair as AppendFacet, but returns no status to the managed
    /// caller.
    /// </summary>
    public unsafe void SetFacet(double height, double angle)
    {
        Module1.euk(GetImpObj(), height, angle);
        GC.KeepAlive(this);
    }

    /// <summary>
    /// Only a height is forwarded; the status is checked.
    /// </summary>
    public unsafe void SetGable(double height)
    {
        Interop.Check((int)Module1.euj(GetImpObj(), height));
        GC.KeepAlive(this);
    }

    [Category("Miscellaneous")]
    public unsafe bool FacetIsValid
    {
        [return: MarshalAs(UnmanagedType.U1)]
        get
        {
            int valid = (Module1.eui(GetImpObj()) ? 1 : 0);
            bool result = valid != 0;
            GC.KeepAlive(this);
            return result;
        }
    }

    public unsafe void AppendFacet(double height, double angle)
    {
        Interop.Check((int)Module1.eug(GetImpObj(), height, angle));
        GC.KeepAlive(this);
    }

    /// <summary>
    /// Checks the index against the count that NumberOfFacets also reads, before asking native
    /// code. With a count of 3, indexes 0, 1 and 2 return a height, while -1 or 3 throw
    /// ArgumentOutOfRangeException naming "index" without any native read.
    /// </summary>
    public unsafe double HeightAt(int index)
    {
        if (0 <= index && index < Module1.eud(GetImpObj()))
        {
            double result = Module1.euc(GetImpObj(), index);
            GC.KeepAlive(this);
            return result;
        }
        throw new ArgumentOutOfRangeException("index");
    }

    /// <summary>
    /// Unlike HeightAt, no managed range check is made; the index goes straight to the native read
    /// and the raw double comes back.
    /// </summary>
    public unsafe double SlopeAt(int index)
    {
        double result = Module1.eub(GetImpObj(), index);
        GC.KeepAlive(this);
        return result;
    }

    /// <summary>
    /// Builds a new DoubleCollection on every get by reading the count once and then one slope per
    /// index with the same call as SlopeAt. The result is a snapshot, so editing it does not change
    /// the segment; a count of 2 gives the values of SlopeAt(0) and SlopeAt(1).
    /// </summary>
    [Category("ge")]
    public unsafe DoubleCollection SlopeFacets
    {
        get
        {
            DoubleCollection slopes = new DoubleCollection();
            int count = Module1.euf(GetImpObj());
            for (int i = 0; i < count; i++)
            {
                AecGeRoofSegment* impObj = GetImpObj();
                slopes.Add(Module1.eub(impObj, i));
            }
            GC.KeepAlive(this);
            return slopes;
        }
    }

    /// <summary>
    /// Same snapshot pattern as SlopeFacets. Each entry uses the native read from HeightAt, but the
    /// loop is bounded by FacetCount rather than by the count HeightAt checks against.
    /// </summary>
    [Category("Dimensions")]
    public unsafe DoubleCollection HeightFacets
    {
        get
        {
            DoubleCollection heights = new DoubleCollection();
            int count = Module1.euf(GetImpObj());
            for (int i = 0; i < count; i++)
            {
                AecGeRoofSegment* impObj = GetImpObj();
                heights.Add(Module1.euc(impObj, i));
            }
            GC.KeepAlive(this);
            return heights;
        }
    }

    /// <summary>
    /// FirstHeight and FirstAngle are read-only and come from their own native calls, not from
    /// HeightFacets or SlopeFacets.
    /// </summary>
    [Category("Dimensions")]
    [UnitType(UnitType.Distance)]
    public unsafe double FirstHeight
    {
        get
        {
            double result = Module1.eua(GetImpObj());
            GC.KeepAlive(this);
            return result;
        }
    }

    [Category("Dimensions")]
    [UnitType(UnitType.Angle)]
    public unsafe double FirstAngle
    {
        get
        {
            double result = Module1.etz(GetImpObj());
            GC.KeepAlive(this);
            return result;
        }
    }

    /// <summary>
    /// The three index setters here forward the index unchecked and pass the native status to
    /// Interop.Check.
    /// </summary>
    public unsafe void SetSlopeFacetAt(int index, double angle)
    {
        Interop.Check((int)Module1.ety(GetImpObj(), index, angle));
        GC.KeepAlive(this);
    }

    public unsafe void SetHeightFacetAt(int index, double height)
    {
        Interop.Check((int)Module1.etx(GetImpObj(), index, height));
        GC.KeepAlive(this);
    }

    public unsafe void SetFacetAt(int index, double height, double angle)
    {
        Interop.Check((int)Module1.etw(GetImpObj(), index, height, angle));
        GC.KeepAlive(this);
    }

    /// <summary>
    /// The getter and setter use different native calls, and only the setter's status is checked.
    /// This count, not FacetCount, is the bound HeightAt enforces.
    /// </summary>
    [Category("General")]
    public unsafe int NumberOfFacets
    {
        get
        {
            int result = Module1.eud(GetImpObj());
            GC.KeepAlive(this);
            return result;
        }
        set
        {
            Interop.Check((int)Module1.etv(GetImpObj(), value));
            GC.KeepAlive(this);
        }
    }

    /// <summary>
    /// Read-only count used as the loop bound by SlopeFacets and HeightFacets.
    /// </summary>
    [Category("General")]
    public unsafe int FacetCount
    {
        get
        {
            int result = Module1.euf(GetImpObj());
            GC.KeepAlive(this);
            return result;
        }
    }

    /// <summary>
    /// No status is returned; compare SetOverhangFromOuterHeight, which takes a tolerance and
    /// checks its status.
    /// </summary>
    public unsafe void SetOuterHeight(double outerHeight)
    {
        Module1.etu(GetImpObj(), outerHeight);
        GC.KeepAlive(this);
    }

    /// <summary>
    /// Returns the native boolean instead of a status, so the outcome comes back as a bool rather
    /// than through Interop.Check.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    public unsafe bool RemoveFacetAt(int index)
    {
        int removed = (Module1.ett(GetImpObj(), index) ? 1 : 0);
        bool result = removed != 0;
        GC.KeepAlive(this);
        return result;
    }

    /// <summary>
    /// ascending is marshalled as a single byte and passed to a native call that returns no status.
    /// </summary>
    public unsafe void SortHeightFacet([MarshalAs(UnmanagedType.U1)] bool ascending)
    {
        Module1.ets(GetImpObj(), ascending);
        GC.KeepAlive(this);
    }

    /// <summary>
    /// The setter's status is checked; managed code places no range on the value.
    /// </summary>
    [Category("General")]
    public unsafe int Part
    {
        get
        {
            int result = Module1.etr(GetImpObj());
            GC.KeepAlive(this);
            return result;
        }
        set
        {
            Interop.Check((int)Module1.etq(GetImpObj(), value));
            GC.KeepAlive(this);
        }
    }

    /// <summary>
    /// Read-only; it is changed through SetOverhang or SetOverhangFromOuterHeight, both of which
    /// take a tolerance.
    /// </summary>
    [Category("Dimensions")]
    [UnitType(UnitType.Distance)]
    public unsafe double Overhang
    {
        get
        {
            double result = Module1.etp(GetImpObj());
            GC.KeepAlive(this);
            return result;
        }
    }

    public unsafe void SetOverhang(double overhang, double eps)
    {
        Interop.Check((int)Module1.eto(GetImpObj(), overhang, eps));
        GC.KeepAlive(this);
    }

    public unsafe void SetOverhangFromOuterHeight(double outerHeight, double eps)
    {
        Interop.Check((int)Module1.etn(GetImpObj(), outerHeight, eps));
        GC.KeepAlive(this);
    }

    /// <summary>
    /// Returns the native boolean directly instead of checking a status, so callers must test the
    /// result themselves.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    public unsafe bool SetRadius(double radius, double eps)
    {
        int radiusSet;
        if (Module1.etl(GetImpObj(), radius, eps))
        {
            radiusSet = 1;
        }
        else
        {
            radiusSet = 0;
        }
        GC.KeepAlive(this);
        return radiusSet != 0;
    }

    /// <summary>
    /// Forwards height with no status check.
    /// </summary>
    public unsafe void AddHeightAll(double height)
    {
        Module1.etj(GetImpObj(), height);
        GC.KeepAlive(this);
    }

    /// <summary>
    /// Passes the collection's own unmanaged pointer, so points written by the native call land in
    /// the caller's existing collection; the ref parameter itself is never reassigned. A null
    /// collection becomes a null pointer rather than being rejected here, and the status then goes
    /// through Interop.Check.
    /// </summary>
    public unsafe void ConvertSegmentToPoints([In][Out] ref Point3dCollection points, double height, [MarshalAs(UnmanagedType.U1)] bool onlyThisSegment)
    {
        AecGeRoofSegment* impObj = GetImpObj();
        NativePoint3dCollection* nativePoints;
        if (points != null)
        {
            IntPtr unmanagedObject = points.UnmanagedObject;
            nativePoints = (NativePoint3dCollection*)unmanagedObject.ToPointer();
        }
        else
        {
            nativePoints = null;
        }
        Interop.Check((int)Module1.eti(impObj, nativePoints, height, onlyThisSegment));
        GC.KeepAlive(this);
    }

    /// <summary>
    /// Takes no arguments and checks no status.
    /// </summary>
    public unsafe void RemoveOffsetPoints()
    {
        Module1.etg(GetImpObj());
        GC.KeepAlive(this);
    }

    /// <summary>
    /// Reading and writing use separate native calls; only the write checks a status.
    /// </summary>
    [Category("Miscellaneous")]
    public unsafe int Id
    {
        get
        {
            int result = Module1.etb(GetImpObj());
            GC.KeepAlive(this);
            return result;
        }
        set
        {
            Interop.Check((int)Module1.etc(GetImpObj(), value));
            GC.KeepAlive(this);
        }
    }

    /// <summary>
    /// The peaked form takes plate values and the double-peaked form below adds upper values; each
    /// is a single status-checked call.
    /// </summary>
    public unsafe void SetPeaked(double plateHeight, double plateSlope)
    {
        Interop.Check((int)Module1.eta(GetImpObj(), plateHeight, plateSlope));
        GC.KeepAlive(this);
    }

    public unsafe void SetDoublePeaked(double plateHeight, double plateSlope, double upperHeight, double upperSlope)
    {
        Interop.Check((int)Module1.esz(GetImpObj(), plateHeight, plateSlope, upperHeight, upperSlope));
        GC.KeepAlive(this);
    }

    /// <summary>
    /// Both directions go to native code; only the setter reports a status.
    /// </summary>
    [Category("Dimensions")]
    [UnitType(UnitType.Distance)]
    public unsafe double BaseHeight
    {
        get
        {
            double result = Module1.esy(GetImpObj());
            GC.KeepAlive(this);
            return result;
        }
        set
        {
            Interop.Check((int)Module1.esx(GetImpObj(), value));
            GC.KeepAlive(this);
        }
    }

    /// <summary>
    /// The native int is returned as is, without Interop.Check.
    /// </summary>
    public unsafe int RemoveFaces(int startIndex)
    {
        int result = Module1.esw(GetImpObj(), startIndex);
        GC.KeepAlive(this);
        return result;
    }

    /// <summary>
    /// Uses the same native check as BendHeightAt, so while the segment is unchanged, true here
    /// means BendHeightAt(index) reads a value instead of throwing.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    public unsafe bool BendHeightIndexIsValid(int index)
    {
        int valid;
        if (Module1.esv(GetImpObj(), index))
        {
            valid = 1;
        }
        else
        {
            valid = 0;
        }
        GC.KeepAlive(this);
        return valid != 0;
    }

    /// <summary>
    /// Compares with 1 rather than testing for nonzero; the int only ever holds 0 or 1, so the
    /// result matches the native boolean.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    public unsafe bool BendSlopeIndexIsValid(int index)
    {
        int valid = (Module1.esu(GetImpObj(), index) ? 1 : 0);
        bool result = valid == 1;
        GC.KeepAlive(this);
        return result;
    }

    /// <summary>
    /// Read-only; SetSegmentHeight changes it and takes a tolerance.
    /// </summary>
    [Category("Dimensions")]
    [UnitType(UnitType.Distance)]
    public unsafe double SegmentHeight
    {
        get
        {
            double result = Module1.ess(GetImpObj());
            GC.KeepAlive(this);
            return result;
        }
    }

    public unsafe void SetSegmentHeight(double height, double tolerance)
    {
        Interop.Check((int)Module1.esr(GetImpObj(), height, tolerance));
        GC.KeepAlive(this);
    }

    /// <summary>
    /// Read through a different native call than FirstAngle; SetFirstSlope changes it and takes a
    /// tolerance.
    /// </summary>
    [Category("Dimensions")]
    [UnitType(UnitType.Angle)]
    public unsafe double FirstSlope
    {
        get
        {
            double result = Module1.est(GetImpObj());
            GC.KeepAlive(this);
            return result;
        }
    }

    public unsafe void SetFirstSlope(double slope, double tolerance)
    {
        Interop.Check((int)Module1.esq(GetImpObj(), slope, tolerance));
        GC.KeepAlive(this);
    }

    /// <summary>
    /// The getter and setter use separate native calls; only the setter's status is checked.
    /// </summary>
    [Category("General")]
    public unsafe int BendCount
    {
        get
        {
            int result = Module1.esp(GetImpObj());
            GC.KeepAlive(this);
            return result;
        }
        set
        {
            Interop.Check((int)Module1.esn(GetImpObj(), value));
            GC.KeepAlive(this);
        }
    }

    /// <summary>
    /// When the check shared with BendHeightIndexIsValid fails, this throws
    /// ArgumentOutOfRangeException naming "index", and no native read is made.
    /// </summary>
    public unsafe double BendHeightAt(int index)
    {
        if (Module1.esv(GetImpObj(), index))
        {
            double result = Module1.eso(GetImpObj(), index);
            GC.KeepAlive(this);
            return result;
        }
        throw new ArgumentOutOfRangeException("index");
    }

    /// <summary>
    /// Unlike BendHeightAt, the index is not pre-checked; it goes to native code with height and
    /// eps, and the status is checked.
    /// </summary>
    public unsafe void SetBendHeightAt(int index, double height, double eps)
    {
        Interop.Check((int)Module1.esm(GetImpObj(), index, height, eps));
        GC.KeepAlive(this);
    }
}
