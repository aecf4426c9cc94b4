/*
 * Wraps a native window style record and exposes its sash, frame and glass dimensions, a
 * wall-depth flag, and the window type and shape as typed properties. Instance accessors go
 * through GetImpObj to one native getter or setter each, keep the wrapper alive until the call
 * returns, and pass setter statuses to Interop.Check. Three static helpers answer questions about
 * WindowType and OpenShapeType values alone. They need no style object and can test a type and
 * shape pair before those values are assigned to WindowType and WindowShape.
 */
using System;
using System.ComponentModel;

using Autodesk.AutoCAD.Runtime;
using Autodesk.AutoCAD.Geometry;
using Autodesk.AutoCAD.DatabaseServices;
using System.ComponentModel.Design.Serialization;
using Autodesk.Aec.DatabaseServices;

namespace Autodesk.Aec.Arch.DatabaseServices
{
    [Wrapper("AecDbWindowStyle")]
    public sealed class WindowStyle : DictionaryRecord
    {
        /// <summary>
        /// Supplies the typed native pointer for every instance accessor in this class.
        /// </summary>
        internal unsafe global::AecDbWindowStyle* GetImpObj()
        {
	        IntPtr p = UnmanagedObject;
            void* pp = (void*)p;
            GC.KeepAlive(this);
            return (global::AecDbWindowStyle*)pp;
        }

        protected internal WindowStyle(IntPtr unmanagedPointer, bool autoDelete)
            : base(unmanagedPointer, autoDelete)
        {
        }

        /// <summary>
        /// UnitType.Distance tags the value as a distance for code that reads attributes, and
        /// Category groups it in a property grid. Neither attribute changes what is stored.
        /// </summary>
        [UnitType(UnitType.Distance)]
        [Category("Dimensions")]
	
	
	    public unsafe double SashWidth
        {
            
	        get 
	        {
                double ret_val = Module1.hfz(GetImpObj());
                GC.KeepAlive(this);
		        return ret_val; 
	        }
	    
            set
            {
                // The managed side does no range check on the width. A failing native status
                // becomes an exception through Interop.Check.
                Interop.Check(Module1.hfy(GetImpObj(), value));
                GC.KeepAlive(this);
            }
        }

        [Category("Dimensions")]
        [UnitType(UnitType.Distance)]
	
	
	    public unsafe double SashDepth
        {
            
	        get 
	        {
                double ret_val = Module1.hfx(GetImpObj());
                GC.KeepAlive(this);
		        return ret_val; 
	        }
	    
            set
            {
                Interop.Check(Module1.hfw(GetImpObj(), value));
                GC.KeepAlive(this);
            }
        }

        [Category("Dimensions")]
        [UnitType(UnitType.Distance)]
	
	
	    public unsafe double FrameWidth
        {
            
	        get 
	        {
                double ret_val = Module1.hfv(GetImpObj());
                GC.KeepAlive(this);
		        return ret_val; 
	        }
	    
            set
            {
                Interop.Check(Module1.hfu(GetImpObj(), value));
                GC.KeepAlive(this);
            }
        }

        [Category("Dimensions")]
        [UnitType(UnitType.Distance)]
	
	    public unsafe double FrameDepth
        {
            
	        get 
	        {
                double ret_val = Module1.hft(GetImpObj());
                GC.KeepAlive(this);
		        return ret_val; 
	        }
	    
            set
            {
                Interop.Check(Module1.hfs(GetImpObj(), value));
                GC.KeepAlive(this);
            }
        }

        [Category("Dimensions")]
	
	
	    public unsafe bool UseDepthOfWall
        {
            
	        get 
	        {
                bool ret_val = Module1.hfr(GetImpObj());
                GC.KeepAlive(this);
		        return ret_val; 
	        }
	    
            set
            {
                // The flag is written as given, and a failing status throws through Interop.Check.
                Interop.Check(Module1.hfq(GetImpObj(), value));
                GC.KeepAlive(this);
            }
        }
        
        [Category("Dimensions")]
	    [UnitType(UnitType.Distance)]
	
	
	    public unsafe double GlassThickness
        {
            
	        get 
	        {
                double ret_val = Module1.hfp(GetImpObj());
                GC.KeepAlive(this);
		        return ret_val; 
	        }
	    
            set
            {
                Interop.Check(Module1.hfo(GetImpObj(), value));
                GC.KeepAlive(this);
            }
        }

        [Category("Design Rules")]
	
	
	    public unsafe WindowType WindowType
        {
            
	        get 
	        {
                // Cast by number, so a native value with no matching WindowType member yields an
                // unnamed enum value.
                WindowType ret_val = (WindowType)Module1.hfn(GetImpObj());
                GC.KeepAlive(this);
		        return ret_val; 
	        }
	    
            set
            {
                // Setting the type changes nothing in WindowShape on the managed side. WorksWith
                // can check a type and shape pair first.
                Interop.Check(Module1.hfm(GetImpObj(), (global::AecArch.WindowType)value));
                GC.KeepAlive(this);
            }
        }

        [Category("Design Rules")]
	
	
	    public unsafe OpenShapeType WindowShape
        {
            
	        get 
	        {
                // The shape getter and setter use separate native calls. The value is cast to
                // OpenShapeType by number.
                OpenShapeType ret_val = (OpenShapeType)Module1.hey(GetImpObj());
                GC.KeepAlive(this);
		        return ret_val; 
	        }
	    
            set
            {
                Interop.Check(Module1.hfl(GetImpObj(), (global::AecOpenShape.ShapeType)value));
                GC.KeepAlive(this);
            }
        }

        public static unsafe bool WorksWith(WindowType windowType,
                                            OpenShapeType shapeType)
        {
            // Static call with no instance pointer, so no GC.KeepAlive is needed. Each enum is
            // cast to its native counterpart by number.
            bool ret_val = Module1.hfh((global::AecArch.WindowType)windowType, (global::AecOpenShape.ShapeType)shapeType);
                
            return ret_val;
        }

        public static unsafe bool HasLeaf(WindowType windowType)
        {
            // Queries by window type alone, so it can be asked before any style is opened.
            bool ret_val = Module1.hfg((global::AecArch.WindowType)windowType);
                
            return ret_val;
        }

        public static unsafe bool HasUnevenSash(WindowType windowType)
        {
            // Same static, instance-free pattern as HasLeaf, for the uneven-sash property of a
            // window type.
            bool ret_val = Module1.hff((global::AecArch.WindowType)windowType);
                
            return ret_val;
        }
    }
}
