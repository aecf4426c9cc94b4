/*
 * Exposes a native wall style to managed code: which sides count as exterior, a lazily created
 * collection of components, and the face offsets and widths the style gives. Each query passes
 * this style's native pointer, together with the caller's priority, instance value, or wall and
 * elevation, to Module1, which computes the result.
 */
namespace Autodesk.Aec.Arch.DatabaseServices;

using System;
using System.ComponentModel;
using Autodesk.AutoCAD.Runtime;
using Autodesk.Aec.DatabaseServices;

/******************************************************************
 * WallStyle
 ******************************************************************/

[Wrapper("AecDbWallStyle")]
public sealed unsafe class WallStyle : DictionaryRecord
{
    /// <summary>
    /// Cached on first access to Components, so repeated reads return the same collection wrapper.
    /// </summary>
    internal WallStyleComponentCollection? m_pComponents;

    internal AecDbWallStyle* GetImpObj() => (AecDbWallStyle*) UnmanagedObject.ToPointer();

    // Constructor

    protected internal WallStyle(IntPtr unmanagedPointer, bool autoDelete) : base(unmanagedPointer, autoDelete) { }

    // Properties

    [Category("Components")]
    public WallStyleComponentCollection Components
    {
        get
        {
            // Passes this style to the collection, which works against this style's native object.
            m_pComponents ??= new WallStyleComponentCollection(this);
            return m_pComponents;
        }
    }

    [Category("Dimensions")]
    public bool PositiveSideAsExterior
    {
        get => Module1.WallStyleGetPositiveSideAsExterior(GetImpObj());
        // The native status code returned by the setter is handed to Interop.Check.
        set => Interop.Check((int) Module1.WallStyleSetPositiveSideAsExterior(GetImpObj(), value));
    }

    [Category("Dimensions")]
    public bool NegativeSideAsExterior
    {
        get => Module1.WallStyleGetNegativeSideAsExterior(GetImpObj());
        set => Interop.Check((int) Module1.WallStyleSetNegativeSideAsExterior(GetImpObj(), value));
    }

    // Methods

    public double RightFaceOffset(int priority, double instanceValue) =>
        Module1.WallStyleRightFaceOffset(GetImpObj(), priority, instanceValue);

    /// <summary>
    /// The overload without a priority calls a separate native function rather than a default
    /// priority.
    /// </summary>
    public double RightFaceOffset(double instanceValue) => Module1.WallStyleRightFaceOffset(GetImpObj(), instanceValue);

    public double LeftFaceOffset(int priority, double instanceValue) =>
        Module1.WallStyleLeftFaceOffset(GetImpObj(), priority, instanceValue);

    public double LeftFaceOffset(double instanceValue) => Module1.WallStyleLeftFaceOffset(GetImpObj(), instanceValue);

    public double Width(int priority, double instanceValue) => Module1.WallStyleWidth(GetImpObj(), priority, instanceValue);

    public double Width(double instanceValue) => Module1.WallStyleWidth(GetImpObj(), instanceValue);

    /// <summary>
    /// Takes the wall's native pointer, so a null wall throws NullReferenceException before the
    /// native call is made.
    /// </summary>
    public double WidthAtElevation(Wall wall, double elevation) => Module1.WallStyleWidthAtElevation(GetImpObj(), wall.GetImpObj(), elevation);

    public double RightFaceOffsetAtElevation(Wall wall, double elevation) =>
        Module1.WallStyleRightFaceOffsetAtElevation(GetImpObj(), wall.GetImpObj(), elevation);

    public double LeftFaceOffsetAtElevation(Wall wall, double elevation) =>
        Module1.WallStyleLeftFaceOffsetAtElevation(GetImpObj(), wall.GetImpObj(), elevation);

    /// <summary>
    /// Read-only and queried from the native object on every access.
    /// </summary>
    [Category("Dimensions")]
    public bool HasInstanceWidth => Module1.WallStyleHasInstanceWidth(GetImpObj());
}
