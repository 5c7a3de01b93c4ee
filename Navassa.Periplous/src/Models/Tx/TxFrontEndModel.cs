/*
 * Base for the per-channel Tx front ends. It keeps an enabled flag, reserves the channel's analog
 * GPIO pin in the shared reservations model when enabled and frees it when disabled. Settings are
 * stored under the parent prefix plus ".TxFrontEnd".
 */
using DortaTor.Argo.Models;
using DortaTor.Argo.Models.GPIO;
using DortaTor.EvalClient.Adrv9001;
using Navassa.Periplous.ViewModels.GPIO;

namespace Navassa.Periplous.Models.Tx
{
    public abstract class TxFrontEndModel : AbstractPortSpecificModel<TxFrontEndModel>
    {
        protected override string SettingsPrefix { get; }
        public adrv9001_GpioPin_e AGPIOPin { get; }
        public TxFrontEndModel(
            string parentPrefix,
            NavassaAnalogGpioReservationsModel _gpioReservations,
            common_ChannelNumber_e channelIndex,
            adrv9001_GpioPin_e agpioPin
        ) : base(channelIndex, common_Port_e.TX)
        {
            this.SettingsPrefix = parentPrefix + ".TxFrontEnd";
            this.AGPIOPin = agpioPin;
            this.gpioReservations = _gpioReservations;
        }

        private NavassaAnalogGpioReservationsModel gpioReservations;

        private bool _enabled = false;
        /// <summary>
        /// Tx1FrontEndModel overrides this to also reserve a DAC. Reserve or Free is called only
        /// when the value actually changes, so setting the same value twice calls neither. The
        /// change notice follows the reservation.
        /// </summary>
        public virtual bool Enabled
        {
            get => this._enabled;
            set
            {
                if (this._enabled != value)
                {
                    this._enabled = value;
                    if (value)
                    {
                        this.gpioReservations.Reserve(this.AGPIOPin);
                    }
                    else
                    {
                        this.gpioReservations.Free(this.AGPIOPin);
                    }
                    this.PropertyChanged();
                }
            }
        }
    }
}
