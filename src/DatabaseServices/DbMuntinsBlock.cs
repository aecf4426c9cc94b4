/*
 * Exposes a native muntins block as a managed display-component entity. Each property reads from
 * or writes to the native object on every access through GetImpObj, so nothing is held in managed
 * state. Setters send the native status through Interop.Check. Enum properties convert by numeric
 * value between managed enums and the nested native enums. The class is not sealed, and
 * DoorMuntinsBlock builds its own typed pointer on top of GetImpObj.
 */
using System;
using System.ComponentModel;

namespace Autodesk.Aec.Arch.DatabaseServices
{
   [Autodesk.AutoCAD.Runtime.Wrapper("AecMuntinsBlock")]
   public class MuntinsBlock : Autodesk.Aec.DatabaseServices.DisplayComponentEntity
   {
      #region Constructors

      /// <summary>
      /// Reinterprets UnmanagedObject as the native muntins-block pointer. Subclasses cast this
      /// result further rather than reading UnmanagedObject themselves.
      /// </summary>
      internal new unsafe AecMuntinsBlock* GetImpObj()
      {
         unsafe
         {
            IntPtr pObj = UnmanagedObject;
            AecMuntinsBlock* pImpObj = (AecMuntinsBlock*)pObj.ToPointer();
            GC.KeepAlive(this);
            return pImpObj;
         }
      }

      protected internal MuntinsBlock(IntPtr unmanagedPointer, bool autoDelete) : base(unmanagedPointer, autoDelete)
      {
      }

      #endregion

      #region Properties

      [Category("Miscellaneous")]
      public  unsafe  AttachToComponentType AttachToComponent
      {
         get
         {
            unsafe
            {
               // The native value is cast straight to AttachToComponentType. Both enums must use
               // the same numeric values.
               AttachToComponentType ret = (AttachToComponentType)AecMuntinsBlock.External.AecMuntinsBlockGetAttachToComponent(GetImpObj());
               GC.KeepAlive(this);
               return ret;
            }
         }

         set
         {
            unsafe
            {
               // Converts to the nested native AecMuntinsBlock.AttachToComponent enum by number.
               // Undefined managed values are not rejected here.
               Autodesk.AutoCAD.Runtime.Interop.Check((int)AecMuntinsBlock.External.AecMuntinsBlockSetAttachToComponent(GetImpObj(), (AecMuntinsBlock.AttachToComponent)value));
               GC.KeepAlive(this);
            }
         }
      }

      [Category("Miscellaneous")]
      public  unsafe  LitesPatternType LitesPattern
      {
         get
         {
            unsafe
            {
               // The enum getters for LitesPattern, HubStyle, HubCenter and ComponentShape cast by
               // numeric value in the same way.
               LitesPatternType ret = (LitesPatternType)AecMuntinsBlock.External.AecMuntinsBlockGetLitesPattern(GetImpObj());
               GC.KeepAlive(this);
               return ret;
            }
         }

         set
         {
            unsafe
            {
               // Uses the same cast to the native enum by number, here for LitesPattern.
               Autodesk.AutoCAD.Runtime.Interop.Check((int)AecMuntinsBlock.External.AecMuntinsBlockSetLitesPattern(GetImpObj(), (AecMuntinsBlock.LitesPattern)value));
               GC.KeepAlive(this);
            }
         }
      }

      [Category("Miscellaneous")]
      public  unsafe  HubStyleType HubStyle
      {
         get
         {
            unsafe
            {
               HubStyleType ret = (HubStyleType)AecMuntinsBlock.External.AecMuntinsBlockGetHubStyle(GetImpObj());
               GC.KeepAlive(this);
               return ret;
            }
         }

         set
         {
            unsafe
            {
               Autodesk.AutoCAD.Runtime.Interop.Check((int)AecMuntinsBlock.External.AecMuntinsBlockSetHubStyle(GetImpObj(), (AecMuntinsBlock.HubStyle)value));
               GC.KeepAlive(this);
            }
         }
      }

      [Category("Miscellaneous")]
      public  unsafe  HubCenterType HubCenter
      {
         get
         {
            unsafe
            {
               HubCenterType ret = (HubCenterType)AecMuntinsBlock.External.AecMuntinsBlockGetHubCenter(GetImpObj());
               GC.KeepAlive(this);
               return ret;
            }
         }

         set
         {
            unsafe
            {
               // HubCenter is converted to its native enum by numeric value, as for the other enum
               // setters.
               Autodesk.AutoCAD.Runtime.Interop.Check((int)AecMuntinsBlock.External.AecMuntinsBlockSetHubCenter(GetImpObj(), (AecMuntinsBlock.HubCenter)value));
               GC.KeepAlive(this);
            }
         }
      }

      /// <summary>
      /// Typed as byte, so callers can only pass values from 0 to 255. Any narrower limit is left
      /// to the native setter.
      /// </summary>
      [Category("Miscellaneous")]
      public  unsafe  byte ComponentIndex
      {
         get
         {
            unsafe
            {
               byte ret = AecMuntinsBlock.External.AecMuntinsBlockGetComponentIndex(GetImpObj());
               GC.KeepAlive(this);
               return ret;
            }
         }

         set
         {
            unsafe
            {
               // The byte is passed through unchanged, and the native status goes to
               // Interop.Check.
               Autodesk.AutoCAD.Runtime.Interop.Check((int)AecMuntinsBlock.External.AecMuntinsBlockSetComponentIndex(GetImpObj(), value));
               GC.KeepAlive(this);
            }
         }
      }

      /// <summary>
      /// Also a byte. A row count above 255 cannot be expressed through this property.
      /// </summary>
      [Category("Miscellaneous")]
      public  unsafe  byte NumLiteRows
      {
         get
         {
            unsafe
            {
               byte ret = AecMuntinsBlock.External.AecMuntinsBlockGetNumLiteRows(GetImpObj());
               GC.KeepAlive(this);
               return ret;
            }
         }

         set
         {
            unsafe
            {
               Autodesk.AutoCAD.Runtime.Interop.Check((int)AecMuntinsBlock.External.AecMuntinsBlockSetNumLiteRows(GetImpObj(), value));
               GC.KeepAlive(this);
            }
         }
      }

      /// <summary>
      /// Also a byte, limited to the range 0 to 255 like NumLiteRows.
      /// </summary>
      [Category("Miscellaneous")]
      public  unsafe  byte NumLiteColumns
      {
         get
         {
            unsafe
            {
               byte ret = AecMuntinsBlock.External.AecMuntinsBlockGetNumLiteColumns(GetImpObj());
               GC.KeepAlive(this);
               return ret;
            }
         }

         set
         {
            unsafe
            {
               Autodesk.AutoCAD.Runtime.Interop.Check((int)AecMuntinsBlock.External.AecMuntinsBlockSetNumLiteColumns(GetImpObj(), value));
               GC.KeepAlive(this);
            }
         }
      }

      /// <summary>
      /// Also a byte, so a spoke count has the same limit of 0 to 255.
      /// </summary>
      [Category("Miscellaneous")]
      public  unsafe  byte NumSpokes
      {
         get
         {
            unsafe
            {
               byte ret = AecMuntinsBlock.External.AecMuntinsBlockGetNumSpokes(GetImpObj());
               GC.KeepAlive(this);
               return ret;
            }
         }

         set
         {
            unsafe
            {
               Autodesk.AutoCAD.Runtime.Interop.Check((int)AecMuntinsBlock.External.AecMuntinsBlockSetNumSpokes(GetImpObj(), value));
               GC.KeepAlive(this);
            }
         }
      }

      /// <summary>
      /// A double that carries no UnitType attribute, unlike the door-style dimensions. The same is
      /// true of MuntinDepth, HubRadius and both edge offsets.
      /// </summary>
      [Category("Miscellaneous")]
      public  unsafe  double MuntinWidth
      {
         get
         {
            unsafe
            {
               double ret = AecMuntinsBlock.External.AecMuntinsBlockGetMuntinWidth(GetImpObj());
               GC.KeepAlive(this);
               return ret;
            }
         }

         set
         {
            unsafe
            {
               Autodesk.AutoCAD.Runtime.Interop.Check((int)AecMuntinsBlock.External.AecMuntinsBlockSetMuntinWidth(GetImpObj(), value));
               GC.KeepAlive(this);
            }
         }
      }

      [Category("Miscellaneous")]
      public  unsafe  double MuntinDepth
      {
         get
         {
            unsafe
            {
               double ret = AecMuntinsBlock.External.AecMuntinsBlockGetMuntinDepth(GetImpObj());
               GC.KeepAlive(this);
               return ret;
            }
         }

         set
         {
            unsafe
            {
               Autodesk.AutoCAD.Runtime.Interop.Check((int)AecMuntinsBlock.External.AecMuntinsBlockSetMuntinDepth(GetImpObj(), value));
               GC.KeepAlive(this);
            }
         }
      }

      /// <summary>
      /// A boolean flag that is read from and written to the native block on each access.
      /// </summary>
      [Category("Miscellaneous")]
      public  unsafe  bool ConvertToBody
      {
         get
         {
            unsafe
            {
               bool ret = AecMuntinsBlock.External.AecMuntinsBlockGetConvertToBody(GetImpObj());
               GC.KeepAlive(this);
               return ret;
            }
         }

         set
         {
            unsafe
            {
               Autodesk.AutoCAD.Runtime.Interop.Check((int)AecMuntinsBlock.External.AecMuntinsBlockSetConvertToBody(GetImpObj(), value));
               GC.KeepAlive(this);
            }
         }
      }

      /// <summary>
      /// A boolean flag handled the same way as ConvertToBody.
      /// </summary>
      [Category("Miscellaneous")]
      public  unsafe  bool CleanUpJoints
      {
         get
         {
            unsafe
            {
               bool ret = AecMuntinsBlock.External.AecMuntinsBlockGetCleanUpJoints(GetImpObj());
               GC.KeepAlive(this);
               return ret;
            }
         }

         set
         {
            unsafe
            {
               Autodesk.AutoCAD.Runtime.Interop.Check((int)AecMuntinsBlock.External.AecMuntinsBlockSetCleanUpJoints(GetImpObj(), value));
               GC.KeepAlive(this);
            }
         }
      }

      /// <summary>
      /// The value is passed to the native setter as given. Negative or zero radii are not checked
      /// on the managed side.
      /// </summary>
      [Category("Miscellaneous")]
      public  unsafe  double HubRadius
      {
         get
         {
            unsafe
            {
               double ret = AecMuntinsBlock.External.AecMuntinsBlockGetHubRadius(GetImpObj());
               GC.KeepAlive(this);
               return ret;
            }
         }

         set
         {
            unsafe
            {
               Autodesk.AutoCAD.Runtime.Interop.Check((int)AecMuntinsBlock.External.AecMuntinsBlockSetHubRadius(GetImpObj(), value));
               GC.KeepAlive(this);
            }
         }
      }

      /// <summary>
      /// The X and Y edge offsets are separate native values. Setting one does not change the
      /// other.
      /// </summary>
      [Category("Miscellaneous")]
      public  unsafe  double EdgeXOffset
      {
         get
         {
            unsafe
            {
               double ret = AecMuntinsBlock.External.AecMuntinsBlockGetEdgeXOffset(GetImpObj());
               GC.KeepAlive(this);
               return ret;
            }
         }

         set
         {
            unsafe
            {
               Autodesk.AutoCAD.Runtime.Interop.Check((int)AecMuntinsBlock.External.AecMuntinsBlockSetEdgeXOffset(GetImpObj(), value));
               GC.KeepAlive(this);
            }
         }
      }

      [Category("Miscellaneous")]
      public  unsafe  double EdgeYOffset
      {
         get
         {
            unsafe
            {
               double ret = AecMuntinsBlock.External.AecMuntinsBlockGetEdgeYOffset(GetImpObj());
               GC.KeepAlive(this);
               return ret;
            }
         }

         set
         {
            unsafe
            {
               Autodesk.AutoCAD.Runtime.Interop.Check((int)AecMuntinsBlock.External.AecMuntinsBlockSetEdgeYOffset(GetImpObj(), value));
               GC.KeepAlive(this);
            }
         }
      }

      [Category("Miscellaneous")]
      public  unsafe  ComponentShapeType ComponentShape
      {
         get
         {
            unsafe
            {
               // The native value is cast straight to ComponentShapeType. The numeric values of
               // the two enums must match.
               ComponentShapeType ret = (ComponentShapeType)AecMuntinsBlock.External.AecMuntinsBlockGetComponentShape(GetImpObj());
               GC.KeepAlive(this);
               return ret;
            }
         }

         set
         {
            unsafe
            {
               // Converts to the nested native AecMuntinsBlock.ComponentShape enum by number, then
               // checks the native status.
               Autodesk.AutoCAD.Runtime.Interop.Check((int)AecMuntinsBlock.External.AecMuntinsBlockSetComponentShape(GetImpObj(), (AecMuntinsBlock.ComponentShape)value));
               GC.KeepAlive(this);
            }
         }
      }
      #endregion
   }
}
