/*
 * Shows and edits one port's carrier frequency in MHz, and titles its group box with the port,
 * channel and driving LO. SetModel must be called after construction. It builds the getter and
 * setter transactions over the port model and wires the textbox events so edits are written back
 * in Hz. It also subscribes this control to the port model and to both LO models. After that,
 * model notifications refresh the textbox, the enabled state and the title, and make the hidden
 * intermediate-frequency box recheck its bounds.
 */
using Raldaren.Thisavros.Forms;
using Raldaren.Thisavros.Transactions;
using DortaTor.Argo.Interfaces;
using DortaTor.Argo.Utilities;
using DortaTor.Argo.UserControls.SuppressableForms;
using Navassa.Periplous.Models;
using Navassa.Periplous.Models.LoModels;
using Navassa.Periplous.Models.PortModels;
using System;
using System.Windows.Forms;

namespace Navassa.Periplous.UserControls
{
    public class CarrierConfigPortGroup : UserControl,
        IModelSubscriber<PortModel>, IModelSubscriber<LoModel>
    {
        private System.ComponentModel.IContainer components = null;

        private GroupBox groupBox1;
        protected Label intermediateFrequencyLabel;
        protected Int32CustomTextBox intermediateFrequencyTextbox;
        private PositiveDoubleTextBox carrierFrequencyTextbox;
        private Label carrierFreqLabel;
        protected Label kHzLabel;
        private Label mhzLabel;

        /// <summary>
        /// Stays null until SetModel runs, which is why NotifyPropertyChanged calls it through the
        /// null-conditional operator.
        /// </summary>
        protected ThreadsafeTransaction LoIndexGet { get; set; }
        private BoundedTextBoxGetterTransaction<double> CarrierFrequencyGet { get; set; }
        private BoundedTextBoxSetterTransaction<double> CarrierFrequencySet { get; set; }

        public CarrierConfigPortGroup()
        {
            InitializeComponent();

            // The designer builds the intermediate-frequency row, but it starts hidden here;
            // derived classes can reach it through its protected fields.
            intermediateFrequencyTextbox.Visible = false;
            intermediateFrequencyLabel.Visible = false;
            kHzLabel.Visible = false;
        }

        public virtual void SetModel(PeriplousSettingsManager userSettings, NavassaDeviceModel DeviceModel, PortModel portModel)
        {
            // The port model's prefixed property name, with "Hz" changed to "MHz" because the
            // textbox shows megahertz; both transactions receive it.
            var type = portModel.PrefixedProperty(nameof(portModel.CarrierFrequency_Hz)).Replace("Hz", "MHz");

            // Scales the model's hertz into the textbox, so 915250000 Hz shows as 915.25.
            CarrierFrequencyGet = new BoundedTextBoxGetterTransaction<double>(
                carrierFrequencyTextbox,
                () => portModel.CarrierFrequency_Hz / 1e6,
                type
                );
            // Turns the typed MHz back into whole hertz by rounding, so 915.25 becomes 915250000.
            CarrierFrequencySet = new BoundedTextBoxSetterTransaction<double>(
                x => portModel.CarrierFrequency_Hz = (ulong)Math.Round(1e6 * x),
                type
                );
            // The setter is hooked to both KeyUp and Submit, so the model is written on every key
            // release as well as on submit.
            carrierFrequencyTextbox.KeyUp += CarrierFrequencySet.Set;
            carrierFrequencyTextbox.Submit += CarrierFrequencySet.Set;

            // A second Submit handler that only raises suppressable notices and writes nothing.
            // Only the first matching check fires: above the LO maximum, below the LO minimum,
            // then, in FDD mode only, equal to the counter port or within 1 MHz of it. For
            // example, with the counter port at 2400 MHz, an entry of 2400.5 MHz gives a
            // difference of 500000 Hz, which triggers the close-together notice. Both FDD notices
            // share one suppression key.
            carrierFrequencyTextbox.Submit += new BoundedTextBoxSetterTransaction<double>(
                x =>
                {
                    // Signed values, so the difference from the counter port can be negative
                    // before Math.Abs.
                    var candidateCarrierFreq_Hz = (long)Math.Round(1e6 * x);
                    var counterCarrierFreq_Hz = (long)portModel.CounterPortModel().CarrierFrequency_Hz;

                    var minimumCarrierFreq_Hz = portModel.LO.MinMaxCarrierFreq_Hz.Item1;
                    var maximumCarrierFreq_Hz = portModel.LO.MinMaxCarrierFreq_Hz.Item2;

                    if(maximumCarrierFreq_Hz < candidateCarrierFreq_Hz)
                    {
                        SuppressableNoticeControl.TryCreate(userSettings, "Invalid Carrier Frequency", "SuppressHighCarrierFrequencyDialog",
                            Strings.CARRIER_FREQUENCY_TOO_HIGH_F((ulong)maximumCarrierFreq_Hz));
                    }
                    else if(minimumCarrierFreq_Hz > candidateCarrierFreq_Hz)
                    {
                        SuppressableNoticeControl.TryCreate(userSettings, "Invalid Carrier Frequency", "SuppressLowCarrierFrequencyDialog",
                            Strings.CARRIER_FREQUENCY_TOO_LOW_F((ulong)minimumCarrierFreq_Hz));
                    }
                    else if(DortaTor.Adrv9001.Duplex.FDD == DeviceModel.Duplex && candidateCarrierFreq_Hz == counterCarrierFreq_Hz)
                    {
                        SuppressableNoticeControl.TryCreate(userSettings, "Invalid Carrier Frequency", "SuppressFddSameCarrierFrequencyDialog",
                            "With frequency division duplexing (FDD), it is not recommended to use Rx and Tx carrier frequencies that are equal.");
                    }
                    else if(DortaTor.Adrv9001.Duplex.FDD == DeviceModel.Duplex && Math.Abs(candidateCarrierFreq_Hz - counterCarrierFreq_Hz) < 1e6)
                    {
                        SuppressableNoticeControl.TryCreate(userSettings, "Invalid Carrier Frequency", "SuppressFddSameCarrierFrequencyDialog",
                            "With frequency division duplexing (FDD), it is not recommended to use Rx and Tx carrier frequencies that are close together.");
                    }
                },
                $"carrier frequency warning").Set;

            // Sets the group box title to the port and channel followed by either the driving LO
            // number or "(Off)" when the port is disabled.
            LoIndexGet = new ThreadsafeTransaction(groupBox1, new TrivialDelegate(() =>
            {
                var state = portModel.PortEnabled
                    ? $"(Driven by LO{(int)portModel.LoIndex})"
                    : "(Off)";
                groupBox1.Text = $"{portModel.Port}{portModel.ChannelIndex} {state}";
            }),
            $"{portModel.PrefixedProperty(nameof(portModel.LoIndex))} readout"
                );

            // The bounds are in the textbox's unit, MHz.
            carrierFrequencyTextbox.MinimumAndMaximumBounds(30, 12000);

            // Both LO1 and LO2 are subscribed whichever one drives the port, so a Source change on
            // either triggers a recheck. Each call to SetModel adds another set of handlers and
            // subscriptions.
            portModel.AddSubscriber(this);
            DeviceModel.LO1.AddSubscriber(this);
            DeviceModel.LO2.AddSubscriber(this);
        }

        public virtual void NotifyPropertyChanged(PortModel model, string propertyName)
        {
            switch (propertyName)
            {
                // A carrier change also falls through to the bounds recheck below the switch.
                case nameof(PortModel.CarrierFrequency_Hz):
                    CarrierFrequencyGet?.Get();
                    break;
                // Turning the port off, or moving it to another LO, sets the whole control's
                // enabled state and rebuilds the title.
                case nameof(PortModel.PortEnabled):
                case nameof(PortModel.LoIndex):
                    Enabled = model.PortEnabled;
                    LoIndexGet?.Do();
                    break;
            }

            if (nameof(model.CarrierFrequency_Hz) == propertyName ||
                nameof(model.RfBandwidth_Hz) == propertyName)
            {
                intermediateFrequencyTextbox.NotifyBoundaryCheck();
            }
        }

        public void NotifyPropertyChanged(LoModel model, string propertyName)
        {
            // Only a change of the LO's Source matters here; every other LO property is ignored.
            if (nameof(LoModel.Source) == propertyName)
            {
                intermediateFrequencyTextbox.NotifyBoundaryCheck();
            }
        }

        #region Component Designer generated code

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.kHzLabel = new System.Windows.Forms.Label();
            this.mhzLabel = new System.Windows.Forms.Label();
            this.intermediateFrequencyLabel = new System.Windows.Forms.Label();
            this.intermediateFrequencyTextbox = new Raldaren.Thisavros.Forms.Int32CustomTextBox();
            this.carrierFrequencyTextbox = new Raldaren.Thisavros.Forms.PositiveDoubleTextBox();
            this.carrierFreqLabel = new System.Windows.Forms.Label();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.groupBox1.Controls.Add(this.kHzLabel);
            this.groupBox1.Controls.Add(this.mhzLabel);
            this.groupBox1.Controls.Add(this.intermediateFrequencyLabel);
            this.groupBox1.Controls.Add(this.intermediateFrequencyTextbox);
            this.groupBox1.Controls.Add(this.carrierFrequencyTextbox);
            this.groupBox1.Controls.Add(this.carrierFreqLabel);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox1.Location = new System.Drawing.Point(0, 0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(277, 91);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Rx1 driven by LO1";
            // 
            // kHzLabel
            // 
            this.kHzLabel.AutoSize = true;
            this.kHzLabel.Location = new System.Drawing.Point(236, 59);
            this.kHzLabel.Name = "kHzLabel";
            this.kHzLabel.Size = new System.Drawing.Size(26, 13);
            this.kHzLabel.TabIndex = 7;
            this.kHzLabel.Text = "kHz";
            // 
            // mhzLabel
            // 
            this.mhzLabel.AutoSize = true;
            this.mhzLabel.Location = new System.Drawing.Point(236, 29);
            this.mhzLabel.Name = "mhzLabel";
            this.mhzLabel.Size = new System.Drawing.Size(29, 13);
            this.mhzLabel.TabIndex = 6;
            this.mhzLabel.Text = "MHz";
            // 
            // intermediateFrequencyLabel
            // 
            this.intermediateFrequencyLabel.AutoSize = true;
            this.intermediateFrequencyLabel.Location = new System.Drawing.Point(15, 59);
            this.intermediateFrequencyLabel.Name = "intermediateFrequencyLabel";
            this.intermediateFrequencyLabel.Size = new System.Drawing.Size(118, 13);
            this.intermediateFrequencyLabel.TabIndex = 3;
            this.intermediateFrequencyLabel.Text = "Intermediate Frequency";
            // 
            // intermediateFrequencyTextbox
            // 
            this.intermediateFrequencyTextbox.Location = new System.Drawing.Point(142, 56);
            this.intermediateFrequencyTextbox.Name = "intermediateFrequencyTextbox";
            this.intermediateFrequencyTextbox.Setter = null;
            this.intermediateFrequencyTextbox.Size = new System.Drawing.Size(88, 20);
            this.intermediateFrequencyTextbox.TabIndex = 2;
            this.intermediateFrequencyTextbox.Text = "0";
            this.intermediateFrequencyTextbox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.intermediateFrequencyTextbox.Value = 0;
            // 
            // carrierFrequencyTextbox
            // 
            this.carrierFrequencyTextbox.Location = new System.Drawing.Point(142, 26);
            this.carrierFrequencyTextbox.Name = "carrierFrequencyTextbox";
            this.carrierFrequencyTextbox.Setter = null;
            this.carrierFrequencyTextbox.Size = new System.Drawing.Size(88, 20);
            this.carrierFrequencyTextbox.TabIndex = 1;
            this.carrierFrequencyTextbox.Text = "0";
            this.carrierFrequencyTextbox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.carrierFrequencyTextbox.Value = 0D;
            // 
            // carrierFreqLabel
            // 
            this.carrierFreqLabel.AutoSize = true;
            this.carrierFreqLabel.Location = new System.Drawing.Point(15, 29);
            this.carrierFreqLabel.Name = "carrierFreqLabel";
            this.carrierFreqLabel.Size = new System.Drawing.Size(90, 13);
            this.carrierFreqLabel.TabIndex = 0;
            this.carrierFreqLabel.Text = "Carrier Frequency";
            // 
            // CarrierConfigPortGroup
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupBox1);
            this.Name = "CarrierConfigPortGroup";
            this.Size = new System.Drawing.Size(277, 91);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
