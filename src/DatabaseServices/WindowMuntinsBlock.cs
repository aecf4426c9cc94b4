/*
 * Wraps a native window muntins block and adds a single property, the top-pane lites pattern, on
 * top of MuntinsBlock. It reaches native code through the base class pointer, reinterpreted as the
 * window-specific native type.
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
    /// This class represents window muntins within a building model.
    /// </summary>
    [Wrapper("AecWindowMuntinsBlock")]
    public class WindowMuntinsBlock : MuntinsBlock
    {
        /// <summary>
        /// new hides the base GetImpObj and reuses its pointer rather than reading UnmanagedObject
        /// again. Calls made through a MuntinsBlock-typed reference still get the base pointer
        /// type.
        /// </summary>
        internal unsafe new global::AecWindowMuntinsBlock* GetImpObj()
        {
            return (global::AecWindowMuntinsBlock*)base.GetImpObj();
        }

        protected internal WindowMuntinsBlock(IntPtr unmanagedPointer, bool autoDelete)
            : base(unmanagedPointer, autoDelete)
        {
        }

        [Category("Miscellaneous")]
        
        
        public unsafe WindowTopPaneLitesPatternType WindowTopPaneLitesPattern
        {
            
            get
            {
                WindowTopPaneLitesPatternType ret_val = (WindowTopPaneLitesPatternType)Module1.hfd(GetImpObj());
                // KeepAlive follows the native call because the returned pointer alone does not
                // keep this wrapper reachable.
                GC.KeepAlive(this);
                return ret_val;
            }
            
            set
            {
                // The enum is cast by number with no range check, and Interop.Check turns a
                // failing status into an exception.
                Interop.Check(Module1.hfc(GetImpObj(), (global::AecWindowMuntinsBlock.WindowTopPaneLitesPattern)value));
                GC.KeepAlive(this);
            }
        }

    }
}
