/*
 * Gives a typed .NET wrapper for the native dictionary of curtain wall unit styles. Beyond the
 * Dictionary base it adds only construction and a GetImpObj cast to that dictionary's native
 * pointer type.
 */
using System;
using Autodesk.AutoCAD.Runtime;
using Autodesk.AutoCAD.DatabaseServices;
using Autodesk.AutoCAD.Geometry;
using AcGe = Autodesk.AutoCAD.Geometry;
using Autodesk.Aec.DatabaseServices;

namespace Autodesk.Aec.Arch.DatabaseServices
{						
	[Wrapper("AecDictCurtainWallUnitStyle")]
	public sealed class DictionaryCurtainWallUnitStyle : Autodesk.Aec.DatabaseServices.Dictionary
	{
		internal new unsafe AecDictCurtainWallUnitStyle* GetImpObj()
		{
			return (AecDictCurtainWallUnitStyle*)this.UnmanagedObject.ToPointer();
		}

		protected internal DictionaryCurtainWallUnitStyle(IntPtr unmanagedPointer, bool autoDelete) : base(unmanagedPointer, autoDelete) {}
	}
}
