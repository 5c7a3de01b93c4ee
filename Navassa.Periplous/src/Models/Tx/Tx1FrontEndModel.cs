/*
 * The channel 1 Tx front end uses analog GPIO 00. It also reserves auxiliary DAC 0 whenever it is
 * enabled and frees it when disabled.
 */
using DortaTor.Argo.Models;
using DortaTor.Argo.Models.GPIO;
using DortaTor.EvalClient.Adrv9001;
using Navassa.Periplous.ViewModels.Auxiliary;
using Navassa.Periplous.ViewModels.GPIO;

namespace Navassa.Periplous.Models.Tx
{
    public class Tx1FrontEndModel : TxFrontEndModel
    {
        private NavassaAuxDacReservationsModel dacReservations { get; }
        public Tx1FrontEndModel(string parentPrefix, NavassaAnalogGpioReservationsModel _gpioReservations, NavassaAuxDacReservationsModel _dacReservations) : base(parentPrefix, _gpioReservations, common_ChannelNumber_e.CHANNEL_1, adrv9001_GpioPin_e.ADRV9001_GPIO_ANALOG_00)
        {
            this.dacReservations = _dacReservations;
        }

        public override bool Enabled 
        { 
            get => base.Enabled; 
            set
            {
                // Reserves or frees the DAC only when the value changes, like
                // the base pin reservation.
                bool wasEnabled = base.Enabled;
                // The old value is read first because the base setter updates it. The base runs
                // first, so the pin is reserved or freed and the change announced before the DAC.
                // Example: false to true reserves ANALOG_00 and then AUXDAC_0, while true to true
                // returns with nothing done.
                base.Enabled = value;
                if (wasEnabled == value)
                {
                    return;
                }
                if (value)
                {
                    this.dacReservations.Reserve(adrv9001_AuxDac_e.ADRV9001_AUXDAC_0);
                }
                else
                {
                    this.dacReservations.Free(adrv9001_AuxDac_e.ADRV9001_AUXDAC_0);
                }
            }
        }
    }
}
