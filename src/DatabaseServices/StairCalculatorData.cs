/*
 * Wraps a native stair calculator object so its settings can be read and written as managed
 * properties. Every accessor gets the raw native pointer from GetImpObj, passes it to a single
 * Module1 function, and then calls GC.KeepAlive on the wrapper. Flags and CalculationRules read
 * the same native integer: Flags returns it as is, while CalculationRules turns only certain exact
 * values into a rules enum member. The lower and upper rule limits are written as a pair, so each
 * setter reads the other bound first and sends both together. The rule limits, RiseFactor and
 * TreadFactor setters are the ones that pass the native status to Interop.Check.
 */
using System;
using System.Runtime.InteropServices;
using System.ComponentModel;
using Autodesk.AutoCAD.DatabaseServices;
using Autodesk.AutoCAD.Geometry;
using Autodesk.AutoCAD.Runtime;

namespace Autodesk.Aec.Arch.DatabaseServices
{
    /// <summary>
    /// The string given here is the same native type name that GetImpObj casts the unmanaged
    /// pointer to.
    /// </summary>
    [Wrapper("AecStairCalculatorData")]
    public class StairCalculatorData : Autodesk.Aec.DatabaseServices.ImpObject
    {
        /// <summary>
        /// Reads the base class's UnmanagedObject handle and casts it to the native calculator type
        /// that every Module1 call below expects.
        /// </summary>
        internal unsafe global::AecStairCalculatorData* GetImpObj()
        {
            IntPtr unmanagedObject = base.UnmanagedObject;
            void* pointer = unmanagedObject.ToPointer();
            // Keeps the wrapper reachable until the pointer has been taken, so it cannot be
            // collected while the raw handle is in use.
            GC.KeepAlive(this);
            return (global::AecStairCalculatorData*)pointer;
        }

        /// <summary>
        /// Builds a wrapper around a native object that already exists; autoDelete is handed to the
        /// base class unchanged and is not read anywhere in this class.
        /// </summary>
        protected internal StairCalculatorData(IntPtr unmanagedPointer, bool autoDelete)
            : base(unmanagedPointer, autoDelete)
        {
        }

        [Category("Miscellaneous")]
        public unsafe Autodesk.Aec.Arch.DatabaseServices.StairCalculatorFlags Flags
        {
            // The native integer is cast straight to the enum with no check, so combinations that
            // the enum does not name are still returned.
            get
            {
                int result = global::Module1.fzp(GetImpObj());
                GC.KeepAlive(this);
                return ((Autodesk.Aec.Arch.DatabaseServices.StairCalculatorFlags)result);
            }
            set
            {
                // The whole enum value is written as an int and replaces the stored flags; it does
                // not merge with them.
                global::Module1.fzo(GetImpObj(), ((int)value));
                GC.KeepAlive(this);
            }
        }

        [Category("Miscellaneous")]
        public unsafe Autodesk.Aec.Arch.DatabaseServices.StairCalculationRulesType CalculationRules
        {
            // Read-only and derived entirely from the same native value that the Flags getter
            // returns.
            get
            {
                Autodesk.Aec.Arch.DatabaseServices.StairCalculationRulesType rules;
                // Each test is an exact equality, not a bit test: 33 gives UseHeightAndTread, but
                // 35 matches none of the branches and falls through to the final else.
                int flags = global::Module1.fzp(GetImpObj());
                if (flags == 33)
                {
                    rules = Autodesk.Aec.Arch.DatabaseServices.StairCalculationRulesType.UseHeightAndTread;
                }
                else if (flags == 17)
                {
                    rules = Autodesk.Aec.Arch.DatabaseServices.StairCalculationRulesType.UseHeightAndRise;
                }
                else if (flags == 65)
                {
                    rules = Autodesk.Aec.Arch.DatabaseServices.StairCalculationRulesType.UseHeightAndRiseRatio;
                }
                else if (flags == 9)
                {
                    rules = Autodesk.Aec.Arch.DatabaseServices.StairCalculationRulesType.UseHeightAndSteps;
                }
                else if (flags == 41)
                {
                    rules = Autodesk.Aec.Arch.DatabaseServices.StairCalculationRulesType.UseHeightAndStepsAndTread;
                }
                else if (flags == 13)
                {
                    rules = Autodesk.Aec.Arch.DatabaseServices.StairCalculationRulesType.UseHeightAndStepsAndLength;
                }
                else if (flags == 5)
                {
                    rules = Autodesk.Aec.Arch.DatabaseServices.StairCalculationRulesType.UseHeightAndLength;
                }
                else if (flags == 37)
                {
                    rules = Autodesk.Aec.Arch.DatabaseServices.StairCalculationRulesType.UseHeightAndTreadAndLength;
                }
                else if (flags == 1)
                {
                    rules = Autodesk.Aec.Arch.DatabaseServices.StairCalculationRulesType.UseHeight;
                }
                else
                {
                    int rulesValue;
                    // 49 is cast from the number 9, and every other value that is not listed is
                    // cast from -1; either result may not be a named member of the enum.
                    if (flags != 49)
                    {
                        rulesValue = -1;
                    }
                    else
                    {
                        rulesValue = 9;
                    }
                    rules = (Autodesk.Aec.Arch.DatabaseServices.StairCalculationRulesType)(rulesValue);
                }
                // Runs after the branch chain so the wrapper stays alive for the whole getter,
                // including the native read at the start.
                GC.KeepAlive(this);
                return rules;
            }
        }

        [Category("Miscellaneous")]
        public unsafe Autodesk.Aec.Arch.DatabaseServices.StairCalculatorLimits Limits
        {
            get
            {
                // Every read wraps the native limits pointer in a new StairCalculatorLimits with
                // autoDelete set to false, so two reads give two separate wrapper objects.
                Autodesk.Aec.Arch.DatabaseServices.StairCalculatorLimits result = new((IntPtr)(void*)global::Module1.fzn(GetImpObj()), false);
                GC.KeepAlive(this);
                return result;
            }
            set
            {
                global::AecStairCalculatorData* calculatorData = GetImpObj();
                // If value is null, calling GetImpObj on it throws a NullReferenceException before
                // any native call happens.
                global::AecStairCalculatorLimits* limits = value.GetImpObj();
                // Passes both native pointers to fzm. This wrapper keeps no reference to the
                // limits object it was given.
                global::Module1.fzm(calculatorData, limits);
                GC.KeepAlive(this);
            }
        }

        /// <summary>
        /// Like the other double properties below, each accessor calls its own Module1 function,
        /// and the value is passed through with no range check on the managed side.
        /// </summary>
        [Category("Dimensions")]
        [UnitType(UnitType.Distance)]
        public unsafe double StoreyHeight
        {
            get
            {
                double result = global::Module1.fzl(GetImpObj());
                GC.KeepAlive(this);
                return result;
            }
            set
            {
                global::Module1.fzk(GetImpObj(), value);
                GC.KeepAlive(this);
            }
        }

        [Category("Dimensions")]
        [UnitType(UnitType.Distance)]
        public unsafe double StairHeight
        {
            get
            {
                double result = global::Module1.fzj(GetImpObj());
                GC.KeepAlive(this);
                return result;
            }
            set
            {
                global::Module1.fzi(GetImpObj(), value);
                GC.KeepAlive(this);
            }
        }

        [Category("Dimensions")]
        [UnitType(UnitType.Distance)]
        public unsafe double RiseLength
        {
            get
            {
                double result = global::Module1.fzh(GetImpObj());
                GC.KeepAlive(this);
                return result;
            }
            set
            {
                global::Module1.fzg(GetImpObj(), value);
                GC.KeepAlive(this);
            }
        }

        [Category("Dimensions")]
        [UnitType(UnitType.Distance)]
        public unsafe double Rise
        {
            // The getter and setter of Rise call different native functions, fqe and fzf. The same
            // split is used for Tread.
            get
            {
                double result = global::Module1.fqe(GetImpObj());
                GC.KeepAlive(this);
                return result;
            }
            set
            {
                global::Module1.fzf(GetImpObj(), value);
                GC.KeepAlive(this);
            }
        }

        [Category("Dimensions")]
        [UnitType(UnitType.Distance)]
        public unsafe double Tread
        {
            get
            {
                double result = global::Module1.fqd(GetImpObj());
                GC.KeepAlive(this);
                return result;
            }
            set
            {
                global::Module1.fze(GetImpObj(), value);
                GC.KeepAlive(this);
            }
        }

        [Category("Miscellaneous")]
        [UnitType(UnitType.Distance)]
        public unsafe double RiseRatio
        {
            get
            {
                double result = global::Module1.fzd(GetImpObj());
                GC.KeepAlive(this);
                return result;
            }
            set
            {
                global::Module1.fzc(GetImpObj(), value);
                GC.KeepAlive(this);
            }
        }

        /// <summary>
        /// Follows the same plain get/set pattern. The setter does not check any status, unlike the
        /// rule limit and factor setters further down.
        /// </summary>
        [Category("Miscellaneous")]
        [UnitType(UnitType.Distance)]
        public unsafe double TreadThickness
        {
            get
            {
                double result = global::Module1.fzb(GetImpObj());
                GC.KeepAlive(this);
                return result;
            }
            set
            {
                global::Module1.fza(GetImpObj(), value);
                GC.KeepAlive(this);
            }
        }

        [Category("Components")]
        [UnitType(UnitType.Distance)]
        public unsafe double LandingThickness
        {
            get
            {
                double result = global::Module1.fyz(GetImpObj());
                GC.KeepAlive(this);
                return result;
            }
            set
            {
                global::Module1.fyy(GetImpObj(), value);
                GC.KeepAlive(this);
            }
        }

        [Category("Floor Settings")]
        [UnitType(UnitType.Distance)]
        public unsafe double TopFloorOffset
        {
            get
            {
                double result = global::Module1.fyx(GetImpObj());
                GC.KeepAlive(this);
                return result;
            }
            set
            {
                global::Module1.fyw(GetImpObj(), value);
                GC.KeepAlive(this);
            }
        }

        [Category("Dimensions")]
        [UnitType(UnitType.Distance)]
        public unsafe double TopFloorLevel
        {
            get
            {
                double result = global::Module1.fyv(GetImpObj());
                GC.KeepAlive(this);
                return result;
            }
            set
            {
                global::Module1.fyu(GetImpObj(), value);
                GC.KeepAlive(this);
            }
        }

        [Category("Dimensions")]
        [UnitType(UnitType.Distance)]
        public unsafe double TopConcreteThickness
        {
            get
            {
                double result = global::Module1.fyt(GetImpObj());
                GC.KeepAlive(this);
                return result;
            }
            set
            {
                global::Module1.fys(GetImpObj(), value);
                GC.KeepAlive(this);
            }
        }

        [Category("Floor Settings")]
        [UnitType(UnitType.Distance)]
        public unsafe double BottomFloorOffset
        {
            get
            {
                double result = global::Module1.fyr(GetImpObj());
                GC.KeepAlive(this);
                return result;
            }
            set
            {
                global::Module1.fyq(GetImpObj(), value);
                GC.KeepAlive(this);
            }
        }

        [Category("Miscellaneous")]
        [UnitType(UnitType.Distance)]
        public unsafe double BottomFloorLevel
        {
            get
            {
                double result = global::Module1.fyp(GetImpObj());
                GC.KeepAlive(this);
                return result;
            }
            set
            {
                global::Module1.fyo(GetImpObj(), value);
                GC.KeepAlive(this);
            }
        }

        [Category("Miscellaneous")]
        [UnitType(UnitType.Distance)]
        public unsafe double BottomConcreteThickness
        {
            get
            {
                double result = global::Module1.fyn(GetImpObj());
                GC.KeepAlive(this);
                return result;
            }
            set
            {
                global::Module1.fym(GetImpObj(), value);
                GC.KeepAlive(this);
            }
        }

        [Category("Interference")]
        [UnitType(UnitType.Distance)]
        public unsafe double HeadroomHeight
        {
            get
            {
                double result = global::Module1.fyl(GetImpObj());
                GC.KeepAlive(this);
                return result;
            }
            set
            {
                global::Module1.fyk(GetImpObj(), value);
                GC.KeepAlive(this);
            }
        }

        [Category("Interference")]
        [UnitType(UnitType.Distance)]
        public unsafe double LeftSideClearance
        {
            get
            {
                double result = global::Module1.fyj(GetImpObj());
                GC.KeepAlive(this);
                return result;
            }
            set
            {
                global::Module1.fyi(GetImpObj(), value);
                GC.KeepAlive(this);
            }
        }

        [Category("Interference")]
        [UnitType(UnitType.Distance)]
        public unsafe double RightSideClearance
        {
            get
            {
                double result = global::Module1.fyh(GetImpObj());
                GC.KeepAlive(this);
                return result;
            }
            set
            {
                global::Module1.fyg(GetImpObj(), value);
                GC.KeepAlive(this);
            }
        }

        [Category("Interference")]
        [UnitType(UnitType.Distance)]
        public unsafe double HeadroomHoleLength
        {
            get
            {
                double result = global::Module1.fyf(GetImpObj());
                GC.KeepAlive(this);
                return result;
            }
            set
            {
                global::Module1.fye(GetImpObj(), value);
                GC.KeepAlive(this);
            }
        }

        [Category("Dimensions")]
        [UnitType(UnitType.Distance)]
        public unsafe double TreadOverhang
        {
            get
            {
                double result = global::Module1.fyd(GetImpObj());
                GC.KeepAlive(this);
                return result;
            }
            set
            {
                global::Module1.fyc(GetImpObj(), value);
                GC.KeepAlive(this);
            }
        }

        [Category("Miscellaneous")]
        [UnitType(UnitType.Distance)]
        public unsafe double RiserThickness
        {
            get
            {
                double result = global::Module1.fyb(GetImpObj());
                GC.KeepAlive(this);
                return result;
            }
            set
            {
                global::Module1.fya(GetImpObj(), value);
                GC.KeepAlive(this);
            }
        }

        [Category("Dimensions")]
        [UnitType(UnitType.Distance)]
        public unsafe double StaticConcreteThickness
        {
            get
            {
                double result = global::Module1.fxz(GetImpObj());
                GC.KeepAlive(this);
                return result;
            }
            set
            {
                global::Module1.fxy(GetImpObj(), value);
                GC.KeepAlive(this);
            }
        }

        [Category("Dimensions")]
        [UnitType(UnitType.Distance)]
        public unsafe double StraightStaticConcreteHeight
        {
            get
            {
                double result = global::Module1.fxx(GetImpObj());
                GC.KeepAlive(this);
                return result;
            }
            set
            {
                global::Module1.fxw(GetImpObj(), value);
                GC.KeepAlive(this);
            }
        }

        /// <summary>
        /// This is an int and is not checked, so zero or negative counts go straight to fxu.
        /// </summary>
        [Category("Dimensions")]
        public unsafe int RiserCount
        {
            get
            {
                int result = global::Module1.fxv(GetImpObj());
                GC.KeepAlive(this);
                return result;
            }
            set
            {
                global::Module1.fxu(GetImpObj(), value);
                GC.KeepAlive(this);
            }
        }

        /// <summary>
        /// Marked as an angle rather than a distance, which is the only UnitType.Angle property in
        /// this class.
        /// </summary>
        [Category("Miscellaneous")]
        [UnitType(UnitType.Angle)]
        public unsafe double RiserAngle
        {
            get
            {
                double result = global::Module1.fxt(GetImpObj());
                GC.KeepAlive(this);
                return result;
            }
            set
            {
                global::Module1.fxs(GetImpObj(), value);
                GC.KeepAlive(this);
            }
        }

        /// <summary>
        /// Read-only: fxr returns the value and there is no setter to write it.
        /// </summary>
        [Category("Dimensions")]
        [UnitType(UnitType.Distance)]
        public unsafe double RiserDepth
        {
            get
            {
                double result = global::Module1.fxr(GetImpObj());
                GC.KeepAlive(this);
                return result;
            }
        }

        [Category("Miscellaneous")]
        public unsafe bool WithRiser
        {
            // The bool crosses the native boundary as a single byte (U1) rather than the default
            // four-byte Win32 BOOL. Every bool getter and setter in this class uses the same
            // marshalling.
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                bool result = global::Module1.fxq(GetImpObj());
                GC.KeepAlive(this);
                return result;
            }
            [param: MarshalAs(UnmanagedType.U1)]
            set
            {
                global::Module1.fxp(GetImpObj(), value);
                GC.KeepAlive(this);
            }
        }

        [Category("Miscellaneous")]
        public unsafe bool WithTread
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                bool result = global::Module1.fxo(GetImpObj());
                GC.KeepAlive(this);
                return result;
            }
            [param: MarshalAs(UnmanagedType.U1)]
            set
            {
                global::Module1.fxn(GetImpObj(), value);
                GC.KeepAlive(this);
            }
        }

        [Category("Miscellaneous")]
        [UnitType(UnitType.Distance)]
        public unsafe double MinimumLandingOffset
        {
            get
            {
                double result = global::Module1.fxm(GetImpObj());
                GC.KeepAlive(this);
                return result;
            }
            set
            {
                global::Module1.fxl(GetImpObj(), value);
                GC.KeepAlive(this);
            }
        }

        /// <summary>
        /// Sends a flags mask as an int, separate from the stored Flags property, and returns fxj's
        /// bool result, marshalled as one byte.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe bool UpdateCalculation(Autodesk.Aec.Arch.DatabaseServices.StairCalculatorFlags flags)
        {
            bool result = global::Module1.fxj(GetImpObj(), ((int)flags));
            GC.KeepAlive(this);
            return result;
        }

        /// <summary>
        /// Read and written through the fxh/fxg pair, in the same way as WithRiser and WithTread.
        /// </summary>
        [Category("Miscellaneous")]
        public unsafe bool OverrideCalculator
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                bool result = global::Module1.fxh(GetImpObj());
                GC.KeepAlive(this);
                return result;
            }
            [param: MarshalAs(UnmanagedType.U1)]
            set
            {
                global::Module1.fxg(GetImpObj(), value);
                GC.KeepAlive(this);
            }
        }

        /// <summary>
        /// The getter reads only the lower bound. The setter below writes both bounds together
        /// through fxd.
        /// </summary>
        [Category("Dimensions")]
        [UnitType(UnitType.Distance)]
        public unsafe double LowerRuleLimit
        {
            get
            {
                double result = global::Module1.fxf(GetImpObj());
                GC.KeepAlive(this);
                return result;
            }
            set
            {
                global::AecStairCalculatorData* calculatorData = GetImpObj();
                // Reads the current upper bound so fxd receives the pair (new lower, existing
                // upper). For example, with an upper of 200, setting 150 sends (150, 200).
                double upperRuleLimit = global::Module1.fxe(GetImpObj());
                // fxd's return value is cast to int and passed to Interop.Check, so the native
                // side can reject the pair.
                Interop.Check((int)global::Module1.fxd(calculatorData, value, upperRuleLimit));
                GC.KeepAlive(this);
            }
        }

        [Category("Flight Height")]
        [UnitType(UnitType.Distance)]
        public unsafe double UpperRuleLimit
        {
            get
            {
                // Uses the same fxe function that the LowerRuleLimit setter uses to fetch the
                // upper bound.
                double result = global::Module1.fxe(GetImpObj());
                GC.KeepAlive(this);
                return result;
            }
            set
            {
                global::AecStairCalculatorData* calculatorData = GetImpObj();
                // Mirrors the lower setter: the existing lower bound goes first and the new upper
                // value second, so the argument order sent to fxd stays the same.
                double lowerRuleLimit = global::Module1.fxf(GetImpObj());
                Interop.Check((int)global::Module1.fxd(calculatorData, lowerRuleLimit, value));
                GC.KeepAlive(this);
            }
        }

        [Category("Miscellaneous")]
        [UnitType(UnitType.Unitless)]
        public unsafe double RiseFactor
        {
            get
            {
                double result = global::Module1.fxc(GetImpObj());
                GC.KeepAlive(this);
                return result;
            }
            set
            {
                // Unlike the plain double setters, this one passes fxb's return value to
                // Interop.Check.
                Interop.Check((int)global::Module1.fxb(GetImpObj(), value));
                GC.KeepAlive(this);
            }
        }

        [Category("Miscellaneous")]
        [UnitType(UnitType.Unitless)]
        public unsafe double TreadFactor
        {
            get
            {
                double result = global::Module1.fxa(GetImpObj());
                GC.KeepAlive(this);
                return result;
            }
            set
            {
                // Checked the same way as RiseFactor, using fwz's returned status.
                Interop.Check((int)global::Module1.fwz(GetImpObj(), value));
                GC.KeepAlive(this);
            }
        }

        /// <summary>
        /// Read-only flag from fwy. Nothing in this class clears it, and UpdateCalculation does not
        /// touch it on the managed side.
        /// </summary>
        [Category("Miscellaneous")]
        public unsafe bool IsDirty
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                bool result = global::Module1.fwy(GetImpObj());
                GC.KeepAlive(this);
                return result;
            }
        }
    }
}
