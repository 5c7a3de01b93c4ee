/*
 * Lists Rx channel signal types: IQ sample widths, frequency deviation, or disabled.
 */
namespace Navassa.Periplous.ViewModels.DeviceConfigTab
{
    public enum RxChannelSignalTypes
    {
        IQ12,
        IQ15,
        IQ16,
        IQ22,
        FrequencyDeviation,
        Disabled
    }
}
