/*
 * Static helpers that read or set an opening's sill height, head height, vertical alignment and
 * anchoring through native calls on the opening's pointer. Setters raise native failures through
 * Interop.Check; the getters return native values unchanged.
 */
using System.Runtime.InteropServices;
using Autodesk.Aec.DatabaseServices;
using Autodesk.AutoCAD.Runtime;

namespace Autodesk.Aec.Arch.DatabaseServices
{
	public sealed class SillHeadHeightUtility
	{
		/// <summary>
		/// Every member is static, so an instance carries no state.
		/// </summary>
		public SillHeadHeightUtility()
		{
		}

		public static unsafe void SetSillHeight(OpeningBase opening, double sillHeight)
		{
			Interop.Check((int)Module1.ena(opening.GetImpObj(), sillHeight));
		}

		public static unsafe void SetHeadHeight(OpeningBase opening, double headHeight)
		{
			Interop.Check((int)Module1.emz(opening.GetImpObj(), headHeight));
		}

		public static unsafe CurveZOffsetToType GetVerticalAlignment(OpeningBase opening)
		{
			// The native value is returned as is, with no status check.
			return Module1.emy(opening.GetImpObj());
		}

		public static unsafe void PutVerticalAlignment(OpeningBase opening, CurveZOffsetToType type)
		{
			Interop.Check((int)Module1.emx(opening.GetImpObj(), type));
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public static unsafe bool IsAnchored(OpeningBase opening)
		{
			int result;
			// Normalizes the native boolean into true or false.
			if (!Module1.emu(opening.GetImpObj()))
			{
				result = 0;
			}
			else
			{
				result = 1;
			}
			return (byte)result != 0;
		}
	}
}
