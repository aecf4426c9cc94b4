/*
 * Wraps a native stair width constraint. Alignment, Distance and Width each map a getter and a
 * setter onto their own native calls. Left and Right are read-only, and offsets are written
 * through SetLeftRightOffsets and the SetWidthFrom methods. No member checks a native status, so
 * the effect of a set can only be seen by reading the properties back.
 */
using System;
using System.ComponentModel;
using Autodesk.AutoCAD.Runtime;
using Autodesk.Aec.DatabaseServices;

namespace Autodesk.Aec.Arch.DatabaseServices
{
	[Wrapper("AecStairWidthConstraint")]
	public class StairWidthConstraint : ImpObject
	{
		internal unsafe AecStairWidthConstraint* GetImpObj()
		{
			IntPtr unmanagedObject = base.UnmanagedObject;
			void* pointer = unmanagedObject.ToPointer();
			GC.KeepAlive(this);
			return (AecStairWidthConstraint*)pointer;
		}

		protected internal StairWidthConstraint(IntPtr unmanagedPointer, bool autoDelete)
			: base(unmanagedPointer, autoDelete)
		{
		}

		[Category("Miscellaneous")]
		public unsafe StairWidthConstraintTypeAlignment Alignment
		{
			get
			{
				// Alignment crosses by cast in both directions, so the managed and native enums
				// must share values.
				AecStairWidthConstraint.TypeAlignment result = Module1.gih(GetImpObj());
				GC.KeepAlive(this);
				return (StairWidthConstraintTypeAlignment)result;
			}
			set
			{
				Module1.gie(GetImpObj(), (AecStairWidthConstraint.TypeAlignment)value);
				GC.KeepAlive(this);
			}
		}

		[Category("Miscellaneous")]
		public unsafe double Distance
		{
			get
			{
				double result = Module1.gig(GetImpObj());
				GC.KeepAlive(this);
				return result;
			}
			set
			{
				Module1.gid(GetImpObj(), value);
				GC.KeepAlive(this);
			}
		}

		[Category("Miscellaneous")]
		public unsafe double Width
		{
			get
			{
				double result = Module1.gif(GetImpObj());
				GC.KeepAlive(this);
				return result;
			}
			set
			{
				Module1.gic(GetImpObj(), value);
				GC.KeepAlive(this);
			}
		}

		[Category("Miscellaneous")]
		public unsafe double Left
		{
			get
			{
				double result = Module1.gib(GetImpObj());
				GC.KeepAlive(this);
				return result;
			}
		}

		[Category("Miscellaneous")]
		public unsafe double Right
		{
			get
			{
				double result = Module1.gia(GetImpObj());
				GC.KeepAlive(this);
				return result;
			}
		}

		public unsafe void SetMaximumWidth()
		{
			// Takes no arguments and passes only the native pointer, as FlipSides does.
			Module1.ghz(GetImpObj());
			GC.KeepAlive(this);
		}

		/// <summary>
		/// Both offsets go over in one native call, left first and then right.
		/// </summary>
		public unsafe void SetLeftRightOffsets(double left, double right)
		{
			Module1.ghy(GetImpObj(), left, right);
			GC.KeepAlive(this);
		}

		/// <summary>
		/// Each SetWidthFrom method sends the width and a reference offset together in one call.
		/// </summary>
		public unsafe void SetWidthFromLeft(double width, double fromLeft)
		{
			Module1.ghx(GetImpObj(), width, fromLeft);
			GC.KeepAlive(this);
		}

		public unsafe void SetWidthFromRight(double width, double fromRight)
		{
			Module1.ghw(GetImpObj(), width, fromRight);
			GC.KeepAlive(this);
		}

		public unsafe void SetWidthFromCenter(double width, double fromCenter)
		{
			Module1.ghv(GetImpObj(), width, fromCenter);
			GC.KeepAlive(this);
		}

		public unsafe void FlipSides()
		{
			Module1.ghu(GetImpObj());
			GC.KeepAlive(this);
		}
	}
}
