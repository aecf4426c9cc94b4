/*
 * Managed wrapper for the native door-style dictionary. It adds only a typed native pointer
 * accessor to the base Dictionary.
 */
using System;

namespace Autodesk.Aec.Arch.DatabaseServices
{
   [Autodesk.AutoCAD.Runtime.Wrapper("AecDictDoorStyle")]
   public sealed class DictionaryDoorStyle : Autodesk.Aec.DatabaseServices.Dictionary
   {
      #region Constructors

      /// <summary>
      /// Reinterprets UnmanagedObject as the native door-style dictionary pointer. It hides the
      /// base accessor.
      /// </summary>
      internal new unsafe AecDictDoorStyle* GetImpObj()
      {
         unsafe
         {
            IntPtr pObj = UnmanagedObject;
            AecDictDoorStyle* pImpObj = (AecDictDoorStyle*)pObj.ToPointer();
            GC.KeepAlive(this);
            return pImpObj;
         }
      }

      protected internal DictionaryDoorStyle(IntPtr unmanagedPointer, bool autoDelete) : base(unmanagedPointer, autoDelete)
      {
      }

      #endregion

      #region Properties
      #endregion
   }
}
