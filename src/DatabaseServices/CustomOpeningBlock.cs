/*
 * Wraps native opening-block and door display objects so their settings can be read and written as
 * managed properties. Each wrapper gets its native pointer from the base class's UnmanagedObject.
 * GetImpObj turns that pointer into the matching native type, and derived classes cast the base
 * result instead of reading it again. Every accessor passes that pointer to a NativeMethods
 * function and then calls GC.KeepAlive(this), so the wrapper stays reachable until the native call
 * has returned. Most setters pass the native status to Interop.Check. Component getters wrap
 * returned native pointers through RXObject.Create, and static name getters copy native string
 * data into new managed strings.
 */
using System;
using System.Runtime;
using System.Runtime.Versioning;
using System.Runtime.InteropServices;
using Autodesk.AutoCAD.Runtime;

namespace Autodesk.Aec.Arch.DatabaseServices                                    {

[Autodesk.AutoCAD.Runtime.Wrapper("AecCustomOpeningBlock")]
public class CustomOpeningBlock : Autodesk.Aec.DatabaseServices.DisplayComponentEntity {
  /// <summary>
  /// Hides the base GetImpObj with `new` so that calls inside this class get a typed native pointer
  /// rather than the base type. The KeepAlive here only covers reading UnmanagedObject. Every
  /// caller still needs its own KeepAlive after using the pointer, because the wrapper could
  /// otherwise become unreachable while native code runs.
  /// </summary>
  internal unsafe new AecCustomOpeningBlock* GetImpObj() {
    IntPtr hostPtr = UnmanagedObject;
    void* tmpPtr = hostPtr.ToPointer();
    GC.KeepAlive(this);
    return (AecCustomOpeningBlock*)tmpPtr;
  }
  
  /// <summary>
  /// Protected internal, so outside code cannot build one directly; instances wrap an existing
  /// native pointer. Both arguments go to the base unchanged.
  /// </summary>
  protected internal CustomOpeningBlock(System.IntPtr unmanagedPointer, bool autoDelete): base(unmanagedPointer,autoDelete) {}

  [System.ComponentModel.Category("Miscellaneous")]
  public unsafe bool ScaleToFitX {
    // The native result is cast to int before Interop.Check, which receives a plain status code.
    // KeepAlive comes after the native call, not before, because the wrapper must stay alive for
    // the whole call.
    set {
      Interop.Check((int)NativeMethods.SetScaleToFitX(GetImpObj(),
        value));
      GC.KeepAlive(this);
    }
    // MarshalAs U1 only matters when this accessor is reached through interop marshaling, where
    // the bool travels as one byte. Managed callers see an ordinary bool.
    [return:MarshalAs(UnmanagedType.U1)]
    get {
      bool retVal = NativeMethods.GetScaleToFitX(GetImpObj());
      GC.KeepAlive(this);
      return retVal;
    }
  }
  

  /// <summary>
  /// Same set/check/keep-alive pattern as ScaleToFitX, using the Y-axis native entry points.
  /// </summary>
  [System.ComponentModel.Category("Miscellaneous")]
  public unsafe bool ScaleToFitY {
    set {
      Interop.Check((int)NativeMethods.SetScaleToFitY(GetImpObj(),
        value));
      GC.KeepAlive(this);
    }
    [return:MarshalAs(UnmanagedType.U1)]
    get {
      bool retVal = NativeMethods.GetScaleToFitY(GetImpObj());
      GC.KeepAlive(this);
      return retVal;
    }
  }
  

  /// <summary>
  /// Same pattern for the Z axis; the three ScaleToFit flags are stored separately on the native
  /// side.
  /// </summary>
  [System.ComponentModel.Category("Miscellaneous")]
  public unsafe bool ScaleToFitZ {
    set {
      Interop.Check((int)NativeMethods.SetScaleToFitZ(GetImpObj(),
        value));
      GC.KeepAlive(this);
    }
    [return:MarshalAs(UnmanagedType.U1)]
    get {
      bool retVal = NativeMethods.GetScaleToFitZ(GetImpObj());
      GC.KeepAlive(this);
      return retVal;
    }
  }
  

  /// <summary>
  /// Plain flag pass-through: the setter forwards the value and checks the status, and no ratio is
  /// computed or enforced in managed code.
  /// </summary>
  [System.ComponentModel.Category("Miscellaneous")]
  public unsafe bool LockXYRatio {
    set {
      Interop.Check((int)NativeMethods.SetLockXYRatio(GetImpObj(),
        value));
      GC.KeepAlive(this);
    }
    [return:MarshalAs(UnmanagedType.U1)]
    get {
      bool retVal = NativeMethods.GetLockXYRatio(GetImpObj());
      GC.KeepAlive(this);
      return retVal;
    }
  }
  

  /// <summary>
  /// FlipX, FlipY and FlipZ each map one-to-one to a native getter/setter pair; setting one does
  /// not touch the others here.
  /// </summary>
  [System.ComponentModel.Category("Miscellaneous")]
  public unsafe bool FlipX {
    set {
      Interop.Check((int)NativeMethods.SetFlipX(GetImpObj(),
        value));
      GC.KeepAlive(this);
    }
    [return:MarshalAs(UnmanagedType.U1)]
    get {
      bool retVal = NativeMethods.GetFlipX(GetImpObj());
      GC.KeepAlive(this);
      return retVal;
    }
  }
  

  [System.ComponentModel.Category("Miscellaneous")]
  public unsafe bool FlipY {
    set {
      Interop.Check((int)NativeMethods.SetFlipY(GetImpObj(),
        value));
      GC.KeepAlive(this);
    }
    [return:MarshalAs(UnmanagedType.U1)]
    get {
      bool retVal = NativeMethods.GetFlipY(GetImpObj());
      GC.KeepAlive(this);
      return retVal;
    }
  }
  

  [System.ComponentModel.Category("Miscellaneous")]
  public unsafe bool FlipZ {
    set {
      Interop.Check((int)NativeMethods.SetFlipZ(GetImpObj(),
        value));
      GC.KeepAlive(this);
    }
    [return:MarshalAs(UnmanagedType.U1)]
    get {
      bool retVal = NativeMethods.GetFlipZ(GetImpObj());
      GC.KeepAlive(this);
      return retVal;
    }
  }
  

  [System.ComponentModel.Category("Miscellaneous")]
  public unsafe InsertionPoint XInsertionPoint {
    get {
      // The native value is cast straight to the managed InsertionPoint enum by its number. C#
      // enum casts do not validate, so an unmatched native value comes back as an unnamed
      // InsertionPoint value rather than an error.
      InsertionPoint retVal = (InsertionPoint)NativeMethods.GetXInsertionPoint(GetImpObj());
      GC.KeepAlive(this);
      return retVal;
    }
    set {
      // The managed enum is cast to the native AecCustomOpeningBlock.InsertionPoint by number.
      // Both enums must keep the same underlying values for each member, or the wrong insertion
      // point is stored without any error.
      Interop.Check((int)NativeMethods.SetXInsertionPoint(GetImpObj(),
        (global::AecCustomOpeningBlock.InsertionPoint)value));
      GC.KeepAlive(this);
    }
  }

  /// <summary>
  /// Same enum round-trip as XInsertionPoint, applied to the Y axis.
  /// </summary>
  [System.ComponentModel.Category("Miscellaneous")]
  public unsafe InsertionPoint YInsertionPoint {
    get {
      InsertionPoint retVal = (InsertionPoint)NativeMethods.GetYInsertionPoint(GetImpObj());
      GC.KeepAlive(this);
      return retVal;
    }
    set {
      Interop.Check((int)NativeMethods.SetYInsertionPoint(GetImpObj(),
        (global::AecCustomOpeningBlock.InsertionPoint)value));
      GC.KeepAlive(this);
    }
  }

  /// <summary>
  /// Same enum round-trip as XInsertionPoint, applied to the Z axis.
  /// </summary>
  [System.ComponentModel.Category("Miscellaneous")]
  public unsafe InsertionPoint ZInsertionPoint {
    get {
      InsertionPoint retVal = (InsertionPoint)NativeMethods.GetZInsertionPoint(GetImpObj());
      GC.KeepAlive(this);
      return retVal;
    }
    set {
      Interop.Check((int)NativeMethods.SetZInsertionPoint(GetImpObj(),
        (global::AecCustomOpeningBlock.InsertionPoint)value));
      GC.KeepAlive(this);
    }
  }

  [System.ComponentModel.Category("Miscellaneous")]
  public unsafe Autodesk.Aec.DisplayOptionWithRespectToCutPlane DisplayOption {
    get {
      // Converts the native cut-plane display option to the managed enum purely by number, with no
      // range check.
      Autodesk.Aec.DisplayOptionWithRespectToCutPlane retVal = (Autodesk.Aec.DisplayOptionWithRespectToCutPlane)NativeMethods.GetDisplayOption(GetImpObj());
      GC.KeepAlive(this);
      return retVal;
    }
    set {
      // The target type is the global Aec enum, so the managed and native
      // DisplayOptionWithRespectToCutPlane enums must stay numerically aligned.
      Interop.Check((int)NativeMethods.SetDisplayOption(GetImpObj(),
        (global::Aec.DisplayOptionWithRespectToCutPlane)value));
      GC.KeepAlive(this);
    }
  }
}

/// <summary>
/// Adds door-only settings on top of the opening-block flags and insertion points it inherits.
/// </summary>
[Autodesk.AutoCAD.Runtime.Wrapper("AecCustomDoorBlock")]
public class CustomDoorBlock : CustomOpeningBlock {
  /// <summary>
  /// Reuses the base pointer read, including its KeepAlive, and only reinterprets the pointer as
  /// the door type. This relies on the wrapped native object really being a door block.
  /// </summary>
  internal unsafe new AecCustomDoorBlock* GetImpObj() {
    return (AecCustomDoorBlock*)base.GetImpObj();
  }
  
  /// <summary>
  /// Forwards to the CustomOpeningBlock constructor, which forwards again to
  /// DisplayComponentEntity.
  /// </summary>
  protected internal CustomDoorBlock(System.IntPtr unmanagedPointer, bool autoDelete): base(unmanagedPointer,autoDelete) {}

  [System.ComponentModel.Category("Miscellaneous")]
  public unsafe DoorScaleToOptionType ScaleToOption {
    get {
      // Numeric cast from the native ScaleToOption to DoorScaleToOptionType; values are not
      // validated.
      DoorScaleToOptionType retVal = (DoorScaleToOptionType)NativeMethods.GetScaleToOption(GetImpObj());
      GC.KeepAlive(this);
      return retVal;
    }
    set {
      Interop.Check((int)NativeMethods.SetScaleToOption(GetImpObj(),
        (global::AecCustomDoorBlock.ScaleToOption)value));
      GC.KeepAlive(this);
    }
  }

  [System.ComponentModel.Category("Miscellaneous")]
  public unsafe byte ComponentIndex {
    get {
      byte retVal = NativeMethods.GetComponentIndex(GetImpObj());
      GC.KeepAlive(this);
      return retVal;
    }
    set {
      Interop.Check((int)NativeMethods.SetComponentIndex(GetImpObj(),
        value));
      GC.KeepAlive(this);
    }
  }

  [System.ComponentModel.Category("Miscellaneous")]
  public unsafe bool ScaleDepthToPanelThickness {
    set {
      // Unlike most setters in this file, the native result is not passed to Interop.Check, so a
      // rejected value raises nothing here.
      NativeMethods.SetScaleDepthToPanelThickness(GetImpObj(),
        value);
      GC.KeepAlive(this);
    }
    [return:MarshalAs(UnmanagedType.U1)]
    get {
      bool retVal = NativeMethods.GetScaleDepthToPanelThickness(GetImpObj());
      GC.KeepAlive(this);
      return retVal;
    }
  }
}

/// <summary>
/// Display properties shared by openings, exposing block collections and two flags on the native
/// display-properties object.
/// </summary>
[Autodesk.AutoCAD.Runtime.Wrapper("AecDbDispPropsOpeningBase")]
public class DisplayPropertiesOpeningBase : Autodesk.Aec.DatabaseServices.DisplayProperties {
  /// <summary>
  /// Reads UnmanagedObject directly, like CustomOpeningBlock, because the base here is
  /// DisplayProperties, not an opening block.
  /// </summary>
  internal unsafe new AecDbDispPropsOpeningBase* GetImpObj() {
    IntPtr hostPtr = UnmanagedObject;
    void* tmpPtr = hostPtr.ToPointer();
    GC.KeepAlive(this);
    return (AecDbDispPropsOpeningBase*)tmpPtr;
  }
  
  protected internal DisplayPropertiesOpeningBase(System.IntPtr unmanagedPointer, bool autoDelete): base(unmanagedPointer,autoDelete) {}

  [System.ComponentModel.Category("Miscellaneous")]
  public CustomOpeningBlockCollection CustomOpeningBlocks {
    // Builds a new collection object on every read and hands it this wrapper. Two reads therefore
    // give two distinct collection instances over the same owner.
    get {
      return new CustomOpeningBlockCollection(this);
    }
  }

  [System.ComponentModel.Category("Miscellaneous")]
  public unsafe bool DisableCustomBlocks {
    set {
      // Standard checked setter; the flag is stored natively and has no managed-side effect on
      // CustomOpeningBlocks.
      Interop.Check((int)NativeMethods.SetDisableCustomBlocks(GetImpObj(),
        value));
      GC.KeepAlive(this);
    }
    [return:MarshalAs(UnmanagedType.U1)]
    get {
      bool retVal = NativeMethods.GetDisableCustomBlocks(GetImpObj());
      GC.KeepAlive(this);
      return retVal;
    }
  }
  

  [System.ComponentModel.Category("Miscellaneous")]
  public unsafe bool RespectContainerCutPlane {
    set {
      // Checked setter for the container cut-plane flag, with the same keep-alive ordering as the
      // other setters.
      Interop.Check((int)NativeMethods.SetRespectContainerCutPlane(GetImpObj(),
        value));
      GC.KeepAlive(this);
    }
    [return:MarshalAs(UnmanagedType.U1)]
    get {
      bool retVal = NativeMethods.GetRespectContainerCutPlane(GetImpObj());
      GC.KeepAlive(this);
      return retVal;
    }
  }
  

  [System.ComponentModel.Category("Miscellaneous")]
  public MuntinsBlockCollection MuntinsBlocks {
    get {
      // Like CustomOpeningBlocks, this returns a fresh MuntinsBlockCollection bound to this object
      // on each access.
      return new MuntinsBlockCollection(this);
    }
  }
}

/// <summary>
/// Door-specific display properties: component wrappers for normal, above-cut-plane and
/// below-cut-plane drawing, their static component names, and door drawing options.
/// </summary>
[Autodesk.AutoCAD.Runtime.Wrapper("AecDbDispPropsDoor")]
public class DisplayPropertiesDoor : DisplayPropertiesOpeningBase {
  /// <summary>
  /// Casts the base class's typed pointer to the door display-properties type without re-reading
  /// UnmanagedObject.
  /// </summary>
  internal unsafe new AecDbDispPropsDoor* GetImpObj() {
    return (AecDbDispPropsDoor*)base.GetImpObj();
  }
  
  protected internal DisplayPropertiesDoor(System.IntPtr unmanagedPointer, bool autoDelete): base(unmanagedPointer,autoDelete) {}

  [System.ComponentModel.Category("Miscellaneous")]
  public unsafe Autodesk.Aec.DatabaseServices.DisplayComponentEntity DoorProperties {
    get {
      // Wraps the native component pointer with RXObject.Create, passing false for autoDelete. The
      // explicit cast throws InvalidCastException if the created wrapper is not a
      // DisplayComponentEntity. Each read builds a new wrapper.
      Autodesk.Aec.DatabaseServices.DisplayComponentEntity retVal = (Autodesk.Aec.DatabaseServices.DisplayComponentEntity)(RXObject.Create((System.IntPtr)NativeMethods.GetDoorProperties(GetImpObj()),false));
      GC.KeepAlive(this);
      return retVal;
    }
  }

  [System.ComponentModel.Category("Miscellaneous")]
  public unsafe Autodesk.Aec.DatabaseServices.DisplayComponentEntity FrameProperties {
    get {
      // Same wrapping as DoorProperties, applied to the frame component pointer.
      Autodesk.Aec.DatabaseServices.DisplayComponentEntity retVal = (Autodesk.Aec.DatabaseServices.DisplayComponentEntity)(RXObject.Create((System.IntPtr)NativeMethods.GetFrameProperties(GetImpObj()),false));
      GC.KeepAlive(this);
      return retVal;
    }
  }

  [System.ComponentModel.Category("Miscellaneous")]
  public unsafe Autodesk.Aec.DatabaseServices.DisplayComponentEntity StopProperties {
    get {
      // Same wrapping as DoorProperties, applied to the stop component pointer.
      Autodesk.Aec.DatabaseServices.DisplayComponentEntity retVal = (Autodesk.Aec.DatabaseServices.DisplayComponentEntity)(RXObject.Create((System.IntPtr)NativeMethods.GetStopProperties(GetImpObj()),false));
      GC.KeepAlive(this);
      return retVal;
    }
  }

  [System.ComponentModel.Category("Miscellaneous")]
  public unsafe Autodesk.Aec.DatabaseServices.DisplayComponentEntity SwingProperties {
    get {
      // Same wrapping as DoorProperties, applied to the swing component pointer.
      Autodesk.Aec.DatabaseServices.DisplayComponentEntity retVal = (Autodesk.Aec.DatabaseServices.DisplayComponentEntity)(RXObject.Create((System.IntPtr)NativeMethods.GetSwingProperties(GetImpObj()),false));
      GC.KeepAlive(this);
      return retVal;
    }
  }

  [System.ComponentModel.Category("Miscellaneous")]
  public unsafe Autodesk.Aec.DatabaseServices.DisplayComponentEntity GlassProperties {
    get {
      // Same wrapping as DoorProperties, applied to the glass component pointer.
      Autodesk.Aec.DatabaseServices.DisplayComponentEntity retVal = (Autodesk.Aec.DatabaseServices.DisplayComponentEntity)(RXObject.Create((System.IntPtr)NativeMethods.GetGlassProperties(GetImpObj()),false));
      GC.KeepAlive(this);
      return retVal;
    }
  }

  [System.ComponentModel.Category("Miscellaneous")]
  public static unsafe string PanelDisplayComponentName {
    get {
      // Static, so no wrapper or KeepAlive is involved. The native string data is copied into a
      // new managed string, so the result does not depend on the native buffer after return.
      return new string(NativeMethods.GetStringData((AtlString*)NativeMethods.GetPanelDisplayComponentName()));
    }
  }

  [System.ComponentModel.Category("Miscellaneous")]
  public static unsafe string FrameDisplayComponentName {
    get {
      // Same copy-out pattern as PanelDisplayComponentName, for the frame component name.
      return new string(NativeMethods.GetStringData((AtlString*)NativeMethods.GetFrameDisplayComponentName()));
    }
  }

  [System.ComponentModel.Category("Miscellaneous")]
  public static unsafe string StopDisplayComponentName {
    get {
      // Same copy-out pattern, for the stop component name.
      return new string(NativeMethods.GetStringData((AtlString*)NativeMethods.GetStopDisplayComponentName()));
    }
  }

  [System.ComponentModel.Category("Miscellaneous")]
  public static unsafe string SwingDisplayComponentName {
    get {
      // Same copy-out pattern, for the swing component name.
      return new string(NativeMethods.GetStringData((AtlString*)NativeMethods.GetSwingDisplayComponentName()));
    }
  }

  [System.ComponentModel.Category("Miscellaneous")]
  public static unsafe string GlassDisplayComponentName {
    get {
      // Same copy-out pattern, for the glass component name.
      return new string(NativeMethods.GetStringData((AtlString*)NativeMethods.GetGlassDisplayComponentName()));
    }
  }

  [System.ComponentModel.Category("Miscellaneous")]
  public static unsafe string DirectionDisplayComponentName {
    get {
      // Direction has a name getter but no matching component property in this class.
      return new string(NativeMethods.GetStringData((AtlString*)NativeMethods.GetDirectionDisplayComponentName()));
    }
  }

  [System.ComponentModel.Category("Miscellaneous")]
  public unsafe Autodesk.Aec.DatabaseServices.DisplayComponentEntity DoorPropertiesAboveCutPlane {
    get {
      // Above-cut-plane variant. It uses its own native getter, so it returns a different
      // component from DoorProperties.
      Autodesk.Aec.DatabaseServices.DisplayComponentEntity retVal = (Autodesk.Aec.DatabaseServices.DisplayComponentEntity)(RXObject.Create((System.IntPtr)NativeMethods.GetDoorPropertiesAboveCutPlane(GetImpObj()),false));
      GC.KeepAlive(this);
      return retVal;
    }
  }

  [System.ComponentModel.Category("Miscellaneous")]
  public unsafe Autodesk.Aec.DatabaseServices.DisplayComponentEntity FramePropertiesAboveCutPlane {
    get {
      // Above-cut-plane frame component, wrapped the same way with autoDelete false.
      Autodesk.Aec.DatabaseServices.DisplayComponentEntity retVal = (Autodesk.Aec.DatabaseServices.DisplayComponentEntity)(RXObject.Create((System.IntPtr)NativeMethods.GetFramePropertiesAboveCutPlane(GetImpObj()),false));
      GC.KeepAlive(this);
      return retVal;
    }
  }

  [System.ComponentModel.Category("Miscellaneous")]
  public unsafe Autodesk.Aec.DatabaseServices.DisplayComponentEntity StopPropertiesAboveCutPlane {
    get {
      // Above-cut-plane stop component, wrapped the same way.
      Autodesk.Aec.DatabaseServices.DisplayComponentEntity retVal = (Autodesk.Aec.DatabaseServices.DisplayComponentEntity)(RXObject.Create((System.IntPtr)NativeMethods.GetStopPropertiesAboveCutPlane(GetImpObj()),false));
      GC.KeepAlive(this);
      return retVal;
    }
  }

  [System.ComponentModel.Category("Miscellaneous")]
  public unsafe Autodesk.Aec.DatabaseServices.DisplayComponentEntity SwingPropertiesAboveCutPlane {
    get {
      // Above-cut-plane swing component, wrapped the same way.
      Autodesk.Aec.DatabaseServices.DisplayComponentEntity retVal = (Autodesk.Aec.DatabaseServices.DisplayComponentEntity)(RXObject.Create((System.IntPtr)NativeMethods.GetSwingPropertiesAboveCutPlane(GetImpObj()),false));
      GC.KeepAlive(this);
      return retVal;
    }
  }

  [System.ComponentModel.Category("Miscellaneous")]
  public static unsafe string PanelAboveCutPlaneDisplayComponentName {
    get {
      // Name for the above-cut-plane panel component, copied out of native memory.
      return new string(NativeMethods.GetStringData((AtlString*)NativeMethods.GetPanelAboveCutPlaneDisplayComponentName()));
    }
  }

  [System.ComponentModel.Category("Miscellaneous")]
  public static unsafe string FrameAboveCutPlaneDisplayComponentName {
    get {
      // Name for the above-cut-plane frame component, copied out of native memory.
      return new string(NativeMethods.GetStringData((AtlString*)NativeMethods.GetFrameAboveCutPlaneDisplayComponentName()));
    }
  }

  [System.ComponentModel.Category("Miscellaneous")]
  public static unsafe string StopAboveCutPlaneDisplayComponentName {
    get {
      // Name for the above-cut-plane stop component, copied out of native memory.
      return new string(NativeMethods.GetStringData((AtlString*)NativeMethods.GetStopAboveCutPlaneDisplayComponentName()));
    }
  }

  [System.ComponentModel.Category("Miscellaneous")]
  public static unsafe string SwingAboveCutPlaneDisplayComponentName {
    get {
      // Name for the above-cut-plane swing component, copied out of native memory.
      return new string(NativeMethods.GetStringData((AtlString*)NativeMethods.GetSwingAboveCutPlaneDisplayComponentName()));
    }
  }

  [System.ComponentModel.Category("Miscellaneous")]
  public unsafe Autodesk.Aec.DatabaseServices.DisplayComponentEntity DoorPropertiesBelowCutPlane {
    get {
      // Below-cut-plane door component. The below set has door, frame, stop and swing but no
      // glass, matching the above set.
      Autodesk.Aec.DatabaseServices.DisplayComponentEntity retVal = (Autodesk.Aec.DatabaseServices.DisplayComponentEntity)(RXObject.Create((System.IntPtr)NativeMethods.GetDoorPropertiesBelowCutPlane(GetImpObj()),false));
      GC.KeepAlive(this);
      return retVal;
    }
  }

  [System.ComponentModel.Category("Miscellaneous")]
  public unsafe Autodesk.Aec.DatabaseServices.DisplayComponentEntity FramePropertiesBelowCutPlane {
    get {
      // Below-cut-plane frame component, wrapped the same way.
      Autodesk.Aec.DatabaseServices.DisplayComponentEntity retVal = (Autodesk.Aec.DatabaseServices.DisplayComponentEntity)(RXObject.Create((System.IntPtr)NativeMethods.GetFramePropertiesBelowCutPlane(GetImpObj()),false));
      GC.KeepAlive(this);
      return retVal;
    }
  }

  [System.ComponentModel.Category("Miscellaneous")]
  public unsafe Autodesk.Aec.DatabaseServices.DisplayComponentEntity StopPropertiesBelowCutPlane {
    get {
      // Below-cut-plane stop component, wrapped the same way.
      Autodesk.Aec.DatabaseServices.DisplayComponentEntity retVal = (Autodesk.Aec.DatabaseServices.DisplayComponentEntity)(RXObject.Create((System.IntPtr)NativeMethods.GetStopPropertiesBelowCutPlane(GetImpObj()),false));
      GC.KeepAlive(this);
      return retVal;
    }
  }

  [System.ComponentModel.Category("Miscellaneous")]
  public unsafe Autodesk.Aec.DatabaseServices.DisplayComponentEntity SwingPropertiesBelowCutPlane {
    get {
      // Below-cut-plane swing component, wrapped the same way.
      Autodesk.Aec.DatabaseServices.DisplayComponentEntity retVal = (Autodesk.Aec.DatabaseServices.DisplayComponentEntity)(RXObject.Create((System.IntPtr)NativeMethods.GetSwingPropertiesBelowCutPlane(GetImpObj()),false));
      GC.KeepAlive(this);
      return retVal;
    }
  }

  [System.ComponentModel.Category("Miscellaneous")]
  public static unsafe string PanelBelowCutPlaneDisplayComponentName {
    get {
      // Name for the below-cut-plane panel component, copied out of native memory.
      return new string(NativeMethods.GetStringData((AtlString*)NativeMethods.GetPanelBelowCutPlaneDisplayComponentName()));
    }
  }

  [System.ComponentModel.Category("Miscellaneous")]
  public static unsafe string FrameBelowCutPlaneDisplayComponentName {
    get {
      // Name for the below-cut-plane frame component, copied out of native memory.
      return new string(NativeMethods.GetStringData((AtlString*)NativeMethods.GetFrameBelowCutPlaneDisplayComponentName()));
    }
  }

  [System.ComponentModel.Category("Miscellaneous")]
  public static unsafe string StopBelowCutPlaneDisplayComponentName {
    get {
      // Name for the below-cut-plane stop component, copied out of native memory.
      return new string(NativeMethods.GetStringData((AtlString*)NativeMethods.GetStopBelowCutPlaneDisplayComponentName()));
    }
  }

  [System.ComponentModel.Category("Miscellaneous")]
  public static unsafe string SwingBelowCutPlaneDisplayComponentName {
    get {
      // Name for the below-cut-plane swing component, copied out of native memory.
      return new string(NativeMethods.GetStringData((AtlString*)NativeMethods.GetSwingBelowCutPlaneDisplayComponentName()));
    }
  }

  [System.ComponentModel.Category("Miscellaneous")]
  public unsafe bool DrawSwingAsLine {
    set {
      // Checked setter; the drawing style it selects is applied by native code, not here.
      Interop.Check((int)NativeMethods.SetDrawSwingAsLine(GetImpObj(),
        value));
      GC.KeepAlive(this);
    }
    [return:MarshalAs(UnmanagedType.U1)]
    get {
      bool retVal = NativeMethods.GetDrawSwingAsLine(GetImpObj());
      GC.KeepAlive(this);
      return retVal;
    }
  }
  

  [System.ComponentModel.Category("Miscellaneous")]
  public unsafe bool OverrideOpeningPercent {
    set {
      // Checked flag setter, stored separately from OpeningPercentOverride.
      Interop.Check((int)NativeMethods.SetOverrideOpeningPercent(GetImpObj(),
        value));
      GC.KeepAlive(this);
    }
    [return:MarshalAs(UnmanagedType.U1)]
    get {
      bool retVal = NativeMethods.GetOverrideOpeningPercent(GetImpObj());
      GC.KeepAlive(this);
      return retVal;
    }
  }
  

  [System.ComponentModel.Category("Miscellaneous")]
  public unsafe bool ReverseChevrons {
    set {
      // Checked flag setter that only forwards the value to native code.
      Interop.Check((int)NativeMethods.SetReverseChevrons(GetImpObj(),
        value));
      GC.KeepAlive(this);
    }
    [return:MarshalAs(UnmanagedType.U1)]
    get {
      bool retVal = NativeMethods.GetReverseChevrons(GetImpObj());
      GC.KeepAlive(this);
      return retVal;
    }
  }
  

  [System.ComponentModel.Category("Miscellaneous")]
  public unsafe double OpeningPercentOverride {
    get {
      // Returns the stored double as is; no scaling or range handling happens in managed code.
      double retVal = NativeMethods.GetOpeningPercentOverride(GetImpObj());
      GC.KeepAlive(this);
      return retVal;
    }
    set {
      // Any range check on the percentage happens natively, and its status comes back through
      // Interop.Check.
      Interop.Check((int)NativeMethods.SetOpeningPercentOverride(GetImpObj(),
        value));
      GC.KeepAlive(this);
    }
  }

  public unsafe void AddAboveAndBelowCutPlaneDisplayComponents() {
    // Calls the native function named Apply..., not Add..., and ignores its result, so failures
    // are not reported through Interop.Check.
    NativeMethods.ApplyAboveAndBelowCutPlaneDisplayComponents(GetImpObj());
    GC.KeepAlive(this);
  }

  public unsafe void DeleteAboveAndBelowCutPlaneDisplayComponentsNotApplicable() {
    // Native cleanup of above/below cut-plane components; like the add method, it returns nothing
    // and checks no status.
    NativeMethods.DeleteAboveAndBelowCutPlaneDisplayComponentsNotApplicable(GetImpObj());
    GC.KeepAlive(this);
  }

  [System.ComponentModel.Category("Miscellaneous")]
  public unsafe bool OwnedByModelDisplayRepresentation {
    set {
      // The native result is not passed to Interop.Check, unlike most other setters in this class.
      NativeMethods.SetOwnedByModelDisplayRepresentation(GetImpObj(),
        value);
      GC.KeepAlive(this);
    }
    [return:MarshalAs(UnmanagedType.U1)]
    get {
      bool retVal = NativeMethods.GetOwnedByModelDisplayRepresentation(GetImpObj());
      GC.KeepAlive(this);
      return retVal;
    }
  }
  

  [System.ComponentModel.Category("Miscellaneous")]
  public unsafe double ArrowHead {
    get {
      // Read-only; there is no setter, and the value is fetched from native code on each read.
      double retVal = NativeMethods.GetArrowHead(GetImpObj());
      GC.KeepAlive(this);
      return retVal;
    }
  }

  [System.ComponentModel.Category("Miscellaneous")]
  public unsafe double ArrowOffset {
    get {
      // Read-only double fetched from native code on each access, with no caching in the wrapper.
      double retVal = NativeMethods.GetArrowOffset(GetImpObj());
      GC.KeepAlive(this);
      return retVal;
    }
  }
}
}
