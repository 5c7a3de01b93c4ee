/*
 * Names the two hop framing choices: a single snapshot or a sequence.
 */
namespace Navassa.Periplous.ViewModels.AutoTdd
{
    public enum HopDiFraming
    {
        Snapshot,
        Sequence, 
    }
}
