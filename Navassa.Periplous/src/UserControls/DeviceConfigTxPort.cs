/*
 * Binds a transmit port's signal-type selector and frequency-deviation text box to its port,
 * channel and device models through getter and setter transactions. SetModel builds the
 * transactions and hooks the control events that write user edits back to the models. It then
 * loads the current signal type, registers this control as a device-model subscriber and finally
 * passes the models to the base class. The three NotifyPropertyChanged overrides re-run the
 * getters when a related property changes, so the selector and the deviation controls' visibility
 * and enabled state follow the models before the base class handles the same notification.
 */
using Navassa.Periplous.Models;
using Navassa.Periplous.ViewModels;
using Navassa.Periplous.ViewModels.DeviceConfigTab;
using DortaTor.Argo.Interfaces;
using DortaTor.EvalClient.Adrv9001;
using Navassa.Periplous.Models.PortModels;
using Raldaren.Thisavros.Forms.Controls;
using DortaTor.EvalClient.Adrv9001ProfileTypes;
using Raldaren.Thisavros.Forms;
using System.Windows.Forms;
using Raldaren.Thisavros.Transactions;

namespace Navassa.Periplous.UserControls
{
    public class DeviceConfigTxPort : DeviceConfigPort<TxSignalTypeBox>, IModelSubscriber<NavassaDeviceModel>
    {
        private ComboBoxEnumGetterTransaction<adrv9001_TxSignalType_e> SignalTypeGet { get; set; }
        private ComboBoxEnumSetterTransaction<adrv9001_TxSignalType_e> SignalTypeSet { get; set; }
        private BoundedTextBoxGetterTransaction<double> FrequencyDeviationGet { get; set; }
        private BoundedTextBoxSetterTransaction<double> FrequencyDeviationSet { get; set; }

        public DeviceConfigTxPort()
        {
            // Limits the deviation entry to 0 through 5000 with a step of 1.
            freqDevTextBox.BoundsAndStepSize(0, 5000.0, 1);
        }

        public void SetModel(NavassaDeviceModel DeviceModel, ChannelModel channelModel, TxPortModel portModel)
        {
            rfInputSelector.SetIndex((int)channelModel.ChannelIndex);
            var provider = new TxChannelSignalTypeViewModelProvider();
            SignalTypeGet = new ComboBoxEnumGetterTransaction<adrv9001_TxSignalType_e>(signalTypeSelector, () => { return portModel.SignalType; },
                (x) => { portModel.SignalType = x; }, () => { return provider.GetTxChannelSignalTypeViewModels(DeviceModel, channelModel); }, portModel.PrefixedProperty("SignalType"));
            SignalTypeSet = new ComboBoxEnumSetterTransaction<adrv9001_TxSignalType_e>((x) => { portModel.SignalType = x; }, portModel.PrefixedProperty("SignalType"));
            signalTypeSelector.SelectedIndexChanged += SignalTypeSet.Set;
            // Loads the selector from the port model at once; the deviation getter runs only when
            // a later notification calls it.
            SignalTypeGet.Get();
            FrequencyDeviationGet = new BoundedTextBoxGetterTransaction<double>(freqDevTextBox, () =>
            {
                // Visibility is recomputed on every Get, so a signal-type or setup change can show
                // or hide the label, the box and the units label together.
                var visible = ChannelViewModel.IsFrequencyDeviationVisible(DeviceModel, portModel);

                freqDevLabel.Visible = visible;
                freqDevTextBox.Visible = visible;
                hzLabel.Visible = visible;
                // The box stays visible but read-only unless the device setup is AnalogFM.
                freqDevTextBox.Enabled = visible && Setups.AnalogFM == DeviceModel.Setup;

                return channelModel.FrequencyDeviation_Hz;
            },
            channelModel.PrefixedProperty("FrequencyDeviation_Hz"));

            FrequencyDeviationSet = new BoundedTextBoxSetterTransaction<double>(x =>
            {
                // The cast to ulong drops any fraction, so an entry of 1250.7 is stored as 1250.
                channelModel.FrequencyDeviation_Hz = (ulong)x;
            },
            channelModel.PrefixedProperty("FrequencyDeviation_Hz"));
            // Both Submit and KeyUp write the value, so each released key inside the box pushes
            // the current text to the channel model.
            freqDevTextBox.Submit += FrequencyDeviationSet.Set;
            freqDevTextBox.KeyUp += FrequencyDeviationSet.Set;

            rfInputLabel.Text = "Tx RF Output";

            // Subscribing routes device-level changes to the NotifyPropertyChanged overload for
            // NavassaDeviceModel below.
            DeviceModel.AddSubscriber(this);

            // The base setup runs last, after the transactions exist, so notifications it triggers
            // can use them.
            base.SetModel(DeviceModel, channelModel, portModel);
        }

        public override void NotifyPropertyChanged(PortModel model, string propertyName)
        {
            // The deviation controls' visibility depends on the port model, so a signal-type
            // change refreshes both getters.
            if (propertyName == "SignalType")
            {
                // The null-conditional calls let notifications arriving before SetModel pass
                // without effect.
                SignalTypeGet?.Get();
                FrequencyDeviationGet?.Get();
            }

            base.NotifyPropertyChanged(model, propertyName);
        }

        public override void NotifyPropertyChanged(ChannelModel model, string propertyName)
        {
            if(propertyName == "FrequencyDeviation_Hz")
            {
                FrequencyDeviationGet?.Get();
            }

            base.NotifyPropertyChanged(model, propertyName);
        }

        public override void NotifyPropertyChanged(NavassaDeviceModel model, string propertyName)
        {
            // These device properties feed the signal-type choices and the deviation visibility,
            // and Setup also decides whether the box is enabled.
            if(propertyName == "Duplex" ||
                propertyName == "Channels" ||
                propertyName == "Setup")
            {
                SignalTypeGet?.Get();
                FrequencyDeviationGet?.Get();
            }

            base.NotifyPropertyChanged(model, propertyName);
        }
    }
}
