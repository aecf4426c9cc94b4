/*
 * Six opening kinds numbered from zero in declaration order, so OperableSkylight is 0 and
 * NonSlidingDoor is 5.
 */
namespace Autodesk.Aec.Arch.DatabaseServices;

public enum SpaceOpeningType
{
    OperableSkylight,
    FixedWindow,
    OperableWindow,
    FixedSkylight,
    SlidingDoor,
    NonSlidingDoor
}
