/*
 * Exposes a native curtain wall layout, a grid assembly, through managed properties: base curve
 * type, roof and floor cut lines, base height and length. Each accessor gets the native pointer
 * through GetImpObj and calls the matching AecDbCurtainWallLayoutWrapper function. Setter status
 * codes go through Interop.Check. Each accessor ends with GC.KeepAlive so the wrapper stays
 * reachable for the whole native call. Cut-line getters wrap returned pointers without taking
 * ownership, and cut-line setters give the assigned WallCutLine's native object to the layout.
 */
using System;
using System.ComponentModel;
using System.Windows;
using System.Windows.Media.Media3D;
using Autodesk.AutoCAD.Runtime;
using Autodesk.AutoCAD.DatabaseServices;
using Autodesk.AutoCAD.Geometry;


namespace Autodesk.Aec.Arch.DatabaseServices
{
	[Wrapper("AecDbCurtainWallLayout")]
	public sealed class CurtainWallLayout : Autodesk.Aec.DatabaseServices.GridAssembly
	{
		
		internal unsafe AecDbCurtainWallLayout* GetImpObj()
		{
			void* ret = UnmanagedObject.ToPointer () ; GC.KeepAlive(this) ; return ( AecDbCurtainWallLayout *) ret ;
		}
		
		protected internal CurtainWallLayout(IntPtr unmanagedPointer, bool autoDelete): base(unmanagedPointer, autoDelete) 
		{
		}

		/// <summary>
		/// BaseCurveType property (read-only).
		/// Get the method used to determine the base curve.
		/// </summary>
		[Category("General")]
		public unsafe CurtainWallLayoutBaseCurveType BaseCurveType
		{
			get {
				// The native enum is cast by numeric value, so CurtainWallLayoutBaseCurveType must
				// keep the same values as AecDbCurtainWallLayout.BaseCurveType.
				AecDbCurtainWallLayout.BaseCurveType ret =  AcArchDotNetWrapper.AecDbCurtainWallLayoutWrapper.AecDbCurtainWallLayout_getBaseCurveType(GetImpObj ());
				GC.KeepAlive(this) ;
				return (CurtainWallLayoutBaseCurveType) ret ;
			}
		}

		/// <summary>
		/// RoofLine property.
		/// Roof line used to position curtain layout with slanted roof
		/// </summary>
		[Category("ADVANCED")]
		public unsafe WallCutLine RoofLine
		{
			get {
				// The layout may have no roof line; a null native pointer gives null instead of a
				// wrapper.
				AecWallCutLine* pRet = AcArchDotNetWrapper.AecDbCurtainWallLayoutWrapper.AecDbCurtainWallLayout_getRoofLine (GetImpObj ());
				WallCutLine ret;
				// autoDelete is false because the layout keeps the native line, so the returned
				// wrapper must not delete it.
				if (pRet != null)
					ret = Autodesk.AutoCAD.Runtime.RXObject.Create((IntPtr)pRet, false) as WallCutLine;
				else
					ret = null;
				GC.KeepAlive(this) ;
				return ret ;
			}
			set {
				AecDbCurtainWallLayout * pLayout = GetImpObj ();
				// Assigning null passes a null pointer to the native setter.
				AecWallCutLine* pLine = (value != null) ? value.GetImpObj () : null;
				Interop.Check(AcArchDotNetWrapper.AecDbCurtainWallLayoutWrapper.AecDbCurtainWallLayout_setRoofLine (pLayout, pLine));
				// The layout now holds the native line, so the managed wrapper is told not to
				// delete it as well; otherwise both sides would own it.
				Interop.SetAutoDelete (value, false);
				GC.KeepAlive(this) ;
			}
		}

		/// <summary>
		/// FloorLine property.
		/// Floor line used to position curtain layout
		/// </summary>
		[Category("ADVANCED")]
		public unsafe WallCutLine FloorLine
		{
			get {
				// Same lookup and non-owning wrap as RoofLine, for the floor line.
				AecWallCutLine * pRet = AcArchDotNetWrapper.AecDbCurtainWallLayoutWrapper.AecDbCurtainWallLayout_getFloorLine (GetImpObj ());
				WallCutLine ret;
				if (pRet != null)
					ret = Autodesk.AutoCAD.Runtime.RXObject.Create((IntPtr)pRet, false) as WallCutLine;
				else
					ret = null;
				GC.KeepAlive(this) ;				
				return ret ;
			}
			set {
				AecDbCurtainWallLayout* pLayout = GetImpObj ();
				AecWallCutLine* pLine = (value != null) ? value.GetImpObj () : null;
				Interop.Check(AcArchDotNetWrapper.AecDbCurtainWallLayoutWrapper.AecDbCurtainWallLayout_setFloorLine (pLayout, pLine));
				// Same ownership hand-off as the RoofLine setter.
				Interop.SetAutoDelete(value, false);                 
				GC.KeepAlive(this);
			}
		}

		/// <summary>
		/// BaseHeight property.
		/// Elevation of the curtain wall layout base curve
		/// </summary>
		[Category("Dimensions")]
		[Autodesk.AutoCAD.DatabaseServices.UnitType(Autodesk.AutoCAD.DatabaseServices.UnitType.Distance)]
		public unsafe double BaseHeight
		{
			get {
				double ret = AcArchDotNetWrapper.AecDbCurtainWallLayoutWrapper.AecDbCurtainWallLayout_getBaseHeight (GetImpObj());
				GC.KeepAlive(this) ;				
				return ret;
			}
			set {
				// The value goes straight to the native layout, and any failing status code is
				// passed to Interop.Check.
				Interop.Check(AcArchDotNetWrapper.AecDbCurtainWallLayoutWrapper.AecDbCurtainWallLayout_setBaseHeight (GetImpObj(), value));				
				GC.KeepAlive( this );
			}
		}

		/// <summary>
		/// Length property.
		/// Length of the curtain wall layout base curve
		/// </summary>
		[Category("Dimensions")]
		[Autodesk.AutoCAD.DatabaseServices.UnitType(Autodesk.AutoCAD.DatabaseServices.UnitType.Distance)]
		public unsafe double Length
		{
			get {
				double ret = AcArchDotNetWrapper.AecDbCurtainWallLayoutWrapper.AecDbCurtainWallLayout_getLength (GetImpObj());
				GC.KeepAlive(this);				
				return ret;
			}
			set {
				// Length is written the same way as BaseHeight.
				Interop.Check(AcArchDotNetWrapper.AecDbCurtainWallLayoutWrapper.AecDbCurtainWallLayout_setLength (GetImpObj(), value));				
				GC.KeepAlive(this);
			}
		}

	}
}
