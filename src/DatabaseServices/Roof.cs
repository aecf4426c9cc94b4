/*
 * Wraps a native roof entity. Properties and methods forward to native calls on the roof pointer,
 * and status results go through Interop.Check, which throws on failure. Bodies and lines are
 * reached by count plus index: each accessor checks the index against the native count and wraps
 * the native pointer without taking ownership. RoofProfile and EdgeShape can only be written, and
 * Thickness and ThicknessDirection only change together through SetThickness.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using Autodesk.Aec.Arch.Geometry;
using Autodesk.Aec.DatabaseServices;
using Autodesk.AutoCAD.DatabaseServices;
using Autodesk.AutoCAD.Runtime;

namespace Autodesk.Aec.Arch.DatabaseServices
{
	[Wrapper("AecDbRoof")]
	public sealed class Roof : Geo
	{
		internal unsafe AecDbRoof* GetImpObj()
		{
			IntPtr unmanagedObject = base.UnmanagedObject;
			void* pointer = unmanagedObject.ToPointer();
			GC.KeepAlive(this);
			return (AecDbRoof*)pointer;
		}

		protected internal Roof(IntPtr unmanagedPointer, [MarshalAs(UnmanagedType.U1)] bool autoDelete)
			: base(unmanagedPointer, autoDelete)
		{
		}

		/// <summary>
		/// Asks native to rebuild the roof; a failure status throws.
		/// </summary>
		public unsafe void CalculateRoof()
		{
			Interop.Check((int)Module1.eob(GetImpObj()));
			GC.KeepAlive(this);
		}

		[Category("Miscellaneous")]
		public unsafe RoofProfile RoofProfile
		{
			set
			{
				// value must not be null because its pointer is read directly. Unlike
				// RoofBody.SetRoofFace, the profile's auto-delete setting is left unchanged.
				AecDbRoof* impObj = GetImpObj();
				AecGeRoofProfile* profileImpObj = value.GetImpObj();
				Interop.Check((int)Module1.enz(impObj, profileImpObj));
				GC.KeepAlive(this);
			}
		}

		[Category("Miscellaneous")]
		public unsafe bool IsValid
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get
			{
				bool expected = true;
				// Compares the native result with true and returns the outcome.
				bool result = Module1.enw(GetImpObj()) == expected;
				GC.KeepAlive(this);
				return result;
			}
		}

		public unsafe void SetThickness(double thickness, ThicknessDirection direction, double eps)
		{
			// Thickness and direction are applied in one native call; eps is passed through
			// unchanged as a tolerance argument.
			Interop.Check((int)Module1.env(GetImpObj(), thickness, (AecuRoof.ThicknessDir)direction, eps));
			GC.KeepAlive(this);
		}

		[Category("Dimensions")]
		[UnitType(UnitType.Distance)]
		public unsafe double Thickness
		{
			get
			{
				double result = Module1.enu(GetImpObj());
				GC.KeepAlive(this);
				return result;
			}
		}

		[Category("Dimensions")]
		public unsafe ThicknessDirection ThicknessDirection
		{
			get
			{
				AecuRoof.ThicknessDir direction = Module1.ent(GetImpObj());
				GC.KeepAlive(this);
				return (ThicknessDirection)direction;
			}
		}

		[Category("Miscellaneous")]
		public unsafe int CountRoofBodies
		{
			get
			{
				int result = Module1.ens(GetImpObj());
				GC.KeepAlive(this);
				return result;
			}
		}

		public unsafe RoofBody RoofBodyAt(int index)
		{
			// The count is read from native on every call, so the range check reflects the current
			// roof; for 2 bodies, 0 and 1 pass and 2 throws.
			if (index >= 0 && index < Module1.ens(GetImpObj()))
			{
				AecGeRoofBody* body = Module1.enr(GetImpObj(), index);
				if (body != null)
				{
					IntPtr unmanagedPointer = (IntPtr)body;
					// autoDelete false: the body stays owned by the roof, and a null native
					// pointer gives null.
					RoofBody result = (RoofBody)Autodesk.AutoCAD.Runtime.RXObject.Create(unmanagedPointer, false);
					GC.KeepAlive(this);
					return result;
				}
				GC.KeepAlive(this);
				return null;
			}
			throw new ArgumentOutOfRangeException("index");
		}

		[Category("Miscellaneous")]
		public unsafe int CountRoofLines
		{
			get
			{
				int result = Module1.enq(GetImpObj());
				GC.KeepAlive(this);
				return result;
			}
		}

		public unsafe RoofLine RoofLineAt(int index)
		{
			// Same pattern as RoofBodyAt, checked against the native line count.
			if (index >= 0 && index < Module1.enq(GetImpObj()))
			{
				AecGeRoofLine* line = Module1.enp(GetImpObj(), index);
				if (line != null)
				{
					IntPtr unmanagedPointer = (IntPtr)line;
					RoofLine result = (RoofLine)Autodesk.AutoCAD.Runtime.RXObject.Create(unmanagedPointer, false);
					GC.KeepAlive(this);
					return result;
				}
				GC.KeepAlive(this);
				return null;
			}
			throw new ArgumentOutOfRangeException("index");
		}

		[Category("General")]
		public unsafe RoofEdgeShape EdgeShape
		{
			set
			{
				// Write-only; the managed enumeration is cast directly to the native one.
				Interop.Check((int)Module1.enn(GetImpObj(), (AecuRoof.EdgeShape)value));
				GC.KeepAlive(this);
			}
		}

		[Category("Dimensions")]
		[UnitType(UnitType.Unitless)]
		public unsafe double Run
		{
			get
			{
				// The roof pointer is first passed through eae as an AcDbObject, and the value is
				// read from that result.
				double result = Module1.ene(Module1.eae((AcDbObject*)GetImpObj()));
				GC.KeepAlive(this);
				return result;
			}
		}

		[UnitType(UnitType.Unitless)]
		[Category("Dimensions")]
		public unsafe double UpperRun
		{
			get
			{
				// Same two-step native read as Run, using a different final call.
				double result = Module1.end(Module1.eae((AcDbObject*)GetImpObj()));
				GC.KeepAlive(this);
				return result;
			}
		}
	}
}
