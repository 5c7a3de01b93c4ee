/*
 * Binds a port's dataport sample rate, RF bandwidth and SSI interface rate to on-screen controls.
 * SetModel builds getter transactions that refresh the controls from the port model and setter
 * transactions that write user edits back, wires combo-box selection changes and text-box submits
 * to those setters, then subscribes this control to the device, unit-preference, channel and port
 * models. The NotifyPropertyChanged overloads react to model changes by setting Enabled, resetting
 * the sample-rate upper bound and re-reading values. They also swap drop-down lists for free-entry
 * text boxes when the setup is Custom. SetModel must run before any notification arrives.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Raldaren.Thisavros.Forms;
using Raldaren.Thisavros.Transactions;
using Navassa.Periplous.Models;
using Navassa.Periplous.Models.PortModels;
using Navassa.Periplous.Transactions;
using Navassa.Periplous.ViewModels;
using Navassa.Periplous.ViewModels.DeviceConfigTab;
using Raldaren.Thisavros.Forms.Controls;
using DortaTor.Argo.Interfaces;
using DortaTor.EvalClient.Adrv9001ProfileTypes;

namespace Navassa.Periplous.UserControls.DeviceConfigTab
{
    public class DeviceConfigPortCommon : UserControl, IModelSubscriber<NavassaDeviceModel>, IModelSubscriber<ChannelModel>, IModelSubscriber<PortModel>,
                                                                IModelSubscriber<UnitPreferenceViewModel>
    {
        /// <summary>
        /// Created in SetModel; the port and channel handlers also call it to compute the
        /// sample-rate maximum, so they depend on SetModel having run.
        /// </summary>
        private DataportSampleRateViewModelProvider dpsrProvider;
        /// <summary>
        /// Kept so the channel handler can pass the current port to the sample-rate provider.
        /// </summary>
        private PortModel portModel;
        private ChannelModel channelModel;

        private IContainer components;
        protected Label unitsLabel2;
        protected StepPositiveDoubleTextBox rfBandwidthTextbox;
        protected Label unitsLabel1;
        protected StepPositiveDoubleTextBox dataportSampleRateTextbox;
        public Label rfInputLabel;
        protected ComboBox rfBandwidthSelector;
        protected ComboBox dataportSampleRateSelector;
        protected Label rfBandwidthLabel;
        public RfInputSelector rfInputSelector;
        protected Label dpSampleRateLabel;
        protected Label unitsLabel3;
        protected StepPositiveDoubleTextBox interfaceRateBox;
        protected Label interfaceRateLabel;

        /// <summary>
        /// Each value has a getter that pushes the model value into the visible control and a
        /// setter that writes a user edit back to the model.
        /// </summary>
        private DiscreteOrArbitraryGetterTransaction DataportSampleRateGet { get; set; }
        private DiscreteOrArbitrarySetterTransaction DataportSampleRateSet { get; set; }

        private DiscreteOrArbitraryGetterTransaction RfBandwidthGet { get; set; }
        private DiscreteOrArbitrarySetterTransaction RfBandwidthSet { get; set; }

        /// <summary>
        /// The model holds the interface rate in Hz, but the box shows it in kHz or MHz according
        /// to the frequency preference.
        /// </summary>
        private  BoundedTextBoxGetterTransaction<double> InterfaceRateGet { get; set; }
        private  BoundedTextBoxSetterTransaction<double> InterfaceRateSet { get; set; }

        #region Constructors

        public DeviceConfigPortCommon()
        {
            InitializeComponent();
        }

        #endregion Constructors
        #region Methods

        /// <summary>
        /// The lambdas capture the parameters, so later reads and writes go to the models passed
        /// here.
        /// </summary>
        public virtual void SetModel(NavassaDeviceModel DeviceModel, ChannelModel channelModel, PortModel portModel)
        {
            this.portModel = portModel;
            this.channelModel = channelModel;

            // dataport sample rate
            this.dpsrProvider = new DataportSampleRateViewModelProvider();
            // Items from the provider are shown by their Label and yield their Value when
            // selected.
            this.dataportSampleRateSelector.ValueMember="Value";
            this.dataportSampleRateSelector.DisplayMember="Label";
            this.DataportSampleRateGet = new DiscreteOrArbitraryGetterTransaction(DeviceModel,
                this.dataportSampleRateSelector, this.dataportSampleRateTextbox, "SPS",
                () => portModel.DataportSampleRate_Hz, x => portModel.DataportSampleRate_Hz = x,
                () => this.dpsrProvider.GetDataportSampleRates(DeviceModel, channelModel, portModel),
                portModel.PrefixedProperty(nameof(portModel.DataportSampleRate_Hz)));

            DataportSampleRateSet = new DiscreteOrArbitrarySetterTransaction(DeviceModel,
            x => portModel.DataportSampleRate_Hz = x, portModel.PrefixedProperty(nameof(portModel.DataportSampleRate_Hz)));

            // The list and the text box share one setter because only one of them is visible at a
            // time, depending on whether the setup is Custom.
            dataportSampleRateSelector.SelectedValueChanged += DataportSampleRateSet.Set;
            dataportSampleRateTextbox.Submit += DataportSampleRateSet.Set;

            // RF bandwidth
            var rfbwProvider = new RfBandwidthViewModelProvider();
            rfBandwidthSelector.ValueMember = "Value";
            rfBandwidthSelector.DisplayMember = "Label";
            this.RfBandwidthGet = new DiscreteOrArbitraryGetterTransaction(DeviceModel,
                rfBandwidthSelector, rfBandwidthTextbox, "Hz",
                () => portModel.RfBandwidth_Hz, x => portModel.RfBandwidth_Hz = x,
                () => rfbwProvider.GetBandwidths(DeviceModel, channelModel, portModel),
                portModel.PrefixedProperty(nameof(portModel.RfBandwidth_Hz)));

            RfBandwidthSet = new DiscreteOrArbitrarySetterTransaction(DeviceModel,
            x => portModel.RfBandwidth_Hz = x, portModel.PrefixedProperty(nameof(portModel.RfBandwidth_Hz)));

            rfBandwidthSelector.SelectedValueChanged += RfBandwidthSet.Set;
            rfBandwidthTextbox.Submit += RfBandwidthSet.Set;

            // interface rate
            InterfaceRateGet = new BoundedTextBoxGetterTransaction<double>(interfaceRateBox,
                () => portModel.SsiInterfaceRate_Hz/ (DeviceModel.UnitPreferences.ForFrequency == FrequencyUnits.Kilohertz ? 1_000d : 1_000_000d),
                portModel.PrefixedProperty(nameof(portModel.SsiInterfaceRate_Hz)));
            // Converts the displayed number back to Hz: with kHz preference 2.5 becomes 2500, with
            // MHz it becomes 2,500,000.
            InterfaceRateSet = new BoundedTextBoxSetterTransaction<double>(x =>
            {
                x *= DeviceModel.UnitPreferences.ForFrequency == FrequencyUnits.Kilohertz ? 1_000d : 1_000_000d;
                // Math.Round on a double rounds halves to even, so 1000000.5 stores 1000000 and
                // 1000001.5 stores 1000002.
                portModel.SsiInterfaceRate_Hz=(uint) Math.Round(x);
            } , portModel.PrefixedProperty(nameof(portModel.SsiInterfaceRate_Hz)));

            interfaceRateBox.Submit += InterfaceRateSet.Set;

            
            // Subscriptions are made after every transaction is built, so handlers reached through
            // them find the transactions set.
            DeviceModel.AddSubscriber(this);
            DeviceModel.UnitPreferences.AddSubscriber(this);
            // A null channel or port only skips that subscription.
            if (channelModel != null)
                channelModel.AddSubscriber(this);

           
            if (portModel != null)
                portModel.AddSubscriber(this);
        }


        /// <summary>
        /// Reacts to port changes: the port's enable flag drives Enabled, and rate changes refresh
        /// the affected controls.
        /// </summary>
        public virtual void NotifyPropertyChanged(PortModel model, string propertyName)
        {
            switch (propertyName)
            {
                case nameof(PortModel.PortEnabled):
                    Enabled = model.PortEnabled;
                    break;

                case nameof(PortModel.DataportSampleRate_Hz):
                // A sample-rate or signal-type change alters the allowed maximum, and the RF
                // bandwidth is re-read as well because its choices are computed from the port
                // model.
                case PortModel.SIGNAL_TYPE:
                    // Lower bound is 0; the upper bound comes from the provider for the current
                    // channel and this port.
                    this.dataportSampleRateTextbox.MinimumAndMaximumBounds(0,
                        (this.dpsrProvider.MaximumDataportSampleRate(channelModel, model)));
                    this.DataportSampleRateGet?.Get();
                    RfBandwidthGet?.Get();
                    break;

                case nameof(PortModel.RfBandwidth_Hz):
                    RfBandwidthGet?.Get();
                    break;


                case nameof(PortModel.SsiInterfaceRate_Hz):
                    InterfaceRateGet?.Get();
                    break;
                     
            }
        }

        /// <summary>
        /// Channel enable also drives Enabled, so whichever of the port or channel notifications
        /// arrives last decides it.
        /// </summary>
        public virtual void NotifyPropertyChanged(ChannelModel model, string propertyName)
        {
            switch (propertyName)
            {
                case nameof(ChannelModel.ChannelEnabled):
                    Enabled = model.ChannelEnabled;
                    break;
                // SSI type, data rate and lane count all change the largest dataport sample rate
                // the provider allows, so the bound is reset and the value re-read.
                case nameof(ChannelModel.SsiType):
                case nameof(ChannelModel.SsiDataRate):
                case nameof(ChannelModel.SsiNumLanes):
                    this.dataportSampleRateTextbox.MinimumAndMaximumBounds(0,
                        (this.dpsrProvider.MaximumDataportSampleRate(model, portModel)));
                    this.DataportSampleRateGet?.Get();
                    break;
            }
        }

        /// <summary>
        /// A Custom setup shows the free-entry text boxes with their unit labels; any other setup
        /// shows the drop-down lists. Both values are re-read first so the refreshed controls hold
        /// current values.
        /// </summary>
        public virtual void NotifyPropertyChanged(NavassaDeviceModel model, string propertyName)
        {
            switch (propertyName)
            {
                case nameof(NavassaDeviceModel.Setup):
                    this.DataportSampleRateGet?.Get();
                    this.RfBandwidthGet?.Get();

                    var isCustom = (Setups.Custom == model.Setup);

                    this.dataportSampleRateSelector.Visible = !isCustom;
                    this.rfBandwidthSelector.Visible = !isCustom;

                    this.dataportSampleRateTextbox.Visible = isCustom;
                    this.rfBandwidthTextbox.Visible = isCustom;

                    // unitsLabel3 is left alone because the interface-rate box stays visible in
                    // every setup.
                    this.unitsLabel1.Visible = isCustom;
                    this.unitsLabel2.Visible = isCustom;
                    break;
            }
        }

        /// <summary>
        /// Labels 1 and 3 carry sample-rate units and label 2 bandwidth units. All three values are
        /// re-read so the numbers are rescaled: 1,920,000 Hz shows as 1920 in kHz or 1.92 in MHz.
        /// </summary>
        public void NotifyPropertyChanged(UnitPreferenceViewModel model, string propertyName)
        {
            switch (propertyName)
            {
                case nameof(model.ForFrequency):
                    this.unitsLabel1.Text = (model.ForFrequency == FrequencyUnits.Kilohertz) ? "kSPS" : "MSPS";
                    this.unitsLabel2.Text = (model.ForFrequency == FrequencyUnits.Kilohertz) ? "kHz" : "MHz";
                    this.unitsLabel3.Text = (model.ForFrequency == FrequencyUnits.Kilohertz) ? "kSPS" : "MSPS";
                    this.DataportSampleRateGet?.Get();
                    this.RfBandwidthGet?.Get();
                    this.InterfaceRateGet?.Get();
                    break;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion Methods

        #region Component Designer generated code

        /// <summary>
        /// Each text box sits at the same location as its combo box (125,5 and 125,62), and it
        /// starts hidden with its unit label, so the Setup handler swaps them in place.
        /// </summary>
        private void InitializeComponent()
        {
            this.unitsLabel2 = new Label();
            this.rfBandwidthTextbox = new StepPositiveDoubleTextBox();
            this.unitsLabel1 = new Label();
            this.dataportSampleRateTextbox = new StepPositiveDoubleTextBox();
            this.rfInputLabel = new Label();
            this.rfBandwidthSelector = new ComboBox();
            this.dataportSampleRateSelector = new ComboBox();
            this.rfBandwidthLabel = new Label();
            this.dpSampleRateLabel = new Label();
            this.unitsLabel3 = new Label();
            this.interfaceRateBox = new StepPositiveDoubleTextBox();
            this.interfaceRateLabel = new Label();
            this.rfInputSelector = new RfInputSelector();
            this.SuspendLayout();
            // 
            // unitsLabel2
            // 
            this.unitsLabel2.AutoSize = true;
            this.unitsLabel2.Location = new Point(212, 65);
            this.unitsLabel2.Name = "unitsLabel2";
            this.unitsLabel2.Size = new Size(34, 13);
            this.unitsLabel2.TabIndex = 81;
            this.unitsLabel2.Text = "kSPS";
            this.unitsLabel2.Visible = false;
            // 
            // rfBandwidthTextbox
            // 
            this.rfBandwidthTextbox.Location = new Point(125, 62);
            this.rfBandwidthTextbox.Name = "rfBandwidthTextbox";
            this.rfBandwidthTextbox.Setter = null;
            this.rfBandwidthTextbox.Size = new Size(81, 20);
            this.rfBandwidthTextbox.TabIndex = 80;
            this.rfBandwidthTextbox.Text = "0";
            this.rfBandwidthTextbox.TextAlign = HorizontalAlignment.Right;
            this.rfBandwidthTextbox.Value = 0d;
            this.rfBandwidthTextbox.Visible = false;
            // 
            // unitsLabel1
            // 
            this.unitsLabel1.AutoSize = true;
            this.unitsLabel1.Location = new Point(212, 8);
            this.unitsLabel1.Name = "unitsLabel1";
            this.unitsLabel1.Size = new Size(34, 13);
            this.unitsLabel1.TabIndex = 79;
            this.unitsLabel1.Text = "kSPS";
            this.unitsLabel1.Visible = false;
            // 
            // dataportSampleRateTextbox
            // 
            this.dataportSampleRateTextbox.Location = new Point(125, 5);
            this.dataportSampleRateTextbox.Name = "dataportSampleRateTextbox";
            this.dataportSampleRateTextbox.Setter = null;
            this.dataportSampleRateTextbox.Size = new Size(81, 20);
            this.dataportSampleRateTextbox.TabIndex = 78;
            this.dataportSampleRateTextbox.Text = "0";
            this.dataportSampleRateTextbox.TextAlign = HorizontalAlignment.Right;
            this.dataportSampleRateTextbox.Value = 0d;
            this.dataportSampleRateTextbox.Visible = false;
            // 
            // rfInputLabel
            // 
            this.rfInputLabel.AutoSize = true;
            this.rfInputLabel.Location = new Point(3, 36);
            this.rfInputLabel.Name = "rfInputLabel";
            this.rfInputLabel.Size = new Size(48, 13);
            this.rfInputLabel.TabIndex = 77;
            this.rfInputLabel.Text = "RF Input";
            // 
            // rfBandwidthSelector
            // 
            this.rfBandwidthSelector.DropDownStyle = ComboBoxStyle.DropDownList;
            this.rfBandwidthSelector.FormattingEnabled = true;
            this.rfBandwidthSelector.Location = new Point(125, 62);
            this.rfBandwidthSelector.Name = "rfBandwidthSelector";
            this.rfBandwidthSelector.Size = new Size(121, 21);
            this.rfBandwidthSelector.TabIndex = 76;
            // 
            // dataportSampleRateSelector
            // 
            this.dataportSampleRateSelector.DropDownStyle = ComboBoxStyle.DropDownList;
            this.dataportSampleRateSelector.Location = new Point(125, 5);
            this.dataportSampleRateSelector.Name = "dataportSampleRateSelector";
            this.dataportSampleRateSelector.Size = new Size(121, 21);
            this.dataportSampleRateSelector.TabIndex = 75;
            // 
            // rfBandwidthLabel
            // 
            this.rfBandwidthLabel.AutoSize = true;
            this.rfBandwidthLabel.Location = new Point(3, 65);
            this.rfBandwidthLabel.Name = "rfBandwidthLabel";
            this.rfBandwidthLabel.Size = new Size(116, 13);
            this.rfBandwidthLabel.TabIndex = 74;
            this.rfBandwidthLabel.Text = "RF Channel Bandwidth";
            // 
            // dpSampleRateLabel
            // 
            this.dpSampleRateLabel.AutoSize = true;
            this.dpSampleRateLabel.Location = new Point(3, 8);
            this.dpSampleRateLabel.Name = "dpSampleRateLabel";
            this.dpSampleRateLabel.Size = new Size(112, 13);
            this.dpSampleRateLabel.TabIndex = 72;
            this.dpSampleRateLabel.Text = "Dataport Sample Rate";
            // 
            // unitsLabel3
            // 
            this.unitsLabel3.AutoSize = true;
            this.unitsLabel3.Location = new Point(212, 93);
            this.unitsLabel3.Name = "unitsLabel3";
            this.unitsLabel3.Size = new Size(34, 13);
            this.unitsLabel3.TabIndex = 84;
            this.unitsLabel3.Text = "kSPS";
            // 
            // interfaceRateBox
            // 
            this.interfaceRateBox.Location = new Point(125, 90);
            this.interfaceRateBox.Name = "interfaceRateBox";
            this.interfaceRateBox.Setter = null;
            this.interfaceRateBox.Size = new Size(81, 20);
            this.interfaceRateBox.TabIndex = 83;
            this.interfaceRateBox.Text = "0";
            this.interfaceRateBox.TextAlign = HorizontalAlignment.Right;
            this.interfaceRateBox.Value = 0d;
            // 
            // interfaceRateLabel
            // 
            this.interfaceRateLabel.AutoSize = true;
            this.interfaceRateLabel.Location = new Point(3, 93);
            this.interfaceRateLabel.Name = "interfaceRateLabel";
            this.interfaceRateLabel.Size = new Size(75, 13);
            this.interfaceRateLabel.TabIndex = 82;
            this.interfaceRateLabel.Text = "Interface Rate";
            // 
            // rfInputSelector
            // 
            this.rfInputSelector.DropDownStyle = ComboBoxStyle.DropDownList;
            this.rfInputSelector.FormattingEnabled = true;
            this.rfInputSelector.Location = new Point(125, 33);
            this.rfInputSelector.Name = "rfInputSelector";
            this.rfInputSelector.Size = new Size(121, 21);
            this.rfInputSelector.TabIndex = 73;
            // 
            // DeviceConfigPortCommon
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = SystemColors.ControlLightLight;
            this.Controls.Add(this.unitsLabel3);
            this.Controls.Add(this.interfaceRateBox);
            this.Controls.Add(this.interfaceRateLabel);
            this.Controls.Add(this.unitsLabel2);
            this.Controls.Add(this.rfBandwidthTextbox);
            this.Controls.Add(this.unitsLabel1);
            this.Controls.Add(this.dataportSampleRateTextbox);
            this.Controls.Add(this.rfInputLabel);
            this.Controls.Add(this.rfBandwidthSelector);
            this.Controls.Add(this.dataportSampleRateSelector);
            this.Controls.Add(this.rfBandwidthLabel);
            this.Controls.Add(this.rfInputSelector);
            this.Controls.Add(this.dpSampleRateLabel);
            this.Name = "DeviceConfigPortCommon";
            this.Size = new Size(256, 116);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
