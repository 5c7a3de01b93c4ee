/*
 * Ways of enabling a channel: manual pin, manual SPI, or automated TDD, numbered 0 to 2.
 */
namespace Navassa.Periplous.ViewModels
{
    public enum ChannelEnableMode
    {
        ManualPin = 0,
        ManualSPI = 1,
        AutomatedTdd = 2,
    }
}
