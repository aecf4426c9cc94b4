/*
 * Wraps a native U-shaped stair creator, exposing total width, turning direction, alignment with
 * its offset, and path asymmetry. None of its setters check a native status. Direction has two
 * entry points over Module1.gdl: the Counterclockwise property, which fixes swapSides to false,
 * and SetCounterclockwise, which takes it from the caller.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using Autodesk.AutoCAD.DatabaseServices;
using Autodesk.AutoCAD.Runtime;

namespace Autodesk.Aec.Arch.DatabaseServices
{
	[Wrapper("AecStairCreatorUShaped")]
	public class StairCreatorUShaped : StairCreator
	{
		internal unsafe new AecStairCreatorUShaped* GetImpObj()
		{
			return (AecStairCreatorUShaped*)base.GetImpObj();
		}

		protected internal StairCreatorUShaped(IntPtr unmanagedPointer, bool autoDelete)
			: base(unmanagedPointer, autoDelete)
		{
		}

		[UnitType(UnitType.Distance)]
		[Category("Dimensions")]
		public unsafe double TotalWidth
		{
			get
			{
				double result = Module1.gds(GetImpObj());
				GC.KeepAlive(this);
				return result;
			}
			set
			{
				Module1.gdr(GetImpObj(), value);
				GC.KeepAlive(this);
			}
		}

		[Category("General")]
		public unsafe bool Counterclockwise
		{
			[return: MarshalAs(UnmanagedType.I1)]
			get
			{
				// The native bool goes through a byte and back, so the value is unchanged.
				byte result = (byte)(Module1.gdm(GetImpObj()) ? 1 : 0);
				GC.KeepAlive(this);
				return result != 0;
			}
			[param: MarshalAs(UnmanagedType.I1)]
			set
			{
				// swapSides is always false from the property; call SetCounterclockwise to pass
				// true.
				Module1.gdl(GetImpObj(), value, false);
				GC.KeepAlive(this);
			}
		}

		public unsafe void SetCounterclockwise(bool counterclockwise, bool swapSides)
		{
			Module1.gdl(GetImpObj(), counterclockwise, swapSides);
			GC.KeepAlive(this);
		}

		[Category("Constraints")]
		public unsafe StairUShapeAlignment Alignment
		{
			get
			{
				// The alignment enum is cast across in both directions, so the managed and native
				// numbers must match.
				AecStairEnum.UShapeAlignment result = Module1.gdk(GetImpObj());
				GC.KeepAlive(this);
				return (StairUShapeAlignment)result;
			}
			set
			{
				Module1.gdj(GetImpObj(), (AecStairEnum.UShapeAlignment)value);
				GC.KeepAlive(this);
			}
		}

		[UnitType(UnitType.Distance)]
		[Category("Constraints")]
		public unsafe double AlignmentOffset
		{
			get
			{
				double result = Module1.gdi(GetImpObj());
				GC.KeepAlive(this);
				return result;
			}
			set
			{
				// Stored without a status check, like every setter in this class.
				Module1.gdh(GetImpObj(), value);
				GC.KeepAlive(this);
			}
		}

		[Category("Miscellaneous")]
		[UnitType(UnitType.Unitless)]
		public unsafe double PathAsymmetry
		{
			get
			{
				double result = Module1.gdd(GetImpObj());
				GC.KeepAlive(this);
				return result;
			}
			set
			{
				Module1.gdc(GetImpObj(), value);
				GC.KeepAlive(this);
			}
		}
	}
}
