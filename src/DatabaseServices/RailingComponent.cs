/*
 * Exposes a native railing component to managed callers. Every member follows the same path: it
 * takes the raw native pointer from GetImpObj, calls one native routine, and converts the result
 * to a managed value, enum or wrapper. It then calls KeepAlive so this wrapper stays reachable
 * until the native call returns. Nothing is cached on the managed side, so every read goes to the
 * native object. Enum values cross the boundary as plain casts.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;

using Autodesk.AutoCAD.Runtime;
using Autodesk.AutoCAD.Geometry;
using Autodesk.AutoCAD.DatabaseServices;

namespace Autodesk.Aec.Arch.DatabaseServices
{
    /// <summary>
    /// Represents an object related to railings
    /// </summary>
    [Wrapper("AecRailing")]
    public class RailingComponent : Autodesk.Aec.DatabaseServices.ImpObject
    {
        /// <summary>
        /// Returns the raw native pointer. Every other member here starts from this pointer.
        /// </summary>
        internal unsafe new AecRailing* GetImpObj()
        {
            IntPtr unmanagedPointer = this.UnmanagedObject;
            void* pointer = unmanagedPointer.ToPointer() ;
            System.GC.KeepAlive(this);
            return (AecRailing *) pointer;
        }

        protected internal RailingComponent(System.IntPtr unmanagedPointer, System.Boolean autoDelete)
            : base(unmanagedPointer, autoDelete)
        {
        }

        /// <summary>
        /// Gets the Body of the specified segment
        /// </summary>
        public unsafe Autodesk.Aec.Modeler.Body BodySegment(System.Int32 segmentIndex)
        {
            AecRailing* pThis = this.GetImpObj();
            // segmentIndex is passed on unchecked, so it is the native routine that decides which
            // indexes give a body.
            AModeler.Body * pResult = global::Module1.hma(pThis, segmentIndex);

            // A null native result comes back as null instead of an exception, so callers must
            // test the returned Body.
            if (pResult == null)
            {
                System.GC.KeepAlive(this);
                return null;
            }

            // The Body wrapper is created with autoDelete false, so it is not set to delete the
            // native body it points to.
            Autodesk.Aec.Modeler.Body body = Autodesk.Aec.Modeler.Body.Create((System.IntPtr)pResult, false);
            System.GC.KeepAlive(this);
            return body;
        }

        /// <summary>
        /// Changes the railing shape
        /// </summary>
        public unsafe void ChangeTo(Autodesk.Aec.Arch.DatabaseServices.RailingComponentShapeType shape)
        {
            AecRailing* pThis = this.GetImpObj();
            // The managed shape is cast straight to the native enum. Both enums must therefore
            // keep the same numeric values. A failing status throws through Check.
            Autodesk.AutoCAD.Runtime.Interop.Check(global::Module1.hlu(pThis, (global::AecRailing.ShapeType) shape));
            System.GC.KeepAlive(this);
        }

        /// <summary>
        /// Returns the shape type of the railing
        /// </summary>
        [Category("General")]
        public unsafe RailingComponentShapeType ShapeType
        {
            get
            {
                // Read-only here; the shape changes only through ChangeTo, and the native value is
                // cast back without validation.
                global::AecRailing.ShapeType retVal = global::Module1.hlt(this.GetImpObj());
                System.GC.KeepAlive(this);
                return (RailingComponentShapeType)retVal;
            }
        }

        /// <summary>
        /// Gets the railing path points
        /// </summary>
        /// <returns>The railing path</returns>
        public unsafe Autodesk.AutoCAD.Geometry.Point3dCollection GetPath()
        {
            AecRailing* pThis = this.GetImpObj();
            // A new empty collection is made on every call and filled by the native routine
            // through its unmanaged pointer. Each caller therefore gets its own copy of the path
            // points.
            Autodesk.AutoCAD.Geometry.Point3dCollection pathPoints = new Autodesk.AutoCAD.Geometry.Point3dCollection();
            NativePoint3dCollection* pPath;

            if (pathPoints != null)
            {
                IntPtr unmanagedPointer = pathPoints.UnmanagedObject;
                pPath = (NativePoint3dCollection*)unmanagedPointer.ToPointer();
            }
            else
            {
                pPath = (NativePoint3dCollection*)0;
            }

            // The native routine's return value is not inspected, so an empty collection is the
            // only sign that no points were written.
            global::Module1.hls(pThis, pPath);
            System.GC.KeepAlive(this);
            return pathPoints;
        }

        /// <summary>
        /// Gets the number of segments in the railing
        /// </summary>
        [Category("Geometry")]
        public unsafe System.Int32 SegmentsCount
        {
            get
            {
                // Read fresh from the native object on each access, so the count follows any
                // change made through ChangeTo or the setters.
                Int32 retVal = global::Module1.hlr(this.GetImpObj());
                System.GC.KeepAlive(this);
                return retVal;
            }
        }

        /// <summary>
        /// Width of the railing
        /// </summary>
        [Category("Dimensions")]
        [UnitType( UnitType.Distance)]
        public unsafe Double Width
        {
            get
            {
                // The getter and the setter go straight to native; the setter returns no status,
                // so this wrapper raises no error for a rejected width.
                Double retVal = global::Module1.hlq(this.GetImpObj());
                System.GC.KeepAlive(this);
                return retVal;
            }
            set
            {
                global::Module1.hlp(this.GetImpObj(), value);
                System.GC.KeepAlive(this);
            }
        }

        [Category("Dimensions")]
        [UnitType( UnitType.Distance)]
        public unsafe Double Height
        {
            get
            {
                Double retVal = global::Module1.hlo(this.GetImpObj());
                System.GC.KeepAlive(this);
                return retVal;
            }
            set
            {
                global::Module1.hln(this.GetImpObj(), value);
                System.GC.KeepAlive(this);
            }
        }

        [Category("Dimensions")]
        public unsafe RailingComponentJustificationType Justification
        {
            get
            {
                // Justification is cast between the managed and native enums in both directions,
                // so their numeric values must correspond.
                global::AecRailing.JustificationType retVal = global::Module1.hlm(this.GetImpObj());
                System.GC.KeepAlive(this);
                return (RailingComponentJustificationType)retVal;
            }
            set
            {
                global::Module1.hll(this.GetImpObj(), (global::AecRailing.JustificationType) value);
                System.GC.KeepAlive(this);
            }
        }

        /// <summary>
        /// Flags storing various on/off switches
        /// </summary>
        [Category("General")]
        public unsafe RailingComponentScaleType Flags
        {
            get
            {
                // The native flags are a plain Int32 and are cast to the enum without validation.
                // Unknown bits therefore pass through unchanged. For example, a stored 3 reads
                // back as (RailingComponentScaleType)3, and writing it stores 3 again.
                Int32 retVal = global::Module1.hlj(this.GetImpObj());
                System.GC.KeepAlive(this);
                return (RailingComponentScaleType)retVal;
            }
            set
            {
                global::Module1.hli(this.GetImpObj(), (Int32) value);
                System.GC.KeepAlive(this);
            }
        }

        /// <summary>
        /// The result is marshalled as a one-byte boolean.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe bool EqualsTo(Autodesk.Aec.Arch.DatabaseServices.RailingComponent other)
        {
            AecRailing* pThis = this.GetImpObj();
            System.Boolean retVal;
            // other must not be null, because its pointer is read through an instance call before
            // the native comparison runs.
            AecRailing* pOther = other.GetImpObj();
            retVal = global::Module1.hlh(pThis, pOther);
            System.GC.KeepAlive(this);
            return retVal;
        }
    }
}
