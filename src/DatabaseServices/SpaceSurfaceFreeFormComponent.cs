/*
 * Wraps a native free-form space surface component. Its profile can be read, or replaced with an
 * insertion-translation flag, and its area is read-only. Everything forwards through GetImpObj,
 * which casts the base component pointer to the free-form native type. The replacement call passes
 * its native status to Interop.Check.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using Autodesk.Aec.ApplicationServices;
using Autodesk.Aec.Geometry;
using Autodesk.AutoCAD.Runtime;

namespace Autodesk.Aec.Arch.DatabaseServices
{
	[global::Autodesk.AutoCAD.Runtime.Wrapper("AecFreeformSpaceSurfaceComponent")]
	public partial class SpaceSurfaceFreeFormComponent : SpaceSurfaceComponent
	{
		[global::System.ComponentModel.Category("SpaceSurfaceFreeFormComponent")]
		public unsafe Profile Profile
		{
			get
			{
				// A null native profile returns null. Otherwise the Profile wrapper is built with
				// autoDelete false, so the component keeps ownership.
				AecGeProfile* ptr = SpaceSurfaceFreeFormComponent.NativeGetProfile(GetImpObj());
				if (ptr == null)
				{
					GC.KeepAlive(this);
					return null;
				}
				IntPtr unmanagedPointer = new IntPtr(ptr);
				Profile result = (Profile)RXObject.Create(unmanagedPointer, false);
				GC.KeepAlive(this);
				return result;
			}
		}

		/// <summary>
		/// A null profile is passed as a null pointer. translateInsertion and a constant true go to
		/// native code unchanged, and a failing status throws.
		/// </summary>
		public unsafe void SetProfile(Profile profile, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool translateInsertion)
		{
			AecFreeformSpaceSurfaceComponent* impObj = GetImpObj();
			AecGeProfile* pProfile;
			if (profile != null)
			{
				IntPtr unmanagedObject = profile.UnmanagedObject;
				pProfile = (AecGeProfile*)(void*)unmanagedObject;
			}
			else
			{
				pProfile = null;
			}
			global::Autodesk.AutoCAD.Runtime.Interop.Check((int)SpaceSurfaceFreeFormComponent.NativeSetProfile(impObj, pProfile, translateInsertion, true));
			GC.KeepAlive(this);
		}

		[global::System.ComponentModel.Category("SpaceSurfaceFreeFormComponent")]
		public unsafe double Area
		{
			get
			{
				double result = SpaceSurfaceFreeFormComponent.NativeGetArea(GetImpObj());
				GC.KeepAlive(this);
				return result;
			}
		}

		/// <summary>
		/// Casts the base pointer to the free-form type, and the base accessor handles keep-alive.
		/// </summary>
		internal new unsafe AecFreeformSpaceSurfaceComponent* GetImpObj()
		{
			return (AecFreeformSpaceSurfaceComponent*)(void*)base.GetImpObj();
		}

		/// <summary>
		/// This factory only calls the constructor with the same ownership flag.
		/// </summary>
		internal static SpaceSurfaceFreeFormComponent Create(IntPtr unmanagedPointer, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool autoDelete)
		{
			return new SpaceSurfaceFreeFormComponent(unmanagedPointer, autoDelete);
		}

		protected internal SpaceSurfaceFreeFormComponent(IntPtr unmanagedPointer, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool autoDelete)
			: base(unmanagedPointer, autoDelete)
		{
		}
	}
}
