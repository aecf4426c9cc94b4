/*
 * Wraps a native railing anchor tied to a stair and exposes its justification, offsets, component
 * index and placement flags as properties that read and write through to the native object via
 * Module1 routines. Every property and method first gets the derived native pointer from
 * GetImpObj. Nothing is cached on the managed side, so each get reflects the native state at that
 * moment.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using Autodesk.AutoCAD.DatabaseServices;
using Autodesk.AutoCAD.Geometry;
using Autodesk.AutoCAD.Runtime;
namespace Autodesk.Aec.Arch.DatabaseServices
{
	[Wrapper("AecDbAnchorRailingToStair")]
	public class AnchorRailingToStair : AnchorRailing {

		internal unsafe new AecDbAnchorRailingToStair* GetImpObj()
		{
			return (AecDbAnchorRailingToStair*)base.GetImpObj();
		}

		protected internal AnchorRailingToStair(IntPtr unmanagedPointer, [MarshalAs(UnmanagedType.U1)] bool autoDelete) : base(unmanagedPointer, autoDelete){
		}

		#region Properties


		[Category("Location")]
		public unsafe StairJustificationType Justification
		{
			// Casts between the managed and native justification enums, which only works while
			// both keep the same numeric values.
			get { return (StairJustificationType)Module1.dyn(GetImpObj()); }
			set { Module1.dym(GetImpObj(), (AecStairEnum.JustificationType)value);
}
		}


		[Category("Location")]
		[UnitType(UnitType.Distance)]
		public unsafe double Offset
		{
			get { return Module1.dyl(GetImpObj()); }
			set { Module1.dyk(GetImpObj(), value);
}
		}


		[Category("Location")]
		[UnitType(UnitType.Distance)]
		public unsafe double StartOffset
		{
			get { return Module1.dyj(GetImpObj()); }
			set { Module1.dyi(GetImpObj(), value);
}
		}


		[Category("Location")]
		[UnitType(UnitType.Distance)]
		public unsafe double EndOffset
		{
			get { return Module1.dyh(GetImpObj()); }
			set { Module1.dyg(GetImpObj(), value);
}
		}


		[Category("General")]
		public unsafe int ComponentIndex
		{
			get { return Module1.dyf(GetImpObj()); }
			// Only this setter and the two placement flags below route the native result through
			// Interop.Check. The offset setters pass their value without any checked result.
			set { Interop.Check(Module1.dye(GetImpObj(), value));
}
		}


		[Category("Location")]
		public unsafe bool IsAutomaticPlaced
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get { return Module1.dyd(GetImpObj());}
			[param: MarshalAs(UnmanagedType.U1)]
			set { Interop.Check(Module1.dyc(GetImpObj(), value));
}
		}


		[Category("Location")]
		public unsafe bool IsTopToBottom
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get { return Module1.dyb(GetImpObj());}
			[param: MarshalAs(UnmanagedType.U1)]
			set { Interop.Check(Module1.dya(GetImpObj(), value));
}
		}


		public unsafe void SetStairCreationTimeStamp(int creationTimeStamp)
		{
			// The int is reinterpreted as uint, so negative inputs wrap: for example, -1 reaches
			// the native side as 4294967295.
			Module1.dxw(GetImpObj(), (uint)creationTimeStamp);
		}


		#endregion


	}
}
