/*
 * Exposes the settings of a native slab edge style record to managed code. Each property reads
 * through a static native getter on the pointer from GetImpObj. Settable properties write through
 * a matching native setter whose status goes to Interop.Check, and GC.KeepAlive keeps the wrapper
 * reachable until each native call has returned. The settings cover fascia and soffit switches,
 * fit rules, angles, offset distances and Use flags. The square-cut orientation is read-only as a
 * property and can be changed only through SetFasciaOrientation.
 */
using Autodesk.AutoCAD.DatabaseServices;
using Autodesk.AutoCAD.Runtime;
using System;
using System.Runtime.InteropServices;
using Autodesk.Aec.DatabaseServices;
using System.ComponentModel;

namespace Autodesk.Aec.Arch.DatabaseServices
{
  [Wrapper ("AecDbSlabEdgeStyle")]
  public partial class SlabEdgeStyle : DictionaryRecord
  {
		/// <summary>
		/// Reinterprets the base wrapper's handle as a typed edge style pointer. Callers call
		/// KeepAlive again after their native call, because the raw pointer does not keep the
		/// wrapper reachable.
		/// </summary>
		internal unsafe AecDbSlabEdgeStyle* GetImpObj()
		{
			IntPtr unmanagedObject = base.UnmanagedObject;
			void* ptr = unmanagedObject.ToPointer();
			GC.KeepAlive(this);
			return (AecDbSlabEdgeStyle*)ptr;
		}

        protected internal SlabEdgeStyle(System.IntPtr unmanagedPointer, bool autoDelete) : base(unmanagedPointer, autoDelete)
        {
        }
    
        [Category("Defaults")]
        public unsafe bool IsSquareCut
        {
            get
            {
                // This property has no setter; the value is written through SetFasciaOrientation.
                bool result = SlabEdgeStyle.isSquareCut(this.GetImpObj());
                GC.KeepAlive(this);
                return result;
            }
        }
    
        /// <summary>
        /// The MarshalAs U1 attribute marks the flag as a one-byte boolean, and the native status
        /// is handed to Interop.Check.
        /// </summary>
        public unsafe void SetFasciaOrientation([MarshalAs (UnmanagedType.U1)] bool isSquareCut)
        {
            Interop.Check((int)SlabEdgeStyle.setFasciaOrientation(this.GetImpObj(), isSquareCut));
            GC.KeepAlive(this);
        }

        [Category("Design Rules")]
        public unsafe bool IsFitFascia
        {
            get
            {
                bool result = SlabEdgeStyle.isFitFascia(this.GetImpObj());
                GC.KeepAlive(this);
                return result;
            }
            set
            {
                // The status of the write goes through Interop.Check, as it does for every setter
                // in this class.
                Interop.Check((int)SlabEdgeStyle.setIsFitFascia(this.GetImpObj(), value));
                GC.KeepAlive(this);
            }
        }

        [Category ("Design Rules")]
        public unsafe bool IsFitSoffit
        {
            get
            {
                bool result = SlabEdgeStyle.isFitSoffit(this.GetImpObj());
                GC.KeepAlive(this);
                return result;
            }
            set
            {
                Interop.Check((int)SlabEdgeStyle.setIsFitSoffit(this.GetImpObj(), value));
                GC.KeepAlive(this);
            }
        }

        [Category ("Design Rules")]
        [UnitType (UnitType.Angle)]
        public unsafe double FasciaAngle
        {
            get
            {
                // The angle passes to and from native code as a raw double, with no unit
                // conversion in this wrapper.
                double fasciaAngle = SlabEdgeStyle.getFasciaAngle(this.GetImpObj());
                GC.KeepAlive(this);
                return fasciaAngle;
            }
            set
            {
                Interop.Check((int)SlabEdgeStyle.setFasciaAngle(this.GetImpObj(), value));
                GC.KeepAlive(this);
            }
        }

        [Category ("Design Rules")]
        [UnitType (UnitType.Angle)]
        public unsafe double SoffitAngle
        {
            get
            {
                double soffitAngle = SlabEdgeStyle.getSoffitAngle(this.GetImpObj());
                GC.KeepAlive(this);
                return soffitAngle;
            }
            set
            {
                Interop.Check((int)SlabEdgeStyle.setSoffitAngle(this.GetImpObj(), value));
                GC.KeepAlive(this);
            }
        }

        [UnitType (UnitType.Distance)]
        [Category ("Defaults")]
        public unsafe double Overhang
        {
            get
            {
                // This distance and the UseOverhang flag go through separate native calls, so
                // setting the distance makes no call to the UseOverhang setter.
                double overhang = SlabEdgeStyle.getOverhang(this.GetImpObj());
                GC.KeepAlive(this);
                return overhang;
            }
            set
            {
                Interop.Check((int)SlabEdgeStyle.setOverhang(this.GetImpObj(), value));
                GC.KeepAlive(this);
            }
        }

        [Category ("Design Rules")]
        [UnitType (UnitType.Distance)]
        public unsafe double SoffitHorizontalOffset
        {
            get
            {
                // The three soffit offsets each use their own native getter and setter pair, with
                // the same status check and KeepAlive handling.
                double soffitHorizontalOffset = SlabEdgeStyle.getSoffitHorizontalOffset(this.GetImpObj());
                GC.KeepAlive(this);
                return soffitHorizontalOffset;
            }
            set
            {
                Interop.Check((int)SlabEdgeStyle.setSoffitHorizontalOffset(this.GetImpObj(), value));
                GC.KeepAlive(this);
            }
        }
    
        [UnitType (UnitType.Distance)]
        [Category ("Design Rules")]
        public unsafe double SoffitVerticalOffset
        {
            get
            {
                double soffitVerticalOffset = SlabEdgeStyle.getSoffitVerticalOffset(this.GetImpObj());
                GC.KeepAlive(this);
                return soffitVerticalOffset;
            }
            set
            {
                Interop.Check((int)SlabEdgeStyle.setSoffitVerticalOffset(this.GetImpObj(), value));
                GC.KeepAlive(this);
            }
        }

        [UnitType (UnitType.Distance)]
        [Category ("Design Rules")]
        public unsafe double SoffitBaselineOffset
        {
            get
            {
                double soffitBaselineOffset = SlabEdgeStyle.getSoffitBaselineOffset(this.GetImpObj());
                GC.KeepAlive(this);
                return soffitBaselineOffset;
            }
            set
            {
                Interop.Check((int)SlabEdgeStyle.setSoffitBaselineOffset(this.GetImpObj(), value));
                GC.KeepAlive(this);
            }
        }

        [Category ("Defaults")]
        public unsafe bool UseOverhang
        {
            get
            {
                // Read through the native getUseOverhang, which is separate from the Overhang
                // distance calls.
                bool result = SlabEdgeStyle.getUseOverhang(this.GetImpObj());
                GC.KeepAlive(this);
                return result;
            }
            set
            {
                Interop.Check((int)SlabEdgeStyle.setUseOverhang(this.GetImpObj(), value));
                GC.KeepAlive(this);
            }
        }

        [Category ("Defaults")]
        public unsafe bool UseOrientation
        {
            get
            {
                // Read and written through its own native pair, independent of the angle and
                // overhang values.
                bool result = SlabEdgeStyle.getUseOrientation(this.GetImpObj());
                GC.KeepAlive(this);
                return result;
            }
            set
            {
                Interop.Check((int)SlabEdgeStyle.setUseOrientation(this.GetImpObj(), value));
                GC.KeepAlive(this);
            }
        }

        [Category ("Defaults")]
        public unsafe bool UseAngle
        {
            get
            {
                bool result = SlabEdgeStyle.getUseAngle(this.GetImpObj());
                GC.KeepAlive(this);
                return result;
            }
            set
            {
                Interop.Check((int)SlabEdgeStyle.setUseAngle(this.GetImpObj(), value));
                GC.KeepAlive(this);
            }
        }

        [Category ("Design Rules")]
        public unsafe bool HasFascia
        {
            get
            {
                // Maps to the native isFascia and setIsFascia pair, so the property name differs
                // from the native names.
                bool result = SlabEdgeStyle.isFascia(this.GetImpObj());
                GC.KeepAlive(this);
                return result;
            }
            set
            {
                Interop.Check((int)SlabEdgeStyle.setIsFascia(this.GetImpObj(), value));
                GC.KeepAlive(this);
            }
        }

        [Category ("Design Rules")]
        public unsafe bool HasSoffit
        {
            get
            {
                // Maps to the native isSoffit and setIsSoffit pair, mirroring HasFascia.
                bool result = SlabEdgeStyle.isSoffit(this.GetImpObj());
                GC.KeepAlive(this);
                return result;
            }
            set
            {
                Interop.Check((int)SlabEdgeStyle.setIsSoffit(this.GetImpObj(), value));
                GC.KeepAlive(this);
            }
        }
  }
}
