/*
 * Managed wrappers for slab edge geometry, slab styles and related dictionary and slab types. Each
 * member fetches the native pointer through GetImpObj, calls one native getter or setter, and then
 * calls GC.KeepAlive so the wrapper outlives the native call. Style setters hand the native status
 * to Interop.Check, while edge setters pass it to no check. Subclasses each define their own
 * GetImpObj that casts the same unmanaged pointer to a more specific native type. A style's
 * component collection is created lazily and then reused.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Runtime.Versioning;
using System.Windows;
using Autodesk.AutoCAD.Runtime;
using Autodesk.AutoCAD.Geometry;
using Autodesk.AutoCAD.DatabaseServices;
using Autodesk.Aec.Geometry;
using Autodesk.Aec.DatabaseServices;

namespace Autodesk.Aec.Arch.Geometry
{
	/// <summary>
	/// Wraps a native slab edge; as a Segment2d it can be used wherever that base type is expected.
	/// </summary>
	[Wrapper("AecGeSlabEdge")]
	public class SlabEdge : Segment2d
	{
		internal unsafe AecGeSlabEdge* GetImpObj()
		{
			IntPtr unmanagedObject = base.UnmanagedObject;
			void* value = unmanagedObject.ToPointer();
			GC.KeepAlive(this);
			return (AecGeSlabEdge*)value;
		}

		protected internal SlabEdge(IntPtr unmanagedPointer, [MarshalAs(UnmanagedType.U1)] bool autoDelete)
			: base(unmanagedPointer, autoDelete)
		{
		}

		[Category("Miscellaneous")]
		public unsafe short Id
		{
			get
			{
				short result = (short)Module1.far(GetImpObj());
				GC.KeepAlive(this);
				return result;
			}
			set
			{
				// The setter passes an extra true argument to the native call, and no status goes
				// to Interop.Check. This also holds for the other edge setters below.
				Module1.fas(GetImpObj(), value, true);
				GC.KeepAlive(this);
			}
		}

		[UnitType(UnitType.Distance)]
		[Category("Dimensions")]
		public unsafe double Offset
		{
			get
			{
				double result = Module1.fak(GetImpObj());
				GC.KeepAlive(this);
				return result;
			}
			set
			{
				Module1.fal(GetImpObj(), value);
				GC.KeepAlive(this);
			}
		}

		[Category("Dimensions")]
		[UnitType(UnitType.Angle)]
		public unsafe double Angle
		{
			get
			{
				double result = Module1.fai(GetImpObj());
				GC.KeepAlive(this);
				return result;
			}
			set
			{
				Module1.faj(GetImpObj(), value);
				GC.KeepAlive(this);
			}
		}

		/// <summary>
		/// IsSquareCut has no setter, so this method is the way to change the cut option.
		/// </summary>
		public unsafe void SetCutOption([MarshalAs(UnmanagedType.U1)] bool isSquareCut)
		{
			Module1.fah(GetImpObj(), isSquareCut, true);
			GC.KeepAlive(this);
		}

		[Category("Dimensions")]
		public unsafe bool IsSquareCut
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get
			{
				// Each bool getter in this file maps the native result to 1 or 0 and tests that
				// value's low byte, so it returns true exactly when the native call reports true.
				int result;
				if (Module1.fag(GetImpObj()))
				{
					result = 1;
				}
				else
				{
					result = 0;
				}
				GC.KeepAlive(this);
				return unchecked((byte)result) != 0;
			}
		}

		[Category("Miscellaneous")]
		public unsafe bool IsPlumbCut
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get
			{
				int result;
				if (Module1.faf(GetImpObj()))
				{
					result = 1;
				}
				else
				{
					result = 0;
				}
				GC.KeepAlive(this);
				return unchecked((byte)result) != 0;
			}
		}

		[Category("Miscellaneous")]
		public unsafe bool IsMarkedNew
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get
			{
				int result;
				if (Module1.fad(GetImpObj()))
				{
					result = 1;
				}
				else
				{
					result = 0;
				}
				GC.KeepAlive(this);
				return unchecked((byte)result) != 0;
			}
			[param: MarshalAs(UnmanagedType.U1)]
			set
			{
				Module1.fae(GetImpObj(), value, true);
				GC.KeepAlive(this);
			}
		}

		[Category("Miscellaneous")]
		public unsafe bool IsUpdateNeeded
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get
			{
				int result;
				if (Module1.fab(GetImpObj()))
				{
					result = 1;
				}
				else
				{
					result = 0;
				}
				GC.KeepAlive(this);
				return unchecked((byte)result) != 0;
			}
			[param: MarshalAs(UnmanagedType.U1)]
			set
			{
				Module1.fac(GetImpObj(), value, true);
				GC.KeepAlive(this);
			}
		}

		[Category("General")]
		public unsafe bool HasStyle
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get
			{
				int result;
				if (Module1.ezz(GetImpObj()))
				{
					result = 1;
				}
				else
				{
					result = 0;
				}
				GC.KeepAlive(this);
				return unchecked((byte)result) != 0;
			}
			[param: MarshalAs(UnmanagedType.U1)]
			set
			{
				Module1.faa(GetImpObj(), value);
				GC.KeepAlive(this);
			}
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public unsafe bool IsAbovePlane(global::Autodesk.AutoCAD.Geometry.Plane plane)
		{
			AecGeSlabEdge* slabEdge = GetImpObj();
			// A null plane is passed on as a null native pointer rather than rejected here.
			AcGePlane* planeImpObj;
			if (plane != null)
			{
				IntPtr unmanagedObject = plane.UnmanagedObject;
				planeImpObj = (AcGePlane*)unmanagedObject.ToPointer();
			}
			else
			{
				planeImpObj = null;
			}
			int result;
			if (Module1.ezs(slabEdge, planeImpObj))
			{
				result = 1;
			}
			else
			{
				result = 0;
			}
			GC.KeepAlive(this);
			return unchecked((byte)result) != 0;
		}
	}
}

namespace Autodesk.Aec.Arch.DatabaseServices
{
	[Wrapper("AecDbSlabStyle")]
	public class SlabStyle : DictionaryRecord
	{
		/// <summary>
		/// Cached component collection, null until Components is first read.
		/// </summary>
		internal SlabStyleComponentCollection m_pComponents;

		internal unsafe AecDbSlabStyle* GetImpObj()
		{
			IntPtr unmanagedObject = base.UnmanagedObject;
			void* value = unmanagedObject.ToPointer();
			GC.KeepAlive(this);
			return (AecDbSlabStyle*)value;
		}

		protected internal SlabStyle(IntPtr unmanagedPointer, [MarshalAs(UnmanagedType.U1)] bool autoDelete)
			: base(unmanagedPointer, autoDelete)
		{
			// Left null so that the first read of Components creates the collection.
			m_pComponents = null;
		}

		[Category("General")]
		public SlabStyleComponentCollection Components
		{
			// Creates the collection on first access and returns that same instance afterwards, so
			// every caller of one style wrapper shares it.
			get
			{
				SlabStyleComponentCollection result;
				if (m_pComponents == null)
				{
					result = (m_pComponents = new SlabStyleComponentCollection(this));
				}
				else
				{
					result = m_pComponents;
				}
				return result;
			}
		}

		public unsafe double CalculateThickness(double baseThickness)
		{
			// Sends the base thickness to the native style and returns its result unchanged;
			// nothing is stored on the managed side.
			double result = Module1.fhm(this.GetImpObj(), baseThickness);
			GC.KeepAlive(this);
			return result;
		}

		public unsafe double ExteriorFaceOffset(double instanceThickness)
		{
			// Both face offsets take the instance thickness and return the native result
			// unchanged.
			double result = Module1.fhl(this.GetImpObj(), instanceThickness);
			GC.KeepAlive(this);
			return result;
		}

		public unsafe double InteriorFaceOffset(double instanceThickness)
		{
			double result = Module1.fhk(this.GetImpObj(), instanceThickness);
			GC.KeepAlive(this);
			return result;
		}

		[Category("Componenets")]
		public unsafe bool IsVariableThickness
		{
			// Read-only here; no setter is exposed.
			[return: MarshalAs(UnmanagedType.U1)]
			get
			{
				int result;
				if (Module1.fhj(GetImpObj()))
				{
					result = 1;
				}
				else
				{
					result = 0;
				}
				GC.KeepAlive(this);
				return unchecked((byte)result) != 0;
			}
		}

		[UnitType(UnitType.Distance)]
		[Category("Defaults")]
		public unsafe double DefaultThickness
		{
			get
			{
				double result = Module1.fhh(this.GetImpObj());
				GC.KeepAlive(this);
				return result;
			}
			set
			{
				// Unlike the edge setters, every style setter hands the native status to
				// Interop.Check.
				Interop.Check((int)Module1.fhi(GetImpObj(), value));
				GC.KeepAlive(this);
			}
		}

		[Category("Defaults")]
		[UnitType(UnitType.Distance)]
		public unsafe double DefaultVerticalOffset
		{
			get
			{
				double result = Module1.fhf(this.GetImpObj());
				GC.KeepAlive(this);
				return result;
			}
			set
			{
				Interop.Check((int)Module1.fhg(GetImpObj(), value));
				GC.KeepAlive(this);
			}
		}

		[UnitType(UnitType.Distance)]
		[Category("Defaults")]
		public unsafe double DefaultHorizontalOffset
		{
			get
			{
				double result = Module1.fhd(this.GetImpObj());
				GC.KeepAlive(this);
				return result;
			}
			set
			{
				Interop.Check((int)Module1.fhe(GetImpObj(), value));
				GC.KeepAlive(this);
			}
		}

		[UnitType(UnitType.Angle)]
		[Category("Defaults")]
		public unsafe double DefaultSlope
		{
			get
			{
				double result = Module1.fgx(this.GetImpObj());
				GC.KeepAlive(this);
				return result;
			}
			set
			{
				Interop.Check((int)Module1.fgy(GetImpObj(), value));
				GC.KeepAlive(this);
			}
		}

		[Category("Defaults")]
		public unsafe bool UseThickness
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get
			{
				int result;
				if (Module1.fgv(GetImpObj()))
				{
					result = 1;
				}
				else
				{
					result = 0;
				}
				GC.KeepAlive(this);
				return unchecked((byte)result) != 0;
			}
			[param: MarshalAs(UnmanagedType.U1)]
			set
			{
				Interop.Check((int)Module1.fgw(GetImpObj(), value));
				GC.KeepAlive(this);
			}
		}

		[Category("Defaults")]
		public unsafe bool UseVerticalOffset
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get
			{
				int result;
				if (Module1.fgt(GetImpObj()))
				{
					result = 1;
				}
				else
				{
					result = 0;
				}
				GC.KeepAlive(this);
				return unchecked((byte)result) != 0;
			}
			[param: MarshalAs(UnmanagedType.U1)]
			set
			{
				Interop.Check((int)Module1.fgu(GetImpObj(), value));
				GC.KeepAlive(this);
			}
		}

		[Category("Defaults")]
		public unsafe bool UseHorizontalOffset
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get
			{
				int result;
				if (Module1.fgr(GetImpObj()))
				{
					result = 1;
				}
				else
				{
					result = 0;
				}
				GC.KeepAlive(this);
				return unchecked((byte)result) != 0;
			}
			[param: MarshalAs(UnmanagedType.U1)]
			set
			{
				Interop.Check((int)Module1.fgs(GetImpObj(), value));
				GC.KeepAlive(this);
			}
		}

		[Category("Defaults")]
		public unsafe bool UseSlope
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get
			{
				int result;
				if (Module1.fgp(GetImpObj()))
				{
					result = 1;
				}
				else
				{
					result = 0;
				}
				GC.KeepAlive(this);
				return unchecked((byte)result) != 0;
			}
			[param: MarshalAs(UnmanagedType.U1)]
			set
			{
				Interop.Check((int)Module1.fgq(GetImpObj(), value));
				GC.KeepAlive(this);
			}
		}

		[Category("Defaults")]
		public unsafe bool UseBaselineEdgeStyle
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get
			{
				int result;
				if (Module1.fgn(GetImpObj()))
				{
					result = 1;
				}
				else
				{
					result = 0;
				}
				GC.KeepAlive(this);
				return unchecked((byte)result) != 0;
			}
			[param: MarshalAs(UnmanagedType.U1)]
			set
			{
				Interop.Check((int)Module1.fgo(GetImpObj(), value));
				GC.KeepAlive(this);
			}
		}

		[Category("Defaults")]
		public unsafe bool UsePerimeterEdgeStyle
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get
			{
				int result;
				if (Module1.fgl(GetImpObj()))
				{
					result = 1;
				}
				else
				{
					result = 0;
				}
				GC.KeepAlive(this);
				return unchecked((byte)result) != 0;
			}
			[param: MarshalAs(UnmanagedType.U1)]
			set
			{
				Interop.Check((int)Module1.fgm(GetImpObj(), value));
				GC.KeepAlive(this);
			}
		}
	}

	[Wrapper("AecDbRoofSlabStyle")]
	public sealed class RoofSlabStyle : SlabStyle
	{
		/// <summary>
		/// Hides SlabStyle.GetImpObj rather than overriding it, because the method is not virtual.
		/// A call through a SlabStyle reference still returns the base native type, and both
		/// methods read the same unmanaged pointer.
		/// </summary>
		internal unsafe AecDbRoofSlabStyle* GetImpObj()
		{
			IntPtr unmanagedObject = base.UnmanagedObject;
			void* value = unmanagedObject.ToPointer();
			GC.KeepAlive(this);
			return (AecDbRoofSlabStyle*)value;
		}

		protected internal RoofSlabStyle(IntPtr unmanagedPointer, [MarshalAs(UnmanagedType.U1)] bool autoDelete)
			: base(unmanagedPointer, autoDelete)
		{
		}
	}

	[Wrapper("AecDictRoofSlabEdgeStyle")]
	public sealed class DictionaryRoofSlabEdgeStyle : Dictionary
	{
		/// <summary>
		/// Casts the dictionary's unmanaged pointer to the roof slab edge style dictionary type.
		/// </summary>
		internal unsafe AecDictRoofSlabEdgeStyle* GetImpObj()
		{
			IntPtr unmanagedObject = base.UnmanagedObject;
			void* value = unmanagedObject.ToPointer();
			GC.KeepAlive(this);
			return (AecDictRoofSlabEdgeStyle*)value;
		}

		protected internal DictionaryRoofSlabEdgeStyle(IntPtr unmanagedPointer, [MarshalAs(UnmanagedType.U1)] bool autoDelete)
			: base(unmanagedPointer, autoDelete)
		{
		}
	}

	[Wrapper("AecDictRoofSlabStyle")]
	public sealed class DictionaryRoofSlabStyle : Dictionary
	{
		/// <summary>
		/// Casts the dictionary's unmanaged pointer to the roof slab style dictionary type.
		/// </summary>
		internal unsafe AecDictRoofSlabStyle* GetImpObj()
		{
			IntPtr unmanagedObject = base.UnmanagedObject;
			void* value = unmanagedObject.ToPointer();
			GC.KeepAlive(this);
			return (AecDictRoofSlabStyle*)value;
		}

		protected internal DictionaryRoofSlabStyle(IntPtr unmanagedPointer, [MarshalAs(UnmanagedType.U1)] bool autoDelete)
			: base(unmanagedPointer, autoDelete)
		{
		}
	}

	[Wrapper("AecDbSlab")]
	public sealed class Slab : SlabBase
	{
		/// <summary>
		/// Hides SlabBase's GetImpObj with the same pointer cast to the slab type. The interference
		/// and custom geometry collections call the SlabBase version.
		/// </summary>
		internal unsafe AecDbSlab* GetImpObj()
		{
			IntPtr unmanagedObject = base.UnmanagedObject;
			void* value = unmanagedObject.ToPointer();
			GC.KeepAlive(this);
			return (AecDbSlab*)value;
		}

		protected internal Slab(IntPtr unmanagedPointer, [MarshalAs(UnmanagedType.U1)] bool autoDelete)
			: base(unmanagedPointer, autoDelete)
		{
		}
	}
}
