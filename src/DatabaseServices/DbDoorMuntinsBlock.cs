/*
 * Door-specific subclass of MuntinsBlock. It adds no behaviour of its own apart from a typed
 * pointer accessor.
 */
using System;

namespace Autodesk.Aec.Arch.DatabaseServices
{
   [Autodesk.AutoCAD.Runtime.Wrapper("AecDoorMuntinsBlock")]
   public class DoorMuntinsBlock : Autodesk.Aec.Arch.DatabaseServices.MuntinsBlock
   {
      #region Constructors

      /// <summary>
      /// Reuses MuntinsBlock.GetImpObj and reinterprets its pointer as the door-specific native
      /// type.
      /// </summary>
      internal new unsafe AecDoorMuntinsBlock* GetImpObj()
      {
         return (AecDoorMuntinsBlock*)base.GetImpObj();
      }

      protected internal DoorMuntinsBlock(IntPtr unmanagedPointer, bool autoDelete) : base(unmanagedPointer, autoDelete)
      {
      }

      #endregion

      #region Properties
      #endregion
   }
}
