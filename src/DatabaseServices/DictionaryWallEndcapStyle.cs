/*
 * Wraps a native endcap-style dictionary as a managed Dictionary, adding only typed access to its
 * native pointer.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Drawing.Design;
using System.Runtime.CompilerServices;
using Autodesk.AutoCAD.DatabaseServices;
using Autodesk.AutoCAD.Geometry;
using Autodesk.AutoCAD.Runtime;
using Autodesk.Aec;
using Autodesk.Aec.DatabaseServices;
using Autodesk.Aec.Arch.DatabaseServices;
using Autodesk.Aec.Geometry;
using Autodesk.Aec.Modeler;

namespace Autodesk.Aec.Arch.DatabaseServices
{
	[Wrapper("AecDictEndcapStyle")]
	public sealed class DictionaryWallEndcapStyle : Autodesk.Aec.DatabaseServices.Dictionary
	{
		/// <summary>
		/// Casts the base UnmanagedObject handle to the typed native pointer; KeepAlive keeps this
		/// wrapper reachable until the handle is read.
		/// </summary>
		internal unsafe AecDictEndcapStyle* GetImpObj()
		{
			void* ptr = this.UnmanagedObject.ToPointer();
			System.GC.KeepAlive(this);
			return (AecDictEndcapStyle*)ptr;
		}

		protected internal DictionaryWallEndcapStyle(System.IntPtr unmanagedPointer, bool autoDelete) : base(unmanagedPointer, autoDelete)
		{
		}
	}
}
