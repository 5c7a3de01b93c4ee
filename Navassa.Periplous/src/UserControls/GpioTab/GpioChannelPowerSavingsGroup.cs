/*
 * Binds one channel's power-saving settings to a group box with two power-down-mode combo boxes
 * and a GPIO pin selector. SetModel wires each combo to the channel's power-savings model in both
 * directions: a getter transaction copies the model value into the combo, and a setter transaction
 * writes user changes back. It then subscribes the control to the channel, power-savings and
 * device models. Their notifications refresh both combos, enable or disable the whole control with
 * the channel, and lock the selectors while MCS is enabled.
 */
using System;
using System.Windows.Forms;
using Raldaren.Thisavros.Forms;
using DortaTor.Argo.Interfaces;
using DortaTor.EvalClient.Adrv9001;
using Navassa.Periplous.Models;
using Navassa.Periplous.ViewModels;
using Navassa.Periplous.ViewModels.GPIO;

namespace Navassa.Periplous.UserControls.GpioTab
{
    public partial class GpioChannelPowerSavingsGroup : UserControl,
        IModelSubscriber<ChannelModel>,
        IModelSubscriber<ChannelPowerSavingsModel>,
        IModelSubscriber<NavassaDeviceModel>
    {
        /// <summary>
        /// Pushes the model's RadioOffPowerDownMode into radioOffModeSelector; assigned in SetModel
        /// and null until then.
        /// </summary>
        protected ComboBoxEnumGetterTransaction<adrv9001_PowerSavingAndMonitorMode_ChannelPowerDownMode_e>
            RadioOffPowerDownModeGet { get; set; }

        /// <summary>
        /// Writes a user selection from radioOffModeSelector into the model's
        /// RadioOffPowerDownMode.
        /// </summary>
        protected ComboBoxEnumSetterTransaction<adrv9001_PowerSavingAndMonitorMode_ChannelPowerDownMode_e>
            RadioOffPowerDownModeSet { get; set; }

        protected ComboBoxEnumGetterTransaction<adrv9001_PowerSavingAndMonitorMode_ChannelPowerDownMode_e>
            PinPowerDownModeGet { get; set; }

        protected ComboBoxEnumSetterTransaction<adrv9001_PowerSavingAndMonitorMode_ChannelPowerDownMode_e>
            PinPowerDownModeSet { get; set; }


        public GpioChannelPowerSavingsGroup()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Must run before the control tracks any model, because the transactions and subscriptions
        /// are only created here.
        /// </summary>
        public void SetModel(NavassaDeviceModel deviceModel, ChannelModel channelModel)
        {
            var gpioReservationsModel = deviceModel.DigitalGpioAssignmentsViewModel;
            var model = channelModel.PowerSavings;
            // The channel value is cast to uint so the title shows a number.
            powerSavingsControlGroup.Text = $"Channel {(uint)model.Channel} Power Savings Control";
            /* for ease of use we seperate these arrays */
            var radioOffModeModel = new ChannelPowerDownModeViewModelProvider(model);
            var pinModeModel = new ChannelPowerDownModeViewModelProvider(model);
            radioOffModeSelector.DataSource = radioOffModeModel.AllPowerDownModes;
            pinToggledModeSelector.DataSource = pinModeModel.AllPowerDownModes;
            radioOffModeSelector.DisplayMember = "Label";
            radioOffModeSelector.ValueMember = "Enum";
            // Each combo gets its own predicate, so a mode can be greyed out for radio-off but
            // allowed for pin toggling, or the other way round.
            radioOffModeSelector.IsItemDisabled = radioOffModeModel.RadioOffIsItemDisabled;
            pinToggledModeSelector.IsItemDisabled = pinModeModel.PinToggleIsItemDisabled;
            var gpioPin = model.PinConfiguration;
            RadioOffPowerDownModeGet = new ComboBoxEnumGetterTransaction<adrv9001_PowerSavingAndMonitorMode_ChannelPowerDownMode_e>(
                radioOffModeSelector, () => model.RadioOffPowerDownMode, model.PrefixedProperty("RadioOffPowerDownMode"));
            RadioOffPowerDownModeSet =
                new ComboBoxEnumSetterTransaction<adrv9001_PowerSavingAndMonitorMode_ChannelPowerDownMode_e>(
                    x => { model.RadioOffPowerDownMode = x; },
                    model.PrefixedProperty("RadioOffPowerDownMode"));
            // The handler forwards only the first two event arguments to the setter; the third is
            // ignored.
            radioOffModeSelector.SelectedIndexTrulyChanged += (x, y, z) => { RadioOffPowerDownModeSet.Set(x, y); };
            PinPowerDownModeGet =
                new ComboBoxEnumGetterTransaction<adrv9001_PowerSavingAndMonitorMode_ChannelPowerDownMode_e>(
                    pinToggledModeSelector, () => model.PinPowerDownMode,
                    model.PrefixedProperty("PinPowerDownMode"));
            PinPowerDownModeSet =
                new ComboBoxEnumSetterTransaction<adrv9001_PowerSavingAndMonitorMode_ChannelPowerDownMode_e>(
                    x => { model.PinPowerDownMode = x; }, model.PrefixedProperty("PinPowerDownMode"));
            pinToggledModeSelector.SelectedIndexTrulyChanged += (x, y, z) => { PinPowerDownModeSet.Set(x, y); };
            // The pin selector is bound separately, to the device's GPIO reservations and this
            // channel's pin configuration.
            pinToggledPowerSavingsPinSelector.SetModel(gpioReservationsModel, gpioPin);
            // Subscribing last means no notification reaches this control before every transaction
            // it calls exists.
            channelModel.AddSubscriber(this);
            model.AddSubscriber(this);
            deviceModel.AddSubscriber(this);
        }

        public void NotifyPropertyChanged(ChannelModel model, string propertyName)
        {
            if (propertyName == nameof(ChannelModel.ChannelEnabled))
            {
                // Disabling the UserControl disables every child, so a disabled channel's settings
                // cannot be edited.
                Enabled = model.ChannelEnabled;
            }
        }

        public void NotifyPropertyChanged(ChannelPowerSavingsModel model, string propertyName)
        {
            // A change to either mode refreshes both combos, which keeps them in step with the
            // model even when only one value changed.
            if (propertyName == nameof(ChannelPowerSavingsModel.RadioOffPowerDownMode)
                || propertyName == nameof(ChannelPowerSavingsModel.PinPowerDownMode))
            {
                RadioOffPowerDownModeGet?.Get();
                PinPowerDownModeGet?.Get();
            }
        }

        public void NotifyPropertyChanged(NavassaDeviceModel model, string propertyName)
        {
            if (propertyName == nameof(NavassaDeviceModel.McsMode))
            {
                // Only the panel holding the three selectors is disabled, so the labels stay
                // enabled while McsEnabled is true.
                panel1.Enabled = !model.McsEnabled;
            }
        }
    }
}
