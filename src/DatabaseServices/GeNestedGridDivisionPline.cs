/*
 * Gives a typed .NET wrapper for a native nested grid division based on a polyline. Beyond
 * NestedGridDivision it adds only construction and a GetImpObj returning the polyline division
 * pointer.
 */
using System;
using Autodesk.AutoCAD.Runtime;
using Autodesk.AutoCAD.DatabaseServices;
using Autodesk.AutoCAD.Geometry;
using AcGe = Autodesk.AutoCAD.Geometry;
using Autodesk.Aec.DatabaseServices;

namespace Autodesk.Aec.Arch.DatabaseServices
{				
	[Wrapper("AecGeNestedGridDivisionPline")]
	public class NestedGridDivisionPolyline : Autodesk.Aec.DatabaseServices.NestedGridDivision
	{
		internal new unsafe AecGeNestedGridDivisionPline* GetImpObj()
		{
			return (AecGeNestedGridDivisionPline*)this.UnmanagedObject.ToPointer();
		}

		protected internal NestedGridDivisionPolyline(IntPtr unmanagedPointer, bool autoDelete) : base(unmanagedPointer, autoDelete) {}
	}
}
