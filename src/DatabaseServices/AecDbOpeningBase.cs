/*
 * Wraps the native opening-base object that OpenFiller and, through it, Door derive from. Width,
 * height and rise can be read and written, while rough and inner sizes are read-only. Each of
 * these accessors makes one native call through GetImpObj followed by GC.KeepAlive, and the
 * setters are checked by Interop.Check. IsAnchoredToWall is the only property that does not call
 * GetImpObj; it decides from the anchor's object class.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using Autodesk.AutoCAD.Runtime;
using Autodesk.AutoCAD.DatabaseServices;

using Autodesk.Aec.DatabaseServices;
using Autodesk.AutoCAD.Geometry;
using Acad = Autodesk.AutoCAD.Runtime;

namespace Autodesk.Aec.Arch.DatabaseServices
{
[WrapperAttribute("AecDbOpeningBase")]
public class OpeningBase : Geo {
  // Constructor for internal funcs, like GetEntity(), which will create a DBObject-derived
  // wrapper (clsname = AecDbOpeningBase, cppname = AecDbOpeningBase)
  // that points to a valid, existing item in memory.
  protected internal OpeningBase(
    IntPtr unmanagedPointer, bool autoDelete
  ) :
    base (unmanagedPointer, autoDelete) {
  }


  /// <summary>
  /// Casts the raw native pointer unchecked; OpenFiller's GetImpObj hides this one and casts the
  /// same pointer to its own type.
  /// </summary>
  internal new unsafe AecDbOpeningBase* GetImpObj() {
    return (AecDbOpeningBase*)UnmanagedObject.ToPointer();
  }

  
  [Category("Dimensions")]
  [UnitType(UnitType.Distance)]
  public Double Width {
    [DebuggerStepThrough]
    get {
      Double retValue;
      unsafe {
        retValue = GetImpObj()->getWidth();
      }
      GC.KeepAlive(this);
      return retValue;
    }
    [DebuggerStepThrough]
    set {
      unsafe {
        // Interop.Check turns a failing status from the native setter into an exception, so the
        // assignment fails instead of being ignored.
        Acad.ErrorStatus res = (Acad.ErrorStatus)GetImpObj()->setWidth(value);
        Autodesk.AutoCAD.Runtime.Interop.Check((int)res);
      }
      GC.KeepAlive(this);
    }
  }

  
  [Category("Dimensions")]
  [UnitType(UnitType.Distance)]
  public Double Height {
    [DebuggerStepThrough]
    get {
      Double retValue;
      unsafe {
        retValue = GetImpObj()->getHeight();
      }
      GC.KeepAlive(this);
      return retValue;
    }
    [DebuggerStepThrough]
    set {
      unsafe {
        Acad.ErrorStatus res = (Acad.ErrorStatus)GetImpObj()->setHeight(value);
        Autodesk.AutoCAD.Runtime.Interop.Check((int)res);
      }
      GC.KeepAlive(this);
    }
  }

  
  [Category("Dimensions")]
  [UnitType(UnitType.Distance)]
  public Double Rise {
    [DebuggerStepThrough]
    get {
      Double retValue;
      unsafe {
        retValue = GetImpObj()->getRise();
      }
      GC.KeepAlive(this);
      return retValue;
    }
    [DebuggerStepThrough]
    set {
      unsafe {
        Acad.ErrorStatus res = (Acad.ErrorStatus)GetImpObj()->setRise(value);
        Autodesk.AutoCAD.Runtime.Interop.Check((int)res);
      }
      GC.KeepAlive(this);
    }
  }

  
  /// <summary>
  /// RoughWidth, RoughHeight, InnerWidth and InnerHeight have getters only, so this wrapper gives
  /// no way to set them directly.
  /// </summary>
  [Category("Dimensions")]
  [UnitType(UnitType.Distance)]
  public Double RoughWidth {
    [DebuggerStepThrough]
    get {
      Double retValue;
      unsafe {
        retValue = GetImpObj()->getRoughWidth();
      }
      GC.KeepAlive(this);
      return retValue;
    }
  }

  
  [Category("Dimensions")]
  [UnitType(UnitType.Distance)]
  public Double RoughHeight {
    [DebuggerStepThrough]
    get {
      Double retValue;
      unsafe {
        retValue = GetImpObj()->getRoughHeight();
      }
      GC.KeepAlive(this);
      return retValue;
    }
  }

  
  [Category("Dimensions")]
  [UnitType(UnitType.Distance)]
  public Double InnerWidth {
    [DebuggerStepThrough]
    get {
      Double retValue;
      unsafe {
        retValue = GetImpObj()->getInnerWidth();
      }
      GC.KeepAlive(this);
      return retValue;
    }
  }

  
  [Category("Dimensions")]
  [UnitType(UnitType.Distance)]
  public Double InnerHeight {
    [DebuggerStepThrough]
    get {
      Double retValue;
      unsafe {
        retValue = GetImpObj()->getInnerHeight();
      }
      GC.KeepAlive(this);
      return retValue;
    }
  }

  
  [Category("Ui")]
  public bool IsAnchoredToWall {
    [DebuggerStepThrough]
    get {
      Boolean retVal = false;
      // An unset anchor gives false without any class lookup; for example, AnchorId equal to
      // ObjectId.Null returns false at once.
      if (this.AnchorId != Autodesk.AutoCAD.DatabaseServices.ObjectId.Null) {
        // Looks up the runtime class registered for the managed AnchorOpeningBaseToWall type each
        // time the property is read.
        RXClass anchorClass = RXObject.GetClass(typeof(AnchorOpeningBaseToWall));
        // Tests class equality, not derivation, so only an anchor whose class is exactly
        // AnchorOpeningBaseToWall's yields true. AnchorId is read once for each of the two checks.
        if (this.AnchorId.ObjectClass == anchorClass)
          retVal = true;
      }

      return retVal;
    }
  }

}


}
