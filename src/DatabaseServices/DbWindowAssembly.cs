/*
 * Wraps a native window assembly and exposes its height, length and rise, a plan cut profile, a
 * cut body, its open shape and whether it is anchored to a wall. The dimension properties pass
 * straight through to native getters and setters, and the setters are checked with Interop.Check.
 * The geometry methods create managed wrappers around native results. IsAnchoredToWall uses only
 * the AnchorId inherited from the base class and the runtime class of that anchor.
 */
using System;
using Autodesk.AutoCAD.Runtime;
using Autodesk.AutoCAD.DatabaseServices;
using Autodesk.AutoCAD.Geometry;
using AcGe = Autodesk.AutoCAD.Geometry;
using Autodesk.Aec.DatabaseServices;
using Ge = Autodesk.Aec.Geometry;
using Md = Autodesk.Aec.Modeler;
using System.ComponentModel;

namespace Autodesk.Aec.Arch.DatabaseServices
{ 
	[Wrapper("AecDbWindowAssembly")]
	public sealed class WindowAssembly : GridAssembly
	{
		internal new unsafe AecDbWindowAssembly* GetImpObj()
		{
			return (AecDbWindowAssembly*)this.UnmanagedObject.ToPointer();
		}

		protected internal WindowAssembly(IntPtr unmanagedPointer, bool autoDelete) : base(unmanagedPointer, autoDelete) {}

		[UnitType(UnitType.Distance), Category("Dimensions")]
		public unsafe double Height
		{			
			get
			{
				double ret_val;
				ret_val = AecDbWindowAssembly.getHeight(this.GetImpObj());		
				return ret_val;
			}
			set 
			{
				Interop.Check((int)AecDbWindowAssembly.setHeight(this.GetImpObj(), value));
			}
		}

		[UnitType(UnitType.Distance), Category("Dimensions")]
		public unsafe double Length
		{			
			get
			{
				double ret_val;
				ret_val = AecDbWindowAssembly.getLength(this.GetImpObj());		
				return ret_val;
			}
			set 
			{
				Interop.Check((int)AecDbWindowAssembly.setLength(this.GetImpObj(), value));
			}
		}

		[UnitType(UnitType.Distance), Category("Dimensions")]
		public unsafe double Rise
		{			
			get
			{
				double ret_val;
				ret_val = AecDbWindowAssembly.getRise(this.GetImpObj());		
				return ret_val;
			}
			set 
			{
				Interop.Check((int)AecDbWindowAssembly.setRise(this.GetImpObj(), value));
			}
		}

		/// <summary>
		/// The native call returns a pointer to a new profile. It is wrapped with false as the
		/// second argument of Profile.Create. The bool is sent to native code as a byte, 1 or 0.
		/// </summary>
		public unsafe Ge.Profile GetPlanCutProfile(double thickness, bool xformByEcs)
		{
			return Ge.Profile.Create((IntPtr)AecDbWindowAssembly.planCutProfile(this.GetImpObj(), thickness, (byte)(xformByEcs ? 1 : 0)), 
				false);
		}


		/// <summary>
		/// Always allocates a fresh managed Body first and passes its unmanaged pointer to the
		/// native call, which fills in the cut. The caller receives that Body through the out
		/// parameter.
		/// </summary>
		public unsafe void GetCutBody( out Md.Body cutBody, double thickness, bool xformByEcs )
		{
			cutBody = new Md.Body();
			AecDbWindowAssembly.cutBody( this.GetImpObj(), 
				(AModeler.Body*)(cutBody != null 
				? cutBody.UnmanagedObject.ToPointer() 
				: (void*)null), thickness, (byte)(xformByEcs ? 1 : 0) );		
		}

		[Category("General")]
		public unsafe OpenShape OpenShape
		{			
			get
			{
				AecOpenShape* shapePtr = AecDbWindowAssembly.getOpenShape(this.GetImpObj());
				if (shapePtr != null)
				{
					// Wraps a non-null native shape with autoDelete set to true. Because of the as
					// cast, the result is null if the created wrapper is not an OpenShape.
					return RXObject.Create((IntPtr)shapePtr, true) as OpenShape;
				}
				return null;		
			}
		}

		/// <summary>
		/// True only when the anchor id is not Null and its runtime class equals the class
		/// registered for AnchorWindowAssemblyToWall. A null anchor, or an anchor of any other
		/// class, gives false.
		/// </summary>
		[Category("Ui")]
		public bool IsAnchoredToWall
		{			
			get
			{
				bool anchored = false;
				if (this.AnchorId != Autodesk.AutoCAD.DatabaseServices.ObjectId.Null)
				{
					RXClass anchorClass = RXObject.GetClass(typeof(AnchorWindowAssemblyToWall));
					if (this.AnchorId.ObjectClass == anchorClass)
						anchored = true;
				}
				return anchored;
			}
		}
	}
}
