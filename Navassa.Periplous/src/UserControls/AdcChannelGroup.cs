/*
 * Binds one receive port's ADC and analog low-pass filter settings to Windows Forms controls: ADC
 * optimization radio buttons, filter order and power level drop-downs, a -1 dB cutoff text box and
 * a read-only -3 dB label. SetModel builds getter and setter transaction pairs, where getters copy
 * a port value into a control and setters are attached to control events to write user edits back
 * to the port. After SetModel registers the control with the port, NotifyPropertyChanged re-runs
 * the getter that matches each changed property name. FilterOrderBox supplies the filter order
 * choices.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Raldaren.Thisavros.Forms;
using Raldaren.Thisavros.Forms.Controls;
using Raldaren.Thisavros.Transactions;
using DortaTor.Argo.Interfaces;
using DortaTor.Argo.Models;
using DortaTor.Adrv9001.Rosetta;
using DortaTor.Peitho;
using DortaTor.Rosetta;
using DortaTor.Rosetta.Castle;
using DortaTor.Rosetta.Ophis;
using Navassa.Periplous.Models;
using Navassa.Periplous.Models.PortModels;
using Navassa.Periplous.UserControls;
using Navassa.Periplous.UserControls.InitializationTab;

using DortaTor.EvalClient.Adrv9001ProfileTypes;
using DortaTor.Adrv9001;
using static Raldaren.Thisavros.Transactions.EnumViewModel<DortaTor.EvalClient.Adrv9001ProfileTypes.adrv9001_ComponentPowerLevel_e>;
using static DortaTor.Adrv9001.AnalogFilterOrder;

namespace Navassa.Periplous.UserControls
{
    /// <summary>
    /// Receives port change notifications through IModelSubscriber once SetModel has registered it.
    /// </summary>
    public class AdcChannelGroup : UserControl, IModelSubscriber<PortModel>
    {
        private System.ComponentModel.IContainer components = null;

        #region Model Setters and Getters

        /// <summary>
        /// All transactions stay null until SetModel runs, which is why NotifyPropertyChanged calls
        /// every getter with a null-conditional.
        /// </summary>
        private RadioButtonGetterTransaction<adrv9001_AdcType_e> AdcOptimizationGet { get; set; }
        private RadioButtonSetterTransaction<adrv9001_AdcType_e> AdcOptimizationSet { get; set; }
        private ComboBoxEnumGetterTransaction<adrv9001_ComponentPowerLevel_e> PowerConsumptionGet { get; set; }
        private ComboBoxEnumSetterTransaction<adrv9001_ComponentPowerLevel_e> PowerConsumptionSet { get; set; }
        private ComboBoxEnumGetterTransaction<AnalogFilterOrder> AnalogFilterOrderGet { get; set; }
        private ComboBoxEnumSetterTransaction<AnalogFilterOrder> AnalogFilterOrderSet { get; set; }
        private BoundedTextBoxGetterTransaction<double> CutoffFrequencyGet { get; set; }
        private BoundedTextBoxSetterTransaction<double> CutoffFrequencySet { get; set; }
        /// <summary>
        /// Only a getter exists for the -3 dB value because the control shows it as a label and
        /// never writes it back.
        /// </summary>
        private LabelGetterTransaction Minus3dBFrequencyGet { get; set; }

        #endregion Model Setters and Getters
        public AdcChannelGroup()
        {
            this.InitializeComponent();
            // Starting bounds in MHz; NotifyPropertyChanged replaces the lower bound when the
            // filter order changes.
            this.cutoffFrequencyBox.MinimumAndMaximumBounds(5.0, 20.0);
        }
        public void SetModel(NavassaDeviceModel deviceModel, RxPortModelBase rxPort)
        {
            this.frequencyOffsetCorrectionEnableCheckbox1.SetModel(rxPort.FrequencyCorrection);
            // Titles the group with the channel index, so ChannelIndex 1 gives "Rx1".
            this.powerConsumptionModeGroupBox.Text = "Rx" + rxPort.ChannelIndex;

            AdcOptimizationGet = new RadioButtonGetterTransaction<adrv9001_AdcType_e>
            (
                new System.Windows.Forms.RadioButton[]
                {
                    ADRV9001_ADC_LP,
                    ADRV9001_ADC_HP
                },
                () => rxPort.AdcOptimization,
                rxPort.PrefixedProperty(nameof(rxPort.AdcOptimization))
            );

            AdcOptimizationSet = new RadioButtonSetterTransaction<adrv9001_AdcType_e>
            (
                (adrv9001_AdcType_e x) => { rxPort.AdcOptimization = x; },
                rxPort.PrefixedProperty(nameof(rxPort.AdcOptimization))
            );
            // The current value is read into the radio buttons before the setter is attached, so
            // filling the buttons here does not write back to the port; the other controls are
            // filled by notifications.
            AdcOptimizationGet.Get();
            // Both buttons share one setter, and a switch raises CheckedChanged on the button
            // being cleared as well as the one being checked.
            this.ADRV9001_ADC_LP.CheckedChanged += AdcOptimizationSet.Set;
            this.ADRV9001_ADC_HP.CheckedChanged += AdcOptimizationSet.Set;

            AnalogFilterOrderGet = new ComboBoxEnumGetterTransaction<AnalogFilterOrder>
            (
                filterOrderSelector,
                () => rxPort.AnalogFilterOrder,
                rxPort.PrefixedProperty(nameof(rxPort.AnalogFilterOrder))
            );
            AnalogFilterOrderSet = new ComboBoxEnumSetterTransaction<AnalogFilterOrder>
            (
                (AnalogFilterOrder x) => { rxPort.AnalogFilterOrder = x; },
                rxPort.PrefixedProperty(nameof(rxPort.AnalogFilterOrder))
            );
            this.filterOrderSelector.SelectedIndexChanged += AnalogFilterOrderSet.Set;
            // The three power levels in High, Medium, Low order, each paired with the text shown
            // in the drop-down.
            EnumViewModel<adrv9001_ComponentPowerLevel_e>[] dataSource = new EnumViewModel<adrv9001_ComponentPowerLevel_e>[]
            {
                 new EnumViewModel<adrv9001_ComponentPowerLevel_e> { Enum = adrv9001_ComponentPowerLevel_e.ADRV9001_COMPONENT_POWER_LEVEL_HIGH, Label = "High Power" },
                 new EnumViewModel<adrv9001_ComponentPowerLevel_e> { Enum = adrv9001_ComponentPowerLevel_e.ADRV9001_COMPONENT_POWER_LEVEL_MEDIUM, Label = "Medium Power" },
                 new EnumViewModel<adrv9001_ComponentPowerLevel_e> { Enum = adrv9001_ComponentPowerLevel_e.ADRV9001_COMPONENT_POWER_LEVEL_LOW, Label = "Low Power" },
            };

            // Unlike the other getters, this one takes the port itself, the bare property name and
            // a factory that returns the three entries above.
            PowerConsumptionGet = new ComboBoxEnumGetterTransaction<adrv9001_ComponentPowerLevel_e>(this.powerConsumptionBox1, rxPort, () => dataSource, nameof(rxPort.PowerConsumption));
            PowerConsumptionSet = new ComboBoxEnumSetterTransaction<adrv9001_ComponentPowerLevel_e>((adrv9001_ComponentPowerLevel_e x) => { rxPort.PowerConsumption = x; }, rxPort.PrefixedProperty(nameof(rxPort.PowerConsumption)));
            this.powerConsumptionBox1.SelectedIndexChanged += this.PowerConsumptionSet.Set;

            // Converts hertz to MHz; the 1.0 factor forces floating-point division, so 18,500,000
            // Hz shows as 18.5 rather than 18.
            CutoffFrequencyGet = new BoundedTextBoxGetterTransaction<double>(this.cutoffFrequencyBox, () => 1.0 * rxPort.Lpf1dBFrequency_Hz / 1000000, rxPort.PrefixedProperty(nameof(rxPort.Lpf1dBFrequency_Hz)));
            // Reverses the conversion, so 18.5 MHz becomes 18,500,000 Hz; the cast to ulong drops
            // any fractional hertz.
            CutoffFrequencySet = new BoundedTextBoxSetterTransaction<double>((double x) => { rxPort.Lpf1dBFrequency_Hz = (ulong)(x * 1000000); }, rxPort.PrefixedProperty(nameof(rxPort.Lpf1dBFrequency_Hz)));
            // The port is written both on each text change and when the box raises Submit.
            this.cutoffFrequencyBox.TextChanged += CutoffFrequencySet.Set;
            this.cutoffFrequencyBox.Submit += CutoffFrequencySet.Set;

            // Divides by 1000 twice to show MHz, so 40,000,000 Hz displays as "40"; ToString
            // formats with the current culture.
            Minus3dBFrequencyGet = new LabelGetterTransaction(minus3dBReadout, () => ((System.Convert.ToDouble(rxPort.Lpf3dBCornerFrequency_Hz / 1000.0))/1000).ToString(), rxPort.PrefixedProperty(nameof(rxPort.Lpf3dBCornerFrequency_Hz)));

            // Registration comes last so that any notification finds every transaction already
            // built.
            rxPort.AddSubscriber(this);
        }
        #region IModelSubscriber
        /// <summary>
        /// Dispatches on the property name and refreshes only the control tied to that property;
        /// names not listed are ignored.
        /// </summary>
        public void NotifyPropertyChanged(PortModel model, string propertyName)
        {
            switch (propertyName)
            {
                case nameof(PortModel.PortEnabled):
                    // Disabling the whole control greys out every setting for a port that is
                    // turned off.
                    this.Enabled = model.PortEnabled;
                    break;
                case nameof(RxPortModel.PowerConsumption):
                    PowerConsumptionGet?.Get();
                    break;
                case nameof(RxPortModel.AdcOptimization):
                    AdcOptimizationGet?.Get();
                    break;
                case nameof(RxPortModel.AnalogFilterOrder):
                    AnalogFilterOrderGet?.Get();
                    // After the filter order changes, the cutoff box's lower bound becomes 3.35
                    // MHz for a first-order filter and 4.74 MHz for any other order, while the
                    // upper bound stays at 20 MHz.
                    this.cutoffFrequencyBox.MinimumAndMaximumBounds(((model as RxPortModel).AnalogFilterOrder == AnalogFilterOrder.First) ? 3.35 : 4.74, 20);
                    break;
                case nameof(RxPortModel.Lpf1dBFrequency_Hz):
                    CutoffFrequencyGet?.Get();
                    break;
                case nameof(RxPortModel.Lpf3dBCornerFrequency_Hz):
                    Minus3dBFrequencyGet?.Get();
                    break;
                default:
                    break;
            }
        }
        #endregion IModelSubscriber
        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Releases designer components only on an explicit dispose, not during finalization.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.powerConsumptionModeGroupBox = new System.Windows.Forms.GroupBox();
            this.frequencyOffsetCorrectionEnableCheckbox1 = new Navassa.Periplous.UserControls.InitializationTab.FrequencyOffsetCorrectionEnableCheckbox();
            this.powerConsumptionModeLabel = new System.Windows.Forms.Label();
            this.ADRV9001_ADC_HP = new System.Windows.Forms.RadioButton();
            this.ADRV9001_ADC_LP = new System.Windows.Forms.RadioButton();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.cutoffFrequencyBox = new Raldaren.Thisavros.Forms.StepPositiveDoubleTextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.filterOrderSelector = new Navassa.Periplous.UserControls.FilterOrderBox();
            this.label1 = new System.Windows.Forms.Label();
            this.powerConsumptionLabel = new System.Windows.Forms.Label();
            this.powerConsumptionBox1 = new Navassa.Periplous.UserControls.PowerConsumptionBox();
            this.minus3dBLabel = new System.Windows.Forms.Label();
            this.minus3dBReadout = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.powerConsumptionModeGroupBox.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // powerConsumptionModeGroupBox
            // 
            this.powerConsumptionModeGroupBox.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.powerConsumptionModeGroupBox.Controls.Add(this.frequencyOffsetCorrectionEnableCheckbox1);
            this.powerConsumptionModeGroupBox.Controls.Add(this.powerConsumptionModeLabel);
            this.powerConsumptionModeGroupBox.Controls.Add(this.ADRV9001_ADC_HP);
            this.powerConsumptionModeGroupBox.Controls.Add(this.ADRV9001_ADC_LP);
            this.powerConsumptionModeGroupBox.Location = new System.Drawing.Point(0, 0);
            this.powerConsumptionModeGroupBox.Name = "powerConsumptionModeGroupBox";
            this.powerConsumptionModeGroupBox.Size = new System.Drawing.Size(315, 92);
            this.powerConsumptionModeGroupBox.TabIndex = 0;
            this.powerConsumptionModeGroupBox.TabStop = false;
            this.powerConsumptionModeGroupBox.Text = "groupBox1";
            // 
            // frequencyOffsetCorrectionEnableCheckbox1
            // 
            this.frequencyOffsetCorrectionEnableCheckbox1.Location = new System.Drawing.Point(12, 52);
            this.frequencyOffsetCorrectionEnableCheckbox1.Name = "frequencyOffsetCorrectionEnableCheckbox1";
            this.frequencyOffsetCorrectionEnableCheckbox1.Size = new System.Drawing.Size(209, 28);
            this.frequencyOffsetCorrectionEnableCheckbox1.TabIndex = 3;
            // 
            // powerConsumptionModeLabel
            // 
            this.powerConsumptionModeLabel.AutoSize = true;
            this.powerConsumptionModeLabel.Location = new System.Drawing.Point(9, 24);
            this.powerConsumptionModeLabel.Name = "powerConsumptionModeLabel";
            this.powerConsumptionModeLabel.Size = new System.Drawing.Size(89, 13);
            this.powerConsumptionModeLabel.TabIndex = 2;
            this.powerConsumptionModeLabel.Text = "ADC Optimization";
            // 
            // ADRV9001_ADC_HP
            // 
            this.ADRV9001_ADC_HP.AutoSize = true;
            this.ADRV9001_ADC_HP.Location = new System.Drawing.Point(111, 22);
            this.ADRV9001_ADC_HP.Name = "ADRV9001_ADC_HP";
            this.ADRV9001_ADC_HP.Size = new System.Drawing.Size(110, 17);
            this.ADRV9001_ADC_HP.TabIndex = 1;
            this.ADRV9001_ADC_HP.TabStop = true;
            this.ADRV9001_ADC_HP.Text = "High Performance";
            this.ADRV9001_ADC_HP.UseVisualStyleBackColor = true;
            // 
            // ADRV9001_ADC_LP
            // 
            this.ADRV9001_ADC_LP.AutoSize = true;
            this.ADRV9001_ADC_LP.Location = new System.Drawing.Point(234, 22);
            this.ADRV9001_ADC_LP.Name = "ADRV9001_ADC_LP";
            this.ADRV9001_ADC_LP.Size = new System.Drawing.Size(78, 17);
            this.ADRV9001_ADC_LP.TabIndex = 0;
            this.ADRV9001_ADC_LP.TabStop = true;
            this.ADRV9001_ADC_LP.Text = "Low Power";
            this.ADRV9001_ADC_LP.UseVisualStyleBackColor = true;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.label6);
            this.groupBox1.Controls.Add(this.minus3dBReadout);
            this.groupBox1.Controls.Add(this.minus3dBLabel);
            this.groupBox1.Controls.Add(this.cutoffFrequencyBox);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.filterOrderSelector);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.powerConsumptionLabel);
            this.groupBox1.Controls.Add(this.powerConsumptionBox1);
            this.groupBox1.Location = new System.Drawing.Point(0, 98);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(315, 144);
            this.groupBox1.TabIndex = 1;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Analog Low-Pass Filter";
            // 
            // cutoffFrequencyBox
            // 
            this.cutoffFrequencyBox.Location = new System.Drawing.Point(133, 85);
            this.cutoffFrequencyBox.Name = "cutoffFrequencyBox";
            this.cutoffFrequencyBox.Setter = null;
            this.cutoffFrequencyBox.Size = new System.Drawing.Size(108, 20);
            this.cutoffFrequencyBox.TabIndex = 22;
            this.cutoffFrequencyBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(247, 88);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(29, 13);
            this.label3.TabIndex = 21;
            this.label3.Text = "MHz";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(6, 88);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(85, 13);
            this.label2.TabIndex = 19;
            this.label2.Text = "-1 dB Frequency";
            // 
            // filterOrderSelector
            // 
            this.filterOrderSelector.FormattingEnabled = true;
            this.filterOrderSelector.Location = new System.Drawing.Point(133, 55);
            this.filterOrderSelector.Name = "filterOrderSelector";
            this.filterOrderSelector.Size = new System.Drawing.Size(108, 21);
            this.filterOrderSelector.TabIndex = 18;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(6, 58);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(58, 13);
            this.label1.TabIndex = 17;
            this.label1.Text = "Filter Order";
            // 
            // powerConsumptionLabel
            // 
            this.powerConsumptionLabel.AutoSize = true;
            this.powerConsumptionLabel.Location = new System.Drawing.Point(6, 28);
            this.powerConsumptionLabel.Name = "powerConsumptionLabel";
            this.powerConsumptionLabel.Size = new System.Drawing.Size(101, 13);
            this.powerConsumptionLabel.TabIndex = 15;
            this.powerConsumptionLabel.Text = "Power Consumption";
            // 
            // powerConsumptionBox1
            // 
            this.powerConsumptionBox1.FormattingEnabled = true;
            this.powerConsumptionBox1.Location = new System.Drawing.Point(133, 25);
            this.powerConsumptionBox1.Name = "powerConsumptionBox1";
            this.powerConsumptionBox1.Size = new System.Drawing.Size(108, 21);
            this.powerConsumptionBox1.TabIndex = 16;
            // 
            // minus3dBLabel
            // 
            this.minus3dBLabel.AutoSize = true;
            this.minus3dBLabel.Location = new System.Drawing.Point(6, 118);
            this.minus3dBLabel.Name = "minus3dBLabel";
            this.minus3dBLabel.Size = new System.Drawing.Size(85, 13);
            this.minus3dBLabel.TabIndex = 23;
            this.minus3dBLabel.Text = "-3 dB Frequency";
            // 
            // minus3dBReadout
            // 
            this.minus3dBReadout.AutoSize = true;
            this.minus3dBReadout.Location = new System.Drawing.Point(221, 118);
            this.minus3dBReadout.Name = "minus3dBReadout";
            this.minus3dBReadout.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.minus3dBReadout.Size = new System.Drawing.Size(19, 13);
            this.minus3dBReadout.TabIndex = 24;
            this.minus3dBReadout.Text = "40";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(247, 118);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(29, 13);
            this.label6.TabIndex = 25;
            this.label6.Text = "MHz";
            // 
            // AdcChannelGroup
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.powerConsumptionModeGroupBox);
            this.Name = "AdcChannelGroup";
            this.Size = new System.Drawing.Size(318, 256);
            this.powerConsumptionModeGroupBox.ResumeLayout(false);
            this.powerConsumptionModeGroupBox.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion Component Designer generated code

        /// <summary>
        /// Designer-created controls; SetModel wires them to the port after InitializeComponent has
        /// built them.
        /// </summary>
        private System.Windows.Forms.GroupBox powerConsumptionModeGroupBox;
        private System.Windows.Forms.Label powerConsumptionModeLabel;
        private System.Windows.Forms.RadioButton ADRV9001_ADC_HP;
        private System.Windows.Forms.RadioButton ADRV9001_ADC_LP;
        private Navassa.Periplous.UserControls.InitializationTab.FrequencyOffsetCorrectionEnableCheckbox frequencyOffsetCorrectionEnableCheckbox1;
        private System.Windows.Forms.GroupBox groupBox1;
        private FilterOrderBox filterOrderSelector;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label powerConsumptionLabel;
        private PowerConsumptionBox powerConsumptionBox1;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private Raldaren.Thisavros.Forms.StepPositiveDoubleTextBox cutoffFrequencyBox;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label minus3dBReadout;
        private System.Windows.Forms.Label minus3dBLabel;
    }

    /// <summary>
    /// Drop-down that lists the analog filter orders.
    /// </summary>
    public class FilterOrderBox : EnumComboBox<AnalogFilterOrder>
    {
        public FilterOrderBox() : base()
        {
            // Setting the data source in the constructor gives every instance exactly two entries,
            // First and Second, each with its display label.
            this.DataSource = new EnumViewModel<AnalogFilterOrder>[]
            {
                new EnumViewModel<AnalogFilterOrder> {Enum = First, Label = "First Order" },
                new EnumViewModel<AnalogFilterOrder> {Enum = Second, Label = "Second Order" }
            };
        }
    }
}
