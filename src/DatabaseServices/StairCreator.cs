/*
 * Wraps a native stair creator and exposes its shape as a managed enum, converting to and from the
 * native StairShape type through the gbi/gbh pair.
 */
using System;
using System.ComponentModel;
using Autodesk.AutoCAD.DatabaseServices;
using Autodesk.AutoCAD.Geometry;
using Autodesk.AutoCAD.Runtime;

namespace Autodesk.Aec.Arch.DatabaseServices
{
    [Wrapper("AecStairCreator")]
    public class StairCreator : Autodesk.Aec.DatabaseServices.ImpObject
    {
        /// <summary>
        /// Casts the base UnmanagedObject handle to the native creator type that gbi and gbh take.
        /// </summary>
        internal unsafe global::AecStairCreator* GetImpObj()
        {
            IntPtr unmanagedObject = base.UnmanagedObject;
            void* pointer = unmanagedObject.ToPointer();
            GC.KeepAlive(this);
            return (global::AecStairCreator*)pointer;
        }

        protected internal StairCreator(IntPtr unmanagedPointer, bool autoDelete)
            : base(unmanagedPointer, autoDelete)
        {
        }

        [Category("General")]
        public unsafe Autodesk.Aec.Arch.DatabaseServices.StairShapeType ShapeType
        {
            get
            {
                // The native StairShape value is cast directly to StairShapeType, so the two enums
                // are assumed to share numeric values.
                global::AecStairEnum.StairShape result = global::Module1.gbi(GetImpObj());
                GC.KeepAlive(this);
                return ((Autodesk.Aec.Arch.DatabaseServices.StairShapeType)result);
            }
            set
            {
                // The managed value is cast back to the native enum without checking it, so values
                // the enum does not name are still passed through.
                global::Module1.gbh(GetImpObj(), ((global::AecStairEnum.StairShape)value));
                GC.KeepAlive(this);
            }
        }
    }
}
