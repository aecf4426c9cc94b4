/*
 * Wraps one native roof body with its validity flag, face, id, graphics-marker id and thickness.
 * Most calls forward to native and throw on failure through Interop.Check; SetRoofFace also passes
 * ownership of the face to the body.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using Autodesk.Aec.DatabaseServices;
using Autodesk.AutoCAD.DatabaseServices;
using Autodesk.AutoCAD.Runtime;

namespace Autodesk.Aec.Arch.Geometry
{
	[Wrapper("AecGeRoofBody")]
	public class RoofBody : ImpObject
	{
		internal unsafe AecGeRoofBody* GetImpObj()
		{
			IntPtr unmanagedObject = base.UnmanagedObject;
			void* pointer = unmanagedObject.ToPointer();
			GC.KeepAlive(this);
			return (AecGeRoofBody*)pointer;
		}

		protected internal RoofBody(IntPtr unmanagedPointer, [MarshalAs(UnmanagedType.U1)] bool autoDelete)
			: base(unmanagedPointer, autoDelete)
		{
		}

		[Category("Miscellaneous")]
		public unsafe bool IsValid
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get
			{
				int result;
				// Normalizes the native boolean into a managed true or false.
				if (!Module1.eot(GetImpObj()))
				{
					result = 0;
				}
				else
				{
					result = 1;
				}
				GC.KeepAlive(this);
				return (byte)result != 0;
			}
		}

		public unsafe void SetRoofFace(RoofFace roofFace)
		{
			AecGeRoofBody* impObj = GetImpObj();
			// roofFace must not be null because its pointer is read directly.
			AecGeRoofFace* roofFaceImpObj = roofFace.GetImpObj();
			Interop.Check((int)Module1.eoo(impObj, roofFaceImpObj));
			// Once the native body holds the face, the managed wrapper stops auto-deleting it, so
			// the face is not freed twice.
			Interop.SetAutoDelete(roofFace, false);
			GC.KeepAlive(this);
		}

		[Category("Geometry")]
		public unsafe int BodyId
		{
			get
			{
				int result = Module1.eom(GetImpObj());
				GC.KeepAlive(this);
				return result;
			}
			set
			{
				// A failure status for the new id throws through Interop.Check.
				Interop.Check((int)Module1.eol(GetImpObj(), value));
				GC.KeepAlive(this);
			}
		}

		[Category("Miscellaneous")]
		public unsafe int BodyIdGsMarker
		{
			get
			{
				// Read-only value from a separate native call from BodyId.
				int result = Module1.eok(GetImpObj());
				GC.KeepAlive(this);
				return result;
			}
		}

		public unsafe void SetThickness(double thickness, double eps)
		{
			// eps is passed to native unchanged as the tolerance for setting thickness.
			Interop.Check((int)Module1.eog(GetImpObj(), thickness, eps));
			GC.KeepAlive(this);
		}

		[UnitType(UnitType.Distance)]
		[Category("Dimensions")]
		public unsafe double Thickness
		{
			get
			{
				double result = Module1.eof(GetImpObj());
				GC.KeepAlive(this);
				return result;
			}
		}

		[Category("Dimensions")]
		public unsafe ThicknessDirection ThicknessDirection
		{
			get
			{
				AecuRoof.ThicknessDir direction = Module1.eod(GetImpObj());
				GC.KeepAlive(this);
				return (ThicknessDirection)direction;
			}
			set
			{
				// Direction can be set on its own here, unlike Roof, which sets it only together
				// with thickness.
				Interop.Check((int)Module1.eoe(GetImpObj(), (AecuRoof.ThicknessDir)value));
				GC.KeepAlive(this);
			}
		}
	}
}
