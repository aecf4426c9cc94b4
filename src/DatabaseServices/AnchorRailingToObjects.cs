/*
 * Exposes one native setting of a railing anchor as a managed property: every access casts the
 * wrapped pointer to the derived native type and forwards the get or set to a Module1 routine.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using Autodesk.AutoCAD.DatabaseServices;
using Autodesk.AutoCAD.Geometry;
using Autodesk.AutoCAD.Runtime;
namespace Autodesk.Aec.Arch.DatabaseServices
{
	[Wrapper("AecDbAnchorRailingToObjects")]
	public class AnchorRailingToObjects : AnchorRailing {

		/// <summary>
		/// Hides the base accessor so the calls below receive the derived native pointer. The cast
		/// assumes the wrapped object really is that type.
		/// </summary>
		internal unsafe new AecDbAnchorRailingToObjects* GetImpObj()
		{
			return (AecDbAnchorRailingToObjects*)base.GetImpObj();
		}

		protected internal AnchorRailingToObjects(IntPtr unmanagedPointer, [MarshalAs(UnmanagedType.U1)] bool autoDelete) : base(unmanagedPointer, autoDelete){
		}

		#region Properties


		[Category("Location")]
		public unsafe bool CalculateElevationAtPostsOnly
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get { return Module1.dxu(GetImpObj());}
			[param: MarshalAs(UnmanagedType.U1)]
			set { Module1.dxt(GetImpObj(), value);
}
		}


		#endregion


	}
}
