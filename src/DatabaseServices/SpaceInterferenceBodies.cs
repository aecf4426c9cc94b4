/*
 * A plain holder that pairs a BodyCollection with an IntegerCollection. The constructor sets
 * nothing, so both public fields start null until the caller assigns them.
 */
using Autodesk.Aec.ApplicationServices;
using Autodesk.Aec.Arch.DatabaseServices;
using Autodesk.Aec.DatabaseServices;
using Autodesk.Aec.Modeler;
using Autodesk.AutoCAD.DatabaseServices;
using Autodesk.AutoCAD.Geometry;
using Autodesk.AutoCAD.Runtime;

namespace Autodesk.Aec.Arch.DatabaseServices
{
	public class SpaceInterferenceBodies
	{
		public BodyCollection Bodies;

		public IntegerCollection Operations;

		public SpaceInterferenceBodies()
		{
		}
	}
}
