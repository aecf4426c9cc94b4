/*
 * Wraps a native opening entity: the shape type is read from and written to native, converted
 * between the native and managed enumerations, and IsCustomShape combines that type with
 * CustomShapeId.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using Autodesk.AutoCAD.DatabaseServices;
using Autodesk.AutoCAD.Runtime;

namespace Autodesk.Aec.Arch.DatabaseServices
{
	[Wrapper("AecDbOpening")]
	public sealed class Opening : OpeningBase
	{
		internal unsafe AecDbOpening* GetImpObj()
		{
			IntPtr unmanagedObject = base.UnmanagedObject;
			void* pointer = unmanagedObject.ToPointer();
			GC.KeepAlive(this);
			return (AecDbOpening*)pointer;
		}

		protected internal Opening(IntPtr unmanagedPointer, [MarshalAs(UnmanagedType.U1)] bool autoDelete)
			: base(unmanagedPointer, autoDelete)
		{
		}

		[Category("General")]
		public unsafe OpenShapeType ShapeType
		{
			get
			{
				AecOpenShape.ShapeType value = Module1.ejl(GetImpObj());
				GC.KeepAlive(this);
				return (OpenShapeType)value;
			}
			set
			{
				// The managed value is cast straight to the native enumeration; a failure status
				// becomes an exception through Interop.Check.
				Autodesk.AutoCAD.Runtime.Interop.Check((int)Module1.ejk(GetImpObj(), (AecOpenShape.ShapeType)value));
				GC.KeepAlive(this);
			}
		}

		[Category("Ui")]
		public bool IsCustomShape
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get
			{
				// True only when the type is Custom and a non-null shape id is set; a Custom type
				// without an id reports false.
				if (ShapeType == OpenShapeType.Custom)
				{
					ObjectId customShapeId = CustomShapeId;
					ObjectId nullId = ObjectId.Null;
					if (customShapeId != nullId)
					{
						return true;
					}
				}
				GC.KeepAlive(this);
				return false;
			}
		}
	}
}
