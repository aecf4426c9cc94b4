/*
 * Wraps a native room-tag-to-space anchor as a managed AnchorEntityToLayoutNode and adds only
 * typed access to its native pointer.
 */
using System;
using System.Windows;
using System.Windows.Media.Media3D;
using Autodesk.AutoCAD.Runtime;
using Autodesk.AutoCAD.DatabaseServices;
using Autodesk.AutoCAD.Geometry;


namespace Autodesk.Aec.Arch.DatabaseServices
{
	[Wrapper("AecDbAnchorRoomTagToSpace")]
	public class AnchorRoomTagToSpace : Autodesk.Aec.DatabaseServices.AnchorEntityToLayoutNode
	{
		internal unsafe AecDbAnchorRoomTagToSpace* GetImpObj()
		{
			// GC.KeepAlive keeps this wrapper reachable until the pointer has been read.
			void * ret = UnmanagedObject.ToPointer () ; GC.KeepAlive(this) ; return ( AecDbAnchorRoomTagToSpace *) ret ;
		}
		protected internal AnchorRoomTagToSpace(IntPtr unmanagedPointer, bool autoDelete) : base(unmanagedPointer, autoDelete)
		{
		}
	}
}
