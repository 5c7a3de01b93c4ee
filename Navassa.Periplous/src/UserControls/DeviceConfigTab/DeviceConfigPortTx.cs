/*
 * Binds one transmit port's panel to its device, channel and port models. The panel has a
 * signal-type selector, a frequency deviation box, and the shared controls in
 * deviceConfigPortCommon1. SetModel builds getter and setter transactions for the signal type and
 * for the channel's FrequencyDeviation_Hz, wires the setters to control events, loads the signal
 * type, and then subscribes to all three models. The frequency deviation getter also shows, hides
 * and enables its controls. The notification handlers therefore rerun it on changes that can alter
 * that state, not only on changes to the deviation itself.
 */
using System;
using System.Windows.Forms;
using Raldaren.Thisavros.Forms;
using Raldaren.Thisavros.Forms.Controls;
using Raldaren.Thisavros.Transactions;
using DortaTor.Argo.Interfaces;
using DortaTor.EvalClient.Adrv9001ProfileTypes;
using Navassa.Periplous.Models;
using Navassa.Periplous.Models.PortModels;
using Navassa.Periplous.ViewModels;
using Navassa.Periplous.ViewModels.DeviceConfigTab;

namespace Navassa.Periplous.UserControls.DeviceConfigTab
{
    public class DeviceConfigPortTx : UserControl, IModelSubscriber<NavassaDeviceModel>,
        IModelSubscriber<ChannelModel>,
        IModelSubscriber<PortModel>
    {

        
        public DeviceConfigPortTx()
        {
            InitializeComponent();
        }

        private ComboBoxEnumGetterTransaction<adrv9001_TxSignalType_e> SignalTypeGet { get; set; }
        private ComboBoxEnumSetterTransaction<adrv9001_TxSignalType_e> SignalTypeSet { get; set; }

        /// <summary>
        /// Null until SetModel; its getter sets the visibility of the deviation controls as well as
        /// reading the value.
        /// </summary>
        private BoundedTextBoxGetterTransaction<double> FrequencyDeviationGet { get; set; }
        private BoundedTextBoxSetterTransaction<double> FrequencyDeviationSet { get; set; }

        public void SetModel(NavassaDeviceModel DeviceModel, ChannelModel channelModel, TxPortModel portModel)
        {
            deviceConfigPortCommon1.SetModel(DeviceModel, channelModel, portModel);

            // This tab assigns no data source to the shared RF selector; it positions the selector
            // by the channel's index, cast to int.
            deviceConfigPortCommon1.rfInputSelector.SetIndex((int)channelModel.ChannelIndex);
            
            var provider = new TxChannelSignalTypeViewModelProvider();

            // Shared by the getter and setter transactions so both write portModel.SignalType the
            // same way.
            EnumSetterDelegate<adrv9001_TxSignalType_e> d = x => { portModel.SignalType = x; };
            SignalTypeGet = new ComboBoxEnumGetterTransaction<adrv9001_TxSignalType_e>(signalTypeSelector, 
                () => portModel.SignalType, d,
                () => provider.GetTxChannelSignalTypeViewModels(DeviceModel, channelModel), 
                portModel.PrefixedProperty(nameof(portModel.SignalType)));
            SignalTypeSet = new ComboBoxEnumSetterTransaction<adrv9001_TxSignalType_e>(d,
                portModel.PrefixedProperty(nameof(portModel.SignalType)));

            // Attached before the first Get, so a selection change that Get makes is written back
            // through SignalTypeSet.
            signalTypeSelector.SelectedIndexChanged += SignalTypeSet.Set;
            
            SignalTypeGet.Get();

            // SetModel never calls Get on this transaction, so the deviation controls keep their
            // designer state until a model notification reruns this getter.
            FrequencyDeviationGet = new BoundedTextBoxGetterTransaction<double>(freqDevTextBox, () =>
            {
                bool isVisible =
                    ChannelViewModel.IsFrequencyDeviationVisible(DeviceModel, portModel);

                freqDevLabel.Visible        = isVisible;
                freqDevTextBox.Visible      = isVisible;
                hzLabel.Visible             = isVisible;
                // The box is shown whenever IsFrequencyDeviationVisible returns true, but it is
                // enabled only when the device Setup is AnalogFM.
                freqDevTextBox.Enabled      = isVisible && Setups.AnalogFM == DeviceModel.Setup;

                return channelModel.FrequencyDeviation_Hz;
            }, channelModel.PrefixedProperty(nameof(channelModel.FrequencyDeviation_Hz)));

            // The entered double is cast to ulong, which drops any fraction: 1500.7 is stored as
            // 1500 Hz.
            FrequencyDeviationSet = new BoundedTextBoxSetterTransaction<double>(x => channelModel.FrequencyDeviation_Hz = (ulong) x,
                channelModel.PrefixedProperty(nameof(channelModel.FrequencyDeviation_Hz)));

            // Both events call the same setter, so the model can be updated as each key is
            // released, not only on submit.
            freqDevTextBox.Submit += FrequencyDeviationSet.Set;
            freqDevTextBox.KeyUp += FrequencyDeviationSet.Set;

            deviceConfigPortCommon1.rfInputLabel.Text = "Tx RF Output";

            DeviceModel.AddSubscriber(this);
            channelModel.AddSubscriber(this);
            portModel.AddSubscriber(this);
        }

        /// <summary>
        /// IsFrequencyDeviationVisible receives portModel, so a signal type change also reruns the
        /// deviation getter to refresh visibility.
        /// </summary>
        public void NotifyPropertyChanged(PortModel model, string propertyName)
        {
            if (propertyName == nameof(TxPortModel.SignalType))
            {
                SignalTypeGet?.Get();
                FrequencyDeviationGet?.Get();
            }
        }

        public void NotifyPropertyChanged(ChannelModel model, string propertyName)
        {
            // Only the deviation value is watched here; unlike the Rx panel, channel SSI settings
            // do not reload the signal type list.
            if (propertyName == nameof(model.FrequencyDeviation_Hz))
            {
                FrequencyDeviationGet?.Get();
            }
        }

        public void NotifyPropertyChanged(NavassaDeviceModel model, string propertyName)
        {
            switch (propertyName)
            {
                // Setup also decides whether the deviation box is enabled, so these device changes
                // refresh both getters.
                case nameof(model.Duplex):
                case nameof(model.Channels):
                case nameof(model.Setup):
                    SignalTypeGet?.Get();
                    FrequencyDeviationGet?.Get();
                    break;
            }
        }

        /// <summary>
        /// Designer components are released only on an explicit dispose, before the base class
        /// releases the child controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.signalTypeSelector = new TxSignalTypeBox();
            this.signalTypeLabel = new System.Windows.Forms.Label();
            this.deviceConfigPortCommon1 = new DeviceConfigPortCommon();
            this.hzLabel = new System.Windows.Forms.Label();
            this.freqDevTextBox = new Raldaren.Thisavros.Forms.StepPositiveDoubleTextBox();
            this.freqDevLabel = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // signalTypeSelector
            // 
            this.signalTypeSelector.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.signalTypeSelector.Location = new System.Drawing.Point(128, 5);
            this.signalTypeSelector.Name = "signalTypeSelector";
            this.signalTypeSelector.Size = new System.Drawing.Size(121, 21);
            this.signalTypeSelector.TabIndex = 43;
            // 
            // signalTypeLabel
            // 
            this.signalTypeLabel.AutoSize = true;
            this.signalTypeLabel.Location = new System.Drawing.Point(5, 5);
            this.signalTypeLabel.Name = "signalTypeLabel";
            this.signalTypeLabel.Size = new System.Drawing.Size(63, 13);
            this.signalTypeLabel.TabIndex = 42;
            this.signalTypeLabel.Text = "Signal Type";
            // 
            // deviceConfigPortCommon1
            // 
            this.deviceConfigPortCommon1.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.deviceConfigPortCommon1.Location = new System.Drawing.Point(3, 27);
            this.deviceConfigPortCommon1.Name = "deviceConfigPortCommon1";
            this.deviceConfigPortCommon1.Size = new System.Drawing.Size(256, 116);
            this.deviceConfigPortCommon1.TabIndex = 41;
            // 
            // hzLabel
            // 
            this.hzLabel.AutoSize = true;
            this.hzLabel.Location = new System.Drawing.Point(214, 148);
            this.hzLabel.Name = "hzLabel";
            this.hzLabel.Size = new System.Drawing.Size(20, 13);
            this.hzLabel.TabIndex = 68;
            this.hzLabel.Text = "Hz";
            // 
            // freqDevTextBox
            // 
            this.freqDevTextBox.Location = new System.Drawing.Point(128, 144);
            this.freqDevTextBox.Name = "freqDevTextBox";
            this.freqDevTextBox.Setter = null;
            this.freqDevTextBox.Size = new System.Drawing.Size(81, 20);
            this.freqDevTextBox.TabIndex = 67;
            this.freqDevTextBox.Text = "0";
            this.freqDevTextBox.Value = 0D;
            // 
            // freqDevLabel
            // 
            this.freqDevLabel.AutoSize = true;
            this.freqDevLabel.Location = new System.Drawing.Point(5, 148);
            this.freqDevLabel.Name = "freqDevLabel";
            this.freqDevLabel.Size = new System.Drawing.Size(105, 13);
            this.freqDevLabel.TabIndex = 66;
            this.freqDevLabel.Text = "Frequency Deviation";
            // 
            // DeviceConfigPortTx
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.Controls.Add(this.hzLabel);
            this.Controls.Add(this.freqDevTextBox);
            this.Controls.Add(this.freqDevLabel);
            this.Controls.Add(this.signalTypeSelector);
            this.Controls.Add(this.signalTypeLabel);
            this.Controls.Add(this.deviceConfigPortCommon1);
            this.Name = "DeviceConfigPortTx";
            this.Size = new System.Drawing.Size(263, 173);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.ComponentModel.IContainer components = null;
        protected TxSignalTypeBox signalTypeSelector;
        protected System.Windows.Forms.Label signalTypeLabel;
        private DeviceConfigPortCommon deviceConfigPortCommon1;
        protected System.Windows.Forms.Label hzLabel;
        protected Raldaren.Thisavros.Forms.StepPositiveDoubleTextBox freqDevTextBox;
        protected System.Windows.Forms.Label freqDevLabel;
    }

    /// <summary>
    /// Non-generic subclass that InitializeComponent constructs as signalTypeSelector.
    /// </summary>
    public class TxSignalTypeBox : EnumComboBox<adrv9001_TxSignalType_e>
    {
        public TxSignalTypeBox()
        {
        }
    }
}
