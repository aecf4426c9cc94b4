/*
 * Wraps a native spiral stair creator. Width and path asymmetry are set without a status check,
 * while the turn constraint, total angle and angle per step setters, and SetRadius, pass the
 * native status to Interop.Check. Radius, the maximum inner and outer widths and the two landing
 * lengths have no setters; radius is written only through SetRadius, which also takes a
 * justification type. Direction can be set through the Counterclockwise property, which passes
 * swapSides as false, or through SetCounterclockwise, which lets the caller choose.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using Autodesk.AutoCAD.DatabaseServices;
using Autodesk.AutoCAD.Runtime;

namespace Autodesk.Aec.Arch.DatabaseServices
{
	[Wrapper("AecStairCreatorSpiral")]
	public class StairCreatorSpiral : StairCreator
	{
		internal unsafe new AecStairCreatorSpiral* GetImpObj()
		{
			return (AecStairCreatorSpiral*)base.GetImpObj();
		}

		protected internal StairCreatorSpiral(IntPtr unmanagedPointer, bool autoDelete)
			: base(unmanagedPointer, autoDelete)
		{
		}

		[UnitType(UnitType.Distance)]
		[Category("Miscellaneous")]
		public unsafe double TotalWidth
		{
			get
			{
				double result = Module1.gcy(GetImpObj());
				GC.KeepAlive(this);
				return result;
			}
			set
			{
				Module1.gcz(GetImpObj(), value);
				GC.KeepAlive(this);
			}
		}

		[UnitType(UnitType.Unitless)]
		[Category("Miscellaneous")]
		public unsafe double PathAsymmetry
		{
			get
			{
				double result = Module1.gcs(GetImpObj());
				GC.KeepAlive(this);
				return result;
			}
			set
			{
				Module1.gct(GetImpObj(), value);
				GC.KeepAlive(this);
			}
		}

		/// <summary>
		/// Shares Module1.gcr with the Counterclockwise setter, and this is the only form that can
		/// pass swapSides as true.
		/// </summary>
		public unsafe void SetCounterclockwise(bool counterclockwise, bool swapSides)
		{
			Module1.gcr(GetImpObj(), counterclockwise, swapSides);
			GC.KeepAlive(this);
		}

		[Category("General")]
		public unsafe bool Counterclockwise
		{
			// The bool is marshaled as a single byte.
			[return: MarshalAs(UnmanagedType.I1)]
			get
			{
				// The native bool passes through a byte and back to bool, leaving its value
				// unchanged.
				byte result = (byte)(Module1.gcq(GetImpObj()) ? 1 : 0);
				GC.KeepAlive(this);
				return result != 0;
			}
			[param: MarshalAs(UnmanagedType.I1)]
			set
			{
				// swapSides is fixed at false here; use SetCounterclockwise to pass true.
				Module1.gcr(GetImpObj(), value, false);
				GC.KeepAlive(this);
			}
		}

		[Category("Dimensions")]
		public unsafe StairSpiralConstraintType TurnConstraint
		{
			get
			{
				AecStairEnum.SpiralConstraintType result = Module1.gcp(GetImpObj());
				GC.KeepAlive(this);
				return (StairSpiralConstraintType)result;
			}
			set
			{
				// Enum values cross by cast in both directions, so the managed and native enums
				// must keep the same numbers.
				Interop.Check((int)Module1.gco(GetImpObj(), (AecStairEnum.SpiralConstraintType)value));
				GC.KeepAlive(this);
			}
		}

		[UnitType(UnitType.Angle)]
		[Category("Dimensions")]
		public unsafe double TotalAngle
		{
			get
			{
				double result = Module1.gcn(GetImpObj());
				GC.KeepAlive(this);
				return result;
			}
			set
			{
				// Unlike the TotalWidth setter, this setter's native status goes to Interop.Check.
				Interop.Check((int)Module1.gcm(GetImpObj(), value));
				GC.KeepAlive(this);
			}
		}

		[Category("Dimensions")]
		[UnitType(UnitType.Angle)]
		public unsafe double AnglePerStep
		{
			get
			{
				double result = Module1.gcl(GetImpObj());
				GC.KeepAlive(this);
				return result;
			}
			set
			{
				Interop.Check((int)Module1.gck(GetImpObj(), value));
				GC.KeepAlive(this);
			}
		}

		[UnitType(UnitType.Distance)]
		[Category("Dimensions")]
		public unsafe double Radius
		{
			get
			{
				double result = Module1.gcj(GetImpObj());
				GC.KeepAlive(this);
				return result;
			}
		}

		public unsafe void SetRadius(double radius, StairJustificationType type)
		{
			// The justification is cast to the native enum, and the status goes to Interop.Check.
			Interop.Check((int)Module1.gch(GetImpObj(), radius, (AecStairEnum.JustificationType)type));
			GC.KeepAlive(this);
		}

		[Category("Constraints")]
		[UnitType(UnitType.Distance)]
		public unsafe double MaximumInnerWidth
		{
			get
			{
				double result = Module1.gcg(GetImpObj());
				GC.KeepAlive(this);
				return result;
			}
		}

		[Category("Constraints")]
		[UnitType(UnitType.Distance)]
		public unsafe double MaximumOuterWidth
		{
			get
			{
				double result = Module1.gcf(GetImpObj());
				GC.KeepAlive(this);
				return result;
			}
		}

		[UnitType(UnitType.Distance)]
		[Category("Miscellaneous")]
		public unsafe double TotalAutomaticLandingLength
		{
			get
			{
				double result = Module1.gce(GetImpObj());
				GC.KeepAlive(this);
				return result;
			}
		}

		[UnitType(UnitType.Distance)]
		[Category("Miscellaneous")]
		public unsafe double AdditionalTerminateWithLength
		{
			get
			{
				double result = Module1.gcd(GetImpObj());
				GC.KeepAlive(this);
				return result;
			}
		}
	}
}
