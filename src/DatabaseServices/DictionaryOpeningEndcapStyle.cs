/*
 * Wraps a native dictionary object as a managed Dictionary; the only added members are a typed
 * accessor for the native pointer and a constructor that passes the pointer and its auto-delete
 * flag to the base class.
 */
using System;
using System.Runtime.InteropServices;
using Autodesk.Aec.DatabaseServices;
using Autodesk.AutoCAD.Runtime;

namespace Autodesk.Aec.Arch.DatabaseServices
{
	[Wrapper("AecDictOpeningEndcapStyle")]
	public sealed class DictionaryOpeningEndcapStyle : Dictionary
	{
		/// <summary>
		/// GC.KeepAlive keeps this wrapper reachable until the pointer has been read, so it cannot
		/// be finalized while the raw address is being fetched.
		/// </summary>
		internal unsafe AecDictOpeningEndcapStyle* GetImpObj()
		{
			IntPtr unmanagedObject = base.UnmanagedObject;
			void* pointer = unmanagedObject.ToPointer();
			GC.KeepAlive(this);
			return (AecDictOpeningEndcapStyle*)pointer;
		}

		protected internal DictionaryOpeningEndcapStyle(IntPtr unmanagedPointer, [MarshalAs(UnmanagedType.U1)] bool autoDelete)
			: base(unmanagedPointer, autoDelete)
		{
		}
	}
}
