/*
 * Exposes native stair style, winder style, winder type and stair dictionary objects as managed
 * DictionaryRecord and Dictionary wrappers. Each class turns its inherited UnmanagedObject handle
 * into a typed native pointer through GetImpObj. The StairStyle and StairWinderStyle value
 * properties pass that pointer to static native getters and setters, and most setters send the
 * returned status through Interop.Check. A GC.KeepAlive(this) follows each native call so the
 * wrapper stays reachable until that call has returned. Two boolean StairStyle properties read and
 * write single bits inside the shared Flags word, and the lower and upper rule limits are always
 * written as a pair.
 */
namespace Autodesk.Aec.Arch.DatabaseServices
{
    using System;
    using System.ComponentModel;
    using System.Runtime.InteropServices;

    using Autodesk.AutoCAD.DatabaseServices;
    using Autodesk.AutoCAD.Geometry;
    using Autodesk.AutoCAD.Runtime;

    #region StairStyle class
    [Wrapper("AecDbStairStyle")]
    /// <summary>
    /// Represents a stair style.
    /// </summary>
    public partial class StairStyle : Autodesk.Aec.DatabaseServices.DictionaryRecord
    {
        /// <summary>
        /// Cache behind ComponentDefinitions. It stays null until that getter first runs, and from
        /// then on the same collection object is handed out.
        /// </summary>
        internal StairComponentDefinitionCollection m_pCompDefs = null;

        /// <summary>
        /// Reinterprets the inherited UnmanagedObject handle as a raw AecDbStairStyle pointer. The
        /// KeepAlive inside only protects the wrapper until the pointer is returned. That is why
        /// each caller repeats GC.KeepAlive(this) after its own native call, so the wrapper cannot
        /// be collected while the pointer is still being used.
        /// </summary>
        internal unsafe AecDbStairStyle* GetImpObj()
        {
            System.IntPtr unmanagedObject = this.UnmanagedObject;
            void* pointer = unmanagedObject.ToPointer();
            GC.KeepAlive(this);
            return (AecDbStairStyle*)pointer;
        }

        /// <summary>
        /// Creates a managed instance for the unmanaged object
        /// </summary>
        protected internal StairStyle(IntPtr unmanagedPointer, bool autoDelete) : base(unmanagedPointer, autoDelete)
        {
        }

        #region Public managed properties

        /// <summary>
        /// Gets or sets the Riser Type.
        /// </summary>
        [Category("Miscellaneous")]
        public StairRiserType RiserType
        {
            // The native and managed riser-type enums are converted by plain casts, so a value
            // crosses by its underlying number in both directions. No mapping table or range check
            // sits in between.
            get
            {
                unsafe
                {
                    AecStairEnum.RiserType ret;
                    ret = StairStyle.GetRiserType(GetImpObj());
                    // Placed after the native call on purpose: the wrapper must stay reachable
                    // until the pointer obtained from GetImpObj is no longer in use.
                    GC.KeepAlive(this);
                    return ((StairRiserType)(ret));
                }
            }
            set
            {
                unsafe
                {
                    // The managed enum is cast back to the native enum by number before the call.
                    // The setter's status goes through Interop.Check before the wrapper is
                    // released by the KeepAlive.
                    Interop.Check(StairStyle.SetRiserType(GetImpObj(),((AecStairEnum.RiserType)(value))));
                    GC.KeepAlive(this);
                }
            }
        }

        /// <summary>
        /// Gets or sets the Flags. Flags is a bit-coded variable.
        /// </summary>
        [Category("Miscellaneous")]
        public StairStyleFlags Flags
        {
            // Returns the whole native flag word reinterpreted as StairStyleFlags. Bits 10 and 11
            // of this same word also back ExtendLandingForStringer and AllowRisersInLandingArea,
            // so those two properties and this one describe overlapping state.
            get
            {
                unsafe
                {
                    uint ret;
                    ret = StairStyle.GetFlags(GetImpObj());
                    GC.KeepAlive(this);
                    return ((StairStyleFlags)(ret));
                }
            }
            set
            {
                unsafe
                {
                    // Replaces the entire word in one call. A value built without bits 10 and 11
                    // therefore also turns off ExtendLandingForStringer and
                    // AllowRisersInLandingArea. To change one flag, read Flags, adjust the bit,
                    // and write the word back.
                    Interop.Check(StairStyle.SetFlags(GetImpObj(),((uint)(value))));
                    GC.KeepAlive(this);
                }
            }
        }

        /// <summary>
        /// Gets or sets the flag determining whether the stringer should be extended on landings or not.
        /// </summary>
        [Category("Landing Extensions")]
        public bool ExtendLandingForStringer
        {
            get
            {
                unsafe
                {
                    
                    bool ret;
                    uint flags;
                    flags = StairStyle.GetFlags(GetImpObj());
                    GC.KeepAlive(this);
                    // Moves bit 10 down to position 0 and masks it off. For flags 0x0C00 this
                    // gives (0x0C00 >> 10) & 1 = 1, so the property reads true. For flags 0x0800
                    // it gives 0, so false.
                    ret = ((((flags >> 10) & 1u) != 0u));
                    return ret;
                }
            }
            
            set
            {
                unsafe
                {
                   // The current word is read first so that every other bit survives the write.
                   // Only the bit under mask 1024, which is bit 10, is changed.
                   int flags = (int)StairStyle.GetFlags(GetImpObj());

                    // Setting true ORs 1024 into the word. This is harmless when the bit is
                    // already on: flags 2048 become 3072, and flags 3072 stay 3072.
                    if (value)
                    {
                        Interop.Check(StairStyle.SetFlags(GetImpObj(),
                            (uint)(flags | 1024)));
                    }
                    else if ((flags & 1024) != 0)
                    {
                        // This XOR is reached only when bit 10 is known to be set, so it always
                        // clears the bit rather than toggling it: 3072 ^ 1024 = 2048. Clearing a
                        // bit that is already clear falls through both branches, and no native
                        // setter is called at all.
                        Interop.Check(StairStyle.SetFlags(GetImpObj(),
                            (uint)(flags ^ 1024)));
                    }

                    GC.KeepAlive(this);
                }
            }
        }

        /// <summary>
        /// Gets or sets the flag determining whether to generate risers in landing area or not.
        /// </summary>
        [Category("Miscellaneous")]
        public bool AllowRisersInLandingArea
        {
            get
            {
                unsafe
                {
                    
                    bool ret;
                    uint flags;
                    flags = StairStyle.GetFlags(GetImpObj());
                    GC.KeepAlive(this);
                    // Same extraction as ExtendLandingForStringer, but for bit 11, matching the
                    // 2048 mask used by the setter. For flags 0x0800, (0x0800 >> 11) & 1 = 1, so
                    // the result is true.
                    ret = ((((flags >> 11) & 1u) != 0u));
                    return ret;
                }
            }

            set
            {
                unsafe
                {
                    // Read-modify-write on bit 11 only, following the same pattern as the bit 10
                    // property. True ORs 2048 in. False XORs it out only when it is present, so
                    // 3072 becomes 1024, while a word without the bit is left untouched and not
                    // rewritten.
                    int flags = (int)StairStyle.GetFlags(GetImpObj());

                    if (value)
                    {
                        Interop.Check(StairStyle.SetFlags(GetImpObj(),
                            (uint)(flags | 2048)));
                    }
                    else if ((flags & 2048) != 0)
                    {
                        Interop.Check(StairStyle.SetFlags(GetImpObj(),
                            (uint)(flags ^ 2048)));
                    }

                    GC.KeepAlive(this);
                }
            }
        }

        /// <summary>
        /// Gets the flag determining whether the stair has slab or not.
        /// </summary>
        [Category("Miscellaneous")]
        public bool Slab
        {
            // Read-only property: no setter is exposed, so the slab state can only be observed
            // through this wrapper.
            get
            {
                unsafe
                {
                    System.Byte ret;
                    // The detour through a byte maps the native boolean to 0 or 1 and compares it
                    // back. The returned value is exactly what the native getter reported, and the
                    // other boolean getters below repeat this pattern.
                    if (!StairStyle.GetSlab(GetImpObj()))
                        ret = (System.Byte)0;
                    else
                        ret = (System.Byte)1;
                    GC.KeepAlive(this);
                    return ret != 0;
                }
            }
        }

        /// <summary>
        /// Gets or sets the nosing.
        /// </summary>
        [Autodesk.AutoCAD.DatabaseServices.UnitType(Autodesk.AutoCAD.DatabaseServices.UnitType.Distance)]
        [Category("Flight Dimensions")]
        public double Nosing
        {
            get
            {
                unsafe
                {
                    double ret;
                    ret = StairStyle.GetNosing(GetImpObj());
                    GC.KeepAlive(this);
                    return ret;
                }
            }
            set
            {
                unsafe
                {
                    StairStyle.SetNosing(GetImpObj(),value);
                    GC.KeepAlive(this);
                }
            }
        }

        /// <summary>
        /// Gets or sets the tread thickness.
        /// </summary>
        [Autodesk.AutoCAD.DatabaseServices.UnitType(Autodesk.AutoCAD.DatabaseServices.UnitType.Distance)]
        [Category("Flight Dimensions")]
        public double TreadThickness
        {
            get
            {
                unsafe
                {
                    double ret;
                    ret = StairStyle.GetTreadThickness(GetImpObj());
                    GC.KeepAlive(this);
                    return ret;
                }
            }
            set
            {
                unsafe
                {
                    // No range check is made in this wrapper. The value, including zero or a
                    // negative number, is passed on as given, and the status of the native call
                    // goes to Interop.Check.
                    Interop.Check(StairStyle.SetTreadThickness(GetImpObj(),value));
                    GC.KeepAlive(this);
                }
            }
        }

        /// <summary>
        /// Gets or sets the riser thickness.
        /// </summary>
        [Autodesk.AutoCAD.DatabaseServices.UnitType(Autodesk.AutoCAD.DatabaseServices.UnitType.Distance)]
        [Category("Flight Dimensions")]
        public double RiserThickness
        {
            get
            {
                unsafe
                {
                    double ret;
                    ret = StairStyle.GetRiserThickness(GetImpObj());
                    GC.KeepAlive(this);
                    return ret;
                }
            }
            set
            {
                unsafe
                {
                    Interop.Check(StairStyle.SetRiserThickness(GetImpObj(),value));
                    GC.KeepAlive(this);
                }
            }
        }

        /// <summary>
        /// Gets or sets landing thickness.
        /// </summary>
        [Autodesk.AutoCAD.DatabaseServices.UnitType(Autodesk.AutoCAD.DatabaseServices.UnitType.Distance)]
        [Category("Landing Dimensions")]
        public double LandingThickness
        {
            get
            {
                unsafe
                {
                    double ret;
                    ret = StairStyle.GetLandingThickness(GetImpObj());
                    GC.KeepAlive(this);
                    return ret;
                }
            }
            set
            {
                unsafe
                {
                    Interop.Check(StairStyle.SetLandingThickness(GetImpObj(),value));
                    GC.KeepAlive(this);
                }
            }
        }

        /// <summary>
        /// Gets or sets additinal width for treads, risers and landings.
        /// </summary>
        [Autodesk.AutoCAD.DatabaseServices.UnitType(Autodesk.AutoCAD.DatabaseServices.UnitType.Distance)]
        [Category("Landing Dimensions")]
        public double AdditionalWidth
        {
            get
            {
                unsafe
                {
                    double ret;
                    ret = StairStyle.GetAdditionalWidth(GetImpObj());
                    GC.KeepAlive(this);
                    return ret;
                }
            }
            set
            {
                unsafe
                {
                    Interop.Check(StairStyle.SetAdditionalWidth(GetImpObj(),value));
                    GC.KeepAlive(this);
                }
            }
        }

        /// <summary>
        /// Gets or sets the minimum down extension.
        /// </summary>
        [Autodesk.AutoCAD.DatabaseServices.UnitType(Autodesk.AutoCAD.DatabaseServices.UnitType.Distance)]
        [Category("Landing Extensions")]
        public double MinimumLandingExtensionDown
        {
            get
            {
                unsafe
                {
                    double ret;
                    // The extension distance and the MinimumLandingExtensionDownAddTread flag are
                    // separate native values. Each has its own getter and setter, and writing one
                    // does not touch the other here.
                    ret = StairStyle.GetMinimumLandingExtensionDown(GetImpObj());
                    GC.KeepAlive(this);
                    return ret;
                }
            }
            set
            {
                unsafe
                {
                    Interop.Check(StairStyle.SetMinimumLandingExtensionDown(GetImpObj(),value));
                    GC.KeepAlive(this);
                }
            }
        }

        /// <summary>
        /// Gets or sets MinimumLandingExtensionDownAddTread.
        /// </summary>
        [Category("Landing Extensions")]
        public bool MinimumLandingExtensionDownAddTread
        {
            get
            {
                unsafe
                {
                    System.Byte ret;
                    if (!StairStyle.GetMinimumLandingExtensionDownAddTread(GetImpObj()))
                        ret = (System.Byte)0;
                    else
                        ret = (System.Byte)1;
                    GC.KeepAlive(this);
                    return ret != 0;
                }
            }
            set
            {
                unsafe
                {
                    Interop.Check(StairStyle.SetMinimumLandingExtensionDownAddTread(GetImpObj(),value));
                    GC.KeepAlive(this);
                }
            }
        }

        /// <summary>
        /// Gets or sets the minimum up extension.
        /// </summary>
        [Autodesk.AutoCAD.DatabaseServices.UnitType(Autodesk.AutoCAD.DatabaseServices.UnitType.Distance)]
        [Category("Landing Extensions")]
        public double MinimumLandingExtensionUp
        {
            get
            {
                unsafe
                {
                    double ret;
                    ret = StairStyle.GetMinimumLandingExtensionUp(GetImpObj());
                    GC.KeepAlive(this);
                    return ret;
                }
            }
            set
            {
                unsafe
                {
                    // Set independently of MinimumLandingExtensionDown. No relation between the up
                    // and down extensions is enforced by this wrapper.
                    Interop.Check(StairStyle.SetMinimumLandingExtensionUp(GetImpObj(),value));
                    GC.KeepAlive(this);
                }
            }
        }

        /// <summary>
        /// Gets or sets MinimumLandingExtensionUpAddTread.
        /// </summary>
        [Category("Landing Extensions")]
        public bool MinimumLandingExtensionUpAddTread
        {
            get
            {
                unsafe
                {
                    System.Byte ret;
                    if (!StairStyle.GetMinimumLandingExtensionUpAddTread(GetImpObj()))
                        ret = (System.Byte)0;
                    else
                        ret = (System.Byte)1;
                    GC.KeepAlive(this);
                    return ret != 0;
                }
            }
            set
            {
                unsafe
                {
                    Interop.Check(StairStyle.SetMinimumLandingExtensionUpAddTread(GetImpObj(),value));
                    GC.KeepAlive(this);
                }
            }
        }

        /// <summary>
        /// Gets or sets CurveCenterStringer
        /// true if the center stringer in a circular stair style follows the arc.
        /// false if it does not. In this case the center stringer creates a surface between landings and handicap line.
        /// </summary>
        [Category("Stringers")]
        public bool CurveCenterStringer
        {
            get
            {
                unsafe
                {
                    System.Byte ret;
                    if (!StairStyle.GetCurveCenterStringer(GetImpObj()))
                        ret = (System.Byte)0;
                    else
                        ret = (System.Byte)1;
                    GC.KeepAlive(this);
                    return ret != 0;
                }
            }
            set
            {
                unsafe
                {
                    Interop.Check(StairStyle.SetCurveCenterStringer(GetImpObj(),value));
                    GC.KeepAlive(this);
                }
            }
        }

        /// <summary>
        /// Gets or sets OverrideCalculator
        /// True if the calculator is overridden by setting a value.
        /// </summary>
        [Category("Design Rules")]
        public bool OverrideCalculator
        {
            get
            {
                unsafe
                {
                    System.Byte ret;
                    if (!StairStyle.GetOverrideCalculator(GetImpObj()))
                        ret = (System.Byte)0;
                    else
                        ret = (System.Byte)1;
                    GC.KeepAlive(this);
                    return ret != 0;
                }
            }
            set
            {
                unsafe
                {
                    Interop.Check(StairStyle.SetOverrideCalculator(GetImpObj(),value));
                    GC.KeepAlive(this);
                }
            }
        }

        /// <summary>
        /// Gets or sets the lower rule limit.
        /// </summary>
        [Autodesk.AutoCAD.DatabaseServices.UnitType(Autodesk.AutoCAD.DatabaseServices.UnitType.Distance)]
        [Category("Design Rules")]
        public double LowerRuleLimit
        {
            get
            {
                unsafe
                {
                    double ret;
                    ret = StairStyle.GetLowerRuleLimit(GetImpObj());
                    GC.KeepAlive(this);
                    return ret;
                }
            }
            set
            {
                unsafe
                {
                    // Both limits are written together through SetRuleLimits, so the current upper
                    // limit is read back and resent unchanged. For example, with upper at 40,
                    // setting lower to 25 issues SetRuleLimits(25, 40). The read happens
                    // immediately before the write, inside the same setter.
                    Interop.Check(StairStyle.SetRuleLimits(GetImpObj(),value,
                            StairStyle.GetUpperRuleLimit(GetImpObj())));
                    GC.KeepAlive(this);
                }
            }
        }

        /// <summary>
        /// Gets or sets the upper rule limit.
        /// </summary>
        [Autodesk.AutoCAD.DatabaseServices.UnitType(Autodesk.AutoCAD.DatabaseServices.UnitType.Distance)]
        [Category("Design Rules")]
        public double UpperRuleLimit
        {
            get
            {
                unsafe
                {
                    double ret;
                    ret = StairStyle.GetUpperRuleLimit(GetImpObj());
                    GC.KeepAlive(this);
                    return ret;
                }
            }
            set
            {
                unsafe
                {
                    // Mirror of the lower-limit setter: the current lower limit is fetched first
                    // and passed through unchanged. With lower at 25, setting upper to 40 issues
                    // SetRuleLimits(25, 40). This wrapper does not check that lower stays at or
                    // below upper.
                    Interop.Check(StairStyle.SetRuleLimits(GetImpObj(),
                            StairStyle.GetLowerRuleLimit(GetImpObj()), value));
                    GC.KeepAlive(this);
                }
            }
        }

        /// <summary>
        /// Gets or sets the rise factor.
        /// </summary>
        [Autodesk.AutoCAD.DatabaseServices.UnitType(Autodesk.AutoCAD.DatabaseServices.UnitType.Unitless)]
        [Category("Design Rules")]
        public double RiseFactor
        {
            get
            {
                unsafe
                {
                    double ret;
                    // Tagged Unitless, so the value is a plain factor rather than a drawing
                    // distance and is shown without length units.
                    ret = StairStyle.GetRiseFactor(GetImpObj());
                    GC.KeepAlive(this);
                    return ret;
                }
            }
            set
            {
                unsafe
                {
                    Interop.Check(StairStyle.SetRiseFactor(GetImpObj(),value));
                    GC.KeepAlive(this);
                }
            }
        }

        /// <summary>
        /// Gets or sets the tread factor.
        /// </summary>
        [Autodesk.AutoCAD.DatabaseServices.UnitType(Autodesk.AutoCAD.DatabaseServices.UnitType.Unitless)]
        [Category("Design Rules")]
        public double TreadFactor
        {
            get
            {
                unsafe
                {
                    double ret;
                    ret = StairStyle.GetTreadFactor(GetImpObj());
                    GC.KeepAlive(this);
                    return ret;
                }
            }
            set
            {
                unsafe
                {
                    Interop.Check(StairStyle.SetTreadFactor(GetImpObj(),value));
                    GC.KeepAlive(this);
                }
            }
        }

        /// <summary>
        /// Gets or sets the minimum rise.
        /// </summary>
        [Autodesk.AutoCAD.DatabaseServices.UnitType(Autodesk.AutoCAD.DatabaseServices.UnitType.Distance)]
        [Category("Design Rules")]
        public double MinimumRise
        {
            get
            {
                unsafe
                {
                    double ret;
                    ret = StairStyle.GetMinimumRise(GetImpObj());
                    GC.KeepAlive(this);
                    return ret;
                }
            }
            set
            {
                unsafe
                {
                    // Minimum, optimum and maximum rise are each written by their own native
                    // setter. This wrapper does not enforce an order such as minimum not exceeding
                    // optimum, so updating all three is a sequence of independent calls.
                    Interop.Check(StairStyle.SetMinimumRise(GetImpObj(),value));
                    GC.KeepAlive(this);
                }
            }
        }

        /// <summary>
        /// Gets or sets the optimum rise.
        /// </summary>
        [Autodesk.AutoCAD.DatabaseServices.UnitType(Autodesk.AutoCAD.DatabaseServices.UnitType.Distance)]
        [Category("Design Rules")]
        public double OptimumRise
        {
            get
            {
                unsafe
                {
                    double ret;
                    ret = StairStyle.GetOptimumRise(GetImpObj());
                    GC.KeepAlive(this);
                    return ret;
                }
            }
            set
            {
                unsafe
                {
                    Interop.Check(StairStyle.SetOptimumRise(GetImpObj(),value));
                    GC.KeepAlive(this);
                }
            }
        }

        /// <summary>
        /// Gets or sets the maximum rise.
        /// </summary>
        [Autodesk.AutoCAD.DatabaseServices.UnitType(Autodesk.AutoCAD.DatabaseServices.UnitType.Distance)]
        [Category("Design Rules")]
        public double MaximumRise
        {
            get
            {
                unsafe
                {
                    double ret;
                    ret = StairStyle.GetMaximumRise(GetImpObj());
                    GC.KeepAlive(this);
                    return ret;
                }
            }
            set
            {
                unsafe
                {
                    Interop.Check(StairStyle.SetMaximumRise(GetImpObj(),value));
                    GC.KeepAlive(this);
                }
            }
        }

        /// <summary>
        /// Gets or sets the minimum tread.
        /// </summary>
        [Autodesk.AutoCAD.DatabaseServices.UnitType(Autodesk.AutoCAD.DatabaseServices.UnitType.Unitless)]
        [Category("Design Rules")]
        public double MinimumTread
        {
            get
            {
                unsafe
                {
                    double ret;
                    ret = StairStyle.GetMinimumTread(GetImpObj());
                    GC.KeepAlive(this);
                    return ret;
                }
            }
            set
            {
                unsafe
                {
                    Interop.Check(StairStyle.SetMinimumTread(GetImpObj(),value));
                    GC.KeepAlive(this);
                }
            }
        }

        /// <summary>
        /// Gets or sets the optimum tread.
        /// </summary>
        [Autodesk.AutoCAD.DatabaseServices.UnitType(Autodesk.AutoCAD.DatabaseServices.UnitType.Unitless)]
        [Category("Design Rules")]
        public double OptimumTread
        {
            get
            {
                unsafe
                {
                    double ret;
                    ret = StairStyle.GetOptimumTread(GetImpObj());
                    GC.KeepAlive(this);
                    return ret;
                }
            }
            set
            {
                unsafe
                {
                    // As with the rise values, the three tread values are separate native calls
                    // with no cross-check between them in this wrapper.
                    Interop.Check(StairStyle.SetOptimumTread(GetImpObj(),value));
                    GC.KeepAlive(this);
                }
            }
        }

        /// <summary>
        /// Gets or sets the maximum tread.
        /// </summary>
        [Autodesk.AutoCAD.DatabaseServices.UnitType(Autodesk.AutoCAD.DatabaseServices.UnitType.Distance)]
        [Category("Design Rules")]
        public double MaximumTread
        {
            get
            {
                unsafe
                {
                    double ret;
                    ret = StairStyle.GetMaximumTread(GetImpObj());
                    GC.KeepAlive(this);
                    return ret;
                }
            }
            set
            {
                unsafe
                {
                    Interop.Check(StairStyle.SetMaximumTread(GetImpObj(),value));
                    GC.KeepAlive(this);
                }
            }
        }

        /// <summary>
        /// Gets or sets the landing length.
        /// </summary>
        [Autodesk.AutoCAD.DatabaseServices.UnitType(Autodesk.AutoCAD.DatabaseServices.UnitType.Distance)]
        [Category("Landing Extensions")]
        public double LandingLength
        {
            get
            {
                unsafe
                {
                    double ret;
                    ret = StairStyle.GetLandingLength(GetImpObj());
                    GC.KeepAlive(this);
                    return ret;
                }
            }
            set
            {
                unsafe
                {
                    Interop.Check(StairStyle.SetLandingLength(GetImpObj(),value));
                    GC.KeepAlive(this);
                }
            }
        }

        /// <summary>
        /// Gets or sets the LandingLocation.
        /// </summary>
        [Category("Landing Extensions")]
        public StairLandingLocationType LandingLocation
        {
            get
            {
                unsafe
                {
                    // Same numeric cast pattern as RiserType: the native landing-location enum
                    // becomes StairLandingLocationType by its underlying value.
                    AecStairEnum.LandingLocationType ret;
                    ret = StairStyle.GetLandingLocation(GetImpObj());
                    GC.KeepAlive(this);
                    return ((StairLandingLocationType)(ret));
                }
            }
            set
            {
                unsafe
                {
                    // The managed value is cast back to the native enum by number, and the status
                    // is checked through Interop.Check.
                    Interop.Check(StairStyle.SetLandingLocation(GetImpObj(),((AecStairEnum.LandingLocationType)(value))));
                    GC.KeepAlive(this);
                }
            }
        }
        #endregion

        #region Public managed methods

        /// <summary>
        /// Sets the style.
        /// </summary>
        /// <param name="style">The style.</param>
        public void SetFromStyle(Autodesk.Aec.Arch.DatabaseServices.StairStyle style)
        {
            unsafe
            {
                // Both pointers are taken before the native call. A null style throws
                // NullReferenceException at style.GetImpObj(), before anything has been passed to
                // native code.
                AecDbStairStyle* thisPtr = GetImpObj();
                AecDbStairStyle* stylePtr = style.GetImpObj();
                // This object's pointer goes first and the source style's pointer second. Passing
                // this instance as its own source hands the same pointer in twice.
                StairStyle.SetFromStyle(thisPtr, stylePtr);
                GC.KeepAlive(this);
            }
        }
        #endregion

        #region Public managed collections accessors
        
        /// <summary>
        /// Gets the StairComponentDefinition collection.
        /// </summary>
        [Category("Stringers")]
        public Autodesk.Aec.Arch.DatabaseServices.StairComponentDefinitionCollection ComponentDefinitions
        {
            get
            {
                // The first access builds the collection around this style and caches it in
                // m_pCompDefs. Later calls return that same instance rather than a new one.
                if (m_pCompDefs == null)
                    m_pCompDefs = new StairComponentDefinitionCollection(this);
                return m_pCompDefs;
            }
        }

        #endregion
    }

    #endregion

    #region StairWinderStyle class

    [Wrapper("AecDbStairWinderStyle")]
    /// <summary>
    /// Represents a stair winder style.
    /// </summary>
    public partial class StairWinderStyle : Autodesk.Aec.DatabaseServices.DictionaryRecord
    {
        /// <summary>
        /// Same pointer conversion as StairStyle.GetImpObj, typed for the winder style. Callers
        /// again keep the wrapper alive after their native calls.
        /// </summary>
        internal unsafe AecDbStairWinderStyle* GetImpObj()
        {
            System.IntPtr unmanagedObject = this.UnmanagedObject;
            void* pointer = unmanagedObject.ToPointer();
            GC.KeepAlive(this);
            return ((AecDbStairWinderStyle*)pointer);
        }

        /// <summary>
        /// Creates a managed instance for the unmanaged object
        /// </summary>
        protected internal StairWinderStyle(IntPtr unmanagedPointer, bool autoDelete) : base(unmanagedPointer, autoDelete)
        {

        }
        

        /// <summary>
        /// Gets or sets the whether a riser line should be used from the beginning of the winder to the end of the winder.
        /// </summary>
        [Category("Settings")]
        public bool UseRiserLine
        {
            get
            {
                unsafe
                {
                    System.Byte ret;
                    // The native boolean is mapped through a byte and compared back, so the result
                    // matches the native value exactly.
                    if (!StairWinderStyle.GetUseRiserLine(GetImpObj()))
                        ret = (System.Byte)0;
                    else
                        ret = (System.Byte)1;
                    GC.KeepAlive(this);
                    return ret != 0;
                }
            }
            set
            {
                unsafe
                {
                    // The value is handed straight to the native setter. Nothing else on this
                    // wrapper changes as a result.
                    StairWinderStyle.SetUseRiserLine(GetImpObj(),value);
                    GC.KeepAlive(this);
                }
            }
        }

        /// <summary>
        /// Gets or sets whether to use a fixed number of tread for the turn or not.
        /// </summary>
        [Category("Tread Settings In Turn Area")]
        public bool SupportFixedNumberOfTreadsInTurn
        {
            get
            {
                unsafe
                {
                    System.Byte ret;
                    if (!StairWinderStyle.GetSupportFixedNumberOfTreadsInTurn(GetImpObj()))
                        ret = (System.Byte)0;
                    else
                        ret = (System.Byte)1;
                    GC.KeepAlive(this);
                    return ret != 0;
                }
            }
            set
            {
                unsafe
                {
                    // The boolean is passed as is, and the returned status goes through
                    // Interop.Check.
                    Interop.Check(StairWinderStyle.SetSupportFixedNumberOfTreadsInTurn(GetImpObj(),value));
                    GC.KeepAlive(this);
                }
            }
        }

        /// <summary>
        /// Gets or sets Winder number of tread.
        /// </summary>
        [Category("Tread Settings In Turn Area")]
        public int NumberOfTreadsInTurn
        {
            get
            {
                unsafe
                {
                    int ret;
                    // Read independently of SupportFixedNumberOfTreadsInTurn. This wrapper returns
                    // the stored count whether or not that flag is set.
                    ret = StairWinderStyle.GetNumberOfTreadsInTurn(GetImpObj());
                    GC.KeepAlive(this);
                    return ret;
                }
            }
            set
            {
                unsafe
                {
                    // The int is passed on unchanged. Zero or negative counts are not filtered
                    // here, and the native status is checked through Interop.Check.
                    Interop.Check(StairWinderStyle.SetNumberOfTreadsInTurn(GetImpObj(),value));
                    GC.KeepAlive(this);
                }
            }
        }
    }
    #endregion

    #region StairWinderType class

    /// <summary>
    /// Base wrapper for the winder-type records. It carries only the typed pointer accessor and the
    /// constructor, and the Balanced, Manual and SinglePoint subclasses below reinterpret its
    /// pointer.
    /// </summary>
    [Wrapper("AecDbStairWinderType")]
    /// <summary>
    /// Base class of stair winder type.
    /// </summary>
    public class StairWinderType : Autodesk.Aec.DatabaseServices.DictionaryRecord
    {
        /// <summary>
        /// Converts the inherited handle into an AecDbStairWinderType pointer. The subclasses call
        /// this and recast its result rather than reading UnmanagedObject themselves.
        /// </summary>
        internal unsafe AecDbStairWinderType* GetImpObj()
        {
            System.IntPtr unmanagedObject = this.UnmanagedObject;
            void* pointer = unmanagedObject.ToPointer();
            GC.KeepAlive(this);
            return ((AecDbStairWinderType*)pointer);
        }

        /// <summary>
        /// Creates a managed instance for the unmanaged object
        /// </summary>
        protected internal StairWinderType(IntPtr unmanagedPointer, bool autoDelete) : base(unmanagedPointer, autoDelete)
        {

        }
    }
    #endregion

    #region StairWinderTypeBalanced class

    [Wrapper("AecDbStairWinderTypeBalanced")]
    /// <summary>
    /// Describes a balanced stair winder type.
    /// </summary>
    public class StairWinderTypeBalanced : StairWinderType
    {
        /// <summary>
        /// Delegates to the base conversion and reinterprets the same address as the balanced-type
        /// pointer. This method hides the base GetImpObj instead of overriding it, so the version
        /// that runs depends on the static type of the reference used.
        /// </summary>
        internal unsafe AecDbStairWinderTypeBalanced* GetImpObj()
        {
            return((AecDbStairWinderTypeBalanced*)base.GetImpObj());
        }

        /// <summary>
        /// Creates a managed instance for the unmanaged object
        /// </summary>
        protected internal StairWinderTypeBalanced(IntPtr unmanagedPointer, bool autoDelete) : base(unmanagedPointer, autoDelete)
        {

        }
    }
    #endregion

    #region StairWinderTypeManual class

    [Wrapper("AecDbStairWinderTypeManual")]
    /// <summary>
    /// Describes a manual stair winder type.
    /// </summary>
    public class StairWinderTypeManual : StairWinderType
    {
        /// <summary>
        /// Same delegation as the balanced type: the base pointer is recast to the manual winder
        /// type without any further work.
        /// </summary>
        internal unsafe AecDbStairWinderTypeManual* GetImpObj()
        {
            return((AecDbStairWinderTypeManual*)base.GetImpObj());
        }

        /// <summary>
        /// Creates a managed instance for the unmanaged object
        /// </summary>
        protected internal StairWinderTypeManual(IntPtr unmanagedPointer, bool autoDelete) : base(unmanagedPointer, autoDelete)
        {

        }
    }
    #endregion

    #region StairWinderTypeSinglePoint class

    [Wrapper("AecDbStairWinderTypeSinglePoint")]
    /// <summary>
    /// Describes a single point stair winder type.
    /// </summary>
    public class StairWinderTypeSinglePoint : StairWinderType
    {
        /// <summary>
        /// Recasts the base pointer to the single-point winder type. Like its siblings, it hides
        /// the base method, so calls through a StairWinderType reference reach the base version.
        /// </summary>
        internal unsafe AecDbStairWinderTypeSinglePoint* GetImpObj()
        {
            return((AecDbStairWinderTypeSinglePoint*)base.GetImpObj());
        }

        /// <summary>
        /// Creates a managed instance for the unmanaged object
        /// </summary>
        protected internal StairWinderTypeSinglePoint(IntPtr unmanagedPointer, bool autoDelete) : base(unmanagedPointer, autoDelete)
        {

        }
    }
    #endregion

    #region DictionaryStairStyle class

    /// <summary>
    /// Typed wrapper for the stair style dictionary. Apart from its pointer accessor and
    /// constructor, all behavior comes from the Dictionary base class.
    /// </summary>
    [Wrapper("AecDictStairStyle")]
    /// <summary>
    /// The dictionary containing all the stair styles.
    /// </summary>
    public class DictionaryStairStyle : Autodesk.Aec.DatabaseServices.Dictionary
    {
        /// <summary>
        /// Converts the handle into an AecDictStairStyle pointer, following the same conversion and
        /// KeepAlive pattern as the record classes.
        /// </summary>
        internal unsafe AecDictStairStyle* GetImpObj()
        {
            System.IntPtr unmanagedObject = this.UnmanagedObject;
            void* pointer = unmanagedObject.ToPointer();
            GC.KeepAlive(this);
            return ((AecDictStairStyle*)pointer);
        }

        /// <summary>
        /// Creates a managed instance for the unmanaged object
        /// </summary>
        protected internal DictionaryStairStyle(IntPtr unmanagedPointer, bool autoDelete) : base(unmanagedPointer, autoDelete)
        {

        }
    }

    #endregion

    #region DictionaryStairWinderStyle class

    /// <summary>
    /// Typed wrapper for the winder style dictionary, adding only the typed pointer accessor to
    /// Dictionary.
    /// </summary>
    [Wrapper("AecDictStairWinderStyle")]
    /// <summary>
    /// The dictionary containing all the stair winder styles.
    /// </summary>
    public class DictionaryStairWinderStyle : Autodesk.Aec.DatabaseServices.Dictionary
    {
        internal unsafe AecDictStairWinderStyle* GetImpObj()
        {
            System.IntPtr unmanagedObject = this.UnmanagedObject;
            void* pointer = unmanagedObject.ToPointer();
            GC.KeepAlive(this);
            return ((AecDictStairWinderStyle*)pointer);
        }

        /// <summary>
        /// Creates a managed instance for the unmanaged object
        /// </summary>
        protected internal DictionaryStairWinderStyle(IntPtr unmanagedPointer, bool autoDelete) : base(unmanagedPointer, autoDelete)
        {

        }
    }

    #endregion

    #region DictionaryStairWinderType class

    /// <summary>
    /// Typed wrapper for the winder type dictionary. It adds only a typed pointer accessor and the
    /// constructor to Dictionary.
    /// </summary>
    [Wrapper("AecDictStairWinderType")]
    /// <summary>
    /// The dictionary containing all the stair winders types.
    /// </summary>
    public class DictionaryStairWinderType : Autodesk.Aec.DatabaseServices.Dictionary
    {
        internal unsafe AecDictStairWinderType* GetImpObj()
        {
            System.IntPtr unmanagedObject = this.UnmanagedObject;
            void* pointer = unmanagedObject.ToPointer();
            GC.KeepAlive(this);
            return ((AecDictStairWinderType*)pointer);
        }

        /// <summary>
        /// Creates a managed instance for the unmanaged object
        /// </summary>
        protected internal DictionaryStairWinderType(IntPtr unmanagedPointer, bool autoDelete) : base(unmanagedPointer, autoDelete)
        {

        }
    }
    #endregion
}
