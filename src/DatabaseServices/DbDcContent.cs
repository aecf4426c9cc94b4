/*
 * Exposes read-only settings of a native design center content record as .NET properties. These
 * settings are its content type, X/Y/Z scale, preset elevation, explode and unit scaling switches,
 * additional scaling mode, attribute text style and angle, and anchor. Each getter calls one
 * native accessor through GetImpObj. Native enums are cast straight to their managed counterparts,
 * so the two enum types must keep matching numeric values. No setters exist, so these values
 * cannot be changed through this wrapper.
 */
using System;
using Autodesk.AutoCAD.Runtime;
using Autodesk.AutoCAD.DatabaseServices;
using Autodesk.AutoCAD.Geometry;
using AcGe = Autodesk.AutoCAD.Geometry;
using Autodesk.Aec.DatabaseServices;
using System.ComponentModel;

namespace Autodesk.Aec.Arch.DatabaseServices
{
	[Wrapper("AecDbDcContent")]
	public class DesignCenterContent : Autodesk.Aec.DatabaseServices.DictionaryRecord
	{
		/// <summary>
		/// Reinterprets the UnmanagedObject handle as the native content record pointer that every
		/// getter below dereferences.
		/// </summary>
		internal new unsafe AecDbDcContent* GetImpObj()
		{
			return (AecDbDcContent*)this.UnmanagedObject.ToPointer();
		}

		protected internal DesignCenterContent(IntPtr unmanagedPointer, bool autoDelete) : base(unmanagedPointer, autoDelete) {}

		/// <summary>
		/// The native enum value is cast without any check, so a value with no managed name still
		/// comes through as a plain number.
		/// </summary>
		[Category("Miscellaneous")]
		public unsafe ContentType Type
		{			
			get
			{
				AecContentType.Type ret_val;
				ret_val = AecDbDcContent.type(this.GetImpObj());		
				return (ContentType)ret_val;
			}
		}

		[Category("Miscellaneous")]
		public unsafe double ScaleX
		{
			get
			{						
				double ret_val;
				ret_val = AecDbDcContent.scaleX(this.GetImpObj());		
				return ret_val;
			}
		}

		[Category("Miscellaneous")]
		public unsafe double ScaleY
		{
			get
			{						
				double ret_val;
				ret_val = AecDbDcContent.scaleY(this.GetImpObj());		
				return ret_val;
			}
		}

		[Category("Miscellaneous")]
		public unsafe double ScaleZ
		{
			get
			{						
				double ret_val;
				ret_val = AecDbDcContent.scaleZ(this.GetImpObj());		
				return ret_val;
			}
		}

		[Category("Miscellaneous")]
		public unsafe double PresetElevation
		{
			get
			{						
				double ret_val;
				ret_val = AecDbDcContent.presetElevation(this.GetImpObj());		
				return ret_val;
			}
		}

		[Category("Miscellaneous")]
		public unsafe bool ExplodeOnInsert
		{
			get
			{						
				bool ret_val;
				// The native call returns an integer flag, and any nonzero value reads as true.
				ret_val = AecDbDcContent.explodeOnInsert(this.GetImpObj()) != 0;	
				return ret_val;
			}
		}

		/// <summary>
		/// This cast, like those in the three enum getters below, relies on the managed enum's
		/// numbers lining up with the native ones.
		/// </summary>
		[Category("Miscellaneous")]
		public unsafe AdditionalScalingType AdditionalScaling
		{
			get
			{
				AecAdditionalScaling.Type ret_val;
				ret_val = AecDbDcContent.additionalScaling(this.GetImpObj());																		
				return (AdditionalScalingType)ret_val;
			}
		}

		[Category("Miscellaneous")]
		public unsafe bool EnableUnitScaling
		{
			get
			{						
				bool ret_val;
				// Zero means false, and any other native value means true.
				ret_val = AecDbDcContent.enableUnitScaling(this.GetImpObj()) != 0;	
				return ret_val;
			}
		}

		[Category("Miscellaneous")]
		public unsafe AttributeTextStyleType AttributeTextStyle
		{
			get
			{
				AecAttributeTextStyle.Type ret_val;
				ret_val = AecDbDcContent.attributeTextStyle(this.GetImpObj());																		
				return (AttributeTextStyleType)ret_val;
			}
		}

		[Category("Miscellaneous")]
		public unsafe AttributeTextAngleType AttributeTextAngle
		{
			get
			{
				AecAttributeTextAngle.Type ret_val;
				ret_val = AecDbDcContent.attributeTextAngle(this.GetImpObj());																		
				return (AttributeTextAngleType)ret_val;
			}
		}

		[Category("Miscellaneous")]
		public unsafe ContentAnchorType Anchor
		{
			get
			{
				AecContentAnchor.Type ret_val;
				ret_val = AecDbDcContent.anchor(this.GetImpObj());																		
				return (ContentAnchorType)ret_val;
			}
		}
	}
}
