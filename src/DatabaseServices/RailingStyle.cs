/*
 * Exposes the settings of a native railing style record to managed code. Its properties and
 * methods fetch the native pointer through GetImpObj, call a native get or set routine, and call
 * GC.KeepAlive so the wrapper cannot be finalized while that pointer is in use. Flag property
 * setters write without a status check, while the distance, count, placement, template and
 * extension setters pass the native status to Interop.Check so a refusal becomes an exception.
 * Template properties move native components across with explicit auto-delete handling, and
 * placement and extension arguments are cast between managed and native enums by underlying
 * number.
 */
using Autodesk.Aec.Geometry;
using Autodesk.AutoCAD.DatabaseServices;
using Autodesk.AutoCAD.Geometry;
using Autodesk.AutoCAD.Runtime;
using System;
using System.ComponentModel;

namespace Autodesk.Aec.Arch.DatabaseServices
{
    [Wrapper("AecDbRailingStyle")]
    public sealed partial class RailingStyle : Autodesk.Aec.DatabaseServices.DictionaryRecord
    {


        /// <summary>
        /// Reinterprets the pointer held by the base wrapper as the native railing style type. The
        /// KeepAlive here only covers reading UnmanagedObject; each caller below adds its own
        /// KeepAlive after the native call, because the wrapper could otherwise be finalized while
        /// native code is still using the returned pointer.
        /// </summary>
        internal unsafe AecDbRailingStyle * GetImpObj()
        {
            unsafe
            {
                global::System.IntPtr tempPtr;
                tempPtr = this.UnmanagedObject;
                void *impObj = ((AecDbRailingStyle *)tempPtr.ToPointer());
                global::System.GC.KeepAlive(this);
                return ((AecDbRailingStyle *)impObj);
            }
        }

        /// <summary>
        /// Binds the wrapper to an existing native object instead of creating one; autoDelete tells
        /// the base wrapper whether disposing this object also deletes the native record.
        /// </summary>
        protected unsafe internal RailingStyle(global::System.IntPtr unmanagedPointer, bool autoDelete) :
            base(unmanagedPointer, autoDelete)
        {
        }

        /// <summary>
        /// Getter and setter forward straight to the native flag; the setter has no status to
        /// check, so unlike the distance setters it never throws from Interop.Check.
        /// </summary>
        [CategoryAttribute("Rail Locations")]
        public unsafe bool RailDimensionsFixed {
            get {
                bool __retVal = global::Autodesk.Aec.Arch.DatabaseServices.RailingStyle.getRailDimensionsFixed(this.GetImpObj());
                global::System.GC.KeepAlive(this);
                return __retVal;
            }
            set {
                global::Autodesk.Aec.Arch.DatabaseServices.RailingStyle.setRailDimensionsFixed(this.GetImpObj(), value);
                global::System.GC.KeepAlive(this);
            }
        }
        
        /// <summary>
        /// Listed under Post Locations by CategoryAttribute, which a property grid uses for
        /// grouping; the native result is copied to a local so KeepAlive can run before returning
        /// it.
        /// </summary>
        [CategoryAttribute("Post Locations")]
        public unsafe bool PostDimensionsFixed {
            get {
                bool __retVal = global::Autodesk.Aec.Arch.DatabaseServices.RailingStyle.getPostDimensionsFixed(this.GetImpObj());
                global::System.GC.KeepAlive(this);
                return __retVal;
            }
            set {
                global::Autodesk.Aec.Arch.DatabaseServices.RailingStyle.setPostDimensionsFixed(this.GetImpObj(), value);
                global::System.GC.KeepAlive(this);
            }
        }
        
        /// <summary>
        /// Grouped under Extensions with the stair landing flags and extension methods further
        /// down; the value goes to the native object with no range or status check on this side.
        /// </summary>
        [CategoryAttribute("Extensions")]
        public unsafe bool ExtensionsFixed {
            get {
                bool __retVal = global::Autodesk.Aec.Arch.DatabaseServices.RailingStyle.getExtensionsFixed(this.GetImpObj());
                global::System.GC.KeepAlive(this);
                return __retVal;
            }
            set {
                global::Autodesk.Aec.Arch.DatabaseServices.RailingStyle.setExtensionsFixed(this.GetImpObj(), value);
                global::System.GC.KeepAlive(this);
            }
        }
        
        /// <summary>
        /// Guardrail, Handrail and Bottomrail are independent native flags: each accessor reads or
        /// writes only its own flag, and none of them calls the matching height, offset, placement
        /// or template routines.
        /// </summary>
        [CategoryAttribute("Rail Locations")]
        public unsafe bool Guardrail {
            get {
                bool __retVal = global::Autodesk.Aec.Arch.DatabaseServices.RailingStyle.getGuardrail(this.GetImpObj());
                global::System.GC.KeepAlive(this);
                return __retVal;
            }
            set {
                global::Autodesk.Aec.Arch.DatabaseServices.RailingStyle.setGuardrail(this.GetImpObj(), value);
                global::System.GC.KeepAlive(this);
            }
        }
        
        [CategoryAttribute("Rail Locations")]
        public unsafe bool Handrail {
            get {
                bool __retVal = global::Autodesk.Aec.Arch.DatabaseServices.RailingStyle.getHandrail(this.GetImpObj());
                global::System.GC.KeepAlive(this);
                return __retVal;
            }
            set {
                global::Autodesk.Aec.Arch.DatabaseServices.RailingStyle.setHandrail(this.GetImpObj(), value);
                global::System.GC.KeepAlive(this);
            }
        }
        
        [CategoryAttribute("Rail Locations")]
        public unsafe bool Bottomrail {
            get {
                bool __retVal = global::Autodesk.Aec.Arch.DatabaseServices.RailingStyle.getBottomrail(this.GetImpObj());
                global::System.GC.KeepAlive(this);
                return __retVal;
            }
            set {
                global::Autodesk.Aec.Arch.DatabaseServices.RailingStyle.setBottomrail(this.GetImpObj(), value);
                global::System.GC.KeepAlive(this);
            }
        }
        
        /// <summary>
        /// UnitTypeAttribute marks it as a distance so displays format it as a length. The setter
        /// casts the native status to int for Interop.Check, which throws when that status is not
        /// OK, so a height the native code refuses raises an exception and the KeepAlive after it
        /// is skipped.
        /// </summary>
        [UnitTypeAttribute(UnitType.Distance)]
        [CategoryAttribute("Rail Locations")]
        public unsafe double GuardrailHeight {
            get {
                double __retVal = global::Autodesk.Aec.Arch.DatabaseServices.RailingStyle.getGuardrailHeight(this.GetImpObj());
                global::System.GC.KeepAlive(this);
                return __retVal;
            }
            set {
                Autodesk.AutoCAD.Runtime.Interop.Check((int)global::Autodesk.Aec.Arch.DatabaseServices.RailingStyle.setGuardrailHeight(this.GetImpObj(), value));
                global::System.GC.KeepAlive(this);
            }
        }
        
        /// <summary>
        /// Kept in its own native slot apart from GuardrailHeight: this setter calls only the
        /// sloping routine, so changing one height never writes the other from managed code.
        /// </summary>
        [UnitTypeAttribute(UnitType.Distance)]
        [CategoryAttribute("Rail Locations")]
        public unsafe double GuardrailSlopingHeight {
            get {
                double __retVal = global::Autodesk.Aec.Arch.DatabaseServices.RailingStyle.getGuardrailSlopingHeight(this.GetImpObj());
                global::System.GC.KeepAlive(this);
                return __retVal;
            }
            set {
                Autodesk.AutoCAD.Runtime.Interop.Check((int)global::Autodesk.Aec.Arch.DatabaseServices.RailingStyle.setGuardrailSlopingHeight(this.GetImpObj(), value));
                global::System.GC.KeepAlive(this);
            }
        }
        
        /// <summary>
        /// Stored and checked like the heights; no sign or range test happens before the native
        /// call, so negative or zero values reach native code as given.
        /// </summary>
        [UnitTypeAttribute(UnitType.Distance)]
        [CategoryAttribute("Rail Locations")]
        public unsafe double GuardrailOffset {
            get {
                double __retVal = global::Autodesk.Aec.Arch.DatabaseServices.RailingStyle.getGuardrailOffset(this.GetImpObj());
                global::System.GC.KeepAlive(this);
                return __retVal;
            }
            set {
                Autodesk.AutoCAD.Runtime.Interop.Check((int)global::Autodesk.Aec.Arch.DatabaseServices.RailingStyle.setGuardrailOffset(this.GetImpObj(), value));
                global::System.GC.KeepAlive(this);
            }
        }
        
        /// <summary>
        /// The getter reads a native AecDbRailing.PlacementType and casts it to
        /// RailingPlacementType; the setter casts the other way. Both casts keep the underlying
        /// number, so the two enums must stay numbered alike: a managed member with value 1 reaches
        /// native code as the native member with value 1. The casts accept undefined numbers too,
        /// and only the checked native status can refuse them.
        /// </summary>
        [CategoryAttribute("Rail Locations")]
        public unsafe RailingPlacementType GuardrailPlacement {
            get {
                global::AecDbRailing.PlacementType __retVal = (global::AecDbRailing.PlacementType)global::Autodesk.Aec.Arch.DatabaseServices.RailingStyle.getGuardrailPlacement(this.GetImpObj());
                global::System.GC.KeepAlive(this);
                return (RailingPlacementType)__retVal;
            }
            set {
                Autodesk.AutoCAD.Runtime.Interop.Check((int)global::Autodesk.Aec.Arch.DatabaseServices.RailingStyle.setGuardrailPlacement(this.GetImpObj(), (global::AecDbRailing.PlacementType)value));
                global::System.GC.KeepAlive(this);
            }
        }
        
        /// <summary>
        /// Handrail counterpart of GuardrailHeight with its own native getter and setter; the same
        /// Interop.Check path turns a refused value into an exception.
        /// </summary>
        [UnitTypeAttribute(UnitType.Distance)]
        [CategoryAttribute("Rail Locations")]
        public unsafe double HandrailHeight {
            get {
                double __retVal = global::Autodesk.Aec.Arch.DatabaseServices.RailingStyle.getHandrailHeight(this.GetImpObj());
                global::System.GC.KeepAlive(this);
                return __retVal;
            }
            set {
                Autodesk.AutoCAD.Runtime.Interop.Check((int)global::Autodesk.Aec.Arch.DatabaseServices.RailingStyle.setHandrailHeight(this.GetImpObj(), value));
                global::System.GC.KeepAlive(this);
            }
        }
        
        [UnitTypeAttribute(UnitType.Distance)]
        [CategoryAttribute("Rail Locations")]
        public unsafe double HandrailSlopingHeight {
            get {
                double __retVal = global::Autodesk.Aec.Arch.DatabaseServices.RailingStyle.getHandrailSlopingHeight(this.GetImpObj());
                global::System.GC.KeepAlive(this);
                return __retVal;
            }
            set {
                Autodesk.AutoCAD.Runtime.Interop.Check((int)global::Autodesk.Aec.Arch.DatabaseServices.RailingStyle.setHandrailSlopingHeight(this.GetImpObj(), value));
                global::System.GC.KeepAlive(this);
            }
        }
        
        /// <summary>
        /// Category and unit attributes appear in the opposite order from GuardrailOffset;
        /// attribute order has no effect on lookup, so both are grouped and formatted the same way.
        /// </summary>
        [CategoryAttribute("Rail Locations")]
        [UnitTypeAttribute(UnitType.Distance)]
        public unsafe double HandrailOffset {
            get {
                double __retVal = global::Autodesk.Aec.Arch.DatabaseServices.RailingStyle.getHandrailOffset(this.GetImpObj());
                global::System.GC.KeepAlive(this);
                return __retVal;
            }
            set {
                Autodesk.AutoCAD.Runtime.Interop.Check((int)global::Autodesk.Aec.Arch.DatabaseServices.RailingStyle.setHandrailOffset(this.GetImpObj(), value));
                global::System.GC.KeepAlive(this);
            }
        }
        
        /// <summary>
        /// Bridged through AecDbRailing.PlacementType exactly as GuardrailPlacement is, so adding a
        /// member to either enum means numbering it to match the other.
        /// </summary>
        [CategoryAttribute("Rail Locations")]
        public unsafe RailingPlacementType HandrailPlacement {
            get {
                global::AecDbRailing.PlacementType __retVal = (global::AecDbRailing.PlacementType)global::Autodesk.Aec.Arch.DatabaseServices.RailingStyle.getHandrailPlacement(this.GetImpObj());
                global::System.GC.KeepAlive(this);
                return (RailingPlacementType)__retVal;
            }
            set {
                Autodesk.AutoCAD.Runtime.Interop.Check((int)global::Autodesk.Aec.Arch.DatabaseServices.RailingStyle.setHandrailPlacement(this.GetImpObj(), (global::AecDbRailing.PlacementType)value));
                global::System.GC.KeepAlive(this);
            }
        }
        
        /// <summary>
        /// Checked on set like the other heights; the getter returns whatever double the native
        /// object holds, with no conversion on the managed side.
        /// </summary>
        [UnitTypeAttribute(UnitType.Distance)]
        [CategoryAttribute("Rail Locations")]
        public unsafe double BottomrailHeight {
            get {
                double __retVal = global::Autodesk.Aec.Arch.DatabaseServices.RailingStyle.getBottomrailHeight(this.GetImpObj());
                global::System.GC.KeepAlive(this);
                return __retVal;
            }
            set {
                Autodesk.AutoCAD.Runtime.Interop.Check((int)global::Autodesk.Aec.Arch.DatabaseServices.RailingStyle.setBottomrailHeight(this.GetImpObj(), value));
                global::System.GC.KeepAlive(this);
            }
        }
        
        /// <summary>
        /// Sloping height for the bottom rail, read and written through its own native pair like
        /// GuardrailSlopingHeight.
        /// </summary>
        [CategoryAttribute("Rail Locations")]
        [UnitTypeAttribute(UnitType.Distance)]
        public unsafe double BottomrailSlopingHeight {
            get {
                double __retVal = global::Autodesk.Aec.Arch.DatabaseServices.RailingStyle.getBottomrailSlopingHeight(this.GetImpObj());
                global::System.GC.KeepAlive(this);
                return __retVal;
            }
            set {
                Autodesk.AutoCAD.Runtime.Interop.Check((int)global::Autodesk.Aec.Arch.DatabaseServices.RailingStyle.setBottomrailSlopingHeight(this.GetImpObj(), value));
                global::System.GC.KeepAlive(this);
            }
        }
        
        [CategoryAttribute("Rail Locations")]
        [UnitTypeAttribute(UnitType.Distance)]
        public unsafe double BottomrailOffset {
            get {
                double __retVal = global::Autodesk.Aec.Arch.DatabaseServices.RailingStyle.getBottomrailOffset(this.GetImpObj());
                global::System.GC.KeepAlive(this);
                return __retVal;
            }
            set {
                Autodesk.AutoCAD.Runtime.Interop.Check((int)global::Autodesk.Aec.Arch.DatabaseServices.RailingStyle.setBottomrailOffset(this.GetImpObj(), value));
                global::System.GC.KeepAlive(this);
            }
        }
        
        /// <summary>
        /// Third placement property using the same numeric enum bridge; the getter cannot fail here
        /// because the native getter returns a value rather than a status.
        /// </summary>
        [CategoryAttribute("Rail Locations")]
        public unsafe RailingPlacementType BottomrailPlacement {
            get {
                global::AecDbRailing.PlacementType __retVal = (global::AecDbRailing.PlacementType)global::Autodesk.Aec.Arch.DatabaseServices.RailingStyle.getBottomrailPlacement(this.GetImpObj());
                global::System.GC.KeepAlive(this);
                return (RailingPlacementType)__retVal;
            }
            set {
                Autodesk.AutoCAD.Runtime.Interop.Check((int)global::Autodesk.Aec.Arch.DatabaseServices.RailingStyle.setBottomrailPlacement(this.GetImpObj(), (global::AecDbRailing.PlacementType)value));
                global::System.GC.KeepAlive(this);
            }
        }
        
        /// <summary>
        /// An int count rather than a flag; its setter goes through Interop.Check like the
        /// distances, so a count such as 0 or a negative number is passed on unchanged and only a
        /// native refusal raises an exception.
        /// </summary>
        [CategoryAttribute("Rail Locations")]
        public unsafe int BottomrailCount {
            get {
                int __retVal = global::Autodesk.Aec.Arch.DatabaseServices.RailingStyle.getBottomrailCount(this.GetImpObj());
                global::System.GC.KeepAlive(this);
                return __retVal;
            }
            set {
                Autodesk.AutoCAD.Runtime.Interop.Check((int)global::Autodesk.Aec.Arch.DatabaseServices.RailingStyle.setBottomrailCount(this.GetImpObj(), value));
                global::System.GC.KeepAlive(this);
            }
        }
        
        /// <summary>
        /// Set independently of BottomrailCount: each property calls only its own native routine,
        /// so changing the count does not rewrite the spacing from managed code.
        /// </summary>
        [UnitTypeAttribute(UnitType.Distance)]
        [CategoryAttribute("Rail Locations")]
        public unsafe double BottomrailSpacing {
            get {
                double __retVal = global::Autodesk.Aec.Arch.DatabaseServices.RailingStyle.getBottomrailSpacing(this.GetImpObj());
                global::System.GC.KeepAlive(this);
                return __retVal;
            }
            set {
                Autodesk.AutoCAD.Runtime.Interop.Check((int)global::Autodesk.Aec.Arch.DatabaseServices.RailingStyle.setBottomrailSpacing(this.GetImpObj(), value));
                global::System.GC.KeepAlive(this);
            }
        }
        
        /// <summary>
        /// Posts, DynamicPosts and CornerPosts are separate unchecked native flags in the Post
        /// Locations group; setting one does not touch the others or the post templates.
        /// </summary>
        [CategoryAttribute("Post Locations")]
        public unsafe bool Posts {
            get {
                bool __retVal = global::Autodesk.Aec.Arch.DatabaseServices.RailingStyle.getPosts(this.GetImpObj());
                global::System.GC.KeepAlive(this);
                return __retVal;
            }
            set {
                global::Autodesk.Aec.Arch.DatabaseServices.RailingStyle.setPosts(this.GetImpObj(), value);
                global::System.GC.KeepAlive(this);
            }
        }
        
        /// <summary>
        /// Only the flag is written; DynamicPostSpacing and DynamicPostTemplate are left as they
        /// are from managed code, because this setter calls no other native routine.
        /// </summary>
        [CategoryAttribute("Post Locations")]
        public unsafe bool DynamicPosts {
            get {
                bool __retVal = global::Autodesk.Aec.Arch.DatabaseServices.RailingStyle.getDynamicPosts(this.GetImpObj());
                global::System.GC.KeepAlive(this);
                return __retVal;
            }
            set {
                global::Autodesk.Aec.Arch.DatabaseServices.RailingStyle.setDynamicPosts(this.GetImpObj(), value);
                global::System.GC.KeepAlive(this);
            }
        }
        
        /// <summary>
        /// Checked distance like the rail heights; it is read and written whether or not
        /// DynamicPosts is on, since neither accessor looks at that flag.
        /// </summary>
        [CategoryAttribute("Post Locations")]
        [UnitTypeAttribute(UnitType.Distance)]
        public unsafe double DynamicPostSpacing {
            get {
                double __retVal = global::Autodesk.Aec.Arch.DatabaseServices.RailingStyle.getDynamicPostSpacing(this.GetImpObj());
                global::System.GC.KeepAlive(this);
                return __retVal;
            }
            set {
                Autodesk.AutoCAD.Runtime.Interop.Check((int)global::Autodesk.Aec.Arch.DatabaseServices.RailingStyle.setDynamicPostSpacing(this.GetImpObj(), value));
                global::System.GC.KeepAlive(this);
            }
        }
        
        [CategoryAttribute("Post Locations")]
        public unsafe bool CornerPosts {
            get {
                bool __retVal = global::Autodesk.Aec.Arch.DatabaseServices.RailingStyle.getCornerPosts(this.GetImpObj());
                global::System.GC.KeepAlive(this);
                return __retVal;
            }
            set {
                global::Autodesk.Aec.Arch.DatabaseServices.RailingStyle.setCornerPosts(this.GetImpObj(), value);
                global::System.GC.KeepAlive(this);
            }
        }
        
        /// <summary>
        /// Unchecked flag that is tied to BalusterSpacing and BalusterTemplate by category only;
        /// none of these accessors reads the others.
        /// </summary>
        [CategoryAttribute("Post Locations")]
        public unsafe bool Balusters {
            get {
                bool __retVal = global::Autodesk.Aec.Arch.DatabaseServices.RailingStyle.getBalusters(this.GetImpObj());
                global::System.GC.KeepAlive(this);
                return __retVal;
            }
            set {
                global::Autodesk.Aec.Arch.DatabaseServices.RailingStyle.setBalusters(this.GetImpObj(), value);
                global::System.GC.KeepAlive(this);
            }
        }
        
        /// <summary>
        /// Distance setter checked through Interop.Check; the value is stored as given, with no
        /// rounding or unit conversion on the managed side.
        /// </summary>
        [CategoryAttribute("Post Locations")]
        [UnitTypeAttribute(UnitType.Distance)]
        public unsafe double BalusterSpacing {
            get {
                double __retVal = global::Autodesk.Aec.Arch.DatabaseServices.RailingStyle.getBalusterSpacing(this.GetImpObj());
                global::System.GC.KeepAlive(this);
                return __retVal;
            }
            set {
                Autodesk.AutoCAD.Runtime.Interop.Check((int)global::Autodesk.Aec.Arch.DatabaseServices.RailingStyle.setBalusterSpacing(this.GetImpObj(), value));
                global::System.GC.KeepAlive(this);
            }
        }
        
        /// <summary>
        /// Unchecked flag; BalustersPerTread can be read and written whatever this flag holds,
        /// since neither accessor tests the other.
        /// </summary>
        [CategoryAttribute("Post Locations")]
        public unsafe bool BalusterTreadOverride {
            get {
                bool __retVal = global::Autodesk.Aec.Arch.DatabaseServices.RailingStyle.getBalusterTreadOverride(this.GetImpObj());
                global::System.GC.KeepAlive(this);
                return __retVal;
            }
            set {
                global::Autodesk.Aec.Arch.DatabaseServices.RailingStyle.setBalusterTreadOverride(this.GetImpObj(), value);
                global::System.GC.KeepAlive(this);
            }
        }
        
        /// <summary>
        /// Int count with a checked setter; as with BottomrailCount, zero or negative numbers reach
        /// native code unchanged and are refused, if at all, only by the native status.
        /// </summary>
        [CategoryAttribute("Post Locations")]
        public unsafe int BalustersPerTread {
            get {
                int __retVal = global::Autodesk.Aec.Arch.DatabaseServices.RailingStyle.getBalustersPerTread(this.GetImpObj());
                global::System.GC.KeepAlive(this);
                return __retVal;
            }
            set {
                Autodesk.AutoCAD.Runtime.Interop.Check((int)global::Autodesk.Aec.Arch.DatabaseServices.RailingStyle.setBalustersPerTread(this.GetImpObj(), value));
                global::System.GC.KeepAlive(this);
            }
        }
        
        [CategoryAttribute("Components")]
        public unsafe RailingComponent GuardrailTemplate {
            get {
                // A null native pointer comes back as null. Otherwise RXObject.Create wraps the
                // pointer with autoDelete false, so disposing or finalizing the returned wrapper
                // leaves the native component in place.
                global::AecRailing * __retVal = global::Autodesk.Aec.Arch.DatabaseServices.RailingStyle.getGuardrailTemplate(this.GetImpObj());
                global::System.GC.KeepAlive(this);
                return ((__retVal == null) ? null : (RailingComponent)global::Autodesk.AutoCAD.Runtime.RXObject.Create(new global::System.IntPtr(__retVal), false));
            }
            set {
                global::AecDbRailingStyle * __this = this.GetImpObj();
                // A null value maps to a null native pointer; a non-null value passes the pointer
                // of the component the caller built.
                global::AecRailing * __template = ((value == null) ? default(global::AecRailing *) : value.GetImpObj());
                Autodesk.AutoCAD.Runtime.Interop.Check((int)global::Autodesk.Aec.Arch.DatabaseServices.RailingStyle.setGuardrailTemplate(__this, __template));
                // Runs only after Interop.Check accepted the native set; it clears the caller
                // wrapper's auto-delete so that wrapper no longer deletes the native component
                // handed to the style. If Check throws, this line is skipped and the caller's
                // wrapper keeps its setting.
                Autodesk.AutoCAD.Runtime.Interop.SetAutoDelete(value, false);
                global::System.GC.KeepAlive(this);
            }
        }
        
        [CategoryAttribute("Components")]
        public unsafe RailingComponent HandrailTemplate {
            get {
                // Same null handling and non-owning wrapper as GuardrailTemplate: the result does
                // not own the native handrail component.
                global::AecRailing * __retVal = global::Autodesk.Aec.Arch.DatabaseServices.RailingStyle.getHandrailTemplate(this.GetImpObj());
                global::System.GC.KeepAlive(this);
                return ((__retVal == null) ? null : (RailingComponent)global::Autodesk.AutoCAD.Runtime.RXObject.Create(new global::System.IntPtr(__retVal), false));
            }
            set {
                global::AecDbRailingStyle * __this = this.GetImpObj();
                global::AecRailing * __template = ((value == null) ? default(global::AecRailing *) : value.GetImpObj());
                Autodesk.AutoCAD.Runtime.Interop.Check((int)global::Autodesk.Aec.Arch.DatabaseServices.RailingStyle.setHandrailTemplate(__this, __template));
                // Once the check passes, the wrapper passed in has auto-delete turned off, so
                // disposing it afterwards does not delete the native component.
                Autodesk.AutoCAD.Runtime.Interop.SetAutoDelete(value, false);
                global::System.GC.KeepAlive(this);
            }
        }
        
        /// <summary>
        /// Grouped under Rail Locations rather than Components like the other rail templates, which
        /// only affects property grid grouping; the get and set logic matches GuardrailTemplate.
        /// </summary>
        [CategoryAttribute("Rail Locations")]
        public unsafe RailingComponent BottomrailTemplate {
            get {
                global::AecRailing * __retVal = global::Autodesk.Aec.Arch.DatabaseServices.RailingStyle.getBottomrailTemplate(this.GetImpObj());
                global::System.GC.KeepAlive(this);
                return ((__retVal == null) ? null : (RailingComponent)global::Autodesk.AutoCAD.Runtime.RXObject.Create(new global::System.IntPtr(__retVal), false));
            }
            set {
                global::AecDbRailingStyle * __this = this.GetImpObj();
                global::AecRailing * __template = ((value == null) ? default(global::AecRailing *) : value.GetImpObj());
                Autodesk.AutoCAD.Runtime.Interop.Check((int)global::Autodesk.Aec.Arch.DatabaseServices.RailingStyle.setBottomrailTemplate(__this, __template));
                Autodesk.AutoCAD.Runtime.Interop.SetAutoDelete(value, false);
                global::System.GC.KeepAlive(this);
            }
        }
        
        /// <summary>
        /// Works on AecBaluster instead of AecRailing, so it takes and returns a Baluster wrapper;
        /// the null mapping and auto-delete handoff are the same as for the rail templates.
        /// </summary>
        [CategoryAttribute("Post Locations")]
        public unsafe Baluster BalusterTemplate {
            get {
                global::AecBaluster * __retVal = global::Autodesk.Aec.Arch.DatabaseServices.RailingStyle.getBalusterTemplate(this.GetImpObj());
                global::System.GC.KeepAlive(this);
                return ((__retVal == null) ? null : (Baluster)global::Autodesk.AutoCAD.Runtime.RXObject.Create(new global::System.IntPtr(__retVal), false));
            }
            set {
                global::AecDbRailingStyle * __this = this.GetImpObj();
                global::AecBaluster * __template = ((value == null) ? default(global::AecBaluster *) : value.GetImpObj());
                Autodesk.AutoCAD.Runtime.Interop.Check((int)global::Autodesk.Aec.Arch.DatabaseServices.RailingStyle.setBalusterTemplate(__this, __template));
                Autodesk.AutoCAD.Runtime.Interop.SetAutoDelete(value, false);
                global::System.GC.KeepAlive(this);
            }
        }
        
        /// <summary>
        /// PostTemplate, FirstPostTemplate, LastPostTemplate and DynamicPostTemplate share
        /// AecRailingPost and the RailingPost wrapper, each with its own native getter and setter
        /// pair, so setting one template does not change the others from managed code.
        /// </summary>
        [CategoryAttribute("Components")]
        public unsafe RailingPost PostTemplate {
            get {
                global::AecRailingPost * __retVal = global::Autodesk.Aec.Arch.DatabaseServices.RailingStyle.getPostTemplate(this.GetImpObj());
                global::System.GC.KeepAlive(this);
                return ((__retVal == null) ? null : (RailingPost)global::Autodesk.AutoCAD.Runtime.RXObject.Create(new global::System.IntPtr(__retVal), false));
            }
            set {
                global::AecDbRailingStyle * __this = this.GetImpObj();
                global::AecRailingPost * __template = ((value == null) ? default(global::AecRailingPost *) : value.GetImpObj());
                Autodesk.AutoCAD.Runtime.Interop.Check((int)global::Autodesk.Aec.Arch.DatabaseServices.RailingStyle.setPostTemplate(__this, __template));
                Autodesk.AutoCAD.Runtime.Interop.SetAutoDelete(value, false);
                global::System.GC.KeepAlive(this);
            }
        }
        
        /// <summary>
        /// The getter returns null exactly when the native routine returns a null pointer; it does
        /// not fall back to PostTemplate.
        /// </summary>
        [CategoryAttribute("Components")]
        public unsafe RailingPost FirstPostTemplate {
            get {
                global::AecRailingPost * __retVal = global::Autodesk.Aec.Arch.DatabaseServices.RailingStyle.getFirstPostTemplate(this.GetImpObj());
                global::System.GC.KeepAlive(this);
                return ((__retVal == null) ? null : (RailingPost)global::Autodesk.AutoCAD.Runtime.RXObject.Create(new global::System.IntPtr(__retVal), false));
            }
            set {
                global::AecDbRailingStyle * __this = this.GetImpObj();
                global::AecRailingPost * __template = ((value == null) ? default(global::AecRailingPost *) : value.GetImpObj());
                Autodesk.AutoCAD.Runtime.Interop.Check((int)global::Autodesk.Aec.Arch.DatabaseServices.RailingStyle.setFirstPostTemplate(__this, __template));
                Autodesk.AutoCAD.Runtime.Interop.SetAutoDelete(value, false);
                global::System.GC.KeepAlive(this);
            }
        }
        
        /// <summary>
        /// Last-post counterpart with the same handoff rules; after a successful set the passed
        /// wrapper no longer owns its native post.
        /// </summary>
        [CategoryAttribute("Components")]
        public unsafe RailingPost LastPostTemplate {
            get {
                global::AecRailingPost * __retVal = global::Autodesk.Aec.Arch.DatabaseServices.RailingStyle.getLastPostTemplate(this.GetImpObj());
                global::System.GC.KeepAlive(this);
                return ((__retVal == null) ? null : (RailingPost)global::Autodesk.AutoCAD.Runtime.RXObject.Create(new global::System.IntPtr(__retVal), false));
            }
            set {
                global::AecDbRailingStyle * __this = this.GetImpObj();
                global::AecRailingPost * __template = ((value == null) ? default(global::AecRailingPost *) : value.GetImpObj());
                Autodesk.AutoCAD.Runtime.Interop.Check((int)global::Autodesk.Aec.Arch.DatabaseServices.RailingStyle.setLastPostTemplate(__this, __template));
                Autodesk.AutoCAD.Runtime.Interop.SetAutoDelete(value, false);
                global::System.GC.KeepAlive(this);
            }
        }
        
        /// <summary>
        /// Stored whether or not DynamicPosts is on, since the setter does not consult that flag.
        /// </summary>
        [CategoryAttribute("Components")]
        public unsafe RailingPost DynamicPostTemplate {
            get {
                global::AecRailingPost * __retVal = global::Autodesk.Aec.Arch.DatabaseServices.RailingStyle.getDynamicPostTemplate(this.GetImpObj());
                global::System.GC.KeepAlive(this);
                return ((__retVal == null) ? null : (RailingPost)global::Autodesk.AutoCAD.Runtime.RXObject.Create(new global::System.IntPtr(__retVal), false));
            }
            set {
                global::AecDbRailingStyle * __this = this.GetImpObj();
                global::AecRailingPost * __template = ((value == null) ? default(global::AecRailingPost *) : value.GetImpObj());
                Autodesk.AutoCAD.Runtime.Interop.Check((int)global::Autodesk.Aec.Arch.DatabaseServices.RailingStyle.setDynamicPostTemplate(__this, __template));
                Autodesk.AutoCAD.Runtime.Interop.SetAutoDelete(value, false);
                global::System.GC.KeepAlive(this);
            }
        }
        
        /// <summary>
        /// Unchecked flag in the Extensions group; it and UseStairLandingExtensionAtLanding are
        /// written through separate native routines.
        /// </summary>
        [CategoryAttribute("Extensions")]
        public unsafe bool UseStairLandingExtensionAtFloor {
            get {
                bool __retVal = global::Autodesk.Aec.Arch.DatabaseServices.RailingStyle.getUseStairLandingExtensionAtFloor(this.GetImpObj());
                global::System.GC.KeepAlive(this);
                return __retVal;
            }
            set {
                global::Autodesk.Aec.Arch.DatabaseServices.RailingStyle.setUseStairLandingExtensionAtFloor(this.GetImpObj(), value);
                global::System.GC.KeepAlive(this);
            }
        }
        
        /// <summary>
        /// Landing-side counterpart; a false value is written just as a true one is, with no status
        /// returned to check.
        /// </summary>
        [CategoryAttribute("Extensions")]
        public unsafe bool UseStairLandingExtensionAtLanding {
            get {
                bool __retVal = global::Autodesk.Aec.Arch.DatabaseServices.RailingStyle.getUseStairLandingExtensionAtLanding(this.GetImpObj());
                global::System.GC.KeepAlive(this);
                return __retVal;
            }
            set {
                global::Autodesk.Aec.Arch.DatabaseServices.RailingStyle.setUseStairLandingExtensionAtLanding(this.GetImpObj(), value);
                global::System.GC.KeepAlive(this);
            }
        }
        
        /// <summary>
        /// Reads one extension length selected by an extension type and a railing component, each
        /// cast to its native enum by underlying number, so a managed value of 2 selects native
        /// value 2. There is no status check, so the native double is returned as is.
        /// </summary>
        public unsafe double GetExtension(RailingExtensionType type, RailingComponents component) {
            double __retVal = global::Autodesk.Aec.Arch.DatabaseServices.RailingStyle.getExtension(this.GetImpObj(), (global::AecDbRailing.ExtensionType)type, (global::AecDbRailing.RailingComponents)component);
            global::System.GC.KeepAlive(this);
            return __retVal;
        }
        /// <summary>
        /// Writes the length for the same pair of keys; Interop.Check turns a native refusal, such
        /// as a combination the native object does not accept, into an exception.
        /// </summary>
        public unsafe void SetExtension(RailingExtensionType type, RailingComponents component, double value) {
            Autodesk.AutoCAD.Runtime.Interop.Check((int)global::Autodesk.Aec.Arch.DatabaseServices.RailingStyle.setExtension(this.GetImpObj(), (global::AecDbRailing.ExtensionType)type, (global::AecDbRailing.RailingComponents)component, value));
            global::System.GC.KeepAlive(this);
        }
        /// <summary>
        /// Reads the add-tread flag for one extension type and component pair, using the same enum
        /// casts as GetExtension.
        /// </summary>
        public unsafe bool GetExtensionAddTread(RailingExtensionType type, RailingComponents component) {
            bool __retVal = global::Autodesk.Aec.Arch.DatabaseServices.RailingStyle.getExtensionAddTread(this.GetImpObj(), (global::AecDbRailing.ExtensionType)type, (global::AecDbRailing.RailingComponents)component);
            global::System.GC.KeepAlive(this);
            return __retVal;
        }
        /// <summary>
        /// Unlike the flag properties, this setter has its native status checked, so a refused pair
        /// throws.
        /// </summary>
        public unsafe void SetExtensionAddTread(RailingExtensionType type, RailingComponents component, bool value) {
            Autodesk.AutoCAD.Runtime.Interop.Check((int)global::Autodesk.Aec.Arch.DatabaseServices.RailingStyle.setExtensionAddTread(this.GetImpObj(), (global::AecDbRailing.ExtensionType)type, (global::AecDbRailing.RailingComponents)component, value));
            global::System.GC.KeepAlive(this);
        }
        /// <summary>
        /// Hands both native pointers to the native set routine with this style first. A null other
        /// throws NullReferenceException at other.GetImpObj() before any native call, and the
        /// native result is not passed to Interop.Check.
        /// </summary>
        public unsafe void Set(RailingStyle other) {
            global::AecDbRailingStyle * __this = this.GetImpObj();
            global::AecDbRailingStyle * __otherStyle = other.GetImpObj();
            global::Autodesk.Aec.Arch.DatabaseServices.RailingStyle.set(__this, __otherStyle);
            global::System.GC.KeepAlive(this);
        }
    }
}
