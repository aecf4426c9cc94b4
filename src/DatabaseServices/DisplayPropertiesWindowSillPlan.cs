/*
 * Exposes display settings for window sills: six display components (sides A and B, each in a
 * plain, an above-cut-plane and a below-cut-plane form), a static name for each component, the
 * extension and depth distances of each side, and a cut-plane flag. Each instance getter reads the
 * typed native pointer through GetImpObj, makes one native call, and keeps the wrapper alive until
 * that call returns. Component getters wrap the returned pointer through RXObject.Create on each
 * read. Name getters are static and need no instance. Numeric and flag setters pass the native
 * status to Interop.Check.
 */
using System;
using System.ComponentModel;

using Autodesk.AutoCAD.Runtime;
using Autodesk.Aec.Geometry;
using Autodesk.AutoCAD.DatabaseServices;
using System.ComponentModel.Design.Serialization;
using System.Windows.Media.Media3D;
using Autodesk.AutoCAD.Geometry;
using Autodesk.Aec.DatabaseServices;
using System.IO;

namespace Autodesk.Aec.Arch.DatabaseServices
{
    [Wrapper("AecDbDispPropsWindowSillPlan")]
    public class DisplayPropertiesWindowSillPlan : DisplayProperties
    {
        /// <summary>
        /// Every instance accessor below starts here, so this cast fixes the native type that all
        /// of the class's native calls expect.
        /// </summary>
        internal unsafe global::AecDbDispPropsWindowSillPlan* GetImpObj()
        {
	        IntPtr p = UnmanagedObject;
            void* pp = (void*)p;
            GC.KeepAlive(this);
            return (global::AecDbDispPropsWindowSillPlan*)pp;
        }

        /// <summary>
        /// The autoDelete flag is passed straight to the base wrapper, which decides whether
        /// disposing this object also deletes the native one.
        /// </summary>
        protected internal DisplayPropertiesWindowSillPlan(IntPtr unmanagedPointer, bool autoDelete)
            : base(unmanagedPointer, autoDelete)
        {
        }

        [Category("Miscellaneous")]
	
	
        public unsafe Autodesk.Aec.DatabaseServices.DisplayComponentEntity SillPropertiesA
        {
            
	        get 
	        {
                // The native accessor returns a component pointer. Passing false as autoDelete to
                // RXObject.Create means that disposing the returned wrapper does not delete the
                // native component. The cast throws InvalidCastException if the created wrapper is
                // not a DisplayComponentEntity.
                IntPtr componentPtr = (System.IntPtr)Module1.hel(GetImpObj());
                Autodesk.Aec.DatabaseServices.DisplayComponentEntity component = 
			    (Autodesk.Aec.DatabaseServices.DisplayComponentEntity) RXObject.Create(componentPtr, false);
                // KeepAlive comes after RXObject.Create, so this wrapper stays reachable until the
                // pointer read from its native object has been wrapped.
                GC.KeepAlive(this);
		        return component; 
	        }
	    
        }

        [Category("Miscellaneous")]
	
	
        public unsafe Autodesk.Aec.DatabaseServices.DisplayComponentEntity SillPropertiesB
        {
            
	        get 
	        {
                // Same pattern as SillPropertiesA, using the B-side accessor. The result is
                // likewise not auto-deleted.
                IntPtr componentPtr = (System.IntPtr)Module1.hek(GetImpObj());
                Autodesk.Aec.DatabaseServices.DisplayComponentEntity component = 
			    (Autodesk.Aec.DatabaseServices.DisplayComponentEntity) RXObject.Create(componentPtr, false);
                GC.KeepAlive(this);
		        return component; 
	        }
	    
        }

        [Category("Miscellaneous")]
	
	
	    public static unsafe string SillPropertiesADisplayComponentName
        {
            
	        get 
	        {
                // This getter is static and reads a name without any instance. new string over a
                // native character pointer copies the characters into a fresh managed string, so
                // each read allocates and the result no longer depends on the native buffer.
                return new string(Module1.eag(Module1.hej()));
	        }
	    
        }

        [Category("Miscellaneous")]
	
	
	    public static unsafe string SillPropertiesBDisplayComponentName
        {
            
	        get 
	        {
                // The B-side name, built the same copy-on-read way as the A-side name.
                return new string(Module1.eag(Module1.hei()));
	        }
	    
        }

        [Category("Miscellaneous")]
	
	
        public unsafe Autodesk.Aec.DatabaseServices.DisplayComponentEntity SillPropertiesAAboveCutPlane
        {
            
	        get 
	        {
                // Above-cut-plane variant of side A, wrapped the same way and without auto-delete.
                IntPtr componentPtr = (System.IntPtr)Module1.heh(GetImpObj());
                Autodesk.Aec.DatabaseServices.DisplayComponentEntity component = 
			    (Autodesk.Aec.DatabaseServices.DisplayComponentEntity) RXObject.Create(componentPtr, false);
                GC.KeepAlive(this);
		        return component; 
	        }
	    
        }

        [Category("Miscellaneous")]
	
	
        public unsafe Autodesk.Aec.DatabaseServices.DisplayComponentEntity SillPropertiesBAboveCutPlane
        {
            
	        get 
	        {
                // Above-cut-plane variant of side B, following the same wrap-then-KeepAlive order.
                IntPtr componentPtr = (System.IntPtr)Module1.heg(GetImpObj());
                Autodesk.Aec.DatabaseServices.DisplayComponentEntity component = 
			    (Autodesk.Aec.DatabaseServices.DisplayComponentEntity) RXObject.Create(componentPtr, false);
                GC.KeepAlive(this);
		        return component; 
	        }
	    
        }

        [Category("Miscellaneous")]
	
	
	    public static unsafe string SillPropertiesAAboveCutPlaneDisplayComponentName
        {
            
	        get 
	        {
                // Static name for the side A above-cut-plane component, copied into a new string
                // on each read.
                return new string(Module1.eag(Module1.hef()));
	        }
	    
        }

        [Category("Miscellaneous")]
	
	
	    public static unsafe string SillPropertiesBAboveCutPlaneDisplayComponentName
        {
            
	        get 
	        {
                return new string(Module1.eag(Module1.hee()));
	        }
	    
        }

        [Category("Miscellaneous")]
	
	
        public unsafe Autodesk.Aec.DatabaseServices.DisplayComponentEntity SillPropertiesABelowCutPlane
        {
            
	        get 
	        {
                // Below-cut-plane variant of side A. Like the other component getters, it returns
                // a wrapper that does not own the native component.
                IntPtr componentPtr = (System.IntPtr)Module1.hed(GetImpObj());
                Autodesk.Aec.DatabaseServices.DisplayComponentEntity component = 
			    (Autodesk.Aec.DatabaseServices.DisplayComponentEntity) RXObject.Create(componentPtr, false);
                GC.KeepAlive(this);
		        return component; 
	        }
	    
        }

        [Category("Miscellaneous")]
	
	
        public unsafe Autodesk.Aec.DatabaseServices.DisplayComponentEntity SillPropertiesBBelowCutPlane
        {
            
	        get 
	        {
                // Below-cut-plane variant of side B, wrapped with autoDelete false.
                IntPtr componentPtr = (System.IntPtr)Module1.hec(GetImpObj());
                Autodesk.Aec.DatabaseServices.DisplayComponentEntity component = 
			    (Autodesk.Aec.DatabaseServices.DisplayComponentEntity) RXObject.Create(componentPtr, false);
                GC.KeepAlive(this);
		        return component; 
	        }
	    
        }

        [Category("Miscellaneous")]
	
	
	    public static unsafe string SillPropertiesABelowCutPlaneDisplayComponentName
        {
            
	        get 
	        {
                // Static name for the side A below-cut-plane component. No instance pointer is
                // involved, so no KeepAlive is needed.
                return new string(Module1.eag(Module1.heb()));
	        }
	    
        }

        [Category("Miscellaneous")]
	
	
	    public static unsafe string SillPropertiesBBelowCutPlaneDisplayComponentName
        {
            
	        get 
	        {
                return new string(Module1.eag(Module1.hea()));
	        }
	    
        }

        [Category("Miscellaneous")]
	
	
	    public unsafe double SillExtensionA
        {
            
	        get 
	        {
                // Returns the native value directly; KeepAlive after the call keeps the wrapper
                // reachable while its pointer is in use.
                double ret_val = Module1.hdz(GetImpObj());
                GC.KeepAlive(this);
		        return ret_val; 
	        }
	    
            set
            {
                // The managed side does no range check. Interop.Check turns a failing native
                // status into an exception, so a rejected value is reported to the caller instead
                // of being ignored.
                Interop.Check(Module1.hdy(GetImpObj(), value));
                GC.KeepAlive(this);
            }
        }

        [Category("Miscellaneous")]
	
	
	    public unsafe double SillDepthA
        {
            
	        get 
	        {
                double ret_val = Module1.hdx(GetImpObj());
                GC.KeepAlive(this);
		        return ret_val; 
	        }
	    
            set
            {
                // Side A depth setter; it uses the same status check as SillExtensionA.
                Interop.Check(Module1.hdw(GetImpObj(), value));
                GC.KeepAlive(this);
            }
        }

        [Category("Miscellaneous")]
	
	
	    public unsafe double SillExtensionB
        {
            
	        get 
	        {
                double ret_val = Module1.hdv(GetImpObj());
                GC.KeepAlive(this);
		        return ret_val; 
	        }
	    
            set
            {
                // B-side counterpart of SillExtensionA, with a failing status surfacing as an
                // exception.
                Interop.Check(Module1.hdu(GetImpObj(), value));
                GC.KeepAlive(this);
            }
        }

        [Category("Miscellaneous")]
	
	
	    public unsafe double SillDepthB
        {
            
	        get 
	        {
                double ret_val = Module1.hdt(GetImpObj());
                GC.KeepAlive(this);
		        return ret_val; 
	        }
	    
            set
            {
                // B-side depth setter, checked through Interop.Check like the others.
                Interop.Check(Module1.hds(GetImpObj(), value));
                GC.KeepAlive(this);
            }
        }

        [Category("Miscellaneous")]
	
	
	    public unsafe bool RespectContainerCutPlane
        {
            
	        get 
	        {
                bool ret_val = Module1.hdr(GetImpObj());
                GC.KeepAlive(this);
		        return ret_val; 
	        }
	    
            set
            {
                // Flag setter; the native status still goes through Interop.Check, so a refused
                // change throws.
                Interop.Check(Module1.hdq(GetImpObj(), value));
                GC.KeepAlive(this);
            }
        }
    }
}
