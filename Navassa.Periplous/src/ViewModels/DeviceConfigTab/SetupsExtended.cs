/*
 * Repeats the Setups names in the same order and adds CustomAdvanced as the last value.
 */
namespace Navassa.Periplous.ViewModels.DeviceConfigTab
{
    public enum SetupsExtended
    {
        DMR,
        AnalogFM,
        Tetra,
        LTE,
        Custom,
        Configuration1,
        Configuration2,
        Configuration3,
        Configuration4,
        CustomAdvanced,
    }
}
