/*
 * Exposes a native door style as a managed dictionary record. Each property reads from or writes
 * to the native object on every access, so nothing is cached. Setters send the native status
 * through Interop.Check rather than ignoring it. Enum properties convert between managed and
 * native enums by numeric value. Two static helpers query type rules without needing an instance.
 */
using System;
using System.ComponentModel;
using Autodesk.AutoCAD.Geometry;

namespace Autodesk.Aec.Arch.DatabaseServices
{
   [Autodesk.AutoCAD.Runtime.Wrapper("AecDbDoorStyle")]
   public sealed class DoorStyle : Autodesk.Aec.DatabaseServices.DictionaryRecord
   {
      #region Constructors

      /// <summary>
      /// Reinterprets UnmanagedObject as the native door-style pointer. Every property below goes
      /// through it.
      /// </summary>
      internal new unsafe AecDbDoorStyle* GetImpObj()
      {
         unsafe
         {
            IntPtr pObj = UnmanagedObject;
            AecDbDoorStyle* pImpObj = (AecDbDoorStyle*)pObj.ToPointer();
            GC.KeepAlive(this);
            return pImpObj;
         }
      }

      protected internal DoorStyle(IntPtr unmanagedPointer, bool autoDelete) : base(unmanagedPointer, autoDelete)
      {
      }

      #endregion

      #region Properties

      /// <summary>
      /// The Distance UnitType attribute marks this value as a length. The other attributed double
      /// properties in this class carry the same marker.
      /// </summary>
      [Category("Dimensions")]
      [Autodesk.AutoCAD.DatabaseServices.UnitType(Autodesk.AutoCAD.DatabaseServices.UnitType.Distance)]
      public  unsafe  double StopWidth
      {
         get
         {
            unsafe
            {
               // GC.KeepAlive runs after the native read so the wrapper cannot be collected while
               // its native object is in use.
               double ret = AecDbDoorStyle.External.AecDbDoorStyleGetStopWidth(GetImpObj());
               GC.KeepAlive(this);
               return ret;
            }
         }

         set
         {
            unsafe
            {
               // The value is passed to the native setter as given. Nothing is checked on the
               // managed side.
               Autodesk.AutoCAD.Runtime.Interop.Check((int)AecDbDoorStyle.External.AecDbDoorStyleSetStopWidth(GetImpObj(), value));
               GC.KeepAlive(this);
            }
         }
      }

      [Category("Dimensions")]
      [Autodesk.AutoCAD.DatabaseServices.UnitType(Autodesk.AutoCAD.DatabaseServices.UnitType.Distance)]
      public  unsafe  double StopDepth
      {
         get
         {
            unsafe
            {
               double ret = AecDbDoorStyle.External.AecDbDoorStyleGetStopDepth(GetImpObj());
               GC.KeepAlive(this);
               return ret;
            }
         }

         set
         {
            unsafe
            {
               Autodesk.AutoCAD.Runtime.Interop.Check((int)AecDbDoorStyle.External.AecDbDoorStyleSetStopDepth(GetImpObj(), value));
               GC.KeepAlive(this);
            }
         }
      }

      [Category("Dimensions")]
      [Autodesk.AutoCAD.DatabaseServices.UnitType(Autodesk.AutoCAD.DatabaseServices.UnitType.Distance)]
      public  unsafe  double FrameWidth
      {
         get
         {
            unsafe
            {
               double ret = AecDbDoorStyle.External.AecDbDoorStyleGetFrameWidth(GetImpObj());
               GC.KeepAlive(this);
               return ret;
            }
         }

         set
         {
            unsafe
            {
               Autodesk.AutoCAD.Runtime.Interop.Check((int)AecDbDoorStyle.External.AecDbDoorStyleSetFrameWidth(GetImpObj(), value));
               GC.KeepAlive(this);
            }
         }
      }

      [Category("Dimensions")]
      [Autodesk.AutoCAD.DatabaseServices.UnitType(Autodesk.AutoCAD.DatabaseServices.UnitType.Distance)]
      public  unsafe  double FrameDepth
      {
         get
         {
            unsafe
            {
               double ret = AecDbDoorStyle.External.AecDbDoorStyleGetFrameDepth(GetImpObj());
               GC.KeepAlive(this);
               return ret;
            }
         }

         set
         {
            unsafe
            {
               Autodesk.AutoCAD.Runtime.Interop.Check((int)AecDbDoorStyle.External.AecDbDoorStyleSetFrameDepth(GetImpObj(), value));
               GC.KeepAlive(this);
            }
         }
      }

      /// <summary>
      /// A plain flag, so unlike the dimension properties beside it, it carries no UnitType
      /// attribute.
      /// </summary>
      [Category("Dimensions")]
      public  unsafe  bool UseDepthOfWall
      {
         get
         {
            unsafe
            {
               bool ret = AecDbDoorStyle.External.AecDbDoorStyleGetUseDepthOfWall(GetImpObj());
               GC.KeepAlive(this);
               return ret;
            }
         }

         set
         {
            unsafe
            {
               Autodesk.AutoCAD.Runtime.Interop.Check((int)AecDbDoorStyle.External.AecDbDoorStyleSetUseDepthOfWall(GetImpObj(), value));
               GC.KeepAlive(this);
            }
         }
      }

      [Category("Dimensions")]
      [Autodesk.AutoCAD.DatabaseServices.UnitType(Autodesk.AutoCAD.DatabaseServices.UnitType.Distance)]
      public  unsafe  double DoorThickness
      {
         get
         {
            unsafe
            {
               double ret = AecDbDoorStyle.External.AecDbDoorStyleGetDoorThickness(GetImpObj());
               GC.KeepAlive(this);
               return ret;
            }
         }

         set
         {
            unsafe
            {
               Autodesk.AutoCAD.Runtime.Interop.Check((int)AecDbDoorStyle.External.AecDbDoorStyleSetDoorThickness(GetImpObj(), value));
               GC.KeepAlive(this);
            }
         }
      }

      [Category("Dimensions")]
      [Autodesk.AutoCAD.DatabaseServices.UnitType(Autodesk.AutoCAD.DatabaseServices.UnitType.Distance)]
      public  unsafe  double GlassThickness
      {
         get
         {
            unsafe
            {
               double ret = AecDbDoorStyle.External.AecDbDoorStyleGetGlassThickness(GetImpObj());
               GC.KeepAlive(this);
               return ret;
            }
         }

         set
         {
            unsafe
            {
               Autodesk.AutoCAD.Runtime.Interop.Check((int)AecDbDoorStyle.External.AecDbDoorStyleSetGlassThickness(GetImpObj(), value));
               GC.KeepAlive(this);
            }
         }
      }

      [Category("Design Rules")]
      public  unsafe  DoorType DoorType
      {
         get
         {
            unsafe
            {
               // The native value is cast straight to the managed enum. Both enums must use the
               // same numeric values for the cast to map correctly.
               DoorType ret = (DoorType)AecDbDoorStyle.External.AecDbDoorStyleGetDoorType(GetImpObj());
               GC.KeepAlive(this);
               return ret;
            }
         }

         set
         {
            unsafe
            {
               // The managed value is cast back to the native AecArch.DoorType by number. No check
               // is made on the managed side that the value is defined.
               Autodesk.AutoCAD.Runtime.Interop.Check((int)AecDbDoorStyle.External.AecDbDoorStyleSetDoorType(GetImpObj(), (AecArch.DoorType)value));
               GC.KeepAlive(this);
            }
         }
      }

      [Category("Design Rules")]
      public  unsafe  OpenShapeType DoorShape
      {
         get
         {
            unsafe
            {
               // Uses the same cast by numeric value as DoorType, here between OpenShapeType and
               // the native AecOpenShape.ShapeType.
               OpenShapeType ret = (OpenShapeType)AecDbDoorStyle.External.AecDbDoorStyleGetDoorShape(GetImpObj());
               GC.KeepAlive(this);
               return ret;
            }
         }

         set
         {
            unsafe
            {
               Autodesk.AutoCAD.Runtime.Interop.Check((int)AecDbDoorStyle.External.AecDbDoorStyleSetDoorShape(GetImpObj(), (AecOpenShape.ShapeType)value));
               GC.KeepAlive(this);
            }
         }
      }

      /// <summary>
      /// Read-only property with no setter. The value comes from the native style on each read.
      /// </summary>
      [Category("Design Rules")]
      public  unsafe  int NumberOfLeaves
      {
         get
         {
            unsafe
            {
               int ret = AecDbDoorStyle.External.AecDbDoorStyleGetNumberOfLeaves(GetImpObj());
               GC.KeepAlive(this);
               return ret;
            }
         }
      }

      /// <summary>
      /// A static query that takes no instance, so no native object has to stay alive. Both enums
      /// are cast to their native forms before the lookup.
      /// </summary>
      public static bool WorksWith(DoorType doorType, OpenShapeType shapeType)
      {
         return AecDbDoorStyle.External.AecDbDoorStyleGetWorksWith((AecArch.DoorType)doorType, (AecOpenShape.ShapeType)shapeType);
      }

      public static bool HasLeaf(DoorType doorType)
      {
         // A static query as well. It looks only at the door type.
         return AecDbDoorStyle.External.AecDbDoorStyleGetHasLeaf((AecArch.DoorType)doorType);
      }
      #endregion
   }
}
