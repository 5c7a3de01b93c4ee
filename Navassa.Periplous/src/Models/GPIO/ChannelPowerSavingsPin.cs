/*
 * Gives the power-savings GPIO pin its signal from the parent prefix, which becomes
 * "parent.PowerSavings", then "parent.PowerSavings.Fpga" once the base constructor appends
 * ".Fpga".
 */
using DortaTor.EvalClient.Adrv9001;

namespace Navassa.Periplous.Models.GPIO
{
    public class ChannelPowerSavingsPin : FpgaTogglePinModel<ChannelPowerSavingsPin>
    {
        public override adrv9001_GpioSignal_e Feature { get; }
        public ChannelPowerSavingsPin(string parentPrefix) : base(parentPrefix + "." + "PowerSavings")
        {
            // A '1' anywhere in the prefix selects the P0 RX1 signal, and every other prefix gets
            // P1 RX2; a null prefix throws here, after the base constructor has run.
            if (parentPrefix.Contains("1"))
            {
                Feature = adrv9001_GpioSignal_e.ADRV9001_GPIO_SIGNAL_P0_RX1_A_PWR_SAVING;
            }
            else
            {
                Feature = adrv9001_GpioSignal_e.ADRV9001_GPIO_SIGNAL_P1_RX2_B_PWR_SAVING;
            }
        }
    }
}
