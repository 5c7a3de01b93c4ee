/*
 * Names how a frequency hopping table is selected: constant, ping-pong or by pin.
 */
namespace Navassa.Periplous.ViewModels.FrequencyHopping.Wizard
{
    public enum TableSelectStrategies
    {
        ConstantTable,
        PingPong,
        ByPin,
    }
}
