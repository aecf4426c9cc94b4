/*
 * Wraps the native open-filler object, the level between OpeningBase and Door, adding opening
 * percentage, leaf width, a rough-dimension storage flag, and read-only frame width and depth.
 * Each property resolves the native pointer, makes one native call, and keeps the wrapper alive
 * until it returns. Setters turn a failing native status into an exception through Interop.Check.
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
[WrapperAttribute("AecDbOpenFiller")]
public class OpenFiller : OpeningBase {
  // Constructor for internal funcs, like GetEntity(), which will create a DBObject-derived
  // wrapper (clsname = AecDbOpenFiller, cppname = AecDbOpenFiller)
  // that points to a valid, existing item in memory.
  protected internal OpenFiller(
    IntPtr unmanagedPointer, bool autoDelete
  ) :
    base (unmanagedPointer, autoDelete) {
  }


  /// <summary>
  /// Reads the raw native pointer directly and casts it unchecked to the open-filler type; Door's
  /// own GetImpObj builds on this one by calling base.
  /// </summary>
  internal new unsafe AecDbOpenFiller* GetImpObj() {
    return (AecDbOpenFiller*)UnmanagedObject.ToPointer();
  }

  
  /// <summary>
  /// The UnitType attribute marks the value as a percentage for display, while the wrapper does no
  /// range check and leaves validation to the native setter.
  /// </summary>
  [Category("Dimensions")]
  [UnitType(UnitType.Percentage)]
  public Double OpenPercent {
    [DebuggerStepThrough]
    get {
      Double retValue;
      unsafe {
        retValue = GetImpObj()->getOpenPercent();
      }
      GC.KeepAlive(this);
      return retValue;
    }
    [DebuggerStepThrough]
    set {
      unsafe {
        Acad.ErrorStatus res = (Acad.ErrorStatus)GetImpObj()->setOpenPercent(value);
        Autodesk.AutoCAD.Runtime.Interop.Check((int)res);
      }
      GC.KeepAlive(this);
    }
  }

  
  [Category("Dimensions")]
  [UnitType(UnitType.Distance)]
  public Double LeafWidth {
    [DebuggerStepThrough]
    get {
      Double retValue;
      unsafe {
        retValue = GetImpObj()->getLeafWidth();
      }
      GC.KeepAlive(this);
      return retValue;
    }
    [DebuggerStepThrough]
    set {
      unsafe {
        Acad.ErrorStatus res = (Acad.ErrorStatus)GetImpObj()->setLeafWidth(value);
        Autodesk.AutoCAD.Runtime.Interop.Check((int)res);
      }
      GC.KeepAlive(this);
    }
  }

  
  /// <summary>
  /// The getter reads through isStoringRoughDimensions and the setter writes through
  /// storeRoughDimensions, so one flag uses two differently named native members.
  /// </summary>
  [Category("Dimensions")]
  [UnitType(UnitType.Distance)]
  public Boolean StoringRoughDimensions {
    [DebuggerStepThrough]
    get {
      bool retValue;
      unsafe {
        retValue = GetImpObj()->isStoringRoughDimensions();
      }
      GC.KeepAlive(this);
      return retValue;
    }
    [DebuggerStepThrough]
    set {
      unsafe {
        Acad.ErrorStatus res = (Acad.ErrorStatus)GetImpObj()->storeRoughDimensions(value);
        Autodesk.AutoCAD.Runtime.Interop.Check((int)res);
      }
      GC.KeepAlive(this);
    }
  }

  
  /// <summary>
  /// FrameWidth and FrameDepth have no setters here.
  /// </summary>
  [Category("Dimensions")]
  [UnitType(UnitType.Distance)]
  public Double FrameWidth {
    [DebuggerStepThrough]
    get {
      Double retValue;
      unsafe {
        retValue = GetImpObj()->getFrameWidth();
      }
      GC.KeepAlive(this);
      return retValue;
    }
  }

  
  [Category("Dimensions")]
  [UnitType(UnitType.Distance)]
  public Double FrameDepth {
    [DebuggerStepThrough]
    get {
      Double retValue;
      unsafe {
        retValue = GetImpObj()->getFrameDepth();
      }
      GC.KeepAlive(this);
      return retValue;
    }
  }

}


}
