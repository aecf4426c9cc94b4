/*
 * Gives a typed .NET wrapper for a native curtain wall unit style with no members of its own.
 * Construction and the pointer cast in GetImpObj are all it adds over GridAssemblyStyle.
 */
using System;
using Autodesk.AutoCAD.Runtime;
using Autodesk.AutoCAD.DatabaseServices;
using Autodesk.AutoCAD.Geometry;
using AcGe = Autodesk.AutoCAD.Geometry;
using Autodesk.Aec.DatabaseServices;

namespace Autodesk.Aec.Arch.DatabaseServices
{ 
	[Wrapper("AecDbCurtainWallUnitStyle")]
	public sealed class CurtainWallUnitStyle : GridAssemblyStyle
	{
		internal new unsafe AecDbCurtainWallUnitStyle* GetImpObj()
		{
			return (AecDbCurtainWallUnitStyle*)this.UnmanagedObject.ToPointer();
		}

		protected internal CurtainWallUnitStyle(IntPtr unmanagedPointer, bool autoDelete) : base(unmanagedPointer, autoDelete) {}
	}
}
