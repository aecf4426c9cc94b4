/*
 * Wraps a native ceiling grid as a managed two-dimensional layout grid. Its only operation,
 * ConvertFrom, passes this grid's native pointer and another grid's native pointer to one native
 * conversion call.
 */
using System;

namespace Autodesk.Aec.Arch.DatabaseServices
{
   [Autodesk.AutoCAD.Runtime.Wrapper("AecDbCeilingGrid")]
   public sealed class CeilingGrid : Autodesk.Aec.DatabaseServices.LayoutGrid2d
   {
      #region Constructors

      /// <summary>
      /// Reads UnmanagedObject and reinterprets it as the native ceiling grid pointer. This hides
      /// the base GetImpObj so that callers inside the assembly receive the typed pointer.
      /// </summary>
      internal new unsafe AecDbCeilingGrid* GetImpObj()
      {
         unsafe
         {
            IntPtr pObj = UnmanagedObject;
            AecDbCeilingGrid* pImpObj = (AecDbCeilingGrid*)pObj.ToPointer();
            GC.KeepAlive(this);
            return pImpObj;
         }
      }

      protected internal CeilingGrid(IntPtr unmanagedPointer, bool autoDelete) : base(unmanagedPointer, autoDelete)
      {
      }

      #endregion

      #region Properties
      #endregion
      #region Methods
      public unsafe void ConvertFrom(Autodesk.Aec.DatabaseServices.LayoutGrid2d grid)
      {
         unsafe
         {
            AecDbCeilingGrid* thisPtr = GetImpObj();
            // A null grid becomes a null native pointer rather than a dereference, so the native
            // call decides how the null case is handled.
            AecDbLayoutGrid2d* gridPtr = (null == grid ? (AecDbLayoutGrid2d*)null : (AecDbLayoutGrid2d*)grid.UnmanagedObject.ToPointer());
            Autodesk.AutoCAD.Runtime.Interop.Check((int)AecDbCeilingGrid.External.AecDbCeilingGridConvertFrom(thisPtr, gridPtr));
            GC.KeepAlive(this);
         }
      }

      #endregion
   }
}
