/*
 * Exposes a native stair object to managed code as a Geo subclass. Each property or method gets
 * the native pointer through GetImpObj, makes one or a few native calls, and converts the result.
 * Setters and actions hand the returned status to Interop.Check. Getters that return native
 * objects produce null for a null pointer, or otherwise a wrapper created with autoDelete false.
 * Five boolean properties share the single flags word behind Flags, and the two landing-extension
 * setters write both extensions together. The four child collections are built lazily on first
 * access and cached in internal fields.
 */
using Autodesk.AutoCAD.Runtime;
using System;
using Autodesk.AutoCAD.DatabaseServices;
using Autodesk.Aec.DatabaseServices;
using System.ComponentModel;
using System.Runtime.InteropServices;
using Autodesk.Aec.Geometry;
using Autodesk.Aec.Modeler;
using Polyline2d = Autodesk.Aec.Geometry.Polyline2d;
using Body = Autodesk.Aec.Modeler.Body;

namespace Autodesk.Aec.Arch.DatabaseServices
{
    /// <summary>
    /// Managed wrapper for the native type named in the Wrapper attribute. Apart from the four
    /// cached collection wrappers below, all of its state lives on the native object reached
    /// through the pointer held by the Geo base.
    /// </summary>
    [Wrapper("AecDbStair")]
    public class Stair : Geo
    {
        /// <summary>
        /// Backing cache for Components. It stays null until the first read, after which that same
        /// instance is returned for the life of this wrapper.
        /// </summary>
        internal StairComponentCollection m_pComps;

        /// <summary>
        /// Backing cache for WidthConstraints, filled on first access in the same lazy way as
        /// m_pComps.
        /// </summary>
        internal StairWidthConstraintCollection m_pConstraints;

        /// <summary>
        /// Backing cache for BodyModifiers, created on first access and reused afterwards.
        /// </summary>
        internal StairBodyModifierCollection m_pBodyModifiers;

        /// <summary>
        /// Backing cache for Interferences, created on first access and reused afterwards.
        /// InterferencesCount does not go through it.
        /// </summary>
        internal StairInterferenceCollection m_pInterferences;

        /// <summary>
        /// Turns the base class's UnmanagedObject handle into a typed native pointer, and every
        /// native call below starts here. The KeepAlive inside only covers this fetch. Each caller
        /// therefore repeats KeepAlive after its own native call, so the garbage collector cannot
        /// finalize the wrapper while the raw pointer is still in use.
        /// </summary>
        internal unsafe global::AecDbStair* GetImpObj()
        {
            void* pointer = UnmanagedObject.ToPointer();
            System.GC.KeepAlive(this);
            return (global::AecDbStair*)pointer;
        }

        /// <summary>
        /// Wraps an existing native pointer and forwards autoDelete to the base unchanged. The
        /// getters in this class create their child wrappers with false for this same flag.
        /// </summary>
        protected internal Stair(IntPtr unmanagedPointer, [MarshalAs(UnmanagedType.U1)]bool autoDelete)
            : base(unmanagedPointer, autoDelete)
        {
        }

        /// <summary>
        /// Plain pass-through boolean. The U1 marshalling attributes on the accessors mark it as a
        /// one-byte bool at the native boundary.
        /// </summary>
        [Category("Components")]
        public unsafe bool OpenRiser
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                bool returnValue = Module1.fty(GetImpObj());
                System.GC.KeepAlive(this);
                return returnValue;
            }
            [param: MarshalAs(UnmanagedType.U1)]
            set
            {
                // The native setter's status is cast to int and handed to Interop.Check, the same
                // pattern every setter and action below follows.
                Interop.Check((int)Module1.ftx(GetImpObj(), value));
                System.GC.KeepAlive(this);
            }
        }
        /// <summary>
        /// Gets and replaces the creator object attached to the stair. IsCustomShape reads its
        /// ShapeType.
        /// </summary>
        [Category("Miscellaneous")]
        public unsafe StairCreator Creator
        {
            get
            {
                // A null native pointer becomes null here instead of a wrapper around nothing.
                global::AecStairCreator* returnValue = Module1.ftv(GetImpObj());
                //Returns null if returnValue = nullptr
                if (returnValue == null)
                {
                    System.GC.KeepAlive(this);
                    return null;
                }
                // Wrapped with autoDelete false, through RXObject.Create, and cast to
                // StairCreator.
                StairCreator returnWrapper = (StairCreator)RXObject.Create((IntPtr)returnValue, false);
                System.GC.KeepAlive(this);
                return returnWrapper;
            }
            set
            {
                // value must not be null, because value.GetImpObj() is dereferenced before any
                // native call is made.
                var self = GetImpObj();
                var creator = value.GetImpObj();
                Interop.Check((int)Module1.ftw(self, creator));
                // Runs only after the native call, and turns off auto-delete on the wrapper that
                // was passed in.
                Interop.SetAutoDelete(value, false);
                System.GC.KeepAlive(this);
            }
        }

        public unsafe void Create()
        {
            // Single native action on the whole stair, with no arguments. Its status goes through
            // Interop.Check.
            Interop.Check((int)Module1.ftu(GetImpObj()));
            System.GC.KeepAlive(this);
        }

        [Category("Miscellaneous")]
        public unsafe int CreationTimestamp
        {
            get
            {
                // The native value is unsigned and is cast to int. In the default unchecked
                // context, a value of 0x80000000 comes back as -2147483648.
                uint returnValue = Module1.ftt(GetImpObj());
                System.GC.KeepAlive(this);
                return (int)returnValue;
            }
        }

        [Category("Dimensions")]
        public unsafe StairCalculatorData CalculatorData
        {
            get
            {
                // Same shape as Creator: null for a null pointer, otherwise an RXObject.Create
                // wrapper with autoDelete false.
                global::AecStairCalculatorData* returnValue = Module1.fts(GetImpObj());
                //Returns null if returnValue = nullptr
                if (returnValue == null)
                {
                    System.GC.KeepAlive(this);
                    return null;
                }
                StairCalculatorData returnWrapper = (StairCalculatorData)RXObject.Create((IntPtr)returnValue, false);
                System.GC.KeepAlive(this);
                return returnWrapper;
            }
            set
            {
                var self = GetImpObj();
                // As with Creator, a null value fails here, and the value's auto-delete is
                // switched off after the native call.
                var calculatorData = value.GetImpObj();
                Interop.Check((int)Module1.ftr(self, calculatorData));
                Interop.SetAutoDelete(value, false);
                System.GC.KeepAlive(this);
            }
        }

        [Category("Dimensions")]
        [UnitType(UnitType.Distance)]
        public unsafe double Width
        {
            // Write-only, since there is no getter. ModifyWidth below makes a separate native call
            // with the same double argument.
            set
            {
                Interop.Check((int)Module1.ftp(GetImpObj(), value));
                System.GC.KeepAlive(this);
            }
        }

        public unsafe void ModifyWidth(double width)
        {
            // Passes width straight to its own native call and checks the status. It does not go
            // through the Width setter.
            Interop.Check((int)Module1.fto(GetImpObj(), width));
            System.GC.KeepAlive(this);
        }

        [UnitType(UnitType.Distance)]
        [Category("Landing Extensions")]
        public unsafe double MinimumLandingStartExtension
        {
            get
            {
                // The false argument selects the extension without the tread. The WithTread
                // properties below pass true to the same native getter.
                double returnValue = Module1.ftn(GetImpObj(), false);
                System.GC.KeepAlive(this);
                return returnValue;
            }
            set
            {
                // The native setter takes start and end together, so the current end extension
                // (read with false) is fetched first and passed back unchanged. Example: if the
                // end is 0.5 and the start is set to 2.0, the call receives (2.0, 0.5).
                double endExtension = Module1.ftm(GetImpObj(), false);
                Interop.Check((int)Module1.ftl(GetImpObj(), value, endExtension));
                System.GC.KeepAlive(this);
            }
        }
        [Category("Landing Extensions")]
        [UnitType(UnitType.Distance)]
        public unsafe double MinimumLandingEndExtension
        {
            get
            {
                double returnValue = Module1.ftm(GetImpObj(), false);
                System.GC.KeepAlive(this);
                return returnValue;
            }
            set
            {
                // Mirror of the start setter: the current start extension is read and passed
                // first, so only the end changes. Example: if the start is 1.0 and the end is set
                // to 3.0, the call receives (1.0, 3.0).
                double startExtension = Module1.ftn(GetImpObj(), false);
                Interop.Check((int)Module1.ftl(GetImpObj(), startExtension, value));
                System.GC.KeepAlive(this);
            }
        }
        [UnitType(UnitType.Distance)]
        [Category("Landing Extensions")]
        public unsafe double MinimumLandingStartExtensionWithTread
        {
            get
            {
                // Read-only variant that passes true to the start getter. Nothing in this class
                // writes the with-tread values directly.
                double returnValue = Module1.ftn(GetImpObj(), true);
                System.GC.KeepAlive(this);
                return returnValue;
            }
        }
        [UnitType(UnitType.Distance)]
        [Category("Landing Extensions")]
        public unsafe double MinimumLandingEndExtensionWithTread
        {
            get
            {
                // Read-only end counterpart, passing true to the native end getter.
                double returnValue = Module1.ftm(GetImpObj(), true);
                System.GC.KeepAlive(this);
                return returnValue;
            }
        }

        /// <summary>
        /// Single native action with its status checked. No managed state is touched.
        /// </summary>
        public unsafe void SetToStyleValues()
        {
            Interop.Check((int)Module1.fti(GetImpObj()));
            System.GC.KeepAlive(this);
        }

        [Category("Dimensions")]
        public unsafe StairJustificationType Justification
        {
            get
            {
                // Native and managed enums are converted by plain casts, so the members of
                // StairJustificationType must keep the same numeric values as the native enum.
                global::AecStairEnum.JustificationType returnValue = Module1.fth(GetImpObj());
                System.GC.KeepAlive(this);
                return (StairJustificationType)returnValue;
            }
            set
            {
                Interop.Check((int)Module1.ftg(GetImpObj(), (global::AecStairEnum.JustificationType)value));
                System.GC.KeepAlive(this);
            }
        }

        [Category("Miscellaneous")]
        public unsafe StairFlags Flags
        {
            get
            {
                // Raw flags word. VerticalOrientationUp, ExtendAlignmentOnUpperFlight,
                // PlaceUnevenTreadOnUpperFlight, ExtendLandingForStringer and
                // AllowRisersInLandingArea each read and write one bit of this same word. Setting
                // Flags therefore changes all five at once.
                uint returnValue = Module1.ftf(GetImpObj());
                System.GC.KeepAlive(this);
                return (StairFlags)returnValue;
            }
            set
            {
                // Writes the whole word, so any bit not set in value is cleared.
                Interop.Check((int)Module1.fte(GetImpObj(), (uint)value));
                System.GC.KeepAlive(this);
            }
        }

        [Category("General")]
        public unsafe bool VerticalOrientationUp
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                uint flags = Module1.ftf(GetImpObj()); 
                System.GC.KeepAlive(this);
                // Bit 2, mask 4. Example: a flags value of 20 (binary 10100) shifts to 5, and 5 &
                // 1 is 1, so the result is true.
                return (flags >> 2 & 1) != 0;
            }
            [param: MarshalAs(UnmanagedType.U1)]
            set
            {
                // Read-modify-write, so the other bits in the word are kept.
                uint flags = Module1.ftf(GetImpObj()); 
                if (value)
                {
                    // Setting true ORs in 4 and always makes the native call, even if the bit is
                    // already set. For example, 20 | 4 stays 20.
                    Interop.Check((int)Module1.fte(GetImpObj(), flags | 4)); 
                }
                else
                {
                    // Clearing uses XOR, which would flip a clear bit on, so it is guarded.
                    // Example: 20 & 4 is 4, so 20 ^ 4 gives 16. With flags of 16 no native call is
                    // made at all.
                    if ((flags & 4) != 0)
                    {
                        Interop.Check((int)Module1.fte(GetImpObj(), flags ^ 4)); 
                    }
                }
                System.GC.KeepAlive(this);
            }
        }
        [Category("Constraints")]
        public unsafe bool ExtendAlignmentOnUpperFlight
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                uint flags = Module1.ftf(GetImpObj());
                System.GC.KeepAlive(this);
                // Bit 8, mask 256. Example: flags 260 shifts to 1, so the result is true.
                return (flags >> 8 & 1) != 0;
            }
            [param: MarshalAs(UnmanagedType.U1)]
            set
            {
                // Same read-modify-write as VerticalOrientationUp, with mask 256.
                uint flags = Module1.ftf(GetImpObj());
                if (value)
                {
                    Interop.Check((int)Module1.fte(GetImpObj(), flags | 256));
                }
                else
                {
                    // Example: with flags 260 the guard passes, and 260 ^ 256 writes 4. With flags
                    // 4 nothing is written.
                    if ((flags & 256) != 0)
                    {
                        Interop.Check((int)Module1.fte(GetImpObj(), flags ^ 256));
                    }
                }
                System.GC.KeepAlive(this);
            }
        }
        [Category("Constraints")]
        public unsafe bool PlaceUnevenTreadOnUpperFlight
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                uint flags = Module1.ftf(GetImpObj()); 
                System.GC.KeepAlive(this);
                // Bit 10, mask 1024, in the same shared word.
                return (flags >> 10 & 1) != 0;
            }
            [param: MarshalAs(UnmanagedType.U1)]
            set
            {
                // Same set and clear logic with mask 1024. Setting true always writes, while
                // clearing writes only if the bit was set.
                uint flags = Module1.ftf(GetImpObj()); 
                if (value)
                {
                    Interop.Check((int)Module1.fte(GetImpObj(), flags | 1024)); 
                }
                else
                {
                    if ((flags & 1024) != 0)
                    {
                        Interop.Check((int)Module1.fte(GetImpObj(), flags ^ 1024)); 
                    }
                }
                System.GC.KeepAlive(this);
            }
        }
        [Category("Landing Extensions")]
        public unsafe bool ExtendLandingForStringer
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                uint flags = Module1.ftf(GetImpObj()); 
                System.GC.KeepAlive(this);
                // Bit 4, mask 16. Example: flags 20 gives 20 >> 4 = 1, so the result is true.
                return (flags >> 4 & 1) != 0;
            }
            [param: MarshalAs(UnmanagedType.U1)]
            set
            {
                // Mask 16. Example: clearing from flags 20 writes 20 ^ 16 = 4.
                uint flags = Module1.ftf(GetImpObj()); 
                if (value)
                {
                    Interop.Check((int)Module1.fte(GetImpObj(), flags | 16)); 
                }
                else
                {
                    if ((flags & 16) != 0)
                    {
                        Interop.Check((int)Module1.fte(GetImpObj(), flags ^ 16)); 
                    }
                }
                System.GC.KeepAlive(this);
            }
        }
        [Category("Landing Extensions")]
        public unsafe bool AllowRisersInLandingArea
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                uint flags = Module1.ftf(GetImpObj()); 
                System.GC.KeepAlive(this);
                // Bit 7, mask 128.
                return (flags >> 7 & 1) != 0;
            }
            [param: MarshalAs(UnmanagedType.U1)]
            set
            {
                // Mask 128. Example: setting true on flags 4 writes 132, and clearing from 132
                // writes back 4.
                uint flags = Module1.ftf(GetImpObj()); 
                if (value)
                {
                    Interop.Check((int)Module1.fte(GetImpObj(), flags | 128)); 
                }
                else
                {
                    if ((flags & 128) != 0)
                    {
                        Interop.Check((int)Module1.fte(GetImpObj(), flags ^ 128)); 
                    }
                }
                System.GC.KeepAlive(this);
            }
        }
        [Category("Dimensions")]
        public unsafe StairTerminateWithType TerminateWith
        {
            get
            {
                // Enum converted by value cast, as with Justification.
                global::AecStairEnum.TerminateWithType returnValue = Module1.ftd(GetImpObj());
                System.GC.KeepAlive(this);
                return (StairTerminateWithType)returnValue;
            }
            set
            {
                Interop.Check((int)Module1.ftc(GetImpObj(), (global::AecStairEnum.TerminateWithType)value));
                System.GC.KeepAlive(this);
            }
        }

        [Category("Flight Height")]
        public unsafe StairFlightLimitType MinimumFlightLimitType
        {
            get
            {
                // Minimum and maximum limit settings have their own native calls. No comparison
                // between them is made in this class.
                global::AecStairEnum.FlightLimitType returnValue = Module1.ftb(GetImpObj());
                System.GC.KeepAlive(this);
                return (StairFlightLimitType)returnValue;
            }
            set
            {
                Interop.Check((int)Module1.fta(GetImpObj(), (global::AecStairEnum.FlightLimitType)value));
                System.GC.KeepAlive(this);
            }
        }
        [Category("Flight Height")]
        public unsafe int MinimumTreadsPerFlight
        {
            get
            {
                int returnValue = Module1.fsz(GetImpObj());
                System.GC.KeepAlive(this);
                return returnValue;
            }
            set
            {
                // The value is passed through as given, and no range check is done here.
                Interop.Check((int)Module1.fsy(GetImpObj(), value));
                System.GC.KeepAlive(this);
            }
        }
        [UnitType(UnitType.Distance)]
        [Category("Flight Height")]
        public unsafe double MinimumHeightPerFlight
        {
            get
            {
                double returnValue = Module1.fsx(GetImpObj());
                System.GC.KeepAlive(this);
                return returnValue;
            }
            set
            {
                // Write goes straight to the native setter, with its status checked.
                Interop.Check((int)Module1.fsw(GetImpObj(), value));
                System.GC.KeepAlive(this);
            }
        }
        [Category("Flight Height")]
        public unsafe StairFlightLimitType MaximumFlightLimitType
        {
            get
            {
                // Maximum counterpart of MinimumFlightLimitType, using the same enum cast.
                global::AecStairEnum.FlightLimitType returnValue = Module1.fsv(GetImpObj());
                System.GC.KeepAlive(this);
                return (StairFlightLimitType)returnValue;
            }
            set
            {
                Interop.Check((int)Module1.fsu(GetImpObj(), (global::AecStairEnum.FlightLimitType)value));
                System.GC.KeepAlive(this);
            }
        }
        [Category("Flight Height")]
        public unsafe int MaximumTreadsPerFlight
        {
            get
            {
                int returnValue = Module1.fst(GetImpObj());
                System.GC.KeepAlive(this);
                return returnValue;
            }
            set
            {
                // Passed through unchecked, just like MinimumTreadsPerFlight.
                Interop.Check((int)Module1.fss(GetImpObj(), value));
                System.GC.KeepAlive(this);
            }
        }
        [UnitType(UnitType.Distance)]
        [Category("Flight Height")]
        public unsafe double MaximumHeightPerFlight
        {
            get
            {
                double returnValue = Module1.fsr(GetImpObj());
                System.GC.KeepAlive(this);
                return returnValue;
            }
            set
            {
                // Passed through without being compared to MinimumHeightPerFlight.
                Interop.Check((int)Module1.fsq(GetImpObj(), value));
                System.GC.KeepAlive(this);
            }
        }
        [UnitType(UnitType.Distance)]
        [Category("Dimensions")]
        public unsafe double DistanceFromNarrowEdge
        {
            get
            {
                double returnValue = Module1.fsp(GetImpObj());
                System.GC.KeepAlive(this);
                return returnValue;
            }
            set
            {
                // Plain distance pass-through with its status checked.
                Interop.Check((int)Module1.fso(GetImpObj(), value));
                System.GC.KeepAlive(this);
            }
        }
        [UnitType(UnitType.Distance)]
        [Category("Components")]
        public unsafe double AdditionalLandingWidth
        {
            get
            {
                double returnValue = Module1.fsn(GetImpObj());
                System.GC.KeepAlive(this);
                return returnValue;
            }
            set
            {
                // Plain distance pass-through with its status checked.
                Interop.Check((int)Module1.fsm(GetImpObj(), value));
                System.GC.KeepAlive(this);
            }
        }
        [Category("Components")]
        [UnitType(UnitType.Distance)]
        public unsafe double Nosing
        {
            get
            {
                double returnValue = Module1.fsl(GetImpObj());
                System.GC.KeepAlive(this);
                return returnValue;
            }
            set
            {
                // Plain distance pass-through with its status checked.
                Interop.Check((int)Module1.fsk(GetImpObj(), value));
                System.GC.KeepAlive(this);
            }
        }
        [Category("Dimensions")]
        public unsafe StairRiserType RiserType
        {
            get
            {
                // Enum cast by value, so StairRiserType must match the native numbering.
                global::AecStairEnum.RiserType returnValue = Module1.fsj(GetImpObj());
                System.GC.KeepAlive(this);
                return (StairRiserType)returnValue;
            }
            set
            {
                Interop.Check((int)Module1.fsi(GetImpObj(), (global::AecStairEnum.RiserType)value));
                System.GC.KeepAlive(this);
            }
        }
        /// <summary>
        /// Write-only. OffsetConstructionLine also takes a flag named adjustUserPathOffset.
        /// </summary>
        [UnitType(UnitType.Distance)]
        [Category("Miscellaneous")]
        public unsafe double UserPathOffset
        {
            set
            {
                Interop.Check((int)Module1.fsg(GetImpObj(), value));
                System.GC.KeepAlive(this);
            }
        }
        
        /// <summary>
        /// Built on first access with this stair as its owner, and cached in m_pComps.
        /// </summary>
        [Category("Miscellaneous")]
        public StairComponentCollection Components
        {
            get
            {
                if (m_pComps == null)
                {
                    m_pComps = new StairComponentCollection(this);
                }
                return m_pComps;
            }
        }

        public unsafe StairComponent ComponentForTread(int treadIndex)
        {
            // treadIndex is passed to the native call without a range check here. A null result
            // returns null.
            global::AecStairComponent* returnValue = Module1.fsd(GetImpObj(), treadIndex);
            //Returns null if returnValue = nullptr
            if (returnValue == null)
            {
                System.GC.KeepAlive(this);
                return null;
            }
            // Wrapped with autoDelete false and cast to StairComponent.
            StairComponent returnWrapper = (StairComponent)RXObject.Create((IntPtr)returnValue, false);
            System.GC.KeepAlive(this);
            return returnWrapper;
        }
        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe bool TreadCustomized(int index, [MarshalAs(UnmanagedType.U1)] bool backEdge)
        {
            // index and backEdge go straight to the native query.
            bool returnValue = Module1.fsc(GetImpObj(), index, backEdge);
            System.GC.KeepAlive(this);
            return returnValue;
        }
        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe bool RiserCustomized(int index, [MarshalAs(UnmanagedType.U1)] bool backEdge)
        {
            // Same argument shape as TreadCustomized, but it goes to a separate native query.
            bool returnValue = Module1.frz(GetImpObj(), index, backEdge);
            System.GC.KeepAlive(this);
            return returnValue;
        }

        /// <summary>
        /// The polyline is optional. Its native pointer is passed directly, and the native status
        /// enum is cast to StairProjectStatus.
        /// </summary>
        public unsafe StairProjectStatus ProjectTo(Polyline2d polyline, [MarshalAs(UnmanagedType.U1)] bool leftSide)
        {
            global::AecDbStair* stair = GetImpObj();
            global::AecGePolyline2d* nativePolyline;
            if (polyline != null)
            {
                IntPtr unmanagedObject = polyline.UnmanagedObject;
                nativePolyline = (global::AecGePolyline2d*)unmanagedObject.ToPointer();
            }
            else
            {
                // A null polyline becomes a null native pointer instead of throwing.
                nativePolyline = (global::AecGePolyline2d*)0;
            }
            global::AecStairEnum.ProjectStatus status = Module1.frx(stair, nativePolyline, leftSide);
            System.GC.KeepAlive(this);
            return (StairProjectStatus)status;
        }

        [Category("Miscellaneous")]
        public unsafe int TreadBodyCount
        {
            get
            {
                // Count read fresh from the native object on every access, with nothing cached.
                int returnValue = Module1.frw(GetImpObj());
                System.GC.KeepAlive(this);
                return returnValue;
            }
        }
        public unsafe Body TreadBodyAt(int index)
        {
            // The index is passed unchecked. A null native body gives null.
            AModeler.Body* returnValue = Module1.frv(GetImpObj(), index);
            //Returns null if returnValue = nullptr
            if (returnValue == null)
            {
                System.GC.KeepAlive(this);
                return null;
            }
            // Wrapped through Body.Create rather than RXObject.Create, still with autoDelete
            // false.
            Body returnWrapper = Body.Create((IntPtr)returnValue, false);
            System.GC.KeepAlive(this);
            return returnWrapper;
        }
        [Category("Miscellaneous")]
        public unsafe int RiserBodyCount
        {
            get
            {
                int returnValue = Module1.fru(GetImpObj());
                System.GC.KeepAlive(this);
                return returnValue;
            }
        }
        public unsafe Body RiserBodyAt(int index)
        {
            // Same null check and Body.Create wrapping as TreadBodyAt, against a separate native
            // getter.
            AModeler.Body* returnValue = Module1.frt(GetImpObj(), index);
            //Returns null if returnValue = nullptr
            if (returnValue == null)
            {
                System.GC.KeepAlive(this);
                return null;
            }
            Body returnWrapper = Body.Create((IntPtr)returnValue, false);
            System.GC.KeepAlive(this);
            return returnWrapper;
        }
        [Category("Miscellaneous")]
        public unsafe int StringerBodyCount
        {
            get
            {
                int returnValue = Module1.frs(GetImpObj());
                System.GC.KeepAlive(this);
                return returnValue;
            }
        }
        public unsafe Body StringerBodyAt(int index)
        {
            // Same pattern as TreadBodyAt: null for a null pointer, otherwise a Body wrapper with
            // autoDelete false.
            AModeler.Body* returnValue = Module1.frr(GetImpObj(), index);
            //Returns null if returnValue = nullptr
            if (returnValue == null)
            {
                System.GC.KeepAlive(this);
                return null;
            }
            Body returnWrapper = Body.Create((IntPtr)returnValue, false);
            System.GC.KeepAlive(this);
            return returnWrapper;
        }
        [Category("Miscellaneous")]
        public unsafe int ConcreteBodyCount
        {
            get
            {
                int returnValue = Module1.frq(GetImpObj());
                System.GC.KeepAlive(this);
                return returnValue;
            }
        }
        public unsafe Body ConcreteBodyAt(int index)
        {
            // Same pattern as TreadBodyAt, using its own native getter.
            AModeler.Body* returnValue = Module1.frp(GetImpObj(), index);
            //Returns null if returnValue = nullptr
            if (returnValue == null)
            {
                System.GC.KeepAlive(this);
                return null;
            }
            Body returnWrapper = Body.Create((IntPtr)returnValue, false);
            System.GC.KeepAlive(this);
            return returnWrapper;
        }
        [Category("Miscellaneous")]
        public unsafe int ClearanceBodyCount
        {
            get
            {
                int returnValue = Module1.fro(GetImpObj());
                System.GC.KeepAlive(this);
                return returnValue;
            }
        }
        public unsafe Body ClearanceBodyAt(int index)
        {
            // Same pattern as TreadBodyAt, using its own native getter.
            AModeler.Body* returnValue = Module1.frn(GetImpObj(), index);
            //Returns null if returnValue = nullptr
            if (returnValue == null)
            {
                System.GC.KeepAlive(this);
                return null;
            }
            Body returnWrapper = Body.Create((IntPtr)returnValue, false);
            System.GC.KeepAlive(this);
            return returnWrapper;
        }
        [Category("Miscellaneous")]
        public unsafe int LandingBodyCount
        {
            get
            {
                int returnValue = Module1.frm(GetImpObj());
                System.GC.KeepAlive(this);
                return returnValue;
            }
        }
        public unsafe Body LandingBodyAt(int index)
        {
            // Same pattern as TreadBodyAt, using its own native getter.
            AModeler.Body* returnValue = Module1.frl(GetImpObj(), index);
            //Returns null if returnValue = nullptr
            if (returnValue == null)
            {
                System.GC.KeepAlive(this);
                return null;
            }
            Body returnWrapper = Body.Create((IntPtr)returnValue, false);
            System.GC.KeepAlive(this);
            return returnWrapper;
        }
        [Category("Miscellaneous")]
        public unsafe int TreadFrontPolylineCount
        {
            get
            {
                int returnValue = Module1.frj(GetImpObj());
                System.GC.KeepAlive(this);
                return returnValue;
            }
        }
        public unsafe Polyline2d TreadFrontPolylineAt(int index)
        {
            // A null pointer gives null.
            global::AecGePolyline2d* returnValue = Module1.fri(GetImpObj(), index);
            //Returns null if returnValue = nullptr
            if (returnValue == null)
            {
                System.GC.KeepAlive(this);
                return null;
            }
            // The RXObject.Create result is cast to the Aec.Geometry Polyline2d alias. If the
            // created wrapper is a different type, the cast throws InvalidCastException.
            Polyline2d returnWrapper = (Polyline2d)RXObject.Create((IntPtr)returnValue, false);
            System.GC.KeepAlive(this);
            return returnWrapper;
        }

        [Category("Miscellaneous")]
        public unsafe int TreadBackPolylineCount
        {
            get
            {
                int returnValue = Module1.frh(GetImpObj());
                System.GC.KeepAlive(this);
                return returnValue;
            }
        }
        public unsafe Polyline2d TreadBackPolylineAt(int index)
        {
            // Same null check and Polyline2d cast as TreadFrontPolylineAt.
            global::AecGePolyline2d* returnValue = Module1.frg(GetImpObj(), index);
            //Returns null if returnValue = nullptr
            if (returnValue == null)
            {
                System.GC.KeepAlive(this);
                return null;
            }
            Polyline2d returnWrapper = (Polyline2d)RXObject.Create((IntPtr)returnValue, false);
            System.GC.KeepAlive(this);
            return returnWrapper;
        }
        [Category("Miscellaneous")]
        public unsafe int StringerPolylineCount
        {
            get
            {
                int returnValue = Module1.frf(GetImpObj());
                System.GC.KeepAlive(this);
                return returnValue;
            }
        }
        public unsafe Polyline2d StringerPolylineAt(int index)
        {
            // Same null check and Polyline2d cast as TreadFrontPolylineAt.
            global::AecGePolyline2d* returnValue = Module1.fre(GetImpObj(), index);
            //Returns null if returnValue = nullptr
            if (returnValue == null)
            {
                System.GC.KeepAlive(this);
                return null;
            }
            Polyline2d returnWrapper = (Polyline2d)RXObject.Create((IntPtr)returnValue, false);
            System.GC.KeepAlive(this);
            return returnWrapper;
        }
        [Category("Edges")]
        public unsafe int EdgePolylineCount
        {
            get
            {
                int returnValue = Module1.frd(GetImpObj());
                System.GC.KeepAlive(this);
                return returnValue;
            }
        }
        public unsafe Polyline2d EdgePolylineAt(int index)
        {
            // Same null check and Polyline2d cast as TreadFrontPolylineAt.
            global::AecGePolyline2d* returnValue = Module1.frc(GetImpObj(), index);
            //Returns null if returnValue = nullptr
            if (returnValue == null)
            {
                System.GC.KeepAlive(this);
                return null;
            }
            Polyline2d returnWrapper = (Polyline2d)RXObject.Create((IntPtr)returnValue, false);
            System.GC.KeepAlive(this);
            return returnWrapper;
        }
        [Category("Miscellaneous")]
        public unsafe int StringerFacetPolylineCount
        {
            get
            {
                int returnValue = Module1.frb(GetImpObj());
                System.GC.KeepAlive(this);
                return returnValue;
            }
        }
        public unsafe Polyline2d StringerFacetPolylineAt(int index)
        {
            // Same null check and Polyline2d cast as TreadFrontPolylineAt.
            global::AecGePolyline2d* returnValue = Module1.fra(GetImpObj(), index);
            //Returns null if returnValue = nullptr
            if (returnValue == null)
            {
                System.GC.KeepAlive(this);
                return null;
            }
            Polyline2d returnWrapper = (Polyline2d)RXObject.Create((IntPtr)returnValue, false);
            System.GC.KeepAlive(this);
            return returnWrapper;
        }
        [Category("Dimensions")]
        public unsafe int TreadCount
        {
            get
            {
                int returnValue = Module1.fqz(GetImpObj());
                System.GC.KeepAlive(this);
                return returnValue;
            }
        }
        public unsafe StairTread TreadAt(int index)
        {
            // The index is passed unchecked, and a null native tread returns null.
            global::AecStairTread* returnValue = Module1.fqy(GetImpObj(), index);
            //Returns null if returnValue = nullptr
            if (returnValue == null)
            {
                System.GC.KeepAlive(this);
                return null;
            }
            // Constructed directly rather than through RXObject.Create, so the result is always
            // exactly a StairTread, with autoDelete false.
            StairTread returnWrapper = new StairTread((IntPtr)returnValue, false);
            System.GC.KeepAlive(this);
            return returnWrapper;
        }
        public unsafe void OffsetConstructionLine(double offset, [MarshalAs(UnmanagedType.U1)] bool adjustUserPathOffset)
        {
            // The offset and the adjustUserPathOffset flag are both passed to one native call,
            // with its status checked.
            Interop.Check((int)Module1.fqv(GetImpObj(), offset, adjustUserPathOffset));
            System.GC.KeepAlive(this);
        }

        public unsafe void AdjustNumberOfTreadsOnWinderTurn(int treadsInTurn)
        {
            // treadsInTurn is passed through unchanged, and no range check is made here.
            Interop.Check((int)Module1.fqu(GetImpObj(), treadsInTurn));
            System.GC.KeepAlive(this);
        }
        [UnitType(UnitType.Distance)]
        [Category("Miscellaneous")]
        public unsafe double RequiredPathLength
        {
            get
            {
                // Computed on the native side at each read.
                double returnValue = Module1.fqq(GetImpObj());
                System.GC.KeepAlive(this);
                return returnValue;
            }
        }
        public unsafe void AdjustStairLength()
        {
            // Single native action with its status checked.
            Interop.Check((int)Module1.fqp(GetImpObj()));
            System.GC.KeepAlive(this);
        }

        [Category("Miscellaneous")]
        public StairWidthConstraintCollection WidthConstraints
        {
            get
            {
                if (m_pConstraints == null)
                {
                    // Lazily built and cached, like Components.
                    m_pConstraints = new StairWidthConstraintCollection(this);
                }
                return m_pConstraints;
            }
        }

        public unsafe void ConvertToCustom()
        {
            // Single native action with its status checked.
            Interop.Check((int)Module1.fqo(GetImpObj()));
            System.GC.KeepAlive(this);
        }
        [Category("Miscellaneous")]
        public unsafe bool IsValid
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                // Read fresh on each access.
                bool returnValue = Module1.fqn(GetImpObj());
                System.GC.KeepAlive(this);
                return returnValue;
            }
        }
        [Category("Miscellaneous")]
        public unsafe bool IsOverlapping
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                // Read fresh on each access.
                bool returnValue = Module1.fqm(GetImpObj());
                System.GC.KeepAlive(this);
                return returnValue;
            }
        }
        [Category("ADVANCED")]
        public StairBodyModifierCollection BodyModifiers
        {
            get
            {
                if (m_pBodyModifiers == null)
                {
                    // Lazily built and cached in m_pBodyModifiers.
                    m_pBodyModifiers = new StairBodyModifierCollection(this);
                }
                return m_pBodyModifiers;
            }
        }

        [Category("ADVANCED")]
        public StairInterferenceCollection Interferences
        {
            get
            {
                if (m_pInterferences == null)
                {
                    // Lazily built and cached in m_pInterferences.
                    m_pInterferences = new StairInterferenceCollection(this);
                }
                return m_pInterferences;
            }
        }

        [Category("Ui")]
        public bool IsCustomShape
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                // Each read goes through the Creator getter, which returns a fresh wrapper result.
                // If Creator is null, the null-conditional yields null, which does not equal
                // Custom, so the result is false.
                if (Creator?.ShapeType == StairShapeType.Custom)
                {
                    System.GC.KeepAlive(this);
                    return true;
                }
                return false;
            }
        }

        [Category("Miscellaneous")]
        public unsafe bool IsRamp
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                // Read fresh on each access.
                bool returnValue = Module1.fqc(GetImpObj());
                System.GC.KeepAlive(this);
                return returnValue;
            }
        }

        [Category("Ui")]
        public unsafe int InterferencesCount
        {
            get
            {
                // Reads the count from the native object directly, without building or touching
                // the Interferences collection.
                int returnValue = Module1.fqb(GetImpObj());
                System.GC.KeepAlive(this);
                return returnValue;
            }
        }
    }
}
