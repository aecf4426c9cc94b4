/*
 * Wraps a native railing object and exposes its rail heights, offsets, placements, post and
 * baluster spacing, extensions and component collections as properties and methods that forward
 * directly to Module1 routines on the native pointer. No managed state is kept, so values and
 * counts are read live on each call. Component accessors return wrappers created with auto-delete
 * off, which leaves the native railing owning what they point to. The two template setters hand
 * ownership of the supplied object the other way. Indexed accessors check the index against the
 * live count before fetching.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using Autodesk.AutoCAD.DatabaseServices;
using Autodesk.AutoCAD.Geometry;
using Autodesk.AutoCAD.Runtime;
namespace Autodesk.Aec.Arch.DatabaseServices
{
	[Wrapper("AecDbRailing")]
	public sealed class Railing : Autodesk.Aec.DatabaseServices.Geo {

		/// <summary>
		/// Unlike the anchor wrappers, this reads the raw pointer straight from UnmanagedObject
		/// rather than through a base accessor. It then casts it to the native railing type that
		/// every member below relies on.
		/// </summary>
		internal unsafe new AecDbRailing* GetImpObj()
		{
			return (AecDbRailing*)UnmanagedObject.ToPointer();
		}

		/// <summary>
		/// autoDelete is passed on unchanged, so whoever creates this wrapper decides whether it
		/// frees the native railing.
		/// </summary>
		protected internal Railing(IntPtr unmanagedPointer, [MarshalAs(UnmanagedType.U1)] bool autoDelete) : base(unmanagedPointer, autoDelete){
		}

		#region Properties


		[Category("Rail Locations")]
		[UnitType(UnitType.Distance)]
		public unsafe double HandrailOffset
		{
			get { return Module1.hlc(GetImpObj()); }
			set { Module1.hld(GetImpObj(), value);
}
		}


		[Category("Rail Locations")]
		[UnitType(UnitType.Distance)]
		public unsafe double HandrailHeight
		{
			get { return Module1.hla(GetImpObj()); }
			set { Module1.hlb(GetImpObj(), value);
}
		}


		[Category("Rail Locations")]
		public unsafe RailingPlacementType HandrailPlacement
		{
			// Converts between the managed and native placement enums by casting, which only works
			// while both keep the same numeric values. The same holds for the bottom rail and
			// guardrail placement properties.
			get { return (RailingPlacementType)Module1.hky(GetImpObj()); }
			set { Module1.hkz(GetImpObj(), (AecDbRailing.PlacementType)value);
}
		}


		[Category("Rail Locations")]
		[UnitType(UnitType.Distance)]
		public unsafe double GuardrailHeight
		{
			get { return Module1.hkw(GetImpObj()); }
			set { Module1.hkx(GetImpObj(), value);
}
		}


		[Category("Rail Locations")]
		[UnitType(UnitType.Distance)]
		public unsafe double BottomrailHeight
		{
			get { return Module1.hku(GetImpObj()); }
			set { Module1.hkv(GetImpObj(), value);
}
		}


		[Category("Rail Locations")]
		[UnitType(UnitType.Distance)]
		public unsafe double GuardrailSlopingHeight
		{
			get { return Module1.hks(GetImpObj()); }
			set { Module1.hkt(GetImpObj(), value);
}
		}


		[Category("Rail Locations")]
		[UnitType(UnitType.Distance)]
		public unsafe double HandrailSlopingHeight
		{
			get { return Module1.hkq(GetImpObj()); }
			set { Module1.hkr(GetImpObj(), value);
}
		}


		[Category("Rail Locations")]
		[UnitType(UnitType.Distance)]
		public unsafe double BottomrailSlopingHeight
		{
			get { return Module1.hko(GetImpObj()); }
			set { Module1.hkp(GetImpObj(), value);
}
		}


		[Category("Rail Locations")]
		[UnitType(UnitType.Distance)]
		public unsafe double BottomrailSpacing
		{
			get { return Module1.hkn(GetImpObj()); }
			// This setter passes the native result to Interop.Check. So do the setters for bottom
			// rail placement and count, guardrail placement and balusters per tread. The plain
			// setters here route no result through it.
			set { Interop.Check(Module1.hkm(GetImpObj(), value));
}
		}


		[Category("Rail Locations")]
		[UnitType(UnitType.Distance)]
		public unsafe double BottomrailOffset
		{
			get { return Module1.hkl(GetImpObj()); }
			set { Module1.hkk(GetImpObj(), value);
}
		}


		[Category("Rail Locations")]
		public unsafe RailingPlacementType BottomrailPlacement
		{
			get { return (RailingPlacementType)Module1.hkj(GetImpObj()); }
			set { Interop.Check(Module1.hki(GetImpObj(), (AecDbRailing.PlacementType)value));
}
		}


		[Category("Rail Locations")]
		public unsafe int BottomrailCount
		{
			get { return Module1.hkh(GetImpObj()); }
			set { Interop.Check(Module1.hkg(GetImpObj(), value));
}
		}


		[Category("Post Locations")]
		public unsafe bool BalusterTreadOverride
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get { return Module1.hkf(GetImpObj());}
			[param: MarshalAs(UnmanagedType.U1)]
			set { Module1.hke(GetImpObj(), value);
}
		}


		[Category("Post Locations")]
		public unsafe int BalustersPerTread
		{
			get { return Module1.hkd(GetImpObj()); }
			set { Interop.Check(Module1.hkc(GetImpObj(), value));
}
		}


		[Category("Rail Locations")]
		[UnitType(UnitType.Distance)]
		public unsafe double GuardrailOffset
		{
			get { return Module1.hkb(GetImpObj()); }
			set { Module1.hka(GetImpObj(), value);
}
		}


		[Category("Rail Locations")]
		public unsafe RailingPlacementType GuardrailPlacement
		{
			get { return (RailingPlacementType)Module1.hjz(GetImpObj()); }
			set { Interop.Check(Module1.hjy(GetImpObj(), (AecDbRailing.PlacementType)value));
}
		}


		/// <summary>
		/// The flags value is passed as its underlying int, and relativeToMaxPath is marshaled as a
		/// one-byte bool.
		/// </summary>
		public unsafe void AddPost(double lengthFromStart, RailingPostFlags flags, [MarshalAs(UnmanagedType.U1)] bool relativeToMaxPath)
		{
			Module1.hjx(GetImpObj(), lengthFromStart, (int)flags, relativeToMaxPath);
		}


		[Category("Post Locations")]
		public unsafe int ExplicitPostCount
		{
			get { return Module1.hjt(GetImpObj()); }
		}


		/// <summary>
		/// Returns the native bool directly instead of checking a status. Callers see the native
		/// outcome only through this return value, and the wrapper adds no check of its own.
		/// </summary>
		[return: MarshalAs(UnmanagedType.U1)]
		public unsafe bool SetExplicitPost(int index, double length)
		{
			return Module1.hjs(GetImpObj(), index, length);
		}


		/// <summary>
		/// Removing and hiding a post route their status through Interop.Check, whereas
		/// RemoveAllPosts below does not.
		/// </summary>
		public unsafe void RemoveExplicitPost(int index)
		{
			Interop.Check(Module1.hjr(GetImpObj(), index));
		}


		public unsafe void HideExplicitPost(int index, [MarshalAs(UnmanagedType.U1)] bool hide)
		{
			Interop.Check(Module1.hjq(GetImpObj(), index, hide));
		}


		public unsafe void RemoveAllPosts()
		{
			Module1.hjo(GetImpObj());
		}


		[Category("Dimensions")]
		[UnitType(UnitType.Distance)]
		public unsafe double MinimumLength
		{
			get { return Module1.hjn(GetImpObj()); }
		}


		[Category("Post Locations")]
		[UnitType(UnitType.Distance)]
		public unsafe double BalusterSpacing
		{
			get { return Module1.hjk(GetImpObj()); }
			set { Module1.hjl(GetImpObj(), value);
}
		}


		[Category("Post Locations")]
		[UnitType(UnitType.Distance)]
		public unsafe double MaxPostSpacing
		{
			get { return Module1.hji(GetImpObj()); }
			set { Module1.hjj(GetImpObj(), value);
}
		}


		[Category("Post Locations")]
		[UnitType(UnitType.Distance)]
		public unsafe double MinPostSpacing
		{
			get { return Module1.hjg(GetImpObj()); }
			set { Module1.hjh(GetImpObj(), value);
}
		}


		[Category("Miscellaneous")]
		public unsafe int RailComponents
		{
			get { return Module1.hjf(GetImpObj()); }
			set { Module1.hje(GetImpObj(), value);
}
		}


		/// <summary>
		/// components is cast to int before the call, unlike the extension methods below, which
		/// cast it to the native components enum.
		/// </summary>
		public unsafe void FlipSides(RailingComponents components)
		{
			Module1.hjd(GetImpObj(), (int)components);
		}


		[Category("Post Locations")]
		public unsafe bool PostsPerpendicular
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get { return Module1.hjc(GetImpObj());}
			[param: MarshalAs(UnmanagedType.U1)]
			set { Module1.hjb(GetImpObj(), value);
}
		}


		[Category("Post Locations")]
		public unsafe bool PostsMaintainSlopeOnLandings
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get { return Module1.hja(GetImpObj());}
			[param: MarshalAs(UnmanagedType.U1)]
			set { Module1.hiz(GetImpObj(), value);
}
		}


		[Category("Post Locations")]
		public unsafe bool PostsPerpendicularToSurface
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get { return Module1.hiy(GetImpObj());}
			[param: MarshalAs(UnmanagedType.U1)]
			set { Module1.hix(GetImpObj(), value);
}
		}


		[Category("Miscellaneous")]
		public unsafe RailingPost PostTemplate
		{
			// Wraps the native template with auto-delete off, so disposing the returned wrapper
			// leaves the railing's template in place. A zero pointer yields null rather than a
			// wrapper.
			get {
				IntPtr unmanagedPointer = new IntPtr(Module1.hiw(GetImpObj()));
				return unmanagedPointer==IntPtr.Zero?null:(RailingPost)RXObject.Create(unmanagedPointer, false);
			}
			// Hands the new template's native pointer to the railing, then turns off auto-delete
			// on the supplied wrapper so it will not free the object after handing it over.
			// Passing null fails at value.GetImpObj() with a NullReferenceException before any
			// native call.
			set {
				Module1.hiv(GetImpObj(), value.GetImpObj());
				Interop.SetAutoDelete(value, false);
			}
		}


		/// <summary>
		/// Same read and ownership rules as PostTemplate, applied to the baluster template.
		/// </summary>
		[Category("Miscellaneous")]
		public unsafe Baluster BalusterTemplate
		{
			get {
				IntPtr unmanagedPointer = new IntPtr(Module1.hiu(GetImpObj()));
				return unmanagedPointer==IntPtr.Zero?null:(Baluster)RXObject.Create(unmanagedPointer, false);
			}
			set {
				Module1.hit(GetImpObj(), value.GetImpObj());
				Interop.SetAutoDelete(value, false);
			}
		}


		[Category("Rail Locations")]
		public unsafe int GuardrailCount
		{
			get { return Module1.his(GetImpObj()); }
		}


		/// <summary>
		/// The bounds test reads the live guardrail count on each call. With a count of 3, indices
		/// 0 to 2 are fetched, while 3 or -1 throw ArgumentOutOfRangeException. The returned
		/// wrapper does not own the native component, and a zero pointer from the native side still
		/// comes back as null.
		/// </summary>
		public unsafe RailingComponent GuardrailAt(int index)
		{
			if(index>=0 && index<Module1.his(GetImpObj())){
				IntPtr unmanagedPointer = new IntPtr(Module1.hir(GetImpObj(), index));
				return unmanagedPointer==IntPtr.Zero?null:(RailingComponent)RXObject.Create(unmanagedPointer, false);
			}
			throw new System.ArgumentOutOfRangeException("index");
		}


		[Category("Rail Locations")]
		public unsafe int HandrailCount
		{
			get { return Module1.hiq(GetImpObj()); }
		}


		/// <summary>
		/// Same pattern as GuardrailAt, checked against the live handrail count.
		/// </summary>
		public unsafe RailingComponent HandrailAt(int index)
		{
			if(index>=0 && index<Module1.hiq(GetImpObj())){
				IntPtr unmanagedPointer = new IntPtr(Module1.hip(GetImpObj(), index));
				return unmanagedPointer==IntPtr.Zero?null:(RailingComponent)RXObject.Create(unmanagedPointer, false);
			}
			throw new System.ArgumentOutOfRangeException("index");
		}


		[Category("Geometry")]
		public unsafe int LowerRailCount
		{
			get { return Module1.hio(GetImpObj()); }
		}


		public unsafe RailingComponent LowerRailAt(int index)
		{
			if(index>=0 && index<Module1.hio(GetImpObj())){
				IntPtr unmanagedPointer = new IntPtr(Module1.hin(GetImpObj(), index));
				return unmanagedPointer==IntPtr.Zero?null:(RailingComponent)RXObject.Create(unmanagedPointer, false);
			}
			throw new System.ArgumentOutOfRangeException("index");
		}


		[Category("Post Locations")]
		public unsafe int PostCount
		{
			get { return Module1.him(GetImpObj()); }
		}


		/// <summary>
		/// Indexes by the all-posts count. SubPostAt and MainPostAt below check their own separate
		/// counts, so an index valid here need not be valid there.
		/// </summary>
		public unsafe RailingPost PostAt(int index)
		{
			if(index>=0 && index<Module1.him(GetImpObj())){
				IntPtr unmanagedPointer = new IntPtr(Module1.hil(GetImpObj(), index));
				return unmanagedPointer==IntPtr.Zero?null:(RailingPost)RXObject.Create(unmanagedPointer, false);
			}
			throw new System.ArgumentOutOfRangeException("index");
		}


		[Category("Post Locations")]
		public unsafe int SubPostCount
		{
			get { return Module1.hik(GetImpObj()); }
		}


		public unsafe RailingPost SubPostAt(int index)
		{
			if(index>=0 && index<Module1.hik(GetImpObj())){
				IntPtr unmanagedPointer = new IntPtr(Module1.hij(GetImpObj(), index));
				return unmanagedPointer==IntPtr.Zero?null:(RailingPost)RXObject.Create(unmanagedPointer, false);
			}
			throw new System.ArgumentOutOfRangeException("index");
		}


		[Category("Post Locations")]
		public unsafe int MainPostCount
		{
			get { return Module1.hii(GetImpObj()); }
		}


		public unsafe RailingPost MainPostAt(int index)
		{
			if(index>=0 && index<Module1.hii(GetImpObj())){
				IntPtr unmanagedPointer = new IntPtr(Module1.hih(GetImpObj(), index));
				return unmanagedPointer==IntPtr.Zero?null:(RailingPost)RXObject.Create(unmanagedPointer, false);
			}
			throw new System.ArgumentOutOfRangeException("index");
		}


		[Category("Post Locations")]
		public unsafe int BalusterCount
		{
			get { return Module1.hig(GetImpObj()); }
		}


		/// <summary>
		/// Returns a Baluster wrapper rather than a RailingPost, but uses the same bounds check and
		/// non-owning wrap.
		/// </summary>
		public unsafe Baluster BalusterAt(int index)
		{
			if(index>=0 && index<Module1.hig(GetImpObj())){
				IntPtr unmanagedPointer = new IntPtr(Module1.hif(GetImpObj(), index));
				return unmanagedPointer==IntPtr.Zero?null:(Baluster)RXObject.Create(unmanagedPointer, false);
			}
			throw new System.ArgumentOutOfRangeException("index");
		}


		[Category("Extensions")]
		public unsafe bool UseStairLandingExtensionAtFloor
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get { return Module1.hie(GetImpObj());}
			[param: MarshalAs(UnmanagedType.U1)]
			set { Module1.hid(GetImpObj(), value);
}
		}


		[Category("Extensions")]
		public unsafe bool UseStairLandingExtensionAtLanding
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get { return Module1.hic(GetImpObj());}
			[param: MarshalAs(UnmanagedType.U1)]
			set { Module1.hib(GetImpObj(), value);
}
		}


		/// <summary>
		/// Both enums are cast to the native extension and component types. The value returned is
		/// the one the native side selects for that type and component pair.
		/// </summary>
		public unsafe double GetExtension(RailingExtensionType type, RailingComponents component)
		{
			return Module1.hia(GetImpObj(), (AecDbRailing.ExtensionType)type, (AecDbRailing.RailingComponents)component);
		}


		/// <summary>
		/// Setter counterpart of GetExtension: the status goes through Interop.Check, while the
		/// getter returns the native double unchecked.
		/// </summary>
		public unsafe void SetExtension(RailingExtensionType type, RailingComponents component, double value)
		{
			Interop.Check(Module1.hhz(GetImpObj(), (AecDbRailing.ExtensionType)type, (AecDbRailing.RailingComponents)component, value));
		}


		[return: MarshalAs(UnmanagedType.U1)]
		public unsafe bool GetExtensionAddTread(RailingExtensionType type, RailingComponents component)
		{
			return Module1.hhy(GetImpObj(), (AecDbRailing.ExtensionType)type, (AecDbRailing.RailingComponents)component);
		}


		public unsafe void SetExtensionAddTread(RailingExtensionType type, RailingComponents component, [MarshalAs(UnmanagedType.U1)] bool value)
		{
			Interop.Check(Module1.hhx(GetImpObj(), (AecDbRailing.ExtensionType)type, (AecDbRailing.RailingComponents)component, value));
		}


		/// <summary>
		/// Unlike GetExtension, this takes no extension type, only the component and which end to
		/// use via atStart.
		/// </summary>
		public unsafe double CalculateExtension(RailingComponents component, [MarshalAs(UnmanagedType.U1)] bool atStart)
		{
			return Module1.hhw(GetImpObj(), (AecDbRailing.RailingComponents)component, atStart);
		}


		/// <summary>
		/// Takes no arguments and routes the native status through Interop.Check. Whatever values
		/// it applies come from the native side.
		/// </summary>
		public unsafe void SetToStyleValues()
		{
			Interop.Check(Module1.hhv(GetImpObj()));
		}


		#endregion


	}
}
