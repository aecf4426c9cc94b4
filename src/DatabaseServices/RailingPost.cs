/*
 * Wraps the native railing post as a railing vertical component. It adds a Type property that
 * exchanges the component kind with the native post.
 */
using System;
using System.ComponentModel;

using Autodesk.AutoCAD.Runtime;

namespace Autodesk.Aec.Arch.DatabaseServices
{
    [Wrapper("AecRailingPost")]
    public class RailingPost : Autodesk.Aec.Arch.DatabaseServices.RailingVerticalComponent
    {
        internal unsafe new AecRailingPost* GetImpObj()
        {
            // Reuses the base class pointer read and narrows it to the post type.
            return (AecRailingPost*)base.GetImpObj();
        }

        protected internal RailingPost(System.IntPtr unmanagedPointer, System.Boolean autoDelete)
            : base(unmanagedPointer, autoDelete)
        {
        }

        #region Managed_Properties
        [Category("General")]
        public unsafe RailingComponents Type
        {
            get
            {
                // The native component enum is cast directly to the managed RailingComponents
                // enum, and the setter casts it back. Their numeric values must stay aligned, and
                // neither direction checks a status.
                global::AecDbRailing.RailingComponents retVal = global::Module1.hmd(this.GetImpObj());
                System.GC.KeepAlive(this);
                return (RailingComponents)retVal;
            }
            set
            {
                global::Module1.hmc(this.GetImpObj(), (global::AecDbRailing.RailingComponents)value);
                System.GC.KeepAlive(this);
            }
        }
        #endregion

    }
}
