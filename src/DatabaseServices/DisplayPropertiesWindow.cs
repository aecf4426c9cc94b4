/*
 * Exposes a window's display properties through a set of accessors. These cover component entities
 * for frame, sash, glass and swing, and separate above- and below-cut-plane variants of some of
 * them. They also cover the static names those components are listed under, and flags for opening
 * percent, chevrons and model display representation ownership. Every accessor calls straight into
 * the native object from GetImpObj, so the wrapper caches no state. Each component read builds a
 * fresh wrapper around the returned native pointer.
 */
using System;
using Autodesk.AutoCAD.Runtime;
using Autodesk.AutoCAD.DatabaseServices;
using System.ComponentModel;
using System.Runtime.InteropServices;
using Autodesk.Aec.DatabaseServices;
using static NativeMethods;

#region Namespace Autodesk.Aec.Arch.DatabaseServices
namespace Autodesk.Aec.Arch.DatabaseServices
{
    [Wrapper("AecDbDispPropertiesWindow")]
    public class DisplayPropertiesWindow : DisplayPropertiesOpeningBase
    {
        /// <summary>
        /// Reinterprets the base class's native pointer as the window display properties type that
        /// the DispPropsWindow functions take.
        /// </summary>
        internal unsafe AecDbDispPropsWindow* GetImpObj()
        {
            return (AecDbDispPropsWindow*) base.GetImpObj();
        }

        protected internal DisplayPropertiesWindow(IntPtr unmanagedPointer, bool autoDelete) : base(unmanagedPointer, autoDelete)
        {

        }

        [Category("Miscellaneous")]
        public unsafe DisplayComponentEntity FrameProperties
        {
            get
            {
                // Wraps the returned native frame component with autoDelete false, so this wrapper
                // is not marked to delete it. Each read makes a new RXObject.Create call.
                DisplayComponentEntity result = (DisplayComponentEntity)(RXObject.Create(new IntPtr((void*) DispPropsWindowGetFrameProperties(this.GetImpObj())), false));
                // Keeps this wrapper reachable until the native getter has returned, since nothing
                // later in the method refers to it.
                GC.KeepAlive(this);
                return result;
            }
        }

        [Category("Miscellaneous")]
        public unsafe DisplayComponentEntity SashProperties
        {
            get
            {
                // Sash component, fetched and wrapped the same way as the frame component.
                DisplayComponentEntity result = (DisplayComponentEntity)(RXObject.Create(new IntPtr((void*) DispPropsWindowGetSashProperties(this.GetImpObj())), false));
                GC.KeepAlive(this);
                return result;
            }
        }

        [Category("Miscellaneous")]
        public unsafe DisplayComponentEntity GlassProperties
        {
            get
            {
                DisplayComponentEntity result = (DisplayComponentEntity)(RXObject.Create(new IntPtr((void*) DispPropsWindowGetGlassProperties(this.GetImpObj())), false));
                GC.KeepAlive(this);
                return result;
            }
        }

        [Category("Miscellaneous")]
        public unsafe DisplayComponentEntity SwingProperties
        {
            get
            {
                // Swing has only this single component; this class has no above- or
                // below-cut-plane swing variant.
                DisplayComponentEntity result = (DisplayComponentEntity)(RXObject.Create(new IntPtr((void*) DispPropsWindowGetSwingProperties(this.GetImpObj())), false));
                GC.KeepAlive(this);
                return result;
            }
        }

        [Category("Miscellaneous")]
        public static unsafe string FrameDisplayComponentName
        {
            get
            {
                // Copies the native global name string into a new managed string on every read.
                // The property is static, so it needs no instance and reads nothing from one.
                return new string(AecGetGlobalString((ATL.AtlString*) DispPropsWindowFrameComponentName()));
            }
        }

        [Category("Miscellaneous")]
        public static unsafe string SashDisplayComponentName
        {
            get
            {
                return new string(AecGetGlobalString((ATL.AtlString*) DispPropsWindowSashComponentName()));
            }
        }

        [Category("Miscellaneous")]
        public static unsafe string SwingDisplayComponentName
        {
            get
            {
                return new string(AecGetGlobalString((ATL.AtlString*) DispPropsWindowSwingComponentName()));
            }
        }

        [Category("Miscellaneous")]
        public unsafe DisplayComponentEntity FramePropertiesAboveCutPlane
        {
            get
            {
                // The above-cut-plane frame component is fetched with its own native getter but
                // otherwise follows the FrameProperties pattern.
                DisplayComponentEntity result = (DisplayComponentEntity)(RXObject.Create(new IntPtr((void*) DispPropsWindowGetFramePropertiesAboveCutPlane(this.GetImpObj())), false));
                GC.KeepAlive(this);
                return result;
            }
        }

        [Category("Miscellaneous")]
        public unsafe DisplayComponentEntity SashPropertiesAboveCutPlane
        {
            get
            {
                DisplayComponentEntity result = (DisplayComponentEntity)(RXObject.Create(new IntPtr((void*) DispPropsWindowGetSashPropertiesAboveCutPlane(this.GetImpObj())), false));
                GC.KeepAlive(this);
                return result;
            }
        }

        [Category("Miscellaneous")]
        public unsafe DisplayComponentEntity GlassPropertiesAboveCutPlane
        {
            get
            {
                // Glass has above- and below-cut-plane components, but unlike frame and sash it
                // has no matching static name property in this class.
                DisplayComponentEntity result = (DisplayComponentEntity)(RXObject.Create(new IntPtr((void*) DispPropsWindowGetGlassPropertiesAboveCutPlane(this.GetImpObj())), false));
                GC.KeepAlive(this);
                return result;
            }
        }

        [Category("Miscellaneous")]
        public static unsafe string FrameAboveCutPlaneDisplayComponentName
        {
            get
            {
                // Static name of the above-cut-plane frame component, copied from the native
                // global string.
                return new string(AecGetGlobalString((ATL.AtlString*) DispPropsWindowFrameAboveCutPlaneComponentName()));
            }
        }

        [Category("Miscellaneous")]
        public static unsafe string SashAboveCutPlaneDisplayComponentName
        {
            get
            {
                return new string(AecGetGlobalString((ATL.AtlString*) DispPropsWindowSashAboveCutPlaneComponentName()));
            }
        }

        [Category("Miscellaneous")]
        public unsafe DisplayComponentEntity FramePropertiesBelowCutPlane
        {
            get
            {
                // The below-cut-plane frame component is wrapped with autoDelete false, like the
                // other component getters.
                DisplayComponentEntity result = (DisplayComponentEntity)(RXObject.Create(new IntPtr((void*) DispPropsWindowGetFramePropertiesBelowCutPlane(this.GetImpObj())), false));
                GC.KeepAlive(this);
                return result;
            }
        }

        [Category("Miscellaneous")]
        public unsafe DisplayComponentEntity SashPropertiesBelowCutPlane
        {
            get
            {
                DisplayComponentEntity result = (DisplayComponentEntity)(RXObject.Create(new IntPtr((void*) DispPropsWindowGetSashPropertiesBelowCutPlane(this.GetImpObj())), false));
                GC.KeepAlive(this);
                return result;
            }
        }

        [Category("Miscellaneous")]
        public unsafe DisplayComponentEntity GlassPropertiesBelowCutPlane
        {
            get
            {
                DisplayComponentEntity result = (DisplayComponentEntity)(RXObject.Create(new IntPtr((void*) DispPropsWindowGetGlassPropertiesBelowCutPlane(this.GetImpObj())), false));
                GC.KeepAlive(this);
                return result;
            }
        }

        [Category("Miscellaneous")]
        public static unsafe string FrameBelowCutPlaneDisplayComponentName
        {
            get
            {
                // Static name of the below-cut-plane frame component, copied into a new managed
                // string per read.
                return new string(AecGetGlobalString((ATL.AtlString*) DispPropsWindowFrameBelowCutPlaneComponentName()));
            }
        }

        [Category("Miscellaneous")]
        public static unsafe string SashBelowCutPlaneDisplayComponentName
        {
            get
            {
                return new string(AecGetGlobalString((ATL.AtlString*) DispPropsWindowSashBelowCutPlaneComponentName()));
            }
        }

        [Category("Miscellaneous")]
        public unsafe bool OverrideOpeningPercent
        {
            set
            {
                // The native status from the setter goes through Interop.Check.
                Interop.Check((int)DispPropsWindowSetOverrideOpeningPercent(this.GetImpObj(), value));
                GC.KeepAlive(this);
            }
            // Marks the getter's return as a one-byte boolean when marshaled.
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                bool result;
                // Maps the native flag onto a managed bool one to one.
                if (!DispPropsWindowGetOverrideOpeningPercent(this.GetImpObj()))
                {
                    result = false;
                }
                else
                {
                    result = true;
                }
                GC.KeepAlive(this);
                return result;
            }
        }

        [Category("Miscellaneous")]
        public unsafe bool ReverseChevrons
        {
            set
            {
                // The reverse-chevrons setting is written straight to the native object and its
                // status is checked.
                Interop.Check((int)DispPropsWindowSetReverseChevrons(this.GetImpObj(), value));
                GC.KeepAlive(this);
            }
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                bool result;
                if (!DispPropsWindowGetReverseChevrons(this.GetImpObj()))
                {
                    result = false;
                }
                else
                {
                    result = true;
                }
                GC.KeepAlive(this);
                return result;
            }
        }

        /// <summary>
        /// This value is separate from the OverrideOpeningPercent flag; the two are set
        /// independently, and this wrapper applies no range check to the value.
        /// </summary>
        [Category("Miscellaneous")]
        public unsafe double OpeningPercentOverride
        {
            get
            {
                double result = DispPropsWindowGetOpeningPercentOverride(this.GetImpObj());
                GC.KeepAlive(this);
                return result;
            }
            set
            {
                Interop.Check((int)DispPropsWindowSetOpeningPercentOverride(this.GetImpObj(), value));
                GC.KeepAlive(this);
            }
        }

        public unsafe void AddAboveAndBelowCutPlaneDisplayComponents()
        {
            // Forwards to the native call that adds the above- and below-cut-plane components; no
            // status passes through Interop.Check here.
            DispPropsWindowAddAboveAndBelowCutPlaneComponents(this.GetImpObj());
            GC.KeepAlive(this);
        }

        public unsafe void DeleteAboveAndBelowCutPlaneDisplayComponentsNotApplicable()
        {
            // Forwards to the native call that deletes the cut-plane components it treats as not
            // applicable, also without a status check.
            DispPropsWindowDeleteAboveAndBelowCutPlaneComponentsNotApplicable(this.GetImpObj());
            GC.KeepAlive(this);
        }

        [Category("Miscellaneous")]
        public unsafe bool OwnedByModelDisplayRepresentation
        {
            set
            {
                // Unlike the other setters in this class, this one does not pass a native status
                // to Interop.Check.
                DispPropsWindowSetOwnedByModelDisplayRep(this.GetImpObj(), value);
                GC.KeepAlive(this);
            }
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                bool result;
                if (!DispPropsWindowGetOwnedByModelDisplayRep(this.GetImpObj()))
                {
                    result = false;
                }
                else
                {
                    result = true;
                }
                GC.KeepAlive(this);
                return result;
            }
        }
    }
}
#endregion
