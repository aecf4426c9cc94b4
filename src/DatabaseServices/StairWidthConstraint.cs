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
			void* value = unmanagedObject.ToPointer();
			GC.KeepAlive(this);
			return (AecStairWidthConstraint*)value;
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
				AecStairWidthConstraint.TypeAlignment result = Module1.gih((AecStairWidthConstraint*)(void*)GetImpObj());
				GC.KeepAlive(this);
				return (StairWidthConstraintTypeAlignment)result;
			}
			set
			{
				Module1.gie((AecStairWidthConstraint*)(void*)GetImpObj(), (AecStairWidthConstraint.TypeAlignment)value);
				GC.KeepAlive(this);
			}
		}

		[Category("Miscellaneous")]
		public unsafe double Distance
		{
			get
			{
				double result = Module1.gig((AecStairWidthConstraint*)(void*)GetImpObj());
				GC.KeepAlive(this);
				return result;
			}
			set
			{
				Module1.gid((AecStairWidthConstraint*)(void*)GetImpObj(), value);
				GC.KeepAlive(this);
			}
		}

		[Category("Miscellaneous")]
		public unsafe double Width
		{
			get
			{
				double result = Module1.gif((AecStairWidthConstraint*)(void*)GetImpObj());
				GC.KeepAlive(this);
				return result;
			}
			set
			{
				Module1.gic((AecStairWidthConstraint*)(void*)GetImpObj(), value);
				GC.KeepAlive(this);
			}
		}

		[Category("Miscellaneous")]
		public unsafe double Left
		{
			get
			{
				double result = Module1.gib((AecStairWidthConstraint*)(void*)GetImpObj());
				GC.KeepAlive(this);
				return result;
			}
		}

		[Category("Miscellaneous")]
		public unsafe double Right
		{
			get
			{
				double result = Module1.gia((AecStairWidthConstraint*)(void*)GetImpObj());
				GC.KeepAlive(this);
				return result;
			}
		}

		public unsafe void SetMaximumWidth()
		{
			Module1.ghz((AecStairWidthConstraint*)(void*)GetImpObj());
			GC.KeepAlive(this);
		}

		public unsafe void SetLeftRightOffsets(double left, double right)
		{
			Module1.ghy((AecStairWidthConstraint*)(void*)GetImpObj(), left, right);
			GC.KeepAlive(this);
		}

		public unsafe void SetWidthFromLeft(double width, double fromLeft)
		{
			Module1.ghx((AecStairWidthConstraint*)(void*)GetImpObj(), width, fromLeft);
			GC.KeepAlive(this);
		}

		public unsafe void SetWidthFromRight(double width, double fromRight)
		{
			Module1.ghw((AecStairWidthConstraint*)(void*)GetImpObj(), width, fromRight);
			GC.KeepAlive(this);
		}

		public unsafe void SetWidthFromCenter(double width, double fromCenter)
		{
			Module1.ghv((AecStairWidthConstraint*)(void*)GetImpObj(), width, fromCenter);
			GC.KeepAlive(this);
		}

		public unsafe void FlipSides()
		{
			Module1.ghu((AecStairWidthConstraint*)(void*)GetImpObj());
			GC.KeepAlive(this);
		}
	}
}
