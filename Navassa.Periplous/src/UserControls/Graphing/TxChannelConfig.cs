/*
 * Binds one transmit channel's settings panel to its device, port, attenuation, pin configuration,
 * frequency hopping and DPD models. RegisterPlugin must be called once after construction. It
 * builds getter and setter transactions that tie the attenuation spin box, the continuous transfer
 * checkbox, the CLGC target box and the two gain readouts to model properties, then subscribes the
 * control to each model. After that, the NotifyPropertyChanged overloads run the matching getter,
 * or change Enabled, Visible or input bounds, whenever a model reports a property change. All
 * transaction properties stay null until RegisterPlugin assigns them.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

using DortaTor.Argo.Interfaces;
using DortaTor.Argo.Models;
using DortaTor.EvalClient.Adrv9001;
using DortaTor.EvalClient.Adrv9001ProfileTypes;
using Raldaren.Thisavros.Forms;
using Raldaren.Thisavros.Forms.Forms;
using Raldaren.Thisavros.Transactions;
using Navassa.Periplous.Models;
using Navassa.Periplous.Models.DPD;
using Navassa.Periplous.Models.FrequencyHopping;
using Navassa.Periplous.Models.GPIO;
using Navassa.Periplous.Models.PortModels;
using Navassa.Periplous.Models.Tx;

namespace Navassa.Periplous.UserControls.Graphing
{
    public partial class TxChannelConfig : UserControl,
        IModelSubscriber<NavassaDeviceModel>,
        IModelSubscriber<PortModel>,
        IModelSubscriber<TxAttenuationModel>,
        IModelSubscriber<AttenuationControlPinConfigurationModel>,
        IModelSubscriber<FrequencyHoppingModel>,
        IModelSubscriber<DpdInitModel>,
        IModelSubscriber<DpdConfigurationModel>
    {
        /// <summary>
        /// Assigned in RegisterPlugin and read by syncFrequencyHoppingSuppressesEverything, so that
        /// method must not run before registration.
        /// </summary>
        private NavassaDeviceModel DeviceModel { get; set; }
        private BoundedTextBoxGetterTransaction<double> RuntimeTxAttenGet { get; set; }
        private CheckBoxGetterTransaction ContinuousTransferGet { get; set; }
        private CheckBoxSetterTransaction ContinuousTransferSet { get; set; }
        private LabelGetterTransaction LastGainGet { get; set; }
        private LabelGetterTransaction FilteredGainGet { get; set; }
        private BoundedTextBoxGetterTransaction<double> TargetGainGet { get; set; }
        private BoundedTextBoxSetterTransaction<double> TargetGainSet { get; set; }
        /// <summary>
        /// Compared with 1 in the McsMode handler to decide whether the chooser stays enabled while
        /// MCS is on.
        /// </summary>
        private uint channelIndex { get; set; }

        public TxChannelConfig()
        {
            InitializeComponent();
            channelConfigTable1.carrierFrequencySpinbox.Enabled = false;
            // Restricts the CLGC target to -100..100 in steps of 0.01.
            clgcGainTargetBox.BoundsAndStepSize(-100, 100, 0.01);
        }

        public void RegisterPlugin(NavassaPeriplous plugin, SetterDelegate setTitle, ChannelModel channelModel)
        {
            DeviceModel = plugin.DeviceModel;
            TxPortModel myPortModel = channelModel.TxPort;
            channelIndex = channelModel.ChannelIndex;
            TxAttenuationModel attenuationModel = myPortModel.TxAttenuation;

            channelConfigTable1.SetModel(plugin.ConnectionModel, DeviceModel, setTitle, channelModel, myPortModel);
            navassaEpistoleChooser1.SetModel(plugin.UserSettings, myPortModel, myPortModel.EpistoleChooserViewModel);

            // Each read also recomputes enablement. The spin box is enabled only when frequency
            // hopping is off and the control mode is SPI or PIN. The text field is disabled
            // whenever the pin configuration is enabled, which leaves the spin arrows as the only
            // input. The decimal model value is returned as a double.
            RuntimeTxAttenGet = new BoundedTextBoxGetterTransaction<double>(txAttenSpinbox.textbox, () =>
                {
                    txAttenSpinbox.Enabled =
                        (!plugin.DeviceModel.FrequencyHoppingEnabled) &&
                            ((adrv9001_TxAttenuationControlMode_e.ADRV9001_TX_ATTENUATION_CONTROL_MODE_SPI == attenuationModel.AttenuationControlMode) ||
                            (adrv9001_TxAttenuationControlMode_e.ADRV9001_TX_ATTENUATION_CONTROL_MODE_PIN == attenuationModel.AttenuationControlMode));
                    txAttenSpinbox.textbox.Enabled = !attenuationModel.PinConfiguration.Enabled;
                    return (double)attenuationModel.RuntimeTxAtten_dB;
                }, attenuationModel.PrefixedProperty(nameof(TxAttenuationModel.RuntimeTxAtten_dB)));

            var regular = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            var bold = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            // Marks the label when the entered value differs from the model. For example, typing 5
            // while the model holds 3 turns the label bold and shows "* Tx Attenuation (dB) *".
            // When the values are equal, the plain regular-font label is restored.
            ConvertibleSetterDelegate<double> syncAttenText = x =>
                {
                    bool same = (decimal)x == attenuationModel.RuntimeTxAtten_dB;
                    txAttenLabel.Text = (same ? string.Empty : "* ") + "Tx Attenuation (dB)" + (same ? string.Empty : " *");
                    txAttenLabel.Font = same ? regular : bold;
                };

            // Runs on Submit. It writes the model in every mode except PIN. In PIN mode the typed
            // value only updates the label marking.
            var txAttenSetter = new BoundedTextBoxSetterTransaction<double>(x =>
                {
                    if (adrv9001_TxAttenuationControlMode_e.ADRV9001_TX_ATTENUATION_CONTROL_MODE_PIN != attenuationModel.AttenuationControlMode)
                    {
                        attenuationModel.RuntimeTxAtten_dB = (decimal)x;
                    }
                    syncAttenText(x);
                }, attenuationModel.PrefixedProperty(nameof(TxAttenuationModel.RuntimeTxAtten_dB)));

            txAttenSpinbox.textbox.Submit += txAttenSetter.Set;

            // Runs on every key release. While nothing is transmitting, each keystroke's value
            // goes straight to the model. While transmitting, only the label marking changes, so
            // the value waits for Submit. It uses its own "TxAttenNotTransmitting" property key
            // rather than the model property name.
            txAttenSpinbox.textbox.KeyUp += new BoundedTextBoxSetterTransaction<double>(x =>
                {
                    if (!plugin.ConnectionModel.IsTransmitting)
                    {
                        attenuationModel.RuntimeTxAtten_dB = (decimal)x;
                    }
                    syncAttenText(x);
                }, attenuationModel.PrefixedProperty("TxAttenNotTransmitting")).Set;

            // Acts only in PIN mode. Each arrow press pulses the increment or decrement pin, then
            // the current text is parsed and stored in the model. In any other mode this lambda
            // changes nothing itself.
            var spinTx = new SpinTextBoxSpinTransaction<StepPositiveDoubleTextBox, double>(spin =>
                {
                    if (adrv9001_TxAttenuationControlMode_e.ADRV9001_TX_ATTENUATION_CONTROL_MODE_PIN == attenuationModel.AttenuationControlMode)
                    {
                        switch (spin)
                        {
                            case Spin.UP: attenuationModel.PinConfiguration.IncrementPinViewModel.Pulse(); break;
                            case Spin.DOWN: attenuationModel.PinConfiguration.DecrementPinViewModel.Pulse(); break;
                        }

                        // double.Parse throws if the text is not a valid number.
                        double x = double.Parse(txAttenSpinbox.textbox.Text);
                        attenuationModel.RuntimeTxAtten_dB = (decimal)x;
                        syncAttenText(x);
                    }
                }, txAttenSetter, attenuationModel.PrefixedProperty(nameof(TxAttenuationModel.RuntimeTxAtten_dB)));

            txAttenSpinbox.Spin += spinTx.Set;

            // Reads ContinuousTransfer into the checkbox. It is re-run by the port handler when
            // that property changes.
            ContinuousTransferGet = new CheckBoxGetterTransaction(continuousTransferCheckbox, () =>
                {
                    return myPortModel.ContinuousTransfer;
                }, myPortModel.PrefixedProperty(nameof(TxPortModel.ContinuousTransfer)));

            // Every CheckedChanged event writes the checkbox state back to the port's
            // ContinuousTransfer.
            ContinuousTransferSet = new CheckBoxSetterTransaction(x =>
                {
                    myPortModel.ContinuousTransfer = x;
                }, myPortModel.PrefixedProperty(nameof(TxPortModel.ContinuousTransfer)));
            continuousTransferCheckbox.CheckedChanged += ContinuousTransferSet.Set;

            var dpd = myPortModel.DpdConfig;
            // Two-way binding for the CLGC gain target. Edits are written only on Submit.
            TargetGainGet = new BoundedTextBoxGetterTransaction<double>(clgcGainTargetBox, () =>
                {
                    return dpd.ClgcGainTarget;
                }, dpd.PrefixedProperty(nameof(DpdConfigurationModel.ClgcGainTarget)));

            TargetGainSet = new BoundedTextBoxSetterTransaction<double>(x =>
                {
                    dpd.ClgcGainTarget = x;
                }, dpd.PrefixedProperty(nameof(DpdConfigurationModel.ClgcGainTarget)));
            clgcGainTargetBox.Submit += TargetGainSet.Set;

            // The gain is stored in hundredths of a dB and shown rounded to whole dB. For example,
            // -1278 gives -12.78, which displays as "-13 dB". Math.Round rounds halves to even, so
            // 2250 gives 22.5, which displays as "22 dB".
            LastGainGet = new LabelGetterTransaction(clgcLastGainReadout, () =>
                {
                    return Math.Round((1.0 * dpd.ClgcLastGain_HundredthdB) / 100).ToString() + " dB";
                }, dpd.PrefixedProperty(nameof(DpdConfigurationModel.ClgcLastGain_HundredthdB)));

            FilteredGainGet = new LabelGetterTransaction(clgcFilteredGainReadout, () =>
                {
                    return Math.Round((1.0 * dpd.ClgcFilteredGain_HundredthdB) / 100).ToString() + " dB";
                }, dpd.PrefixedProperty(nameof(DpdConfigurationModel.ClgcFilteredGain_HundredthdB)));

            // Subscriptions come last, so any notification that arrives finds every transaction
            // already built.
            plugin.DeviceModel.AddSubscriber(this);
            DeviceModel.FrequencyHopping.AddSubscriber(this);
            attenuationModel.AddSubscriber(this);
            attenuationModel.PinConfiguration.AddSubscriber(this);
            myPortModel.AddSubscriber(this);
            myPortModel.DpdInit.AddSubscriber(this);
            dpd.AddSubscriber(this);
        }

        /// <summary>
        /// The upper channel table is usable when hopping is disabled, or when the hopping mode
        /// equals the value -1 cast to adrv9001_FhMode_e.
        /// </summary>
        private void syncFrequencyHoppingSuppressesEverything()
        {
            splitContainer1.Panel1.Enabled = !DeviceModel.FrequencyHoppingEnabled || DeviceModel.FrequencyHopping.Mode == (adrv9001_FhMode_e)(-1);
        }

        /// <summary>
        /// A control mode change can alter whether the spin box is enabled, so the getter runs
        /// again for that change as well as for a value change.
        /// </summary>
        public void NotifyPropertyChanged(TxAttenuationModel model, string propertyName)
        {
            if (propertyName == nameof(TxAttenuationModel.AttenuationControlMode) ||
                propertyName == nameof(TxAttenuationModel.RuntimeTxAtten_dB))
            {
                RuntimeTxAttenGet.Get();
            }
        }

        /// <summary>
        /// PortEnabled enables or disables the whole control. SignalType changes the attenuation
        /// range: IQ types allow 0–41.95 dB in 0.05 steps, and direct FM/FSK allows 0–12 dB in 0.5
        /// steps. Any other signal type leaves the bounds as they were. The getter runs before the
        /// new bounds are applied.
        /// </summary>
        public void NotifyPropertyChanged(PortModel model, string propertyName)
        {
            switch (propertyName)
            {
                case (nameof(TxPortModel.ContinuousTransfer)):
                    ContinuousTransferGet?.Get();
                    break;

                case(nameof(PortModel.PortEnabled)):
                    this.Enabled = model.PortEnabled;
                    break;

                case(nameof(TxPortModel.SignalType)):
                    switch((model as TxPortModel).SignalType)
                    {
                        case adrv9001_TxSignalType_e.ADRV9001_TX_IQ:
                        case adrv9001_TxSignalType_e.ADRV9001_TX_IQ_FM_FSK:
                            RuntimeTxAttenGet.Get();
                            txAttenSpinbox.textbox.BoundsAndStepSize(0, 41.95, 0.05);
                            break;

                        case adrv9001_TxSignalType_e.ADRV9001_TX_DIRECT_FM_FSK:
                            RuntimeTxAttenGet.Get();
                            txAttenSpinbox.textbox.BoundsAndStepSize(0, 12, 0.5);
                            break;

                        default:
                        break;
                    }
                    break;
            }
        }

        /// <summary>
        /// The pin increment step drives both spin directions. DecrementStepSize is also set from
        /// IncrementStepSize_dB.
        /// </summary>
        public void NotifyPropertyChanged(AttenuationControlPinConfigurationModel model, string propertyName)
        {
            if (propertyName == nameof(AttenuationControlPinConfigurationModel.IncrementStepSize_dB))
            {
                txAttenSpinbox.IncrementStepSize = model.IncrementStepSize_dB;
                txAttenSpinbox.DecrementStepSize = model.IncrementStepSize_dB;
            }
        }

        /// <summary>
        /// McsMode keeps the chooser enabled on channel index 1, or on any channel while MCS is
        /// off. CarrierConfigurationMode re-evaluates both the channel table and the attenuation
        /// enablement, since both read FrequencyHoppingEnabled.
        /// </summary>
        public void NotifyPropertyChanged(NavassaDeviceModel model, string propertyName)
        {
            switch(propertyName)
            {
                case(nameof(NavassaDeviceModel.McsMode)):
                    navassaEpistoleChooser1.Enabled = (1 == channelIndex) || (!model.McsEnabled);
                    break;

                case(nameof(NavassaDeviceModel.CarrierConfigurationMode)):
                    syncFrequencyHoppingSuppressesEverything();
                    RuntimeTxAttenGet?.Get();
                    break;

                default:
                break;
            }
        }

        /// <summary>
        /// A hopping mode change can cross the -1 value tested by
        /// syncFrequencyHoppingSuppressesEverything, so that check runs again.
        /// </summary>
        public void NotifyPropertyChanged(FrequencyHoppingModel model, string propertyName)
        {
            if (propertyName == nameof(FrequencyHoppingModel.Mode))
            {
                syncFrequencyHoppingSuppressesEverything();
            }
        }

        /// <summary>
        /// The six CLGC labels, readouts and target box are shown or hidden together, following
        /// ClgcEnable.
        /// </summary>
        public void NotifyPropertyChanged(DpdInitModel model, string propertyName)
        {
            if (propertyName == nameof(DpdInitModel.ClgcEnable))
            {
                clgcLastGainLabel.Visible = model.ClgcEnable;
                clgcLastGainReadout.Visible = model.ClgcEnable;
                clgcFilteredGainLabel.Visible = model.ClgcEnable;
                clgcFilteredGainReadout.Visible = model.ClgcEnable;
                clgcTargetGainLabel.Visible = model.ClgcEnable;
                clgcGainTargetBox.Visible = model.ClgcEnable;
            }
        }
        /// <summary>
        /// Each gain property refreshes only its own readout or box. ClgcLoopOpen disables target
        /// editing while the loop is open.
        /// </summary>
        public void NotifyPropertyChanged(DpdConfigurationModel model, string propertyName)
        {
            switch(propertyName)
            {
                case (nameof(DpdConfigurationModel.ClgcFilteredGain_HundredthdB)):
                    FilteredGainGet?.Get();
                    break;

                case (nameof(DpdConfigurationModel.ClgcLastGain_HundredthdB)):
                    LastGainGet?.Get();
                    break;

                case (nameof(DpdConfigurationModel.ClgcGainTarget)):
                    TargetGainGet?.Get();
                    break;

                case (nameof(DpdConfigurationModel.ClgcLoopOpen)):
                    clgcGainTargetBox.Enabled = !model.ClgcLoopOpen;
                    break;
                default:
                break;
            }
        }
    }
}
