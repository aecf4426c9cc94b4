/*
 * Declares five enums: two are empty, two have a lone member equal to zero, and one lists twelve
 * surface kinds.
 */
namespace Autodesk.Aec.Arch.DatabaseServices
{
	public enum SpaceProfileType
	{
	}

	public enum SpaceDefectType
	{
	}

	public enum SpaceGeometryType
	{
		FreeForm
	}

	public enum SpaceBoundaryOffsetType
	{
		Manual
	}

	/// <summary>
	/// Members are numbered by declaration order, from InteriorWall as 0 to RaisedFloor as 11, so
	/// reordering them changes each number.
	/// </summary>
	public enum SpaceSurfaceType
	{
		InteriorWall,
		ExteriorWall,
		UndergroundWall,
		Shade,
		SurfaceAir,
		Ceiling,
		Roof,
		UndergroundCeiling,
		SlabOnGrade,
		InteriorFloor,
		UndergroundSlab,
		RaisedFloor
	}
}
