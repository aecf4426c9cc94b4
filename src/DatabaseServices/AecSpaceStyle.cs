/*
 * Presents a native space style, and the dictionary that holds such styles, as managed AutoCAD
 * database objects. Each SpaceStyle member gets the raw native pointer from GetImpObj and passes
 * it, with any argument, to a Module1 function. Nothing is cached in managed memory, so every read
 * or write goes straight to the native object. Setters cast the native result to int and hand it
 * to Interop.Check. Each native call is followed by GC.KeepAlive so the wrapper outlives the
 * native work.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.InteropServices;
using Autodesk.AutoCAD.Runtime;
using Autodesk.AutoCAD.DatabaseServices;
using Autodesk.Aec.DatabaseServices;

namespace Autodesk.Aec.Arch.DatabaseServices
{
  /// <summary>
  /// Sealed, and its only constructor adopts an existing native pointer, so instances are never
  /// built from scratch in managed code.
  /// </summary>
  [Wrapper("AecDbSpaceStyle")]
    public sealed class SpaceStyle : DictionaryRecord
    {
        #region "Object Internal Implementation"

        /// <summary>
        /// Reinterprets UnmanagedObject as the native style type. Callers keep using the pointer
        /// after this returns, so the KeepAlive here does not cover their native call, and each
        /// caller repeats it afterwards.
        /// </summary>
        internal unsafe AecDbSpaceStyle* GetImpObj() 
        { 
            void* ptr = (void*)UnmanagedObject; 
            GC.KeepAlive(this); 
            return (AecDbSpaceStyle*)ptr; 
        }

        /// <summary>
        /// Adopts an existing native pointer. autoDelete is forwarded unchanged to the base
        /// wrapper, and MarshalAs U1 gives the flag a one-byte boolean layout.
        /// </summary>
        protected internal SpaceStyle(IntPtr unmanagedPointer, [MarshalAs(UnmanagedType.U1)] bool autoDelete) 
            : base(unmanagedPointer, autoDelete)
        {
        }
        #endregion
        #region "Properties"

        /// <summary>
        /// Read-only: there is no setter. The getter copies the characters the native call points
        /// to into a new managed string, so a string already returned does not change with later
        /// native edits.
        /// </summary>
        [Category("Miscellaneous")]
        public unsafe string Category
        { 
            get 
            {
                string ret_val = new String(Module1.fpx(GetImpObj()));
                // Keeps this wrapper reachable until the copy is finished, so the native object
                // cannot be finalized while its text is being read.
                GC.KeepAlive(this);

                return ret_val;
            }
        } 

        /// <summary>
        /// Read and written as a raw int. The setter does no range check of its own and only passes
        /// the native call's result to Interop.Check.
        /// </summary>
        [Category("Miscellaneous")]
        public unsafe int CategoryId
        { 
            get 
            {
                int ret_val = Module1.fpv(GetImpObj());
                GC.KeepAlive(this);
                return ret_val;
            }
            set 
            {
                Interop.Check((int)Module1.fpu(GetImpObj(),value));
                GC.KeepAlive(this);
            }
        }

        /// <summary>
        /// Same get and set pattern as CategoryId, through its own pair of Module1 calls.
        /// </summary>
        [Category("Miscellaneous")]
        public unsafe int ConstraintId
        { 
            get 
            {
                int ret_val = Module1.fpt(GetImpObj());
                GC.KeepAlive(this);
                return ret_val;
            }
            set 
            {
                Interop.Check((int)Module1.fps(GetImpObj(),value));
                GC.KeepAlive(this);
            }
        }

        /// <summary>
        /// Distance-typed member of the Design Rules group. UnitTypeAttribute marks it as a
        /// distance, unlike the area-typed members further down.
        /// </summary>
        [Category("Design Rules")]
        [UnitTypeAttribute(UnitType.Distance)]
        public unsafe double NetOffset
        { 
            get 
            {
                double ret_val = Module1.fpr(GetImpObj());
                GC.KeepAlive(this);
                return ret_val;
            }
            set 
            {
                Interop.Check((int)Module1.fpq(GetImpObj(),value));
                GC.KeepAlive(this);
            }
        }

        /// <summary>
        /// Another distance offset with its own getter and setter pair. This wrapper does not
        /// relate its value to NetOffset.
        /// </summary>
        [Category("Design Rules")]
        [UnitTypeAttribute(UnitType.Distance)]
        public unsafe double NetToGrossOffset
        { 
            get 
            {
                double ret_val = Module1.fpp(GetImpObj());
                GC.KeepAlive(this);
                return ret_val;
            }
            set 
            {
                Interop.Check((int)Module1.fpo(GetImpObj(),value));
                GC.KeepAlive(this);
            }
        }

        /// <summary>
        /// Distance offset handled independently of the other two offsets. Setting one leaves the
        /// others untouched in this code.
        /// </summary>
        [Category("Design Rules")]
        [UnitTypeAttribute(UnitType.Distance)]
        public unsafe double NetToUsableOffset
        { 
            get 
            {
                double ret_val = Module1.fpn(GetImpObj());
                GC.KeepAlive(this);
                return ret_val;
            }
            set 
            {
                Interop.Check((int)Module1.fpm(GetImpObj(),value));
                GC.KeepAlive(this);
            }
        }
        #endregion
        #region "Methods"

        /// <summary>
        /// Sends area to the native object and returns the result unchanged. No managed arithmetic
        /// happens here, and the style's own properties are not modified.
        /// </summary>
        public unsafe double AreaConvertToLinearUnitSquared(double area)
        {
            double ret_val = Module1.fpl(GetImpObj(), area);
            GC.KeepAlive(this);

            return ret_val;
        }

        /// <summary>
        /// A separate native conversion with the same shape as AreaConvertToLinearUnitSquared.
        /// Neither method stores its result on the style.
        /// </summary>
        public unsafe double AreaConvertToCurrentAreaUnit(double area)
        {
            double ret_val = Module1.fpk(GetImpObj(), area);
            GC.KeepAlive(this);

            return ret_val;
        }
        /// <summary>
        /// Area-typed rather than distance-typed, so its UnitTypeAttribute differs from the length
        /// and width members below.
        /// </summary>
        [Category("Design Rules")]
        [UnitTypeAttribute(UnitType.Area)]
        public unsafe double Area
        { 
            get 
            {
                double ret_val = Module1.fpj(GetImpObj());
                GC.KeepAlive(this);
                return ret_val;
            }
            set 
            {
                Interop.Check((int)Module1.fpi(GetImpObj(),value));
                GC.KeepAlive(this);
            }
        }

        /// <summary>
        /// Minimum and maximum are stored separately from Area. This wrapper never checks that
        /// MinimumArea stays at or below MaximumArea, or that Area lies between them. Values set in
        /// any order reach the native object as given.
        /// </summary>
        [Category("Design Rules")]
        [UnitTypeAttribute(UnitType.Area)]
        public unsafe double MinimumArea
        {
            get 
            {
                double ret_val = Module1.fph(GetImpObj());
                GC.KeepAlive(this);
                return ret_val;
            }
            set 
            {
                Interop.Check((int)Module1.fpg(GetImpObj(),value));
                GC.KeepAlive(this);
            }
        }

        /// <summary>
        /// Upper bound matching MinimumArea. Its value only goes through Interop.Check on the
        /// native call's result.
        /// </summary>
        [Category("Design Rules")]
        [UnitTypeAttribute(UnitType.Area)]
        public unsafe double MaximumArea
        { 
            get 
            {
                double ret_val = Module1.fpf(GetImpObj());
                GC.KeepAlive(this);
                return ret_val;
            }
            set 
            {
                Interop.Check((int)Module1.fpe(GetImpObj(),value));
                GC.KeepAlive(this);
            }
        }

        /// <summary>
        /// Start of the length group: a target value followed by its minimum and maximum, each with
        /// its own native getter and setter.
        /// </summary>
        [Category("Design Rules")]
        [UnitTypeAttribute(UnitType.Distance)]
        public unsafe double Length
        { 
            get 
            {
                double ret_val = Module1.fpd(GetImpObj());
                GC.KeepAlive(this);
                return ret_val;
            }
            set 
            {
                Interop.Check((int)Module1.fpc(GetImpObj(),value));
                GC.KeepAlive(this);
            }
        }

        /// <summary>
        /// Not compared with Length or MaximumLength here.
        /// </summary>
        [Category("Design Rules")]
        [UnitTypeAttribute(UnitType.Distance)]
        public unsafe double MinimumLength
        {
            get 
            {
                double ret_val = Module1.fpb(GetImpObj());
                GC.KeepAlive(this);
                return ret_val;
            }
            set 
            {
                Interop.Check((int)Module1.fpa(GetImpObj(),value));
                GC.KeepAlive(this);
            }
        }

        /// <summary>
        /// Not compared with Length or MinimumLength here.
        /// </summary>
        [Category("Design Rules")]
        [UnitTypeAttribute(UnitType.Distance)]
        public unsafe double MaximumLength
        { 
            get 
            {
                double ret_val = Module1.foz(GetImpObj());
                GC.KeepAlive(this);
                return ret_val;
            }
            set 
            {
                Interop.Check((int)Module1.foy(GetImpObj(),value));
                GC.KeepAlive(this);
            }
        }

        /// <summary>
        /// Start of the width group, laid out like the length group with target, minimum and
        /// maximum.
        /// </summary>
        [Category("Design Rules")]
        [UnitTypeAttribute(UnitType.Distance)]
        public unsafe double Width
        { 
            get 
            {
                double ret_val = Module1.fox(GetImpObj());
                GC.KeepAlive(this);
                return ret_val;
            }
            set 
            {
                Interop.Check((int)Module1.fow(GetImpObj(),value));
                GC.KeepAlive(this);
            }
        }

        /// <summary>
        /// Not compared with Width or MaximumWidth here.
        /// </summary>
        [Category("Design Rules")]
        [UnitTypeAttribute(UnitType.Distance)]
        public unsafe double MinimumWidth
        { 
            get 
            {
                double ret_val = Module1.fov(GetImpObj());
                GC.KeepAlive(this);
                return ret_val;
            }
            set 
            {
                Interop.Check((int)Module1.fou(GetImpObj(),value));
                GC.KeepAlive(this);
            }
        }

        /// <summary>
        /// Not compared with Width or MinimumWidth here.
        /// </summary>
        [Category("Design Rules")]
        [UnitTypeAttribute(UnitType.Distance)]
        public unsafe double MaximumWidth
        { 
            get 
            {
                double ret_val = Module1.fot(GetImpObj());
                GC.KeepAlive(this);
                return ret_val;
            }
            set 
            {
                Interop.Check((int)Module1.fos(GetImpObj(),value));
                GC.KeepAlive(this);
            }
        }

        /// <summary>
        /// Distance-typed and, like every property here, read fresh from the native object on each
        /// access.
        /// </summary>
        [Category("Design Rules")]
        [UnitTypeAttribute(UnitType.Distance)]
        public unsafe double CeilingHeight
        { 
            get 
            {
                double ret_val = Module1.foq(GetImpObj());
                GC.KeepAlive(this);
                return ret_val;
            }
            set 
            {
                Interop.Check((int)Module1.fop(GetImpObj(),value));
                GC.KeepAlive(this);
            }
        }

        #endregion
    }

  /// <summary>
  /// Managed view of the native dictionary of space styles. It adds only GetImpObj to the base
  /// Dictionary, so lookups and enumeration come from inherited members.
  /// </summary>
  [Wrapper("AecDictSpaceStyle")]
    public sealed class DictionarySpaceStyle : Dictionary
    {
        #region "Object Internal Implementation"

        /// <summary>
        /// Same pointer reinterpretation as SpaceStyle.GetImpObj, typed for the dictionary's native
        /// class.
        /// </summary>
        internal unsafe AecDictSpaceStyle* GetImpObj() 
        { 
            void* ptr = (void*)UnmanagedObject;
            GC.KeepAlive(this); 
            return (AecDictSpaceStyle*)ptr; 
        }

        /// <summary>
        /// Adopts an existing native dictionary pointer and forwards autoDelete unchanged to the
        /// base Dictionary.
        /// </summary>
        protected internal DictionarySpaceStyle(IntPtr unmanagedPointer, [MarshalAs(UnmanagedType.U1)] bool autoDelete) 
            : base(unmanagedPointer, autoDelete)
        {
        }
        #endregion
    }
}
