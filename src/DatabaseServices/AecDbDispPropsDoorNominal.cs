/*
 * Gives managed code typed access to a native door nominal display-properties object. Every
 * property follows one path: GetImpObj reinterprets the wrapper's native pointer, a single native
 * getter or setter runs, and GC.KeepAlive holds the wrapper until that call returns. Getters for
 * display components wrap the returned native pointer in a new DisplayComponentEntity on each
 * read. Setters route the native status code through Interop.Check. Instances come only from the
 * pointer-taking constructor, which binds the wrapper to an existing native item.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using Autodesk.AutoCAD.Runtime;
using Autodesk.AutoCAD.DatabaseServices;

using Autodesk.Aec.DatabaseServices;
using Acad = Autodesk.AutoCAD.Runtime;

namespace Autodesk.Aec.Arch.DatabaseServices
{
/// <summary>
/// The attribute argument names the native class this wrapper is bound to, the same type GetImpObj
/// casts to, so the two must be kept in step when either changes.
/// </summary>
[WrapperAttribute("AecDbDispPropsDoorNominal")]
public class DisplayPropertiesDoorNominal : DisplayPropertiesOpeningBase {
  // Constructor for internal funcs, like GetEntity(), which will create a DBObject-derived
  // wrapper (clsname = AecDbDispPropsDoorNominal, cppname = AecDbDispPropsDoorNominal)
  // that points to a valid, existing item in memory.
  protected internal DisplayPropertiesDoorNominal(
    IntPtr unmanagedPointer, bool autoDelete
  ) :
    base (unmanagedPointer, autoDelete) {
  }


  /// <summary>
  /// Hides the inherited GetImpObj by taking the pointer the base class resolves and casting it to
  /// the door nominal native type, so the door-specific native members below can be called. The
  /// cast is not checked at run time, so it relies on the wrapper having been built over an object
  /// of that class.
  /// </summary>
  internal new unsafe AecDbDispPropsDoorNominal* GetImpObj() {
    return (AecDbDispPropsDoorNominal*)base.GetImpObj();
  }

  
  [Category("Miscellaneous")]
  public DisplayComponentEntity DoorProperties {
    [DebuggerStepThrough]
    get {
      IntPtr retValue;
      unsafe {
        // The native getter hands back the component's address as an unsigned pointer-sized
        // integer, and the next line reinterprets the same address as the IntPtr that
        // RXObject.Create takes.
        UIntPtr res = GetImpObj()->getDoorProperties();
        retValue = new IntPtr(res.ToPointer());
      }
      // Keeps this wrapper reachable until after the native call, so a finalizer cannot release
      // the native object while its pointer is still in use; every property accessor in this class
      // ends its native work with this call.
      GC.KeepAlive(this);
      // Builds a fresh wrapper on each read, so two reads give distinct managed objects even for
      // the same native pointer. False is passed as autoDelete, and the cast throws
      // InvalidCastException if the created wrapper is not a DisplayComponentEntity.
      return (DisplayComponentEntity)RXObject.Create(retValue, false);
    }
    
  }

  
  [Category("Miscellaneous")]
  public DisplayComponentEntity SwingProperties {
    [DebuggerStepThrough]
    get {
      IntPtr retValue;
      unsafe {
        UIntPtr res = GetImpObj()->getSwingProperties();
        retValue = new IntPtr(res.ToPointer());
      }
      GC.KeepAlive(this);
      return (DisplayComponentEntity)RXObject.Create(retValue, false);
    }
    
  }

  
  [Category("Miscellaneous")]
  public DisplayComponentEntity FrameProperties {
    [DebuggerStepThrough]
    get {
      IntPtr retValue;
      unsafe {
        UIntPtr res = GetImpObj()->getFrameProperties();
        retValue = new IntPtr(res.ToPointer());
      }
      GC.KeepAlive(this);
      return (DisplayComponentEntity)RXObject.Create(retValue, false);
    }
    
  }

  
  [Category("Miscellaneous")]
  public DisplayComponentEntity ArrowProperties {
    [DebuggerStepThrough]
    get {
      IntPtr retValue;
      unsafe {
        UIntPtr res = GetImpObj()->getArrowProperties();
        retValue = new IntPtr(res.ToPointer());
      }
      GC.KeepAlive(this);
      return (DisplayComponentEntity)RXObject.Create(retValue, false);
    }
    
  }

  
  /// <summary>
  /// The above- and below-cut-plane component getters repeat the DoorProperties steps, each through
  /// its own native getter, so a change to the wrapping pattern must be made in every one of them.
  /// </summary>
  [Category("Miscellaneous")]
  public DisplayComponentEntity DoorPropertiesAboveCutPlane {
    [DebuggerStepThrough]
    get {
      IntPtr retValue;
      unsafe {
        UIntPtr res = GetImpObj()->getDoorPropertiesAboveCutPlane();
        retValue = new IntPtr(res.ToPointer());
      }
      GC.KeepAlive(this);
      return (DisplayComponentEntity)RXObject.Create(retValue, false);
    }
    
  }

  
  [Category("Miscellaneous")]
  public DisplayComponentEntity SwingPropertiesAboveCutPlane {
    [DebuggerStepThrough]
    get {
      IntPtr retValue;
      unsafe {
        UIntPtr res = GetImpObj()->getSwingPropertiesAboveCutPlane();
        retValue = new IntPtr(res.ToPointer());
      }
      GC.KeepAlive(this);
      return (DisplayComponentEntity)RXObject.Create(retValue, false);
    }
    
  }

  
  [Category("Miscellaneous")]
  public DisplayComponentEntity FramePropertiesAboveCutPlane {
    [DebuggerStepThrough]
    get {
      IntPtr retValue;
      unsafe {
        UIntPtr res = GetImpObj()->getFramePropertiesAboveCutPlane();
        retValue = new IntPtr(res.ToPointer());
      }
      GC.KeepAlive(this);
      return (DisplayComponentEntity)RXObject.Create(retValue, false);
    }
    
  }

  
  [Category("Miscellaneous")]
  public DisplayComponentEntity DoorPropertiesBelowCutPlane {
    [DebuggerStepThrough]
    get {
      IntPtr retValue;
      unsafe {
        UIntPtr res = GetImpObj()->getDoorPropertiesBelowCutPlane();
        retValue = new IntPtr(res.ToPointer());
      }
      GC.KeepAlive(this);
      return (DisplayComponentEntity)RXObject.Create(retValue, false);
    }
    
  }

  
  [Category("Miscellaneous")]
  public DisplayComponentEntity SwingPropertiesBelowCutPlane {
    [DebuggerStepThrough]
    get {
      IntPtr retValue;
      unsafe {
        UIntPtr res = GetImpObj()->getSwingPropertiesBelowCutPlane();
        retValue = new IntPtr(res.ToPointer());
      }
      GC.KeepAlive(this);
      return (DisplayComponentEntity)RXObject.Create(retValue, false);
    }
    
  }

  
  [Category("Miscellaneous")]
  public DisplayComponentEntity FramePropertiesBelowCutPlane {
    [DebuggerStepThrough]
    get {
      IntPtr retValue;
      unsafe {
        UIntPtr res = GetImpObj()->getFramePropertiesBelowCutPlane();
        retValue = new IntPtr(res.ToPointer());
      }
      GC.KeepAlive(this);
      return (DisplayComponentEntity)RXObject.Create(retValue, false);
    }
    
  }

  
  [Category("Miscellaneous")]
  public Boolean DrawSwingAsLine {
    [DebuggerStepThrough]
    set {
      unsafe {
        // The native setter returns its status as an integer, and the cast to ErrorStatus and back
        // only names it. Interop.Check raises an exception for a failing status, so a rejected
        // value surfaces at the assignment instead of being ignored.
        Acad.ErrorStatus res = (Acad.ErrorStatus)GetImpObj()->setDrawSwingAsLine(value);
        Autodesk.AutoCAD.Runtime.Interop.Check((int)res);
      }
      GC.KeepAlive(this);
    }
    [DebuggerStepThrough]
    get {
      bool retValue;
      unsafe {
        retValue = GetImpObj()->drawSwingAsLine();
      }
      GC.KeepAlive(this);
      return retValue;
    }
  }

  
  /// <summary>
  /// This flag and the percentage in OpeningPercentOverride are separate native values; the wrapper
  /// sets each through its own call and does not link them.
  /// </summary>
  [Category("Miscellaneous")]
  public Boolean OverrideOpeningPercent {
    [DebuggerStepThrough]
    set {
      unsafe {
        Acad.ErrorStatus res = (Acad.ErrorStatus)GetImpObj()->setOverrideOpeningPercent(value);
        Autodesk.AutoCAD.Runtime.Interop.Check((int)res);
      }
      GC.KeepAlive(this);
    }
    [DebuggerStepThrough]
    get {
      bool retValue;
      unsafe {
        retValue = GetImpObj()->getOverrideOpeningPercent();
      }
      GC.KeepAlive(this);
      return retValue;
    }
  }

  
  [Category("Miscellaneous")]
  public Double OpeningPercentOverride {
    [DebuggerStepThrough]
    get {
      Double retValue;
      unsafe {
        retValue = GetImpObj()->getOpeningPercentOverride();
      }
      GC.KeepAlive(this);
      return retValue;
    }
    [DebuggerStepThrough]
    set {
      unsafe {
        Acad.ErrorStatus res = (Acad.ErrorStatus)GetImpObj()->setOpeningPercentOverride(value);
        Autodesk.AutoCAD.Runtime.Interop.Check((int)res);
      }
      GC.KeepAlive(this);
    }
  }

  
  /// <summary>
  /// ArrowHead and ArrowOffset are read-only in this wrapper, with no managed setter for either.
  /// </summary>
  [Category("Miscellaneous")]
  public Double ArrowHead {
    [DebuggerStepThrough]
    get {
      Double retValue;
      unsafe {
        retValue = GetImpObj()->getArrowHead();
      }
      GC.KeepAlive(this);
      return retValue;
    }
  }

  
  [Category("Miscellaneous")]
  public Double ArrowOffset {
    [DebuggerStepThrough]
    get {
      Double retValue;
      unsafe {
        retValue = GetImpObj()->getArrowOffset();
      }
      GC.KeepAlive(this);
      return retValue;
    }
  }
}


}
