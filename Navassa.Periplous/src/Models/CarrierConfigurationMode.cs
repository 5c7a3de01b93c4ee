/*
 * Names whether carriers are defined directly or come from frequency hopping.
 */
namespace Navassa.Periplous.Models
{
    public enum CarrierConfigurationMode
    {
        DefinedCarriers,
        FrequencyHopping,
    }
}
