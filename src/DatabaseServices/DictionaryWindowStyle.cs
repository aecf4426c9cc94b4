/*
 * Wraps a native window-style dictionary as a Dictionary subclass and adds only typed access to
 * its native pointer; all dictionary behavior comes from the base class.
 */
using System;
using System.Collections.Generic;

using Autodesk.AutoCAD.Runtime;
using Autodesk.Aec.Geometry;
using Autodesk.AutoCAD.DatabaseServices;
using System.ComponentModel.Design.Serialization;
using System.Windows.Media.Media3D;
using Autodesk.AutoCAD.Geometry;
using Autodesk.Aec.DatabaseServices;

namespace Autodesk.Aec.Arch.DatabaseServices
{
    [Wrapper("AecDictWindowStyle")]
    public sealed class DictionaryWindowStyle : Autodesk.Aec.DatabaseServices.Dictionary
    {
        internal unsafe global::AecDictWindowStyle* GetImpObj()
        {
	        IntPtr p = UnmanagedObject;
            void* pp = (void*)p;
            // KeepAlive after reading UnmanagedObject stops this wrapper from being collected, and
            // its native object possibly freed, before the pointer is returned.
            GC.KeepAlive(this);
            return (global::AecDictWindowStyle*)pp;
        }

        protected internal DictionaryWindowStyle(IntPtr unmanagedPointer, bool autoDelete)
            : base(unmanagedPointer, autoDelete)
        {
        }
    }
}
