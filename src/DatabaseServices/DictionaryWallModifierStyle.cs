/*
 * Wraps a native wall modifier style dictionary as a managed Dictionary; its only addition is a
 * typed view of the native pointer.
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
	[Wrapper("AecDictWallModStyle")]
	public sealed class DictionaryWallModifierStyle : Autodesk.Aec.DatabaseServices.Dictionary
	{
		/// <summary>
		/// Reinterprets UnmanagedObject as the typed native pointer, with GC.KeepAlive holding this
		/// wrapper alive until that read is done.
		/// </summary>
		internal unsafe AecDictWallModStyle* GetImpObj()
		{
			void* ptr = this.UnmanagedObject.ToPointer();
			System.GC.KeepAlive(this);
			return (AecDictWallModStyle*)ptr;
		}

		protected internal DictionaryWallModifierStyle(System.IntPtr unmanagedPointer, bool autoDelete) : base(unmanagedPointer, autoDelete)
		{
		}
	}
}
