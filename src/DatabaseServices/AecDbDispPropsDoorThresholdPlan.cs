/*
 * Wraps a native door threshold plan display-properties object for managed use, exposing two
 * thresholds, A and B. Each threshold has a base display component, components above and below the
 * cut plane, and extension and depth values. Instance properties resolve the native pointer
 * through GetImpObj, make one native call, and then keep the wrapper alive. Component getters wrap
 * the returned pointer with autoDelete false, and setters pass the native status through
 * Interop.Check. Static name properties need no instance and copy a native string into a managed
 * one.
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
/// Derives straight from DisplayProperties, not from the opening display-properties base used by
/// the nominal door class; the attribute gives the native class that GetImpObj casts to.
/// </summary>
[WrapperAttribute("AecDbDispPropsDoorThresholdPlan")]
public class DisplayPropertiesDoorThresholdPlan : DisplayProperties {
  // Constructor for internal funcs, like GetEntity(), which will create a DBObject-derived
  // wrapper (clsname = AecDbDispPropsDoorThresholdPlan, cppname = AecDbDispPropsDoorThresholdPlan)
  // that points to a valid, existing item in memory.
  protected internal DisplayPropertiesDoorThresholdPlan(
    IntPtr unmanagedPointer, bool autoDelete
  ) :
    base (unmanagedPointer, autoDelete) {
  }


  /// <summary>
  /// Reads the wrapper's raw native pointer directly instead of calling the base GetImpObj, then
  /// casts it unchecked to the threshold plan native type, so the wrapper must have been created
  /// over an object of that class.
  /// </summary>
  internal new unsafe AecDbDispPropsDoorThresholdPlan* GetImpObj() {
    return (AecDbDispPropsDoorThresholdPlan*)UnmanagedObject.ToPointer();
  }

  
  [Category("Miscellaneous")]
  public DisplayComponentEntity ThresholdPropertiesA {
    [DebuggerStepThrough]
    get {
      IntPtr retValue;
      unsafe {
        // The unsigned pointer is reinterpreted as an IntPtr for RXObject.Create, the same
        // wrapping the other component getters use.
        UIntPtr res = GetImpObj()->getThresholdPropertiesA();
        retValue = new IntPtr(res.ToPointer());
      }
      // Holds the wrapper alive until the native call has returned, so finalization cannot free
      // the native object mid-call.
      GC.KeepAlive(this);
      // Passes false for autoDelete and returns a new wrapper on every read; the cast fails with
      // InvalidCastException if the created object is of another type.
      return (DisplayComponentEntity)RXObject.Create(retValue, false);
    }
    
  }

  
  [Category("Miscellaneous")]
  public DisplayComponentEntity ThresholdPropertiesB {
    [DebuggerStepThrough]
    get {
      IntPtr retValue;
      unsafe {
        UIntPtr res = GetImpObj()->getThresholdPropertiesB();
        retValue = new IntPtr(res.ToPointer());
      }
      GC.KeepAlive(this);
      return (DisplayComponentEntity)RXObject.Create(retValue, false);
    }
    
  }

  
  /// <summary>
  /// Nothing in this static property touches an instance, so it has no GetImpObj and no
  /// GC.KeepAlive call.
  /// </summary>
  [Category("Miscellaneous")]
  public static string ThresholdPropertiesADisplayComponentName {
    [DebuggerStepThrough]
    get {
      String retValue;
      unsafe {
        // The String(char*) constructor copies characters up to the first null character. The
        // managed string therefore no longer depends on the native buffer after this line, and
        // each read allocates a new string.
        retValue = new String(AecDbDispPropsDoorThresholdPlan.getThresholdPropertiesADisplayComponentName());
      }
      return retValue;
    }
  }

  
  [Category("Miscellaneous")]
  public static string ThresholdPropertiesBDisplayComponentName {
    [DebuggerStepThrough]
    get {
      String retValue;
      unsafe {
        retValue = new String(AecDbDispPropsDoorThresholdPlan.getThresholdPropertiesBDisplayComponentName());
      }
      return retValue;
    }
  }

  
  /// <summary>
  /// The above- and below-cut-plane getters for A and B each call their own native getter but
  /// otherwise match ThresholdPropertiesA.
  /// </summary>
  [Category("Miscellaneous")]
  public DisplayComponentEntity ThresholdPropertiesAAboveCutPlane {
    [DebuggerStepThrough]
    get {
      IntPtr retValue;
      unsafe {
        UIntPtr res = GetImpObj()->getThresholdPropertiesAAboveCutPlane();
        retValue = new IntPtr(res.ToPointer());
      }
      GC.KeepAlive(this);
      return (DisplayComponentEntity)RXObject.Create(retValue, false);
    }
    
  }

  
  [Category("Miscellaneous")]
  public DisplayComponentEntity ThresholdPropertiesBAboveCutPlane {
    [DebuggerStepThrough]
    get {
      IntPtr retValue;
      unsafe {
        UIntPtr res = GetImpObj()->getThresholdPropertiesBAboveCutPlane();
        retValue = new IntPtr(res.ToPointer());
      }
      GC.KeepAlive(this);
      return (DisplayComponentEntity)RXObject.Create(retValue, false);
    }
    
  }

  
  /// <summary>
  /// Each cut-plane name property follows the same copy-on-read path as
  /// ThresholdPropertiesADisplayComponentName.
  /// </summary>
  [Category("Miscellaneous")]
  public static string ThresholdPropertiesAAboveCutPlaneDisplayComponentName {
    [DebuggerStepThrough]
    get {
      String retValue;
      unsafe {
        retValue = new String(AecDbDispPropsDoorThresholdPlan.getThresholdPropertiesAAboveCutPlaneDisplayComponentName());
      }
      return retValue;
    }
  }

  
  [Category("Miscellaneous")]
  public static string ThresholdPropertiesBAboveCutPlaneDisplayComponentName {
    [DebuggerStepThrough]
    get {
      String retValue;
      unsafe {
        retValue = new String(AecDbDispPropsDoorThresholdPlan.getThresholdPropertiesBAboveCutPlaneDisplayComponentName());
      }
      return retValue;
    }
  }

  
  [Category("Miscellaneous")]
  public DisplayComponentEntity ThresholdPropertiesABelowCutPlane {
    [DebuggerStepThrough]
    get {
      IntPtr retValue;
      unsafe {
        UIntPtr res = GetImpObj()->getThresholdPropertiesABelowCutPlane();
        retValue = new IntPtr(res.ToPointer());
      }
      GC.KeepAlive(this);
      return (DisplayComponentEntity)RXObject.Create(retValue, false);
    }
    
  }

  
  [Category("Miscellaneous")]
  public DisplayComponentEntity ThresholdPropertiesBBelowCutPlane {
    [DebuggerStepThrough]
    get {
      IntPtr retValue;
      unsafe {
        UIntPtr res = GetImpObj()->getThresholdPropertiesBBelowCutPlane();
        retValue = new IntPtr(res.ToPointer());
      }
      GC.KeepAlive(this);
      return (DisplayComponentEntity)RXObject.Create(retValue, false);
    }
    
  }

  
  [Category("Miscellaneous")]
  public static string ThresholdPropertiesABelowCutPlaneDisplayComponentName {
    [DebuggerStepThrough]
    get {
      String retValue;
      unsafe {
        retValue = new String(AecDbDispPropsDoorThresholdPlan.getThresholdPropertiesABelowCutPlaneDisplayComponentName());
      }
      return retValue;
    }
  }

  
  [Category("Miscellaneous")]
  public static string ThresholdPropertiesBBelowCutPlaneDisplayComponentName {
    [DebuggerStepThrough]
    get {
      String retValue;
      unsafe {
        retValue = new String(AecDbDispPropsDoorThresholdPlan.getThresholdPropertiesBBelowCutPlaneDisplayComponentName());
      }
      return retValue;
    }
  }

  
  /// <summary>
  /// Extension and depth for A and B are each read and written through their own native pair. The
  /// wrapper passes values straight through without range checks and leaves validation to the
  /// native setter, whose failure status Interop.Check turns into an exception.
  /// </summary>
  [Category("Miscellaneous")]
  public Double ThresholdExtensionA {
    [DebuggerStepThrough]
    get {
      Double retValue;
      unsafe {
        retValue = GetImpObj()->getThresholdExtensionA();
      }
      GC.KeepAlive(this);
      return retValue;
    }
    [DebuggerStepThrough]
    set {
      unsafe {
        // The status return is the only signal of a rejected value, and without the Check call a
        // rejected assignment would go unnoticed.
        Acad.ErrorStatus res = (Acad.ErrorStatus)GetImpObj()->setThresholdExtensionA(value);
        Autodesk.AutoCAD.Runtime.Interop.Check((int)res);
      }
      GC.KeepAlive(this);
    }
  }

  
  [Category("Miscellaneous")]
  public Double ThresholdDepthA {
    [DebuggerStepThrough]
    get {
      Double retValue;
      unsafe {
        retValue = GetImpObj()->getThresholdDepthA();
      }
      GC.KeepAlive(this);
      return retValue;
    }
    [DebuggerStepThrough]
    set {
      unsafe {
        Acad.ErrorStatus res = (Acad.ErrorStatus)GetImpObj()->setThresholdDepthA(value);
        Autodesk.AutoCAD.Runtime.Interop.Check((int)res);
      }
      GC.KeepAlive(this);
    }
  }

  
  [Category("Miscellaneous")]
  public Double ThresholdExtensionB {
    [DebuggerStepThrough]
    get {
      Double retValue;
      unsafe {
        retValue = GetImpObj()->getThresholdExtensionB();
      }
      GC.KeepAlive(this);
      return retValue;
    }
    [DebuggerStepThrough]
    set {
      unsafe {
        Acad.ErrorStatus res = (Acad.ErrorStatus)GetImpObj()->setThresholdExtensionB(value);
        Autodesk.AutoCAD.Runtime.Interop.Check((int)res);
      }
      GC.KeepAlive(this);
    }
  }

  
  [Category("Miscellaneous")]
  public Double ThresholdDepthB {
    [DebuggerStepThrough]
    get {
      Double retValue;
      unsafe {
        retValue = GetImpObj()->getThresholdDepthB();
      }
      GC.KeepAlive(this);
      return retValue;
    }
    [DebuggerStepThrough]
    set {
      unsafe {
        Acad.ErrorStatus res = (Acad.ErrorStatus)GetImpObj()->setThresholdDepthB(value);
        Autodesk.AutoCAD.Runtime.Interop.Check((int)res);
      }
      GC.KeepAlive(this);
    }
  }


  [Category("Miscellaneous")]
  public Boolean RespectContainerCutPlane {
    [DebuggerStepThrough]
    set {
      unsafe {
        // Uses the same status check as the double setters, so a failed flag change throws at the
        // assignment.
        Acad.ErrorStatus res = (Acad.ErrorStatus)GetImpObj()->setRespectContainerCutPlane(value);
        Autodesk.AutoCAD.Runtime.Interop.Check((int)res);
      }
      GC.KeepAlive(this);
    }
    [DebuggerStepThrough]
    get {
      bool retValue;
      unsafe {
        retValue = GetImpObj()->getRespectContainerCutPlane();
      }
      GC.KeepAlive(this);
      return retValue;
    }
  }


}


}
