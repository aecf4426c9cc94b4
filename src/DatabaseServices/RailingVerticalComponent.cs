/*
 * Exposes a native railing vertical component, such as a post or baluster, to managed callers.
 * Each member takes the raw pointer from GetImpObj and makes one native call. It converts the
 * result and then calls KeepAlive so the wrapper stays reachable until the call returns. Shape
 * changes go through ChangeTo with a database. Geometry comes back as a Body wrapper, and the
 * owning railing can be read or assigned. Some setters pass their status through Check and throw
 * on failure; the others return nothing about failure.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;

using Autodesk.AutoCAD.Runtime;
using Autodesk.AutoCAD.DatabaseServices;

namespace Autodesk.Aec.Arch.DatabaseServices
{
    [Wrapper("AecRailingVerticalComponent")]
    public class RailingVerticalComponent : Autodesk.Aec.DatabaseServices.ImpObject
    {
        /// <summary>
        /// This is the only place the raw pointer is read for this family. The RailingPost and
        /// Baluster wrappers call it and cast the result to their own native types.
        /// </summary>
        internal unsafe new AecRailingVerticalComponent* GetImpObj()
        {
            IntPtr unmanagedPointer = this.UnmanagedObject;
            void* pointer = unmanagedPointer.ToPointer() ;
            System.GC.KeepAlive(this);
            return (AecRailingVerticalComponent *) pointer;
        }

        protected internal RailingVerticalComponent(System.IntPtr unmanagedPointer, System.Boolean autoDelete)
            : base(unmanagedPointer, autoDelete)
        {
        }

        public unsafe void ChangeTo(RailingVerticalComponentShapeType shape, Autodesk.AutoCAD.DatabaseServices.Database db)
        {
            AecRailingVerticalComponent* pThis = this.GetImpObj();
            AcDbDatabase* pDb;

            // A null database is forwarded as a null pointer rather than rejected; the checked
            // native status decides the result.
            if (db != null)
            {
                IntPtr unmanagedPointer = db.UnmanagedObject; 
                 pDb = (AcDbDatabase*)unmanagedPointer.ToPointer();
            }
            else
            {
                pDb = (AcDbDatabase*)0;
            }

            // The shape enum is cast straight to the native enum, so the values must match
            // one-to-one. Check turns a failing status into an exception.
            Autodesk.AutoCAD.Runtime.Interop.Check(global::Module1.hnm(pThis, (global::AecRailingVerticalComponent.ShapeType) shape, pDb));
            System.GC.KeepAlive(this);
        }
        #region Managed_Properties
        [Category("General")]
        public unsafe RailingVerticalComponentShapeType ShapeType
        {
            get
            {
                // Read-only; the shape changes only through ChangeTo, which also needs a database.
                global::AecRailingVerticalComponent.ShapeType retVal = global::Module1.hnl(this.GetImpObj());
                System.GC.KeepAlive(this);
                return (RailingVerticalComponentShapeType)retVal;
            }
        }

        [Category("Geometry")]
        public unsafe Autodesk.Aec.Modeler.Body Body
        {
            get
            {
                // A null native body becomes a null return. A non-null one is wrapped with
                // autoDelete false, so the wrapper is not set to delete it.
                AModeler.Body * pResult = global::Module1.hnj(this.GetImpObj());
                if( pResult == null)
                {
                    System.GC.KeepAlive(this);
                    return null;
                }
                Autodesk.Aec.Modeler.Body retVal = Autodesk.Aec.Modeler.Body.Create( (IntPtr)pResult, false);
                System.GC.KeepAlive(this);
                return retVal;
            }
        }

        [Category("Dimensions")]
        [UnitType( UnitType.Distance)]
        public unsafe Double Width
        {
            // Width, Depth and Radius have setters only, so they cannot be read back through this
            // wrapper. Each setter goes through Check, so a rejected value throws.
            set
            {
                Autodesk.AutoCAD.Runtime.Interop.Check(global::Module1.hnf(this.GetImpObj(), value));
                System.GC.KeepAlive(this);
            }
        }

        [Category("Dimensions")]
        [UnitType( UnitType.Distance)]
        public unsafe Double Depth
        {
            set
            {
                Autodesk.AutoCAD.Runtime.Interop.Check(global::Module1.hnd(this.GetImpObj(), value));
                System.GC.KeepAlive(this);
            }
        }

        [Category("Dimensions")]
        [UnitType( UnitType.Distance)]
        public unsafe Double Radius
        {
            set
            {
                Autodesk.AutoCAD.Runtime.Interop.Check(global::Module1.hnb(this.GetImpObj(), value));
                System.GC.KeepAlive(this);
            }
        }

        [Category("Location")]
        [UnitType( UnitType.Angle)]
        public unsafe Double Rotation
        {
            get
            {
                Double retVal = global::Module1.hna(this.GetImpObj());
                System.GC.KeepAlive(this);
                return retVal;
            }
            set
            {
                // Unlike the getter, the setter checks the native status, so a rejected rotation
                // throws.
                Autodesk.AutoCAD.Runtime.Interop.Check(global::Module1.hmz(this.GetImpObj(), value));
                System.GC.KeepAlive(this);
            }
        }

        [Category("Dimensions")]
        [UnitType( UnitType.Distance)]
        public unsafe Double LengthFromStart
        {
            get
            {
                Double retVal = global::Module1.hmu(this.GetImpObj());
                System.GC.KeepAlive(this);
                return retVal;
            }
            set
            {
                // This setter returns no status, so a rejected distance raises no exception here.
                global::Module1.hmv(this.GetImpObj(), value);
                System.GC.KeepAlive(this);
            }
        }

        [Category("Miscellaneous")]
        public unsafe Autodesk.Aec.Arch.DatabaseServices.Railing Railing
        {
            get
            {
                // A null native pointer gives a null railing.
                AecDbRailing * pResult = global::Module1.hms(this.GetImpObj());
                Autodesk.Aec.Arch.DatabaseServices.Railing retVal;
                if(pResult == null)
                {
                    System.GC.KeepAlive(this);
                    return null;
                }
                else
                {
                    // RXObject.Create builds the wrapper for the native object, and the as-cast
                    // gives null if that wrapper is not a Railing. A null result can therefore
                    // also mean the native object has a different type.
                    retVal = Autodesk.AutoCAD.Runtime.RXObject.Create((IntPtr) pResult, false) as Autodesk.Aec.Arch.DatabaseServices.Railing;
                    System.GC.KeepAlive(this);
                    return retVal;
                }
            }
            set
            {
                AecRailingVerticalComponent* pThis = this.GetImpObj();
                AecDbRailing* pRailing;

                if (value != null)
                {
                    // The railing's native pointer comes from its own GetImpObj; a null value is
                    // passed on as a null pointer.
                    pRailing = value.GetImpObj();
                }
                else
                {
                    pRailing = (AecDbRailing*)0;
                }

                global::Module1.hmt(pThis, pRailing);
                // Marks the passed railing wrapper so that it does not auto-delete. Disposing or
                // finalizing that wrapper then does not delete the native railing handed over
                // here.
                Autodesk.AutoCAD.Runtime.Interop.SetAutoDelete( value, false );
                System.GC.KeepAlive(this);
            }
        }

        [Category("Dimensions")]
        [UnitType( UnitType.Distance)]
        public unsafe Double TopExtension
        {
            get
            {
                // The top and bottom extensions read and write native values directly; neither
                // setter checks a status.
                Double retVal = global::Module1.hmq(this.GetImpObj());
                System.GC.KeepAlive(this);
                return retVal;
            }
            set
            {
                global::Module1.hmr(this.GetImpObj(), value);
                System.GC.KeepAlive(this);
            }
        }

        [Category("Dimensions")]
        [UnitType( UnitType.Distance)]
        public unsafe Double BottomExtension
        {
            get
            {
                Double retVal = global::Module1.hmo(this.GetImpObj());
                System.GC.KeepAlive(this);
                return retVal;
            }
            set
            {
                global::Module1.hmp(this.GetImpObj(), value);
                System.GC.KeepAlive(this);
            }
        }

        [Category("Dimensions")]
        public unsafe RailingVerticalComponentJustificationType Justification
        {
            get
            {
                global::AecRailingVerticalComponent.JustificationType retVal = global::Module1.hmn(this.GetImpObj());
                System.GC.KeepAlive(this);
                return (RailingVerticalComponentJustificationType)retVal;
            }
            set
            {
                global::Module1.hmm(this.GetImpObj(), (global::AecRailingVerticalComponent.JustificationType) value);
                System.GC.KeepAlive(this);
            }
        }

        [Category("Dimensions")]
        public unsafe RailingVerticalComponentScaleType Flags
        {
            get
            {
                // The flags cross the boundary as a plain Int32 cast with no validation. For
                // example, a stored 5 reads back as (RailingVerticalComponentScaleType)5.
                Int32 retVal = global::Module1.hmj(this.GetImpObj());
                System.GC.KeepAlive(this);
                return (RailingVerticalComponentScaleType)retVal;
            }
            set
            {
                global::Module1.hmi(this.GetImpObj(), (Int32) value);
                System.GC.KeepAlive(this);
            }
        }
        #endregion        

        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe bool EqualsTo(Autodesk.Aec.Arch.DatabaseServices.RailingVerticalComponent other)
        {
            AecRailingVerticalComponent* pThis = this.GetImpObj();
            System.Boolean retVal;
            // other must not be null, because its pointer is read through an instance call before
            // the native comparison runs.
            AecRailingVerticalComponent* pOther = other.GetImpObj();
            retVal = global::Module1.hmf(pThis, pOther);
            System.GC.KeepAlive(this);
            return retVal;
        }
    }
}
