/*
 * Wraps a native railing style dictionary for managed code, adding only typed access to its native
 * pointer and a constructor that hands an existing pointer to the base dictionary wrapper.
 */
using Autodesk.Aec.Geometry;
using Autodesk.AutoCAD.DatabaseServices;
using Autodesk.AutoCAD.Geometry;
using Autodesk.AutoCAD.Runtime;
using System;
using System.Collections.Generic;

namespace Autodesk.Aec.Arch.DatabaseServices
{
    [Wrapper("AecDictRailingStyle")]
    public sealed class DictionaryRailingStyle : Autodesk.Aec.DatabaseServices.Dictionary
    {
        internal unsafe AecDictRailingStyle * GetImpObj()
        {
            unsafe
            {
                global::System.IntPtr tempPtr;
                tempPtr = this.UnmanagedObject;
                void *impObj = ((AecDictRailingStyle *)tempPtr.ToPointer());
                global::System.GC.KeepAlive(this);
                return ((AecDictRailingStyle *)impObj);
            }
        }

        /// <summary>
        /// autoDelete decides whether the base wrapper deletes the native dictionary when this
        /// wrapper is disposed.
        /// </summary>
        protected unsafe internal DictionaryRailingStyle(global::System.IntPtr unmanagedPointer, bool autoDelete) :
            base(unmanagedPointer, autoDelete)
        {
        }

    }
}
