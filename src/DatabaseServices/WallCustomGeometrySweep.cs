/*
 * Exposes the settings of a sweep-type wall custom-geometry entry: two flags, a start and end
 * angle, and an X and Y offset. Each property is a pass-through: the getter reads the native
 * value, and the setter writes it and hands the returned status to Interop.Check. GC.KeepAlive
 * after each native call keeps this wrapper reachable until the call returns. No value is cached
 * or range-checked on the managed side, so nothing here limits the values passed.
 */
using System;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Drawing.Design;
using System.Runtime.CompilerServices;
using Autodesk.AutoCAD.DatabaseServices;
using Autodesk.AutoCAD.Geometry;
using Autodesk.AutoCAD.Runtime;
using Autodesk.Aec;
using Autodesk.Aec.DatabaseServices;
using Autodesk.Aec.Arch.DatabaseServices;
using Autodesk.Aec.Geometry;
using Autodesk.Aec.Modeler;

namespace Autodesk.Aec.Arch.DatabaseServices
{
	[Wrapper("AecWallCustomGeometrySweep")]
	public class WallCustomGeometrySweep : WallCustomGeometry
	{
		/// <summary>
		/// Narrows the base native pointer to the sweep type; the wrapped object must really be of
		/// that type.
		/// </summary>
		internal unsafe new AecWallCustomGeometrySweep* GetImpObj()
		{
			return (AecWallCustomGeometrySweep*)base.GetImpObj();
		}

		protected internal WallCustomGeometrySweep(System.IntPtr unmanagedPointer, bool autoDelete) : base(unmanagedPointer, autoDelete)
		{
		}

		[Category("General")]
		public unsafe bool UseProfileDimensions
		{
			get
			{
                // Each get calls into the native object, so it reflects the current native state
                // rather than a managed copy.
                bool result = AccessBridge.AecWallCustomGeometrySweep_getUsesProfileDimensions(this.GetImpObj());
				System.GC.KeepAlive(this);
				return result;
			}
			set
			{
				// The native status is cast to int for Interop.Check; the wrapper adds no
				// validation before the write.
				Interop.Check((int)AccessBridge.AecWallCustomGeometrySweep_setUsesProfileDimensions(this.GetImpObj(), value));
				System.GC.KeepAlive(this);
			}
		}

		[Category("General")]
		public unsafe bool ApplyWallCutLine
		{
			get
			{
                bool result = AccessBridge.AecWallCustomGeometrySweep_getApplyWallCutLine(this.GetImpObj());
				System.GC.KeepAlive(this);
				return result;
			}
			set
			{
				Interop.Check((int)AccessBridge.AecWallCustomGeometrySweep_setApplyWallCutLine(this.GetImpObj(), value));
				System.GC.KeepAlive(this);
			}
		}

		[Category("Dimensions")]
		[UnitType(Autodesk.AutoCAD.DatabaseServices.UnitType.Angle)]
		public unsafe double StartAngle
		{
			get
			{
                // The value is returned as the native object stores it; no unit conversion happens
                // in this getter or its setter.
                double result = AccessBridge.AecWallCustomGeometrySweep_getStartAngle(this.GetImpObj());
				System.GC.KeepAlive(this);
				return result;
			}
			set
			{
				Interop.Check((int)AccessBridge.AecWallCustomGeometrySweep_setStartAngle(this.GetImpObj(), value));
				System.GC.KeepAlive(this);
			}
		}

		[Category("Dimensions")]
		[UnitType(Autodesk.AutoCAD.DatabaseServices.UnitType.Angle)]
		public unsafe double EndAngle
		{
			get
			{
                double result = AccessBridge.AecWallCustomGeometrySweep_getEndAngle(this.GetImpObj());
				System.GC.KeepAlive(this);
				return result;
			}
			set
			{
				Interop.Check((int)AccessBridge.AecWallCustomGeometrySweep_setEndAngle(this.GetImpObj(), value));
				System.GC.KeepAlive(this);
			}
		}

		[Category("Dimensions")]
		[UnitType(Autodesk.AutoCAD.DatabaseServices.UnitType.Distance)]
		public unsafe double XOffset
		{
			get
			{
                // XOffset is backed by the X coordinate of the native sweep point; YOffset below
                // uses the Y coordinate the same way.
                double result = AccessBridge.AecWallCustomGeometrySweep_getPointX(this.GetImpObj());
				System.GC.KeepAlive(this);
				return result;
			}
			set
			{
				Interop.Check((int)AccessBridge.AecWallCustomGeometrySweep_setPointX(this.GetImpObj(), value));
				System.GC.KeepAlive(this);
			}
		}

		[Category("Dimensions")]
		[UnitType(Autodesk.AutoCAD.DatabaseServices.UnitType.Distance)]
		public unsafe double YOffset
		{
			get
			{
                double result = AccessBridge.AecWallCustomGeometrySweep_getPointY(this.GetImpObj());
				System.GC.KeepAlive(this);
				return result;
			}
			set
			{
				Interop.Check((int)AccessBridge.AecWallCustomGeometrySweep_setPointY(this.GetImpObj(), value));
				System.GC.KeepAlive(this);
			}
		}
	}
}
