/*
 * Names the frequency units shown: kilohertz or megahertz.
 */
namespace Navassa.Periplous.ViewModels
{
    public enum FrequencyUnits
    {
        Kilohertz,
        Megahertz,
    }
}
