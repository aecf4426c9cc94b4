/*
 * Wraps a native window object and adds corner-window settings to what OpenFiller provides: a
 * flag, a measure type, a start-side flag and a write-only angle. Each accessor fetches the typed
 * native pointer, calls one native function, and keeps the wrapper alive until that call finishes.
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

namespace Autodesk.Aec.Arch.DatabaseServices
{
    /// <summary>
    /// This class represents a window object within a building model.
    /// </summary>
    [Wrapper("AecDbWindow")]
    public sealed class Window : OpenFiller
    {
        internal unsafe global::AecDbWindow* GetImpObj()
        {
	        IntPtr p = UnmanagedObject;
            void* pp = (void*)p;
            GC.KeepAlive(this);
            return (global::AecDbWindow*)pp;
        }

        protected internal Window(IntPtr unmanagedPointer, bool autoDelete)
            : base(unmanagedPointer, autoDelete)
        {
        }

        [Category("Miscellaneous")]
	
	
	    public unsafe bool CornerWindowFlag
        {
            
	        get 
	        {
                bool ret_val = Module1.hew(GetImpObj());
                GC.KeepAlive(this);
		        return ret_val; 
	        }
	    
            set
            {
                // Unlike the setters in the style and display wrappers, this native call is not
                // passed through Interop.Check.
                Module1.hev(GetImpObj(), value);
                GC.KeepAlive(this);
            }
        }
        
        [Category("Dimensions")]
	
	
	    public unsafe CornerWindowMeasureType CornerWindowMeasureType
        {
            
	        get 
	        {
                // The cast is by numeric value, so a native value with no matching
                // CornerWindowMeasureType member still comes back as an unnamed enum value.
                CornerWindowMeasureType ret_val = (CornerWindowMeasureType)Module1.heu(GetImpObj());
                GC.KeepAlive(this);
		        return ret_val; 
	        }
	    
            set
            {
                // The managed enum is cast to the native enum by number with no validation, so any
                // integer value reaches the native setter.
                Module1.het(GetImpObj(), (global::AecDbWindow.CornerWindowMeasureType)value);
                GC.KeepAlive(this);
            }
        }
        
        [Category("Dimensions")]
	
	    public unsafe double CornerWindowAngle
        {
            
	        // This property is set-only. There is no getter, so code that reads CornerWindowAngle
	        // does not compile.
	        set
            {
                Module1.hep(GetImpObj(), value);
                GC.KeepAlive(this);
            }
        }

        [Category("Dimensions")]
	
	
	    public unsafe bool CornerWindowIsAtStart
        {
            
	        get 
	        {
                bool ret_val = Module1.heo(GetImpObj());
                GC.KeepAlive(this);
		        return ret_val; 
	        }
	    
            set
            {
                // This setter is also not passed through Interop.Check.
                Module1.hen(GetImpObj(), value);
                GC.KeepAlive(this);
            }
        }
    }
}
