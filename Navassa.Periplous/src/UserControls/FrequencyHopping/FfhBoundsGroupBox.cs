/*
 * A WinForms control for editing frequency-hopping operating bounds: the bounds mode, minimum and
 * maximum carrier frequency, Rx gain index and Tx attenuation held by a FrequencyHoppingModel.
 * SetModel pairs each radio button and text box with a getter transaction, which copies the model
 * value into the control, and a setter transaction, which writes user edits back into the model.
 * The control subscribes to the hopping model and to both LO models only inside SetModel, so
 * notifications arrive only after all transactions are wired. NotifyPropertyChanged dispatches on
 * the property name, and a BoundsMode change also updates enabling, the description text and the
 * carrier-frequency limits.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Raldaren.Thisavros.Forms;
using Raldaren.Thisavros.Transactions;
using DortaTor.Argo.Interfaces;
using Navassa.Periplous.Models;
using Navassa.Periplous.Models.FrequencyHopping;
using Navassa.Periplous.Models.LoModels;

namespace Navassa.Periplous.UserControls.FrequencyHopping
{
    /// <summary>
    /// Implements IModelSubscriber for two model types, so it receives one NotifyPropertyChanged
    /// overload per type: hopping-model changes and LO changes.
    /// </summary>
    public class FfhBoundsGroupBox : UserControl, IModelSubscriber<FrequencyHoppingModel>,
                                        IModelSubscriber<LoModel>
    {
        #region Class declarations/definitions
        /// <summary>
        /// Supplied by the caller through SetModel and not added to this control's Controls; its
        /// text is replaced on every BoundsMode notification.
        /// </summary>
        private Label modeDescriptionLabel;
        private FrequencyHoppingModel frequencyHoppingModel;
        /// <summary>
        /// Supplies the LO1 and LO2 carrier limits; it is null until SetModel runs, which
        /// UpdateCarrierFrequencyBounds checks for.
        /// </summary>
        private NavassaDeviceModel deviceModel;
        /// <summary>
        /// InitializeComponent never assigns this, and Dispose only disposes it when it is
        /// non-null.
        /// </summary>
        private IContainer components;
        private GroupBox operatingBoundsBox;
        private Label boundsSourceLabel;
        private RadioButton Auto;
        private RadioButton Manual;
        private StepPositiveDoubleTextBox maxTxAttenuationTextBox;
        private StepPositiveDoubleTextBox minTxAttenuationTextBox;
        private UInt8TextBox maxRxGainTextBox;
        private UInt8TextBox minRxGainTextBox;
        private Label dBlabel;
        private Label attenuationLabel;
        private Label gainIndexLabel;
        private Label hzLabel;
        private UInt64TextBox maxCarrierFreqTextBox;
        private UInt64TextBox minCarrierFreqTextBox;
        private Label maxLabel;
        private Label minLabel;
        private Label carrierFreqLabel;
        #endregion

        #region Class properties
        /// <summary>
        /// Each getter/setter pair binds one control to one model property: the getter reads the
        /// model into the control, and the setter writes the control's value into the model.
        /// </summary>
        private RadioButtonGetterTransaction<BoundsMode> BoundsModeGet { get; set; }

        private RadioButtonSetterTransaction<BoundsMode> BoundsModeSet { get; set; }

        /// <summary>
        /// The text-box transactions are protected, so derived controls can reach them; the
        /// bounds-mode transactions stay private.
        /// </summary>
        protected BoundedTextBoxGetterTransaction<Double> MinTxAttenuationGet { get; set; }

        protected BoundedTextBoxSetterTransaction<Double> MinTxAttenuationSet { get; set; }

        protected BoundedTextBoxGetterTransaction<Double> MaxTxAttenuationGet { get; set; }

        protected BoundedTextBoxSetterTransaction<Double> MaxTxAttenuationSet { get; set; }

        protected BoundedTextBoxGetterTransaction<UInt64> MinCarrierFrequencyGet { get; set; }

        protected BoundedTextBoxSetterTransaction<UInt64> MinCarrierFrequencySet { get; set; }

        protected BoundedTextBoxGetterTransaction<UInt64> MaxCarrierFrequencyGet { get; set; }

        protected BoundedTextBoxSetterTransaction<UInt64> MaxCarrierFrequencySet { get; set; }

        protected BoundedTextBoxGetterTransaction<Byte> MinGainIndexGet { get; set; }

        protected BoundedTextBoxSetterTransaction<Byte> MinGainIndexSet { get; set; }

        protected BoundedTextBoxGetterTransaction<Byte> MaxGainIndexGet { get; set; }

        protected BoundedTextBoxSetterTransaction<Byte> MaxGainIndexSet { get; set; }
        #endregion

        #region Constructors

        public FfhBoundsGroupBox()
        {
            InitializeComponent();
        }
        #endregion

        #region Class methods(public)

        /// <summary>
        /// Only descriptionLabel is checked; a null model fails at the first PrefixedProperty call
        /// and a null deviceModel fails at the LO subscriptions. Each call adds handlers and
        /// subscriptions again without removing earlier ones.
        /// </summary>
        public void SetModel(NavassaDeviceModel deviceModel, FrequencyHoppingModel model, Label descriptionLabel)
        {
            if (descriptionLabel == null)
            {
                throw new ArgumentNullException("descriptionLabel", "Description label cannot be null.");
            }

            modeDescriptionLabel = descriptionLabel;
            frequencyHoppingModel = model;
            this.deviceModel = deviceModel;

            // Initialize the bounds mode radio buttons
            var rbuttons = new[] { Auto, Manual };
            BoundsModeGet = new RadioButtonGetterTransaction<BoundsMode>(rbuttons, () => model.BoundsMode, model.PrefixedProperty("BoundsMode"));
            BoundsModeSet = new RadioButtonSetterTransaction<BoundsMode>((x) => model.BoundsMode = x, model.PrefixedProperty("BoundsMode"));
            foreach (var rb in rbuttons)
            {
                // Both buttons share one setter; CheckedChanged fires on the button being cleared
                // as well as the one being checked, so a switch calls Set twice.
                rb.CheckedChanged += BoundsModeSet.Set;
            }

            MinTxAttenuationGet = new BoundedTextBoxGetterTransaction<double>(minTxAttenuationTextBox, () => model.MinTxAtten_dB, model.PrefixedProperty("MinTxAtten_dB"));
            MinTxAttenuationSet = new BoundedTextBoxSetterTransaction<double>(x => model.MinTxAtten_dB = x, model.PrefixedProperty("MinTxAtten_dB"));
            // KeyUp pushes the value as the user types, and Submit pushes it when the box submits
            // its entry.
            minTxAttenuationTextBox.KeyUp += MinTxAttenuationSet.Set;
            minTxAttenuationTextBox.Submit += MinTxAttenuationSet.Set;
            MaxTxAttenuationGet = new BoundedTextBoxGetterTransaction<double>(maxTxAttenuationTextBox, () => model.MaxTxAtten_dB, model.PrefixedProperty("MaxTxAtten_dB"));
            MaxTxAttenuationSet = new BoundedTextBoxSetterTransaction<double>(x => model.MaxTxAtten_dB = x, model.PrefixedProperty("MaxTxAtten_dB"));
            maxTxAttenuationTextBox.KeyUp += MaxTxAttenuationSet.Set;
            maxTxAttenuationTextBox.Submit += MaxTxAttenuationSet.Set;

            // Carrier frequencies are UInt64 values in Hz; their allowed range is set separately
            // by UpdateCarrierFrequencyBounds.
            MinCarrierFrequencyGet = new BoundedTextBoxGetterTransaction<UInt64>(minCarrierFreqTextBox, () => model.MinOperatingFrequency_Hz, model.PrefixedProperty("MinOperatingFrequency_Hz"));
            MinCarrierFrequencySet = new BoundedTextBoxSetterTransaction<UInt64>(x => model.MinOperatingFrequency_Hz = x, model.PrefixedProperty("MinOperatingFrequency_Hz"));
            minCarrierFreqTextBox.KeyUp += MinCarrierFrequencySet.Set;
            minCarrierFreqTextBox.Submit += MinCarrierFrequencySet.Set;
            MaxCarrierFrequencyGet = new BoundedTextBoxGetterTransaction<UInt64>(maxCarrierFreqTextBox, () => model.MaxOperatingFrequency_Hz, model.PrefixedProperty("MaxOperatingFrequency_Hz"));
            MaxCarrierFrequencySet = new BoundedTextBoxSetterTransaction<UInt64>(x => model.MaxOperatingFrequency_Hz = x, model.PrefixedProperty("MaxOperatingFrequency_Hz"));
            maxCarrierFreqTextBox.KeyUp += MaxCarrierFrequencySet.Set;
            maxCarrierFreqTextBox.Submit += MaxCarrierFrequencySet.Set;
            
            MinGainIndexGet = new BoundedTextBoxGetterTransaction<byte>(minRxGainTextBox, () => model.MinRxGainIndex, model.PrefixedProperty("MinRxGainIndex"));
            MinGainIndexSet = new BoundedTextBoxSetterTransaction<byte>(x => model.MinRxGainIndex = x, model.PrefixedProperty("MinRxGainIndex"));
            minRxGainTextBox.KeyUp += MinGainIndexSet.Set;
            minRxGainTextBox.Submit += MinGainIndexSet.Set;
            MaxGainIndexGet = new BoundedTextBoxGetterTransaction<byte>(maxRxGainTextBox, () => model.MaxRxGainIndex, model.PrefixedProperty("MaxRxGainIndex"));
            MaxGainIndexSet = new BoundedTextBoxSetterTransaction<byte>(x => model.MaxRxGainIndex = x, model.PrefixedProperty("MaxRxGainIndex"));
            maxRxGainTextBox.KeyUp += MaxGainIndexSet.Set;
            maxRxGainTextBox.Submit += MaxGainIndexSet.Set;

            // Subscribe for all the events.
            model.AddSubscriber(this);

            // Subscribe for LO Changes
            deviceModel.LO1.AddSubscriber(this);
            // Subscribing to LO2 as well means a limit change on either LO recomputes the
            // intersection. No getter is run here, so the controls keep their designer values
            // until the models raise notifications.
            deviceModel.LO2.AddSubscriber(this);
        }

        public void NotifyPropertyChanged(FrequencyHoppingModel model, string propertyName)
        {
            // Property names that match no case are ignored.
            switch (propertyName)
            {
                case "BoundsMode":
                    BoundsModeGet?.Get();
                    // Manual enables all six bound boxes and Auto disables them. This matches the
                    // designer state, where Auto is checked and the boxes are disabled.
                    UpdateTextBoxesEnabledState(model.BoundsMode == BoundsMode.Manual);
                    UpdateModeDescription(model.BoundsMode);
                    // Limits are recomputed on each mode change, so the boxes get fresh bounds
                    // even if no LO notification has arrived yet.
                    UpdateCarrierFrequencyBounds();
                    break;
                case "MinTxAtten_dB":
                    MinTxAttenuationGet?.Get();
                    break;
                case "MaxTxAtten_dB":
                    MaxTxAttenuationGet?.Get();
                    break;
                case "MinOperatingFrequency_Hz":
                    MinCarrierFrequencyGet?.Get();
                    break;
                case "MaxOperatingFrequency_Hz":
                    MaxCarrierFrequencyGet?.Get();
                    break;
                case "MinRxGainIndex":
                    MinGainIndexGet?.Get();
                    break;
                case "MaxRxGainIndex":
                    MaxGainIndexGet?.Get();
                    break;
            }
        }

        public void NotifyPropertyChanged(LoModel model, string propertyName)
        {
            // The LO model that raised the event is not used, because UpdateCarrierFrequencyBounds
            // rereads both LO1 and LO2.
            if (propertyName == "MinMaxCarrierFreq_Hz")
            {
                UpdateCarrierFrequencyBounds();
            }
        }

        /// <summary>
        /// Covers every bound box; the mode radio buttons stay enabled so the user can always
        /// switch modes.
        /// </summary>
        private void UpdateTextBoxesEnabledState(bool manualMode)
        {
            minCarrierFreqTextBox.Enabled = manualMode;
            maxCarrierFreqTextBox.Enabled = manualMode;

            minRxGainTextBox.Enabled = manualMode;
            maxRxGainTextBox.Enabled = manualMode;

            minTxAttenuationTextBox.Enabled = manualMode;
            maxTxAttenuationTextBox.Enabled = manualMode;
        }

        /// <summary>
        /// Any mode other than Auto gets the manual-mode text.
        /// </summary>
        private void UpdateModeDescription(BoundsMode mode)
        {
            if (mode == BoundsMode.Auto)
            {
                modeDescriptionLabel.Text =
                    "The minimum and maximum values for the Carrier Frequency, Rx Gain Index and Tx Attenuation will be taken directly from the HOP table.";
            }
            else
            {
                modeDescriptionLabel.Text =
                    "Users can specify the minimum and maximum values for the Carrier Frequency, Rx Gain Index and Tx Attenuation. Please ensure that all frequencies defined in the FH table fall within the specified minimum and maximum range.";
            }
        }

        /// <summary>
        /// Intersects the two LO carrier ranges, taking the larger minimum and the smaller maximum.
        /// For example, LO1 (100, 6000) and LO2 (70, 5000) give (100, 5000). If the ranges do not
        /// overlap, the minimum exceeds the maximum and is passed on unchanged.
        /// </summary>
        private void UpdateCarrierFrequencyBounds()
        {
            if (deviceModel == null)
            {
                return;
            }

            var loLimits = deviceModel.LO1.MinMaxCarrierFreq_Hz;
            var deviceInputLimits = deviceModel.LO2.MinMaxCarrierFreq_Hz;

            var traceLimits = new Tuple<ulong, ulong>((ulong) Math.Max(loLimits.Item1, deviceInputLimits.Item1),
                (ulong) Math.Min(loLimits.Item2, deviceInputLimits.Item2));

            // Both boxes get the same limits, so either box accepts any value inside the shared
            // range; the code does not enforce min ≤ max between them.
            minCarrierFreqTextBox.MinimumAndMaximumBounds(traceLimits.Item1, traceLimits.Item2);
            maxCarrierFreqTextBox.MinimumAndMaximumBounds(traceLimits.Item1, traceLimits.Item2);
        }


        /// <summary>
        /// Disposes the designer container when disposing managed resources, then lets the base
        /// class release the control itself.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout inside one group box that fills the control. The initial state has
        /// Auto checked and all six boxes disabled with text "0". Each box's own Setter is null
        /// because edits flow through the transactions wired in SetModel.
        /// </summary>
        private void InitializeComponent()
        {
            this.operatingBoundsBox = new System.Windows.Forms.GroupBox();
            this.boundsSourceLabel = new System.Windows.Forms.Label();
            this.Auto = new System.Windows.Forms.RadioButton();
            this.Manual = new System.Windows.Forms.RadioButton();
            this.maxTxAttenuationTextBox = new Raldaren.Thisavros.Forms.StepPositiveDoubleTextBox();
            this.minTxAttenuationTextBox = new Raldaren.Thisavros.Forms.StepPositiveDoubleTextBox();
            this.maxRxGainTextBox = new Raldaren.Thisavros.Forms.UInt8TextBox();
            this.minRxGainTextBox = new Raldaren.Thisavros.Forms.UInt8TextBox();
            this.dBlabel = new System.Windows.Forms.Label();
            this.attenuationLabel = new System.Windows.Forms.Label();
            this.gainIndexLabel = new System.Windows.Forms.Label();
            this.hzLabel = new System.Windows.Forms.Label();
            this.maxCarrierFreqTextBox = new Raldaren.Thisavros.Forms.UInt64TextBox();
            this.minCarrierFreqTextBox = new Raldaren.Thisavros.Forms.UInt64TextBox();
            this.maxLabel = new System.Windows.Forms.Label();
            this.minLabel = new System.Windows.Forms.Label();
            this.carrierFreqLabel = new System.Windows.Forms.Label();
            this.operatingBoundsBox.SuspendLayout();
            this.SuspendLayout();
            // 
            // operatingBoundsBox
            // 
            this.operatingBoundsBox.Controls.Add(this.boundsSourceLabel);
            this.operatingBoundsBox.Controls.Add(this.Auto);
            this.operatingBoundsBox.Controls.Add(this.Manual);
            this.operatingBoundsBox.Controls.Add(this.maxTxAttenuationTextBox);
            this.operatingBoundsBox.Controls.Add(this.minTxAttenuationTextBox);
            this.operatingBoundsBox.Controls.Add(this.maxRxGainTextBox);
            this.operatingBoundsBox.Controls.Add(this.minRxGainTextBox);
            this.operatingBoundsBox.Controls.Add(this.dBlabel);
            this.operatingBoundsBox.Controls.Add(this.attenuationLabel);
            this.operatingBoundsBox.Controls.Add(this.gainIndexLabel);
            this.operatingBoundsBox.Controls.Add(this.hzLabel);
            this.operatingBoundsBox.Controls.Add(this.maxCarrierFreqTextBox);
            this.operatingBoundsBox.Controls.Add(this.minCarrierFreqTextBox);
            this.operatingBoundsBox.Controls.Add(this.maxLabel);
            this.operatingBoundsBox.Controls.Add(this.minLabel);
            this.operatingBoundsBox.Controls.Add(this.carrierFreqLabel);
            this.operatingBoundsBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.operatingBoundsBox.Enabled = true;
            this.operatingBoundsBox.Location = new System.Drawing.Point(0, 0);
            this.operatingBoundsBox.Name = "operatingBoundsBox";
            this.operatingBoundsBox.Size = new System.Drawing.Size(378, 240);
            this.operatingBoundsBox.TabIndex = 6;
            this.operatingBoundsBox.TabStop = false;
            this.operatingBoundsBox.Text = "Bounds of Operation";
            // 
            // boundsSourceLabel
            // 
            this.boundsSourceLabel.AutoSize = true;
            this.boundsSourceLabel.Location = new System.Drawing.Point(18, 30);
            this.boundsSourceLabel.Name = "boundsSourceLabel";
            this.boundsSourceLabel.Size = new System.Drawing.Size(79, 13);
            this.boundsSourceLabel.TabIndex = 43;
            this.boundsSourceLabel.Text = "Bounds Source";
            // 
            // Auto
            // 
            this.Auto.AutoSize = true;
            this.Auto.Checked = true;
            this.Auto.Location = new System.Drawing.Point(135, 27);
            this.Auto.Name = "Auto";
            this.Auto.Size = new System.Drawing.Size(98, 17);
            this.Auto.TabIndex = 41;
            this.Auto.TabStop = true;
            this.Auto.Text = "Auto";
            this.Auto.UseVisualStyleBackColor = true;
            // 
            // Manual
            // 
            this.Manual.AutoSize = true;
            this.Manual.Location = new System.Drawing.Point(243, 27);
            this.Manual.Name = "Manual";
            this.Manual.Size = new System.Drawing.Size(98, 17);
            this.Manual.TabIndex = 42;
            this.Manual.Text = "Manual";
            this.Manual.UseVisualStyleBackColor = true;
            // 
            // maxTxAttenuationTextBox
            // 
            this.maxTxAttenuationTextBox.Enabled = false;
            this.maxTxAttenuationTextBox.Location = new System.Drawing.Point(243, 192);
            this.maxTxAttenuationTextBox.Name = "maxTxAttenuationTextBox";
            this.maxTxAttenuationTextBox.Setter = null;
            this.maxTxAttenuationTextBox.Size = new System.Drawing.Size(88, 20);
            this.maxTxAttenuationTextBox.TabIndex = 40;
            this.maxTxAttenuationTextBox.Text = "0";
            this.maxTxAttenuationTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.maxTxAttenuationTextBox.Value = 0D;
            // 
            // minTxAttenuationTextBox
            // 
            this.minTxAttenuationTextBox.Enabled = false;
            this.minTxAttenuationTextBox.Location = new System.Drawing.Point(135, 192);
            this.minTxAttenuationTextBox.Name = "minTxAttenuationTextBox";
            this.minTxAttenuationTextBox.Setter = null;
            this.minTxAttenuationTextBox.Size = new System.Drawing.Size(88, 20);
            this.minTxAttenuationTextBox.TabIndex = 39;
            this.minTxAttenuationTextBox.Text = "0";
            this.minTxAttenuationTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.minTxAttenuationTextBox.Value = 0D;
            // 
            // maxRxGainTextBox
            // 
            this.maxRxGainTextBox.Enabled = false;
            this.maxRxGainTextBox.Location = new System.Drawing.Point(243, 147);
            this.maxRxGainTextBox.Name = "maxRxGainTextBox";
            this.maxRxGainTextBox.Setter = null;
            this.maxRxGainTextBox.Size = new System.Drawing.Size(88, 20);
            this.maxRxGainTextBox.TabIndex = 38;
            this.maxRxGainTextBox.Text = "0";
            this.maxRxGainTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.maxRxGainTextBox.Value = ((byte)(0));
            // 
            // minRxGainTextBox
            // 
            this.minRxGainTextBox.Enabled = false;
            this.minRxGainTextBox.Location = new System.Drawing.Point(135, 147);
            this.minRxGainTextBox.Name = "minRxGainTextBox";
            this.minRxGainTextBox.Setter = null;
            this.minRxGainTextBox.Size = new System.Drawing.Size(88, 20);
            this.minRxGainTextBox.TabIndex = 37;
            this.minRxGainTextBox.Text = "0";
            this.minRxGainTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.minRxGainTextBox.Value = ((byte)(0));
            // 
            // dBlabel
            // 
            this.dBlabel.AutoSize = true;
            this.dBlabel.Location = new System.Drawing.Point(337, 195);
            this.dBlabel.Name = "dBlabel";
            this.dBlabel.Size = new System.Drawing.Size(20, 13);
            this.dBlabel.TabIndex = 15;
            this.dBlabel.Text = "dB";
            // 
            // attenuationLabel
            // 
            this.attenuationLabel.AutoSize = true;
            this.attenuationLabel.Location = new System.Drawing.Point(18, 195);
            this.attenuationLabel.Name = "attenuationLabel";
            this.attenuationLabel.Size = new System.Drawing.Size(76, 13);
            this.attenuationLabel.TabIndex = 12;
            this.attenuationLabel.Text = "Tx Attenuation";
            // 
            // gainIndexLabel
            // 
            this.gainIndexLabel.AutoSize = true;
            this.gainIndexLabel.Location = new System.Drawing.Point(18, 150);
            this.gainIndexLabel.Name = "gainIndexLabel";
            this.gainIndexLabel.Size = new System.Drawing.Size(74, 13);
            this.gainIndexLabel.TabIndex = 8;
            this.gainIndexLabel.Text = "Rx Gain Index";
            // 
            // hzLabel
            // 
            this.hzLabel.AutoSize = true;
            this.hzLabel.Location = new System.Drawing.Point(337, 105);
            this.hzLabel.Name = "hzLabel";
            this.hzLabel.Size = new System.Drawing.Size(29, 13);
            this.hzLabel.TabIndex = 7;
            this.hzLabel.Text = "Hz";
            // 
            // maxCarrierFreqTextBox
            // 
            this.maxCarrierFreqTextBox.Enabled = false;
            this.maxCarrierFreqTextBox.Location = new System.Drawing.Point(243, 102);
            this.maxCarrierFreqTextBox.Name = "maxCarrierFreqTextBox";
            this.maxCarrierFreqTextBox.Setter = null;
            this.maxCarrierFreqTextBox.Size = new System.Drawing.Size(88, 20);
            this.maxCarrierFreqTextBox.TabIndex = 4;
            this.maxCarrierFreqTextBox.Text = "0";
            this.maxCarrierFreqTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // minCarrierFreqTextBox
            // 
            this.minCarrierFreqTextBox.Enabled = false;
            this.minCarrierFreqTextBox.Location = new System.Drawing.Point(135, 102);
            this.minCarrierFreqTextBox.Name = "minCarrierFreqTextBox";
            this.minCarrierFreqTextBox.Setter = null;
            this.minCarrierFreqTextBox.Size = new System.Drawing.Size(88, 20);
            this.minCarrierFreqTextBox.TabIndex = 3;
            this.minCarrierFreqTextBox.Text = "0";
            this.minCarrierFreqTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // maxLabel
            // 
            this.maxLabel.AutoSize = true;
            this.maxLabel.Location = new System.Drawing.Point(280, 70);
            this.maxLabel.Name = "maxLabel";
            this.maxLabel.Size = new System.Drawing.Size(51, 13);
            this.maxLabel.TabIndex = 2;
            this.maxLabel.Text = "Maximum";
            // 
            // minLabel
            // 
            this.minLabel.AutoSize = true;
            this.minLabel.Location = new System.Drawing.Point(175, 70);
            this.minLabel.Name = "minLabel";
            this.minLabel.Size = new System.Drawing.Size(48, 13);
            this.minLabel.TabIndex = 1;
            this.minLabel.Text = "Minimum";
            // 
            // carrierFreqLabel
            // 
            this.carrierFreqLabel.AutoSize = true;
            this.carrierFreqLabel.Location = new System.Drawing.Point(18, 105);
            this.carrierFreqLabel.Name = "carrierFreqLabel";
            this.carrierFreqLabel.Size = new System.Drawing.Size(90, 13);
            this.carrierFreqLabel.TabIndex = 0;
            this.carrierFreqLabel.Text = "Carrier Frequency";
            // 
            // FfhBoundsGroupBox
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 21F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.Controls.Add(this.operatingBoundsBox);
            this.Name = "FfhBoundsGroupBox";
            this.Size = new System.Drawing.Size(378, 240);
            this.operatingBoundsBox.ResumeLayout(false);
            this.operatingBoundsBox.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
