/*
 * Gives a typed .NET wrapper for the native dictionary of window assembly styles. Beyond the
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
	[Wrapper("AecDictWindowAssemblyStyle")]
	public sealed class DictionaryWindowAssemblyStyle : Autodesk.Aec.DatabaseServices.Dictionary
	{
		internal new unsafe AecDictWindowAssemblyStyle* GetImpObj()
		{
			return (AecDictWindowAssemblyStyle*)this.UnmanagedObject.ToPointer();
		}

		protected internal DictionaryWindowAssemblyStyle(IntPtr unmanagedPointer, bool autoDelete) : base(unmanagedPointer, autoDelete) {}
	}
}
