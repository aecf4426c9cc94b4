/*
 * Declares an internal indexed-list contract over SpaceSurfaceComponent values: an implementer
 * reports a count, gets, sets, inserts and removes items by index, finds an item with IndexOf,
 * clears everything, and returns an int from Add.
 */
namespace Autodesk.Aec.Arch.DatabaseServices;

/******************************************************************
 * ISpaceSurfaceComponentOperation
 ******************************************************************/

internal interface ISpaceSurfaceComponentOperation
{
    int GetCount();

    SpaceSurfaceComponent GetAt(int index);

    void SetAt(int index, SpaceSurfaceComponent value);

    int Add(SpaceSurfaceComponent value);

    int IndexOf(SpaceSurfaceComponent value);

    void Insert(int index, SpaceSurfaceComponent value);

    void RemoveAt(int index);

    void RemoveAll();
}
