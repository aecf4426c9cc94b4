/*
 * Wraps a native window-assembly-to-wall anchor on top of AnchorOpeningBaseToWall and narrows its
 * native pointer to the window-assembly type.
 */
using System;
using System.Windows;
using System.Windows.Media.Media3D;
using Autodesk.AutoCAD.Runtime;
using Autodesk.AutoCAD.DatabaseServices;
using Autodesk.AutoCAD.Geometry;


namespace Autodesk.Aec.Arch.DatabaseServices
{
	[Wrapper("AecDbAnchorWinAssemblyToWall")]
	public class AnchorWindowAssemblyToWall : AnchorOpeningBaseToWall
	{
		internal new unsafe AecDbAnchorWinAssemblyToWall* GetImpObj()
		{
			// Hides the base GetImpObj with new and only recasts the pointer the base returns.
			return (AecDbAnchorWinAssemblyToWall *) base.GetImpObj () ;
		}
		protected internal AnchorWindowAssemblyToWall(IntPtr unmanagedPointer, bool autoDelete) : base(unmanagedPointer, autoDelete)
		{
		}
	}
}
