/*
 * Four members numbered in order: Sawtooth 0, Inline 1, Wall 2, Sandwich 3.
 */
namespace Autodesk.Aec.Arch.DatabaseServices
{
    public enum StairStringerType
    {
        Sawtooth,
        Inline,
        Wall,
        Sandwich,
    }
}
