/*
 * Names the LO input mode: differential or single-ended.
 */
namespace Navassa.Periplous.ViewModels.InitializationTab
{
    public enum LoMode
    {
        Differential,

        SingleEnded,
    }
}
