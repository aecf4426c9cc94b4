/*
 * Managed handle for a native slab edge style dictionary. The constructor passes the native
 * pointer and its ownership flag to the base Dictionary, and GetImpObj casts that stored pointer
 * back for native calls.
 */
using System;
using System.Collections.Generic;
using System.Drawing.Design;
using System.Windows.Forms;
using Autodesk.AutoCAD.Runtime;
using Autodesk.Aec;

namespace Autodesk.Aec.Arch.DatabaseServices
{
    [Autodesk.AutoCAD.Runtime.Wrapper("AecDictSlabEdgeStyle")]
    public sealed class DictionarySlabEdgeStyle : Autodesk.Aec.DatabaseServices.Dictionary
    {
        /// <summary>
        /// This reinterprets the pointer held by the base class, so it is only meaningful while
        /// that native object is alive.
        /// </summary>
        internal unsafe AecDictSlabEdgeStyle* GetImpObj() { return (AecDictSlabEdgeStyle*)UnmanagedObject.ToPointer(); }

        internal DictionarySlabEdgeStyle(IntPtr unmanagedPointer, bool autoDelete)
            : base(unmanagedPointer, autoDelete)
        {
        }
    }
}
