/*
 * Tracks the external LNAs of both channels and keeps a shared analog GPIO nibble feature enabled
 * whenever at least one of them is enabled. The constructor subscribes to each channel's Rx port
 * LNA. NotifyPropertyChanged is the subscriber callback, and it recomputes Enabled when an LNA
 * reports an Enabled change. Enabling the feature claims nibble 07_04 for it when that nibble is
 * still free.
 */
using DortaTor.Argo.Interfaces;
using DortaTor.Argo.Models;
using DortaTor.Argo.Models.GPIO;
using DortaTor.EvalClient.Adrv9001ProfileTypes;
using Navassa.Periplous.Models.PortModels;
using Navassa.Periplous.ViewModels;
using Navassa.Periplous.ViewModels.GPIO;
using System;

namespace Navassa.Periplous.Models
{
    public class ExternalLnaNibbleModel : GpioFeatureModel<ExternalLnaNibbleModel, adrv9001_GpioAnalogPinNibbleSel_e, NavassaAnalogGpioReservationsModel>, IModelSubscriber<ExternalLnaModel>
    {
        private Action syncEnable = null;

        public new const string FEATURE = "FEATURE";
        public override string[] GpioFeatures { get; } = new string[] { FEATURE };

        protected override string SettingsPrefix { get; }

        private adrv9001_ExternalLnaPinSel_e _externalLnaPinSel;


        public ExternalLnaNibbleModel(NavassaDeviceModel parent, NavassaAnalogGpioReservationsModel analogReservations, string parentPrefix) : base(analogReservations, 1)
        {
            SettingsPrefix = parentPrefix + "LNANibble";

            // Both channels' Rx ports must be RxPortModel instances; otherwise the as-cast gives
            // null and reading ExternalLNA throws.
            ExternalLnaModel lna1 = (parent.Channel1.RxPort as RxPortModel).ExternalLNA;
            ExternalLnaModel lna2 = (parent.Channel2.RxPort as RxPortModel).ExternalLNA;

            syncEnable = () =>
            {
                // For example, channel 1 LNA on and channel 2 off gives true, while both off gives
                // false and disables the nibble feature.
                Enabled = lna1.Enabled || lna2.Enabled;
            };

            lna1.AddSubscriber(this);
            lna2.AddSubscriber(this);
        }

        [TaxidiUnignore]
        public override bool Enabled
        {
            get => base.Enabled;
            set
            {
                // The nibble is assigned only on an off-to-on transition. If it is already taken,
                // the feature is still enabled, just without a nibble.
                if (value && !Enabled && gpioReservationsModel.IsAvailable(adrv9001_GpioAnalogPinNibbleSel_e.ADRV9001_GPIO_ANALOG_PIN_NIBBLE_07_04))
                {
                    AssignGpio(FEATURE, adrv9001_GpioAnalogPinNibbleSel_e.ADRV9001_GPIO_ANALOG_PIN_NIBBLE_07_04);
                }

                base.Enabled = value;
            }
        }

        // Needed for GUI interaction, since it doesn't hook up to the underlying Struct.nibbleSel.
        public adrv9001_ExternalLnaPinSel_e ExternalLnaPinSel
        {
            get => _externalLnaPinSel;
            set
            {
                if (ExternalLnaPinSel != value)
                {
                    _externalLnaPinSel = value;

                    PropertyChanged(nameof(ExternalLnaPinSel));
                }
            }
        }

        public void NotifyPropertyChanged(ExternalLnaModel model, string propertyName)
        {
            if (propertyName == nameof(Enabled))
            {
                syncEnable();
            }
        }
    }
}
