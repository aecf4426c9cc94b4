/*
 * Declares an empty enum and two public contracts that offer only a count and reads by index; the
 * second contract adds IndexOf.
 */
namespace Autodesk.Aec.Arch.DatabaseServices.WallSystem
{
	public enum ConnectionType
	{
	}

	public interface IConnectionOperation
	{
		int GetCount();
		Connection GetAt(int index);
	}

	public interface ISectionComponentOperation
	{
		int GetCount();
		SectionComponent GetAt(int index);
		int IndexOf(SectionComponent value);
	}
}
