/*
 * Exposes a write-only Body on custom slab geometry. The setter takes the native pointer from this
 * object and from the given body, and passes both to a native setter whose status goes through
 * Interop.Check.
 */
using System;
using System.ComponentModel;
using System.Drawing.Design;
using System.Windows.Forms;
using Autodesk.AutoCAD.Runtime;
using Autodesk.Aec;

namespace Autodesk.Aec.Arch.DatabaseServices
{
    [Autodesk.AutoCAD.Runtime.Wrapper("AecSlabCustomGeometryBody")]
    public class SlabCustomGeometryBody : SlabCustomGeometry
    {
        /// <summary>
        /// This narrows the parent's native pointer, so it is valid only if this object really
        /// wraps that native type.
        /// </summary>
        internal unsafe AecSlabCustomGeometryBody* GetImpObj() { return (AecSlabCustomGeometryBody*)(base.GetImpObj()); }

        protected internal SlabCustomGeometryBody(IntPtr unmanagedPointer, bool autoDelete)
            : base(unmanagedPointer, autoDelete)
        {
        }

        [Category("Geometry")]
        public unsafe Autodesk.Aec.Modeler.Body Body
        {
            // There is no getter, so the body can be assigned from managed code but not read back
            // through this property.
            set {
                {AecSlabCustomGeometryBody* impObj = GetImpObj();
                AModeler.Body* ptr_value;

                // A null body is sent as a null native pointer rather than being rejected in
                // managed code.
                ptr_value = ((object)value == null) ? null : (AModeler.Body*)value.UnmanagedObject.ToPointer();
                // GC.KeepAlive keeps this wrapper reachable until the native call returns, so it
                // cannot be finalized while its pointer is still in use.
                Interop.Check(AecModuleCalls.SlabCustomGeometryBodySetBody(impObj, ptr_value));GC.KeepAlive(this);}
            }
        }
    }
}
