/*
 * Two modes, LockTollgate and ConfigureTollgate, in that order.
 */
namespace Navassa.Periplous.ViewModels
{
    public enum LockTollgate
    {
        LockTollgate,
        ConfigureTollgate
    }
}
