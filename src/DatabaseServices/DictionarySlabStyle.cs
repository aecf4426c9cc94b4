/*
 * Managed handle for a native slab style dictionary. The constructor hands the pointer and
 * ownership flag to the base Dictionary, and GetImpObj casts the stored pointer back to the native
 * type.
 */
using System;
using System.Collections.Generic;
using System.Drawing.Design;
using System.Windows.Forms;
using Autodesk.AutoCAD.Runtime;
using Autodesk.Aec;

namespace Autodesk.Aec.Arch.DatabaseServices
{
    [Autodesk.AutoCAD.Runtime.Wrapper("AecDictSlabStyle")]
    public sealed class DictionarySlabStyle : Autodesk.Aec.DatabaseServices.Dictionary
    {
        /// <summary>
        /// This is a cast of the base class's stored pointer and does no checking of its own.
        /// </summary>
        internal unsafe AecDictSlabStyle* GetImpObj() { return (AecDictSlabStyle*)UnmanagedObject.ToPointer(); }

        internal DictionarySlabStyle(IntPtr unmanagedPointer, bool autoDelete)
            : base(unmanagedPointer, autoDelete)
        {
        }
    }
}
