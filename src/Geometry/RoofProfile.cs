/*
 * Wraps a native roof profile, a Profile made of roof segments with ring, height and eaves
 * operations. Most members forward straight to native with the profile's pointer; some ignore
 * native results, and others turn native booleans into managed bools. Segments can be reached by
 * index through CountSegments and SegmentAt, which return non-owning wrappers, or through a
 * Segments collection that is created once and cached.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using Autodesk.Aec.DatabaseServices;
using Autodesk.Aec.Geometry;
using Autodesk.AutoCAD.DatabaseServices;
using Autodesk.AutoCAD.Runtime;

namespace Autodesk.Aec.Arch.Geometry
{
	[Wrapper("AecGeRoofProfile")]
	public class RoofProfile : Profile
	{
		/// <summary>
		/// Created on first access to Segments and reused afterwards; the collection holds this
		/// profile.
		/// </summary>
		private RoofSegmentCollection m_pSegments;

		internal unsafe AecGeRoofProfile* GetImpObj()
		{
			IntPtr unmanagedObject = base.UnmanagedObject;
			void* pointer = unmanagedObject.ToPointer();
			GC.KeepAlive(this);
			return (AecGeRoofProfile*)pointer;
		}

		protected internal RoofProfile(IntPtr unmanagedPointer, [MarshalAs(UnmanagedType.U1)] bool autoDelete)
			: base(unmanagedPointer, autoDelete)
		{
		}

		[Category("General")]
		public unsafe bool IsGable
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get
			{
				// Maps the native boolean to 0 or 1 and then to a bool.
				int gable = ((!Module1.esl(GetImpObj())) ? 0 : 1);
				bool result = (uint)gable > 0u;
				GC.KeepAlive(this);
				return result;
			}
		}

		public unsafe void SetClose(RoofProfile openProfile, RoofSegment segment)
		{
			AecGeRoofProfile* impObj = GetImpObj();
			AecGeRoofProfile* openProfileImpObj = openProfile.GetImpObj();
			AecGeRoofSegment* segmentImpObj = segment.GetImpObj();
			// Both arguments must be non-null because their pointers are read directly; neither
			// wrapper's auto-delete is changed.
			Interop.Check((int)Module1.esf(impObj, openProfileImpObj, segmentImpObj));
			GC.KeepAlive(this);
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public unsafe bool RemoveLastSegment()
		{
			// The native result is returned as a bool rather than checked, so false reports that
			// nothing was removed instead of throwing.
			int removed = ((!Module1.esb(GetImpObj())) ? 0 : 1);
			bool result = (uint)removed > 0u;
			GC.KeepAlive(this);
			return result;
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public unsafe bool FacetIsValid(Ring ring)
		{
			AecGeRoofProfile* impObj = GetImpObj();
			AecGeRing* nativeRing;
			// A null ring is allowed and reaches native as a null pointer; the ring's pointer is
			// read from UnmanagedObject directly.
			if (ring != null)
			{
				IntPtr unmanagedObject = ring.UnmanagedObject;
				nativeRing = (AecGeRing*)unmanagedObject.ToPointer();
			}
			else
			{
				nativeRing = null;
			}
			int valid = ((!Module1.erx(impObj, nativeRing)) ? 0 : 1);
			bool result = (uint)valid > 0u;
			GC.KeepAlive(this);
			return result;
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public unsafe bool FacetIsValid(int ringCount)
		{
			// Overload that passes a ring count to the same native entry point instead of a ring
			// pointer.
			int valid = ((!Module1.erx(GetImpObj(), ringCount)) ? 0 : 1);
			bool result = (uint)valid > 0u;
			GC.KeepAlive(this);
			return result;
		}

		public unsafe int CountAllSegments(Ring ring)
		{
			AecGeRoofProfile* impObj = GetImpObj();
			AecGeRing* nativeRing;
			// Null ring handling matches FacetIsValid(Ring): it is passed as a null pointer.
			if (ring != null)
			{
				IntPtr unmanagedObject = ring.UnmanagedObject;
				nativeRing = (AecGeRing*)unmanagedObject.ToPointer();
			}
			else
			{
				nativeRing = null;
			}
			int result = Module1.ert(impObj, nativeRing);
			GC.KeepAlive(this);
			return result;
		}

		public unsafe void AddHeightAll(double height)
		{
			// No status is returned or checked; the height is passed to native as is.
			Module1.ers(GetImpObj(), height);
			GC.KeepAlive(this);
		}

		[Category("Dimensions")]
		[UnitType(UnitType.Distance)]
		public unsafe double MinHeight
		{
			get
			{
				double result = Module1.err(GetImpObj());
				GC.KeepAlive(this);
				return result;
			}
		}

		public unsafe void SetOuterHeight(double height, int startRing)
		{
			// Like AddHeightAll, the native outcome is not checked.
			Module1.erp(GetImpObj(), height, startRing);
			GC.KeepAlive(this);
		}

		[Category("Miscellaneous")]
		public unsafe int SegmentCount
		{
			get
			{
				// Uses a different native call from CountSegments, which is the one SegmentAt uses
				// for its range check.
				int result = Module1.ero(GetImpObj());
				GC.KeepAlive(this);
				return result;
			}
		}

		[UnitType(UnitType.Distance)]
		[Category("Dimensions")]
		public unsafe double MinEavesHeight
		{
			get
			{
				double result = Module1.ern(GetImpObj());
				GC.KeepAlive(this);
				return result;
			}
		}

		[UnitType(UnitType.Distance)]
		[Category("Dimensions")]
		public unsafe double MaxEavesHeight
		{
			get
			{
				double result = Module1.erm(GetImpObj());
				GC.KeepAlive(this);
				return result;
			}
		}

		public unsafe void SetEaves(double eaves)
		{
			// A failure status throws through Interop.Check.
			Interop.Check((int)Module1.erl(GetImpObj(), eaves));
			GC.KeepAlive(this);
		}

		[Category("Geometry")]
		public RoofSegmentCollection Segments
		{
			get
			{
				// The check is not synchronized, so concurrent first calls could each create a
				// collection.
				if (m_pSegments == null)
				{
					m_pSegments = new RoofSegmentCollection(this);
				}
				return m_pSegments;
			}
		}

		[Category("General")]
		public unsafe int CountSegments
		{
			get
			{
				int result = Module1.erk(GetImpObj());
				GC.KeepAlive(this);
				return result;
			}
		}

		public unsafe RoofSegment SegmentAt(int index)
		{
			// Range is checked against CountSegments read live from native; for 4 segments,
			// indices 0 to 3 pass.
			if (index >= 0 && index < Module1.erk(GetImpObj()))
			{
				AecGeRoofSegment* segment = Module1.erj(GetImpObj(), index);
				if (segment != null)
				{
					IntPtr unmanagedPointer = (IntPtr)segment;
					// autoDelete false keeps ownership with the profile; a null native pointer
					// gives null.
					RoofSegment result = (RoofSegment)Autodesk.AutoCAD.Runtime.RXObject.Create(unmanagedPointer, false);
					GC.KeepAlive(this);
					return result;
				}
				GC.KeepAlive(this);
				return null;
			}
			throw new ArgumentOutOfRangeException("index");
		}

		public unsafe void DeleteSegmentAt(int index)
		{
			// Unlike SegmentAt, there is no managed range check and no status check.
			Module1.eri(GetImpObj(), index);
			GC.KeepAlive(this);
		}
	}
}
