using System;
using System.ComponentModel;
using Autodesk.AutoCAD.Runtime;
using Autodesk.AutoCAD.DatabaseServices;
using Autodesk.AutoCAD.Geometry;
using Autodesk.Aec;
using Autodesk.Aec.DatabaseServices;
using Autodesk.Aec.Geometry;
using Autodesk.Aec.ApplicationServices;
using Autodesk.Aec.Arch.DatabaseServices;


namespace Autodesk.Aec.Arch.ApplicationServices
{
    /// <summary>
    /// Managed wrapper over a native AecDbVarsArchBase. Each property forwards to one native getter
    /// or setter, and setters pass the returned status to Interop.Check.
    /// </summary>
    [Wrapper("AecDbVarsArchBase")]
    public sealed class ArchDBVariables : Autodesk.Aec.ApplicationServices.DBVariables
    {
        /// <summary>
        /// Returns the raw native pointer. KeepAlive keeps this wrapper reachable until
        /// UnmanagedObject has been read, so it cannot be finalized while the pointer is being
        /// taken.
        /// </summary>
        internal unsafe global::AecDbVarsArchBase* GetImpObj()
        {
            IntPtr p = UnmanagedObject;
            void* pp = (void*)p;
            GC.KeepAlive(this);
            return (global::AecDbVarsArchBase*)pp;
        }

        /// <summary>
        /// Used by the wrapper factory for an existing native object. autoDelete tells the base
        /// class whether this wrapper owns that object.
        /// </summary>
        protected internal ArchDBVariables(IntPtr unmanagedPointer, bool autoDelete)
            : base(unmanagedPointer, autoDelete)
        {
        }

        # region Category:"Miscellaneous"
            
        /// <summary>
        /// This property returns the  detection of door or window.
        /// </summary>
        [Category("Miscellaneous")]
        public unsafe double AutosnapSearchRadius
        {
            get
            {
                // The native call receives a bare pointer, so the KeepAlive after it keeps the
                // wrapper alive until the call returns. Every accessor below follows the same
                // order.
                double ret_val = Module1.hhf(GetImpObj());
                GC.KeepAlive(this);
                return ret_val;
            }
            // No range test is made here. Any limit on the radius is enforced natively and reaches
            // the caller only through Interop.Check.
            set
            {
                // Interop.Check throws when the native status is not OK, so a rejected value
                // becomes an exception rather than being dropped.
                Interop.Check(Module1.hhe(GetImpObj(), value));
                GC.KeepAlive(this);
            }
        }

        /// <summary>
        /// This property returns the grip mode for base height.
        /// </summary>
        [Category("Miscellaneous")]
        public unsafe bool BaselineAdjustModeGrips
        {
            get
            {
                bool ret_val = Module1.hhj(GetImpObj());
                GC.KeepAlive(this);
                return ret_val;
            }
            set
            {
                Interop.Check(Module1.hhi(GetImpObj(), value));
                GC.KeepAlive(this);
            }
        }
        /// <summary>
        /// This property returns the creation option for base height.
        /// </summary>
        [Category("Miscellaneous")]
        public unsafe bool BaselineAdjustModeCreate
        {
            get
            {
                bool ret_val = Module1.hhh(GetImpObj());
                GC.KeepAlive(this);
                return ret_val;
            }
            set
            {
                Interop.Check(Module1.hhg(GetImpObj(), value));
                GC.KeepAlive(this);
            }
        }

        /// <summary>
        /// This property returns the option to include endcap of wall in opening wall component style.
        /// </summary>
        [Category("Miscellaneous")]
        public unsafe bool WallDoNotDisplayOpeningEndcapStyle
        {
            get
            {
                bool ret_val = Module1.hhd(GetImpObj());
                GC.KeepAlive(this);
                return ret_val;
            }
            set
            {
                Interop.Check(Module1.hhc(GetImpObj(), value));
                GC.KeepAlive(this);
            }
        }

        /// <summary>
        /// This property returns the parameter on how dimension of the wall relative to the opening is measured.
        /// </summary>
        [Obsolete("This property is no longer valid and will be removed in a future release because the related "
                  + "functionality has been removed already.", true)]
        [Category("Miscellaneous")]
        public WallDimensionToOpeningType WallDimensionToOpeningType
        {
            get
            {
                // Both accessors always throw. The Obsolete flag is true, so compiled callers
                // already fail, and only reflection or late-bound access can reach these lines.
                throw new InvalidOperationException();
            }
            set
            {
                throw new InvalidOperationException();
            }
        }

        /// <summary>
        /// This property returns the Stair Presentation format.
        /// </summary>
        [Category("Miscellaneous")]
        public unsafe bool StairPresentationFormat
        {
            get
            {
                bool ret_val = Module1.hhb(GetImpObj());
                GC.KeepAlive(this);
                return ret_val;
            }
            set
            {
                Interop.Check(Module1.hha(GetImpObj(), value));
                GC.KeepAlive(this);
            }
        }

        /// <summary>
        /// This property returns the Stair Osnap mode Option.
        /// </summary>
        [Category("Miscellaneous")]
        public unsafe StairOsnapMode StairOsnapModeOption
        {
            get
            {
                // The native integer is cast unchecked. The enum declares no members, so whatever
                // number comes back is passed through as is.
                StairOsnapMode ret_val = (StairOsnapMode)Module1.hgz(GetImpObj());
                GC.KeepAlive(this);
                return ret_val;
            }
            set
            {
                // This cast maps the managed value onto AecStairEnum.OSnapMode purely by number,
                // so both sides must keep the same numbering.
                Interop.Check(Module1.hgy(GetImpObj(), (global::AecStairEnum.OSnapMode)value));
                GC.KeepAlive(this);
            }
        }

        /// <summary>
        /// This property returns the Stair measure height rough mode.
        /// </summary>
        [Category("Miscellaneous")]
        public unsafe bool StairMeasureHeightRough
        {
            get
            {
                bool ret_val = Module1.hgx(GetImpObj());
                GC.KeepAlive(this);
                return ret_val;
            }
            set
            {
                Interop.Check(Module1.hgw(GetImpObj(), value));
                GC.KeepAlive(this);
            }
        }

        /// <summary>
        /// This property returns the Stair relaxed rule interpretation mode.
        /// </summary>
        [Category("Miscellaneous")]
        public unsafe bool StairRelaxedRuleInterpretation
        {
            get
            {
                bool ret_val = Module1.hgv(GetImpObj());
                GC.KeepAlive(this);
                return ret_val;
            }
            set
            {
                Interop.Check(Module1.hgu(GetImpObj(), value));
                GC.KeepAlive(this);
            }
        }

        /// <summary>
        /// This property returns the object containment of space  auto update mode.
        /// </summary>
        [Category("Miscellaneous")]
        public unsafe bool SpaceAutoUpdateGeometry
        {
            get
            {
                bool ret_val = Module1.hgt(GetImpObj());
                GC.KeepAlive(this);
                return ret_val;
            }
            set
            {
                Interop.Check(Module1.hgs(GetImpObj(), value));
                GC.KeepAlive(this);
            }
        }

        /// <summary>
        /// This property returns the space maximum gap size value.
        /// </summary>
        [Category("Miscellaneous")]
        public unsafe double SpaceMaximumGapSize
        {
            get
            {
                double ret_val = Module1.hgr(GetImpObj());
                GC.KeepAlive(this);
                return ret_val;
            }
            // A double is passed through unvalidated. Negative or zero sizes are accepted or
            // rejected only by the native setter.
            set
            {
                Interop.Check(Module1.hgq(GetImpObj(), value));
                GC.KeepAlive(this);
            }
        }

        /// <summary>
        /// This property returns the Sspace maximum auto adjacency distance value.
        /// </summary>
        [Category("Miscellaneous")]
        public unsafe double SpaceMaximumAutoAdjacencyDistance
        {
            get
            {
                double ret_val = Module1.hgp(GetImpObj());
                GC.KeepAlive(this);
                return ret_val;
            }
            set
            {
                Interop.Check(Module1.hgo(GetImpObj(), value));
                GC.KeepAlive(this);
            }
        }

        /// <summary>
        /// This property returns the Roof Thickness.
        /// </summary>
        [Obsolete("This API is no longer valid and will be removed in a future release.", false)]
        [Category("Miscellaneous")]
        public unsafe double RoofThickness
        {
            // Still reads and writes native storage. The Obsolete flag is false, so callers get a
            // warning, not an error. The same holds for the three properties that follow.
            get
            {
                double ret_val = Module1.hgk(GetImpObj());
                GC.KeepAlive(this);
                return ret_val;
            }
            set
            {
                Interop.Check(Module1.hgj(GetImpObj(), value));
                GC.KeepAlive(this);
            }
        }

        /// <summary>
        /// This property returns the Wall Cleanup Radius.     
        /// </summary>
        [Obsolete("This API is no longer valid and will be removed in a future release.", false)]
        [Category("Miscellaneous")]
        public unsafe double WallCleanupRadius
        {
            get
            {
                double ret_val = Module1.hgi(GetImpObj());
                GC.KeepAlive(this);
                return ret_val;
            }
            set
            {
                Interop.Check(Module1.hgh(GetImpObj(), value));
                GC.KeepAlive(this);
            }
        }

        /// <summary>
        /// This property returns the true meaning that Cleanup enters Justified mode  and false meaning that Cleanup enters Centered mode.
        /// </summary>
        [Category("Miscellaneous")]
        [Obsolete("This API is no longer valid and will be removed in a future release.", false)]
        public unsafe bool CleanupModeJustified
        {
            get
            {
                bool ret_val = Module1.hgg(GetImpObj());
                GC.KeepAlive(this);
                return ret_val;
            }
            set
            {
                Interop.Check(Module1.hgf(GetImpObj(), value));
                GC.KeepAlive(this);
            }
        }

        /// <summary>
        /// This property returns the RBelow And Above Property  for Member.
        /// </summary>  
        [Category("Miscellaneous")]
        [Obsolete("This API is no longer valid and will be removed in a future release.", false)]
        public unsafe bool UseBelowAndAbovePropertyForMember
        {
            get
            {
                bool ret_val = Module1.hge(GetImpObj());
                GC.KeepAlive(this);
                return ret_val;
            }
            set
            {
                Interop.Check(Module1.hgd(GetImpObj(), value));
                GC.KeepAlive(this);
            }
        }
    
# endregion
     
    }
}
