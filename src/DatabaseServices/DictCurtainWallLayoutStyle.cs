/*
 * Gives a typed .NET wrapper for the native dictionary that holds curtain wall layout styles.
 * Beyond the Dictionary base it adds only construction and a GetImpObj that returns the native
 * dictionary type.
 */
using System;
using Autodesk.AutoCAD.Runtime;
using Autodesk.AutoCAD.DatabaseServices;
using Autodesk.AutoCAD.Geometry;
using AcGe = Autodesk.AutoCAD.Geometry;
using Autodesk.Aec.DatabaseServices;

namespace Autodesk.Aec.Arch.DatabaseServices
{
	[Wrapper("AecDictCurtainWallLayoutStyle")]
	public sealed class DictionaryCurtainWallLayoutStyle : Autodesk.Aec.DatabaseServices.Dictionary
	{
		internal new unsafe AecDictCurtainWallLayoutStyle* GetImpObj()
		{
			return (AecDictCurtainWallLayoutStyle*)this.UnmanagedObject.ToPointer();
		}

		protected internal DictionaryCurtainWallLayoutStyle(IntPtr unmanagedPointer, bool autoDelete) : base(unmanagedPointer, autoDelete) {}
	}
}
