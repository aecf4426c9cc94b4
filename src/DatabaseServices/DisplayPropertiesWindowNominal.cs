/*
 * Exposes the nominal window display properties: window and frame component entities, their above-
 * and below-cut-plane variants, and the static names of those components. It also exposes the
 * opening-percent flag and value. Each component getter fetches the native pointer, wraps it as a
 * new DisplayComponentEntity with autoDelete false, and keeps the wrapper reachable until the
 * native call returns. Nothing is cached, so every read reflects the native object's current
 * state. Unlike the full window class, it has no sash, glass, swing or chevron members.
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
    [Wrapper("AecDbDispPropsWindowNominal")]
    public class DisplayPropertiesWindowNominal : DisplayPropertiesOpeningBase
    {
        /// <summary>
        /// Reinterprets the base pointer as the nominal window type that the DispPropsWindowNominal
        /// functions take.
        /// </summary>
        internal unsafe AecDbDispPropsWindowNominal* GetImpObj()
        {
            return (AecDbDispPropsWindowNominal*) base.GetImpObj();
        }

        protected internal DisplayPropertiesWindowNominal(IntPtr unmanagedPointer, bool autoDelete) : base(unmanagedPointer, autoDelete)
        {

        }

        [Category("Miscellaneous")]
        public unsafe DisplayComponentEntity WindowProperties
        {
            get
            {
                // The native pointer is held in a local before wrapping, and a new wrapper is
                // created on every read.
                IntPtr componentPtr = new IntPtr((void*) DispPropsWindowNominalGetWindowProperties(this.GetImpObj()));
                // With autoDelete false, the wrapper is not marked to delete the native component
                // it wraps.
                DisplayComponentEntity result = (DisplayComponentEntity)(RXObject.Create(componentPtr, false));
                GC.KeepAlive(this);
                return result;
            }
        }

        [Category("Miscellaneous")]
        public unsafe DisplayComponentEntity FrameProperties
        {
            get
            {
                IntPtr componentPtr = new IntPtr((void*) DispPropsWindowNominalGetFrameProperties(this.GetImpObj()));
                // The frame component follows the same fetch-then-wrap sequence as the window
                // component.
                DisplayComponentEntity result = (DisplayComponentEntity)(RXObject.Create(componentPtr, false));
                GC.KeepAlive(this);
                return result;
            }
        }

        [Category("Miscellaneous")]
        public static unsafe string WindowDisplayComponentName
        {
            get
            {
                // Copies the native global string into a new managed string on each read; the
                // property is static, so it needs no instance.
                return new string(AecGetGlobalString((ATL.AtlString*) DispPropsWindowNominalWindowComponentName()));
            }
        }

        [Category("Miscellaneous")]
        public static unsafe string FrameDisplayComponentName
        {
            get
            {
                return new string(AecGetGlobalString((ATL.AtlString*) DispPropsWindowNominalFrameComponentName()));
            }
        }

        [Category("Miscellaneous")]
        public unsafe DisplayComponentEntity WindowPropertiesAboveCutPlane
        {
            get
            {
                IntPtr componentPtr = new IntPtr((void*) DispPropsWindowNominalGetWindowPropertiesAboveCutPlane(this.GetImpObj()));
                // Same sequence as WindowProperties, applied to the above-cut-plane window
                // component.
                DisplayComponentEntity result = (DisplayComponentEntity)(RXObject.Create(componentPtr, false));
                GC.KeepAlive(this);
                return result;
            }
        }

        [Category("Miscellaneous")]
        public unsafe DisplayComponentEntity FramePropertiesAboveCutPlane
        {
            get
            {
                IntPtr componentPtr = new IntPtr((void*) DispPropsWindowNominalGetFramePropertiesAboveCutPlane(this.GetImpObj()));
                DisplayComponentEntity result = (DisplayComponentEntity)(RXObject.Create(componentPtr, false));
                GC.KeepAlive(this);
                return result;
            }
        }

        [Category("Miscellaneous")]
        public static unsafe string WindowAboveCutPlaneDisplayComponentName
        {
            get
            {
                // Static name of the above-cut-plane window component.
                return new string(AecGetGlobalString((ATL.AtlString*) DispPropsWindowNominalWindowAboveCutPlaneComponentName()));
            }
        }

        [Category("Miscellaneous")]
        public static unsafe string FrameAboveCutPlaneDisplayComponentName
        {
            get
            {
                return new string(AecGetGlobalString((ATL.AtlString*) DispPropsWindowNominalFrameAboveCutPlaneComponentName()));
            }
        }

        [Category("Miscellaneous")]
        public unsafe DisplayComponentEntity WindowPropertiesBelowCutPlane
        {
            get
            {
                IntPtr componentPtr = new IntPtr((void*) DispPropsWindowNominalGetWindowPropertiesBelowCutPlane(this.GetImpObj()));
                // The below-cut-plane window component is wrapped without being marked for
                // deletion.
                DisplayComponentEntity result = (DisplayComponentEntity)(RXObject.Create(componentPtr, false));
                GC.KeepAlive(this);
                return result;
            }
        }

        [Category("Miscellaneous")]
        public unsafe DisplayComponentEntity FramePropertiesBelowCutPlane
        {
            get
            {
                IntPtr componentPtr = new IntPtr((void*) DispPropsWindowNominalGetFramePropertiesBelowCutPlane(this.GetImpObj()));
                DisplayComponentEntity result = (DisplayComponentEntity)(RXObject.Create(componentPtr, false));
                GC.KeepAlive(this);
                return result;
            }
        }

        [Category("Miscellaneous")]
        public static unsafe string WindowBelowCutPlaneDisplayComponentName
        {
            get
            {
                // Static name of the below-cut-plane window component, copied per read.
                return new string(AecGetGlobalString((ATL.AtlString*) DispPropsWindowNominalWindowBelowCutPlaneComponentName()));
            }
        }

        [Category("Miscellaneous")]
        public static unsafe string FrameBelowCutPlaneDisplayComponentName
        {
            get
            {
                return new string(AecGetGlobalString((ATL.AtlString*) DispPropsWindowNominalFrameBelowCutPlaneComponentName()));
            }
        }

        [Category("Miscellaneous")]
        public unsafe bool OverrideOpeningPercent
        {
            set
            {
                // The setter's native status goes through Interop.Check.
                Interop.Check((int)DispPropsWindowNominalSetOverrideOpeningPercent(this.GetImpObj(), value));
                GC.KeepAlive(this);
            }
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                bool result;
                // Maps the native flag onto a managed bool one to one.
                if (!DispPropsWindowNominalGetOverrideOpeningPercent(this.GetImpObj()))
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
        public unsafe double OpeningPercentOverride
        {
            get
            {
                // Read separately from the OverrideOpeningPercent flag; this wrapper applies no
                // range check to the value.
                double result = DispPropsWindowNominalGetOpeningPercentOverride(this.GetImpObj());
                GC.KeepAlive(this);
                return result;
            }
            set
            {
                // The written value's native status is checked by Interop.Check.
                Interop.Check((int)DispPropsWindowNominalSetOpeningPercentOverride(this.GetImpObj(), value));
                GC.KeepAlive(this);
            }
        }
    }
}
#endregion
