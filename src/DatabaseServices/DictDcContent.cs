/*
 * Wraps the native dictionary that stores design center content records. This class is not sealed,
 * unlike its sibling dictionaries, and adds only construction and a typed GetImpObj.
 */
using System;
using Autodesk.AutoCAD.Runtime;
using Autodesk.AutoCAD.DatabaseServices;
using Autodesk.AutoCAD.Geometry;
using AcGe = Autodesk.AutoCAD.Geometry;
using Autodesk.Aec.DatabaseServices;

namespace Autodesk.Aec.Arch.DatabaseServices
{						
	[Wrapper("AecDictDcContent")]
	public class DictionaryDesignCenterContent : Autodesk.Aec.DatabaseServices.Dictionary
	{
		internal new unsafe AecDictDcContent* GetImpObj()
		{
			return (AecDictDcContent*)this.UnmanagedObject.ToPointer();
		}

		protected internal DictionaryDesignCenterContent(IntPtr unmanagedPointer, bool autoDelete) : base(unmanagedPointer, autoDelete) {}
	}
}
