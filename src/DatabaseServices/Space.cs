/*
 * Wraps a native space object. It exposes its bodies per profile type, its dimensions, its defect
 * flags and its boundary checks. The wrapper also exposes three list views over native data:
 * surfaces, free-form surfaces and interferences. Each view is created lazily on first access and
 * cached in a field, and each one holds this Space and queries native code on every call, so the
 * view stays current without copying data. Setters and mutating methods pass the native status to
 * Interop.Check, which throws on failure. CanRemoveVoid is the only member decided in managed
 * code, from properties of the base class and BoundaryOffsetType.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using Autodesk.Aec.ApplicationServices;
using Autodesk.Aec.Arch.DatabaseServices;
using Autodesk.Aec.DatabaseServices;
using Autodesk.Aec.Geometry;
using Autodesk.Aec.Modeler;
using Autodesk.AutoCAD.DatabaseServices;
using Autodesk.AutoCAD.Runtime;
using Body = Autodesk.Aec.Modeler.Body;
using ObjectId = Autodesk.Aec.DatabaseServices.ObjectId;

namespace Autodesk.Aec.Arch.DatabaseServices
{
	[global::Autodesk.AutoCAD.Runtime.Wrapper("AecDbSpace")]
	public partial class Space : CellLayoutTool
	{
		/// <summary>
		/// Cached by the Surfaces getter, this stays null until first access.
		/// </summary>
		private SpaceSurfaceCollection m_surfaces;

		/// <summary>
		/// Cached by the SurfacesFreeForm getter, this stays null until first access.
		/// </summary>
		private SpaceSurfaceFreeFormCollection m_surfacesFreeForm;

		/// <summary>
		/// Cached by the Interferences getter, this stays null until first access.
		/// </summary>
		private SpaceInterferenceCollection m_pInterferences;

		internal unsafe AecDbSpace* GetImpObj()
		{
			AecDbSpace* result = (AecDbSpace*)(void*)base.UnmanagedObject;
			GC.KeepAlive(this);
			return result;
		}

		protected internal Space(IntPtr unmanagedPointer, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool autoDelete)
			: base(unmanagedPointer, autoDelete)
		{
		}

		/// <summary>
		/// A null native body gives null. Otherwise the returned Body is created with autoDelete
		/// false, so disposing the wrapper does not free the native body.
		/// </summary>
		public unsafe Body GetBody(SpaceProfileType profileType)
		{
			AModeler.Body* ptr = Space.NativeGetBody(GetImpObj(), (AecDbSpace.ProfileType)profileType, true);
			if (ptr == null)
			{
				GC.KeepAlive(this);
				return null;
			}
			Body result = Body.Create((IntPtr)ptr, false);
			GC.KeepAlive(this);
			return result;
		}

		/// <summary>
		/// A null body is sent to native code as a null pointer rather than rejected here. A
		/// failing status throws.
		/// </summary>
		public unsafe void SetBody(Body body, SpaceProfileType profileType)
		{
			AecDbSpace* impObj = GetImpObj();
			AModeler.Body* pBody;
			if (body != null)
			{
				IntPtr unmanagedObject = body.UnmanagedObject;
				pBody = (AModeler.Body*)(void*)unmanagedObject;
			}
			else
			{
				pBody = null;
			}
			global::Autodesk.AutoCAD.Runtime.Interop.Check((int)Space.NativeSetBody(impObj, pBody, (AecDbSpace.ProfileType)profileType));
			GC.KeepAlive(this);
		}

		/// <summary>
		/// This call is forwarded with no arguments, and a failing status throws.
		/// </summary>
		public unsafe void ResetRuleBasedOffsets()
		{
			global::Autodesk.AutoCAD.Runtime.Interop.Check((int)Space.NativeResetRuleBasedOffsets(GetImpObj()));
			GC.KeepAlive(this);
		}

		[global::System.ComponentModel.Category("Miscellaneous")]
		public unsafe bool UseIncrementalNames
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get
			{
				bool result = Space.NativeUseIncrementalNames(GetImpObj());
				GC.KeepAlive(this);
				return result;
			}
		}

		/// <summary>
		/// Created on first read and then reused. Every result from the collection reflects the
		/// native state at the moment of the call.
		/// </summary>
		[global::System.ComponentModel.Category("ADVANCED")]
		public virtual SpaceInterferenceCollection Interferences
		{
			get
			{
				if (m_pInterferences == null)
				{
					m_pInterferences = new SpaceInterferenceCollection(this);
				}
				return m_pInterferences;
			}
		}

		/// <summary>
		/// As in SetBody, a null body becomes a null pointer, and a failing status throws.
		/// </summary>
		public unsafe void CleanupInterferenceBody(Body body)
		{
			AecDbSpace* impObj = GetImpObj();
			AModeler.Body* pBody;
			if (body != null)
			{
				IntPtr unmanagedObject = body.UnmanagedObject;
				pBody = (AModeler.Body*)(void*)unmanagedObject;
			}
			else
			{
				pBody = null;
			}
			global::Autodesk.AutoCAD.Runtime.Interop.Check((int)Space.NativeCleanupInterferenceBody(impObj, pBody));
			GC.KeepAlive(this);
		}

		/// <summary>
		/// This override reads the area natively and has no setter.
		/// </summary>
		[global::System.ComponentModel.Category("Actual Dimensions")]
		[UnitType(UnitType.Area)]
		public override unsafe double Area
		{
			get
			{
				double result = Space.NativeGetArea(GetImpObj());
				GC.KeepAlive(this);
				return result;
			}
		}

		[global::System.ComponentModel.Category("Actual Dimensions")]
		[UnitType(UnitType.Distance)]
		public unsafe double Perimeter
		{
			get
			{
				double result = Space.NativeGetPerimeter(GetImpObj());
				GC.KeepAlive(this);
				return result;
			}
		}

		[UnitType(UnitType.Distance)]
		[global::System.ComponentModel.Category("Advanced Dimensions")]
		public unsafe double CalculationPlane1Height
		{
			get
			{
				double result = Space.NativeGetCalculationPlane1Height(GetImpObj());
				GC.KeepAlive(this);
				return result;
			}
			set
			{
				global::Autodesk.AutoCAD.Runtime.Interop.Check((int)Space.NativeSetCalculationPlane1Height(GetImpObj(), value));
				GC.KeepAlive(this);
			}
		}

		[global::System.ComponentModel.Category("Advanced Dimensions")]
		[UnitType(UnitType.Distance)]
		public unsafe double CalculationPlane2Height
		{
			get
			{
				double result = Space.NativeGetCalculationPlane2Height(GetImpObj());
				GC.KeepAlive(this);
				return result;
			}
			set
			{
				global::Autodesk.AutoCAD.Runtime.Interop.Check((int)Space.NativeSetCalculationPlane2Height(GetImpObj(), value));
				GC.KeepAlive(this);
			}
		}

		/// <summary>
		/// Created on first read and reused afterwards.
		/// </summary>
		[global::System.ComponentModel.Category("Miscellaneous")]
		public SpaceSurfaceCollection Surfaces
		{
			get
			{
				if (m_surfaces == null)
				{
					m_surfaces = new SpaceSurfaceCollection(this);
				}
				return m_surfaces;
			}
		}

		/// <summary>
		/// Created on first read and reused afterwards.
		/// </summary>
		[global::System.ComponentModel.Category("Miscellaneous")]
		public SpaceSurfaceFreeFormCollection SurfacesFreeForm
		{
			get
			{
				if (m_surfacesFreeForm == null)
				{
					m_surfacesFreeForm = new SpaceSurfaceFreeFormCollection(this);
				}
				return m_surfacesFreeForm;
			}
		}

		[UnitType(UnitType.Distance)]
		[global::System.ComponentModel.Category("Component Dimensions")]
		public unsafe double SurfaceHeightDefault
		{
			get
			{
				double result = Space.NativeGetSurfaceHeightDefault(GetImpObj());
				GC.KeepAlive(this);
				return result;
			}
			set
			{
				global::Autodesk.AutoCAD.Runtime.Interop.Check((int)Space.NativeSetSurfaceHeightDefault(GetImpObj(), value));
				GC.KeepAlive(this);
			}
		}

		/// <summary>
		/// The add flag goes to native code unchanged as a one-byte bool, and a failing status
		/// throws.
		/// </summary>
		public unsafe void SetDefect(SpaceDefectType defect, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool add)
		{
			global::Autodesk.AutoCAD.Runtime.Interop.Check((int)Space.NativeSetDefect(GetImpObj(), (AecDbSpace.DefectType)defect, add));
			GC.KeepAlive(this);
		}

		/// <summary>
		/// A null id is passed as a null pointer instead of throwing. The boolean comes straight
		/// from native code.
		/// </summary>
		[return: MarshalAs(UnmanagedType.U1)]
		public unsafe bool IsBoundingObject(ObjectId id)
		{
			AecDbSpace* impObj = GetImpObj();
			AecObjectId* pId;
			if (id != null)
			{
				IntPtr unmanagedObject = id.UnmanagedObject;
				pId = (AecObjectId*)(void*)unmanagedObject;
			}
			else
			{
				pId = null;
			}
			bool result = Space.NativeIsBoundingObject(impObj, pId);
			GC.KeepAlive(this);
			return result;
		}

		/// <summary>
		/// True in two cases: a space that is not associative and not FreeForm, or a space whose
		/// BoundaryOffsetType is Manual. For example, an associative space with a Manual offset
		/// type returns true, while an associative space with any other offset type returns false.
		/// </summary>
		[global::System.ComponentModel.Category("Ui")]
		public bool CanRemoveVoid
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get
			{
				if (!base.Associative && base.GeometryType != SpaceGeometryType.FreeForm)
				{
					return true;
				}
				if (BoundaryOffsetType == SpaceBoundaryOffsetType.Manual)
				{
					return true;
				}
				return false;
			}
		}

		/// <summary>
		/// Reads the same native count that Interferences.Count uses.
		/// </summary>
		[global::System.ComponentModel.Category("Ui")]
		public unsafe int InterferencesCount
		{
			get
			{
				int result = Space.NativeGetInterferencesCount(GetImpObj());
				GC.KeepAlive(this);
				return result;
			}
		}
	}
}
