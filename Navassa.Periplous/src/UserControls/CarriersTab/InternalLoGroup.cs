/*
 * A WinForms control that shows and edits one internal LO's PLL settings: power consumption,
 * calibration, LO generation optimization and loop bandwidth. SetModel ties each input to a
 * LoModel property through a getter transaction, which fills the control, and a setter
 * transaction, which writes user edits back. It then subscribes the control to the LO model, its
 * view model, the frequency-hopping model and the device model. Each NotifyPropertyChanged
 * overload re-runs only the getters that depend on the changed property. Until SetModel runs, the
 * transactions are null and notifications do nothing.
 */
using System;
using System.Windows.Forms;
using System.Linq;
using DortaTor.Adrv9001;
using DortaTor.Argo.Models;
using DortaTor.Argo.Interfaces;
using DortaTor.EvalClient.Adrv9001;
using Navassa.Periplous.Models;
using Navassa.Periplous.Models.LoModels;
using Navassa.Periplous.Models.FrequencyHopping;
using Navassa.Periplous.Models.PortModels;
using Navassa.Periplous.ViewModels;
using Navassa.Periplous.ViewModels.InitializationTab;
using Raldaren.Thisavros.Forms;
using Raldaren.Thisavros.Transactions;

namespace Navassa.Periplous.UserControls.CarriersTab
{
    /// <summary>
    /// Implements four subscriber interfaces so that SetModel can register this one instance with
    /// each model; each NotifyPropertyChanged overload below handles one model type.
    /// </summary>
    public class InternalLoGroup : UserControl, IModelSubscriber<LoModel>, IModelSubscriber<LoViewModel>, IModelSubscriber<NavassaDeviceModel>, IModelSubscriber<FrequencyHoppingModel>
    {
        private System.ComponentModel.IContainer components;
        private GroupBox groupBox1;
        private LoGenOptimizationBox loGenOptimizationSelector;
        private Label loGenOptimizationLabel;
        private PllPowerBox powerConsumptionSelector;
        private Label powerConsumptionLabel;
        private PllCalibrationBox pllCalibrationSelector;
        private Label calibrationLabel;
        private Label loopBandwidthLabel;
        private UInt16TextBox loopBandwidthTextbox;
        private Label khzLabel;
        private Label channelsLabel;
        private LoMappingControl loMappingControl1;

        /// <summary>
        /// Set in SetModel and captured by the title and option-list lambdas, so they always read
        /// the current device state.
        /// </summary>
        NavassaDeviceModel deviceModel { get; set; }

        ComboBoxEnumGetterTransaction<adrv9001_LoGenOptimization_e> LoGenOptimizationGet { get; set; }
        ComboBoxEnumSetterTransaction<adrv9001_LoGenOptimization_e> LoGenOptimizationSet { get; set; }    

        ComboBoxEnumGetterTransaction<adrv9001_PllCalibration_e> PllCalibrationGet { get; set; }
        ComboBoxEnumSetterTransaction<adrv9001_PllCalibration_e> PllCalibrationSet { get; set; }    

        ComboBoxEnumGetterTransaction<adrv9001_PllPower_e> PowerConsumptionGet { get; set; }
        ComboBoxEnumSetterTransaction<adrv9001_PllPower_e> PowerConsumptionSet { get; set; }    
            
        BoundedTextBoxGetterTransaction<ushort> LoopBandwidthGet { get; set; }
        BoundedTextBoxSetterTransaction<ushort> LoopBandwidthSet { get; set; }
            
        /// <summary>
        /// Rebuilds the group box title and the control's Enabled state; it is created in SetModel
        /// and is null before that.
        /// </summary>
        ThreadsafeTransaction TextGet { get; set; }

        public InternalLoGroup()
        {
            this.InitializeComponent();
            // Sets the accepted loop-bandwidth range to 50 through 1200, in the kHz shown by
            // khzLabel.
            this.loopBandwidthTextbox.MinimumAndMaximumBounds((ushort)50, (ushort)1200);
        }

        public void SetModel(NavassaDeviceModel _deviceModel, LoModel model)
        {
            this.deviceModel = _deviceModel;

            // The LO index is cast to int for the captions; an index that converts to 2 gives
            // "PLL2 Power Consumption".
            this.powerConsumptionLabel.Text = $"PLL{(int)model.LoIndex} Power Consumption";
            this.calibrationLabel.Text = $"PLL{(int)model.LoIndex} Calibration";
            this.loGenOptimizationLabel.Text = $"LO{(int)model.LoIndex} Optimization";
            // Relies on the designer text "PLL1 Loop Bandwidth". After a first call with any index
            // other than 1, "PLL1" is gone, so a later call leaves the text unchanged.
            this.loopBandwidthLabel.Text = this.loopBandwidthLabel.Text.Replace("PLL1", $"PLL{(int)model.LoIndex}");

            this.loMappingControl1.SetModel(deviceModel, model);

            var fh = deviceModel.FrequencyHopping;

            var viewModelProvider = new LoGenOptimizationViewModelProvider();
            // The same delegate goes to both the getter and the setter, so both write
            // model.Optimization.
            EnumSetterDelegate<adrv9001_LoGenOptimization_e> setterDelegate = (x) => model.Optimization = x;

            // The option list comes from a lambda, so each Get asks the provider again using the
            // current device model and LO view model.
            LoGenOptimizationGet = new ComboBoxEnumGetterTransaction<adrv9001_LoGenOptimization_e>(
                                        this.loGenOptimizationSelector,
                                        () => model.Optimization,
                                        setterDelegate,
                                        () => viewModelProvider.GetViewModels(deviceModel, model.ViewModel),
                                        model.PrefixedProperty(nameof(model.Optimization)));
            // The box is filled before its SelectedIndexChanged handler is attached, so the
            // initial selection is not sent back through the setter.
            LoGenOptimizationGet.Get();

            LoGenOptimizationSet = new ComboBoxEnumSetterTransaction<adrv9001_LoGenOptimization_e>(
                                        setterDelegate,
                                        model.PrefixedProperty(nameof(model.Optimization)));
            this.loGenOptimizationSelector.SelectedIndexChanged += LoGenOptimizationSet.Set;

            PllCalibrationGet = new ComboBoxEnumGetterTransaction<adrv9001_PllCalibration_e>(
                                        this.pllCalibrationSelector,
                                        () => model.PllCalibration,
                                        model.PrefixedProperty(nameof(model.PllCalibration)));
            PllCalibrationGet.Get();

            PllCalibrationSet = new ComboBoxEnumSetterTransaction<adrv9001_PllCalibration_e>(
                                        (x) => model.PllCalibration = x,
                                        model.PrefixedProperty(nameof(model.PllCalibration)));
            this.pllCalibrationSelector.SelectedIndexChanged += PllCalibrationSet.Set;

            PowerConsumptionGet = new ComboBoxEnumGetterTransaction<adrv9001_PllPower_e>(
                                        this.powerConsumptionSelector,
                                        () => model.PowerConsumption,
                                        model.PrefixedProperty(nameof(model.PowerConsumption)));
            PowerConsumptionGet.Get();

            PowerConsumptionSet = new ComboBoxEnumSetterTransaction<adrv9001_PllPower_e>(
                                        (x) => model.PowerConsumption = x,
                                        model.PrefixedProperty(nameof(model.PowerConsumption)));
            this.powerConsumptionSelector.SelectedIndexChanged += PowerConsumptionSet.Set;

            LoopBandwidthGet = new BoundedTextBoxGetterTransaction<ushort>(
                                        this.loopBandwidthTextbox,
                                        () => model.LoopBandwidth_kHz,
                                        model.PrefixedProperty(nameof(model.LoopBandwidth_kHz)));
            LoopBandwidthGet.Get();
            LoopBandwidthSet = new BoundedTextBoxSetterTransaction<ushort>(
                                        (x) => model.LoopBandwidth_kHz = x,
                                        model.PrefixedProperty(nameof(model.LoopBandwidth_kHz)));
            // Bandwidth is written to the model only on Submit, not on every keystroke.
            this.loopBandwidthTextbox.Submit += LoopBandwidthSet.Set;                        
            
            // This transaction is keyed to the AssociatedPorts property, but NotifyPropertyChanged
            // also runs it for Source, mode and SwapLoMapping changes.
            TextGet = new ThreadsafeTransaction(
                            this.groupBox1,
                            new TrivialDelegate(() 
                            => {
                                string text = $"Internal LO{(int)model.LoIndex}";

                                // When SwapLoMapping is set, the sister LO's source decides this
                                // group's state.
                                var source= deviceModel.SwapLoMapping ? model.Sister.Source : model.Source;

                                // A source equal to (LoSource)1, or an LO with no associated
                                // ports, is shown as "(Off)" and disables the whole control.
                                if ((LoSource)1 == source || model.AssociatedPorts.Count() == 0)
                                {
                                    text += $" (Off)";
                                    this.Enabled = false;
                                }
                                else if (CarrierConfigurationMode.FrequencyHopping == deviceModel.CarrierConfigurationMode  && fh.Mode == (adrv9001_FhMode_e)0)
                                {
                                    // Reached only in FrequencyHopping carrier mode with fh.Mode
                                    // equal to (adrv9001_FhMode_e)0; the control stays enabled
                                    // even when the mapping is swapped.
                                    text += $" (Hopping)";
                                    this.Enabled = true;
                                }
                                else
                                {
                                    // Joins each port's ToString with ", "; for example, two ports
                                    // give "Internal LO1 (Driving A, B)" when they print as A and
                                    // B.
                                    text += $" (Driving " + string.Join(", ", model.AssociatedPorts.Select(port => port.ToString())) + ")";
                                    // While the mapping is swapped, the ports are listed but
                                    // cannot be edited.
                                    this.Enabled = !deviceModel.SwapLoMapping;
                                }

                                this.groupBox1.Text = text;
                            }),
                            model.PrefixedProperty(nameof(model.AssociatedPorts)));

            // Subscriptions come last, so every transaction already exists before any notification
            // can arrive.
            model.AddSubscriber(this);
            model.ViewModel.AddSubscriber(this);
            fh.AddSubscriber(this);
            deviceModel.AddSubscriber(this);
        }

        /// <summary>
        /// Source and AssociatedPorts both feed the title; each other listed property refreshes
        /// only its own control.
        /// </summary>
        public void NotifyPropertyChanged(LoModel model, string propertyName)
        {
            switch (propertyName)
            {

                case nameof(model.Source):
                case nameof(model.AssociatedPorts):
                    TextGet?.Do();
                    break;

                case nameof(model.Optimization):
                    LoGenOptimizationGet?.Get();
                    break;

                case nameof(model.PowerConsumption):
                    PowerConsumptionGet?.Get();
                    break;

                case nameof(model.PllCalibration):
                    PllCalibrationGet?.Get();
                    break;

                case nameof(model.LoopBandwidth_kHz):
                    LoopBandwidthGet?.Get();
                    break;
            }
        }

        public void NotifyPropertyChanged(NavassaDeviceModel model, string propertyName)
        {
            switch (propertyName)
            {

                case nameof(model.CarrierConfigurationMode):
                // Matched by a literal string rather than nameof, so renaming that property would
                // silently stop this refresh.
                case "McsMode":
                    TextGet?.Do();
                    // The optimization choices depend on device state, so the list is rebuilt
                    // along with the title.
                    LoGenOptimizationGet?.Get();
                    break;

                case nameof(model.SwapLoMapping):
                    TextGet?.Do();
                    break;
            }
        }

        public void NotifyPropertyChanged(FrequencyHoppingModel model, string propertyName)
        {
            if (propertyName == nameof(model.Mode))
                TextGet?.Do();
        }

        public void NotifyPropertyChanged(LoViewModel model, string propertyName)
        {
            // The optimization choices depend on the LO's highest frequency, so the combo box is
            // refilled when it changes.
            if (propertyName == nameof(model.HighestFrequency_Hz))
                LoGenOptimizationGet?.Get();
        }

        /// <summary>
        /// Disposes designer components only when called from Dispose(), not from a finalizer, and
        /// then lets the base class release the child controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: every input and label sits inside groupBox1, which fills the 287 by 187
        /// control. The initial captions use index 1 until SetModel rewrites them.
        /// </summary>
        private void InitializeComponent()
        {
            this.groupBox1 = new GroupBox();
            this.channelsLabel = new Label();
            this.khzLabel = new Label();
            this.loopBandwidthLabel = new Label();
            this.loopBandwidthTextbox = new UInt16TextBox();
            this.calibrationLabel = new Label();
            this.powerConsumptionLabel = new Label();
            this.loGenOptimizationLabel = new Label();
            this.loMappingControl1 = new LoMappingControl();
            this.pllCalibrationSelector = new PllCalibrationBox();
            this.powerConsumptionSelector = new PllPowerBox();
            this.loGenOptimizationSelector = new LoGenOptimizationBox();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.loMappingControl1);
            this.groupBox1.Controls.Add(this.channelsLabel);
            this.groupBox1.Controls.Add(this.khzLabel);
            this.groupBox1.Controls.Add(this.loopBandwidthLabel);
            this.groupBox1.Controls.Add(this.loopBandwidthTextbox);
            this.groupBox1.Controls.Add(this.pllCalibrationSelector);
            this.groupBox1.Controls.Add(this.calibrationLabel);
            this.groupBox1.Controls.Add(this.powerConsumptionSelector);
            this.groupBox1.Controls.Add(this.powerConsumptionLabel);
            this.groupBox1.Controls.Add(this.loGenOptimizationSelector);
            this.groupBox1.Controls.Add(this.loGenOptimizationLabel);
            this.groupBox1.Dock = DockStyle.Fill;
            this.groupBox1.Location = new System.Drawing.Point(0, 0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(287, 187);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Internal LO1";
            // 
            // channelsLabel
            // 
            this.channelsLabel.AutoSize = true;
            this.channelsLabel.Location = new System.Drawing.Point(13, 157);
            this.channelsLabel.Name = "channelsLabel";
            this.channelsLabel.Size = new System.Drawing.Size(54, 13);
            this.channelsLabel.TabIndex = 23;
            this.channelsLabel.Text = "Channels:";
            // 
            // khzLabel
            // 
            this.khzLabel.AutoSize = true;
            this.khzLabel.Location = new System.Drawing.Point(243, 126);
            this.khzLabel.Name = "khzLabel";
            this.khzLabel.Size = new System.Drawing.Size(26, 13);
            this.khzLabel.TabIndex = 18;
            this.khzLabel.Text = "kHz";
            // 
            // loopBandwidthLabel
            // 
            this.loopBandwidthLabel.AutoSize = true;
            this.loopBandwidthLabel.Location = new System.Drawing.Point(13, 126);
            this.loopBandwidthLabel.Name = "loopBandwidthLabel";
            this.loopBandwidthLabel.Size = new System.Drawing.Size(112, 13);
            this.loopBandwidthLabel.TabIndex = 17;
            this.loopBandwidthLabel.Text = "PLL1 Loop Bandwidth";
            // 
            // loopBandwidthTextbox
            // 
            this.loopBandwidthTextbox.Location = new System.Drawing.Point(148, 123);
            this.loopBandwidthTextbox.Name = "loopBandwidthTextbox";
            this.loopBandwidthTextbox.Setter = null;
            this.loopBandwidthTextbox.Size = new System.Drawing.Size(89, 20);
            this.loopBandwidthTextbox.TabIndex = 16;
            this.loopBandwidthTextbox.Text = "0";
            this.loopBandwidthTextbox.TextAlign = HorizontalAlignment.Right;
            this.loopBandwidthTextbox.Value = (ushort)0;
            // 
            // calibrationLabel
            // 
            this.calibrationLabel.AutoSize = true;
            this.calibrationLabel.Location = new System.Drawing.Point(13, 94);
            this.calibrationLabel.Name = "calibrationLabel";
            this.calibrationLabel.Size = new System.Drawing.Size(79, 13);
            this.calibrationLabel.TabIndex = 14;
            this.calibrationLabel.Text = "LO1 Calibration";
            // 
            // powerConsumptionLabel
            // 
            this.powerConsumptionLabel.AutoSize = true;
            this.powerConsumptionLabel.Location = new System.Drawing.Point(13, 30);
            this.powerConsumptionLabel.Name = "powerConsumptionLabel";
            this.powerConsumptionLabel.Size = new System.Drawing.Size(129, 13);
            this.powerConsumptionLabel.TabIndex = 12;
            this.powerConsumptionLabel.Text = "PLL1 Power Consumption";
            // 
            // loGenOptimizationLabel
            // 
            this.loGenOptimizationLabel.AutoSize = true;
            this.loGenOptimizationLabel.Location = new System.Drawing.Point(13, 62);
            this.loGenOptimizationLabel.Name = "loGenOptimizationLabel";
            this.loGenOptimizationLabel.Size = new System.Drawing.Size(87, 13);
            this.loGenOptimizationLabel.TabIndex = 10;
            this.loGenOptimizationLabel.Text = "LO1 Optimization";
            // 
            // loMappingControl1
            // 
            this.loMappingControl1.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.loMappingControl1.Location = new System.Drawing.Point(70, 152);
            this.loMappingControl1.Name = "loMappingControl1";
            this.loMappingControl1.Size = new System.Drawing.Size(204, 29);
            this.loMappingControl1.TabIndex = 24;
            // 
            // pllCalibrationSelector
            // 
            this.pllCalibrationSelector.DropDownStyle = ComboBoxStyle.DropDownList;
            this.pllCalibrationSelector.FormattingEnabled = true;
            this.pllCalibrationSelector.Location = new System.Drawing.Point(148, 91);
            this.pllCalibrationSelector.Name = "pllCalibrationSelector";
            this.pllCalibrationSelector.Size = new System.Drawing.Size(120, 21);
            this.pllCalibrationSelector.TabIndex = 15;
            // 
            // powerConsumptionSelector
            // 
            this.powerConsumptionSelector.DropDownStyle = ComboBoxStyle.DropDownList;
            this.powerConsumptionSelector.FormattingEnabled = true;
            this.powerConsumptionSelector.Location = new System.Drawing.Point(148, 27);
            this.powerConsumptionSelector.Name = "powerConsumptionSelector";
            this.powerConsumptionSelector.Size = new System.Drawing.Size(121, 21);
            this.powerConsumptionSelector.TabIndex = 13;
            // 
            // loGenOptimizationSelector
            // 
            this.loGenOptimizationSelector.DropDownStyle = ComboBoxStyle.DropDownList;
            this.loGenOptimizationSelector.FormattingEnabled = true;
            this.loGenOptimizationSelector.Location = new System.Drawing.Point(148, 59);
            this.loGenOptimizationSelector.Name = "loGenOptimizationSelector";
            this.loGenOptimizationSelector.Size = new System.Drawing.Size(120, 21);
            this.loGenOptimizationSelector.TabIndex = 11;
            // 
            // InternalLoGroup
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.Controls.Add(this.groupBox1);
            this.Name = "InternalLoGroup";
            this.Size = new System.Drawing.Size(287, 187);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
