/*
 * Read-only view of one slab style component. Each property fetches its value from the native
 * component on every access and keeps no managed copy, so repeated reads reflect the current
 * native state.
 */
using System;
using System.ComponentModel;
using System.Drawing.Design;
using System.Windows.Forms;
using Autodesk.AutoCAD.Runtime;
using Autodesk.Aec;

namespace Autodesk.Aec.Arch.DatabaseServices
{
    [Autodesk.AutoCAD.Runtime.Wrapper("AecSlabStyleComp")]
    public class SlabStyleComponent : Autodesk.Aec.DatabaseServices.ImpObject
    {
        internal unsafe AecSlabStyleComp* GetImpObj() { return (AecSlabStyleComp*)UnmanagedObject.ToPointer(); }

        protected internal SlabStyleComponent(IntPtr unmanagedPointer, bool autoDelete)
            : base(unmanagedPointer, autoDelete)
        {
        }

        [Category("General")]
        public unsafe string Name
        {
            get {
                {AecSlabStyleComp* impObj = GetImpObj();
                char* returnValue;

                returnValue = AecModuleCalls.SlabStyleComponentGetName(impObj);GC.KeepAlive(this);
                // new string(char*) copies characters up to the first null terminator, so the
                // returned string does not depend on the native buffer afterwards.
                return new string(returnValue);}
            }
        }

        [Category("General")]
        public unsafe short Id
        {
            get {
                {AecSlabStyleComp* impObj = GetImpObj();
                ushort returnValue;

                returnValue = AecModuleCalls.SlabStyleComponentGetId(impObj);GC.KeepAlive(this);
                // The native id is unsigned 16-bit, and the cast keeps the bits: ids above 32767
                // come back negative, for example 40000 becomes -25536.
                return (short)returnValue;}
            }
        }
    }
}
