/*
 * Wraps a native custom window block and exposes its scale-to option and component index as
 * properties. Each access reads or writes the native object directly, so nothing is cached.
 * Setters pass the native status to Interop.Check, and every access keeps the wrapper reachable
 * until the native call returns.
 */
using System;
using Autodesk.AutoCAD.Runtime;
using Autodesk.AutoCAD.DatabaseServices;
using System.ComponentModel;
using Autodesk.Aec.DatabaseServices;
using static NativeMethods;

#region Namespace Autodesk.Aec.Arch.DatabaseServices
namespace Autodesk.Aec.Arch.DatabaseServices
{
    [Wrapper("AecCustomWindowBlock")]
    public class CustomWindowBlock : CustomOpeningBlock
    {
        /// <summary>
        /// Reinterprets the base opening block pointer as the window block type that the
        /// CustomWindowBlock native functions take.
        /// </summary>
        internal unsafe AecCustomWindowBlock* GetImpObj()
        {
            return (AecCustomWindowBlock*) base.GetImpObj();
        }

        protected internal CustomWindowBlock(IntPtr unmanagedPointer, bool autoDelete) : base(unmanagedPointer, autoDelete)
        {

        }

        [Category("Miscellaneous")]
        public unsafe WindowScaleToOptionType ScaleToOption
        {
            get
            {
                AecCustomWindowBlock.ScaleToOption result = CustomWindowBlockGetScaleToOption(this.GetImpObj());
                GC.KeepAlive(this);
                // The managed and native enums are converted by their underlying value, so their
                // members must stay numerically aligned.
                return (WindowScaleToOptionType)(result);
            }
            set
            {
                Interop.Check((int)CustomWindowBlockSetScaleToOption(this.GetImpObj(), (AecCustomWindowBlock.ScaleToOption)(value)));
                GC.KeepAlive(this);
            }
        }

        [Category("Miscellaneous")]
        public unsafe byte ComponentIndex
        {
            get
            {
                // The index is a byte, so it ranges from 0 to 255.
                byte result = CustomWindowBlockGetComponentIndex(this.GetImpObj());
                GC.KeepAlive(this);
                return result;
            }
            set
            {
                Interop.Check((int)CustomWindowBlockSetComponentIndex(this.GetImpObj(), value));
                GC.KeepAlive(this);
            }
        }
    }
}
#endregion
