/*
 * The channel 2 Tx front end uses analog GPIO 08 and, unlike channel 1, reserves no auxiliary DAC.
 */
using DortaTor.EvalClient.Adrv9001;
using Navassa.Periplous.ViewModels.GPIO;

namespace Navassa.Periplous.Models.Tx
{
    public class Tx2FrontEndModel : TxFrontEndModel
    {
        public Tx2FrontEndModel(
            string parentPrefix,
            NavassaAnalogGpioReservationsModel _gpioReservations
        ) : base(parentPrefix, _gpioReservations, common_ChannelNumber_e.CHANNEL_2, adrv9001_GpioPin_e.ADRV9001_GPIO_ANALOG_08)
        {
        }
    }
}
