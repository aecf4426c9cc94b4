/*
 * Wraps the native baluster as a railing vertical component; it only narrows the inherited native
 * pointer to the baluster type and gets all properties from the base wrapper.
 */
using System;

using Autodesk.AutoCAD.Runtime;

namespace Autodesk.Aec.Arch.DatabaseServices
{
    [Wrapper("AecBaluster")]
    public class Baluster : Autodesk.Aec.Arch.DatabaseServices.RailingVerticalComponent
    {
        internal unsafe new AecBaluster* GetImpObj()
        {
            return (AecBaluster*)base.GetImpObj();
        }

        protected internal Baluster(System.IntPtr unmanagedPointer, System.Boolean autoDelete)
            : base(unmanagedPointer, autoDelete)
        {
        }

        #region Managed_Properties
        #endregion

    }
}
