/*
 * Sets when the TiDi view opens: once, always or never.
 */
namespace Navassa.Periplous.UserControls.TDD.TiDi
{
    public enum OpenTiDiViewOptions
    {
        OpenOnce,
        OpenAlways,
        OpenNever,
    }
}
