/*
 * Wraps a native record for opening endcap styles and exposes only a read-only count taken from
 * the native object.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using Autodesk.Aec.DatabaseServices;
using Autodesk.AutoCAD.Runtime;

namespace Autodesk.Aec.Arch.DatabaseServices
{
	[Wrapper("AecDbOpeningEndcapStyle")]
	public sealed class OpeningEndcapStyle : DictionaryRecord
	{
		internal unsafe AecDbOpeningEndcapStyle* GetImpObj()
		{
			IntPtr unmanagedObject = base.UnmanagedObject;
			void* pointer = unmanagedObject.ToPointer();
			GC.KeepAlive(this);
			return (AecDbOpeningEndcapStyle*)pointer;
		}

		protected internal OpeningEndcapStyle(IntPtr unmanagedPointer, [MarshalAs(UnmanagedType.U1)] bool autoDelete)
			: base(unmanagedPointer, autoDelete)
		{
		}

		[Category("Opening Endcaps")]
		public unsafe int CapCount
		{
			get
			{
				AecDbOpeningEndcapStyle* impObj = GetImpObj();
				// Native returns an unsigned count; the cast to int is unchecked, so a value above
				// int.MaxValue would come out negative.
				uint result = Module1.emi(impObj);
				GC.KeepAlive(this);
				return (int)result;
			}
		}
	}
}
