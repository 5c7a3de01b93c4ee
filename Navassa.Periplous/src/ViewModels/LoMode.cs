/*
 * LO signal mode, either differential (0) or single-ended (1).
 */
namespace Navassa.Periplous.ViewModels
{
    public enum LoMode
    {
        Differential = 0,
        SingleEnded = 1,
    }
}
