using Raldaren.Thisavros.Forms;

namespace Navassa.Periplous.UserControls
{
    using ViewModels.InitializationTab;
    using DortaTor.EvalClient.Adrv9001;
    using Models;
    using Models.PortModels;

    public partial class OutputGroup : System.Windows.Forms.UserControl, DortaTor.Argo.Interfaces.IModelSubscriber<NavassaDeviceModel>
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private ReduceAndPrefixLabelGetterTransaction InputClockFrequencyGet { get; set; }
        private ReduceAndPrefixLabelGetterTransaction OutputClockFrequencyGet { get; set; }
        private ComboBoxEnumGetterTransaction<adrv9001_DeviceClockDivisor_e> DeviceClockDivisorGet { get; set; }
        private ComboBoxEnumSetterTransaction<adrv9001_DeviceClockDivisor_e> DeviceClockDivisorSet { get; set; }
        private CheckBoxGetterTransaction DeviceClockOutputEnabledGet { get; set; }
        private CheckBoxSetterTransaction DeviceClockOutputEnabledSet { get; set; }

        public OutputGroup()
        {
            InitializeComponent();

            divisorSelector.DisplayMember = "Label";
            divisorSelector.ValueMember = "Enum";
        }

        public void SetModel(NavassaDeviceModel DeviceModel)
        {
            var deviceClockDivisorViewModelProvider = new DeviceClockDivisorViewModelProvider();

            InputClockFrequencyGet = new ReduceAndPrefixLabelGetterTransaction(
                    inputFreqReadout,
                    "Hz",
                    () => $"{DeviceModel.DeviceClockFrequency_Hz}",
                    "InputClockFrequency_Hz");
            OutputClockFrequencyGet = new ReduceAndPrefixLabelGetterTransaction(
                    outputFreqReadout,
                    "Hz",
                    () => $"{DeviceModel.DeviceClockFrequency_Hz / System.Math.Pow(2, (uint)DeviceModel.DeviceClockDivisor)}",
                    "OutputClockFrequency_Hz");

            divisorSelector.DataSource = deviceClockDivisorViewModelProvider.DeviceClockDivisorViewModels();
            divisorSelector.IsItemDisabled = (int x) => DeviceClockDivisorViewModelProvider.IsDisabled(((Raldaren.Thisavros.Transactions.EnumViewModel<adrv9001_DeviceClockDivisor_e>)divisorSelector.Items[x]).Enum, DeviceModel);
            DeviceClockDivisorGet = new ComboBoxEnumGetterTransaction<adrv9001_DeviceClockDivisor_e>(
                    divisorSelector,
                    () => DeviceModel.DeviceClockDivisor,
                    DeviceModel.PrefixedProperty(nameof(DeviceModel.DeviceClockDivisor)));
            DeviceClockDivisorSet = new ComboBoxEnumSetterTransaction<adrv9001_DeviceClockDivisor_e>(
                    x => DeviceModel.DeviceClockDivisor = x,
                    DeviceModel.PrefixedProperty(nameof(DeviceModel.DeviceClockDivisor)));
            divisorSelector.SelectedIndexChanged += DeviceClockDivisorSet.Set;

            DeviceClockOutputEnabledGet = new CheckBoxGetterTransaction(
                    devClockOutputEnabled,
                    () =>
                    {
                        devClockOutputEnabled.Enabled = 800000000d >= DeviceModel.DeviceClockFrequency_Hz;
                        divisorSelector.Enabled = DeviceModel.DeviceClockOutputEnabled;
                        return DeviceModel.DeviceClockOutputEnabled;
                    },
                    DeviceModel.PrefixedProperty(nameof(DeviceModel.DeviceClockOutputEnabled)));
            DeviceClockOutputEnabledSet = new CheckBoxSetterTransaction(
                    x => DeviceModel.DeviceClockOutputEnabled = x,
                    DeviceModel.PrefixedProperty(nameof(DeviceModel.DeviceClockOutputEnabled)));
            devClockOutputEnabled.CheckedChanged += DeviceClockOutputEnabledSet.Set;

            DeviceModel.AddSubscriber(this);
        }

        public void NotifyPropertyChanged(NavassaDeviceModel model, string propertyName)
        {
            switch (propertyName)
            {
                case nameof(NavassaDeviceModel.DeviceClockOutputEnabled):
                case nameof(NavassaDeviceModel.DeviceClockDivisor):
                case nameof(NavassaDeviceModel.DeviceClockFrequency_Hz):
                    DeviceClockOutputEnabledGet?.Get();
                    DeviceClockDivisorGet?.Get();
                    InputClockFrequencyGet?.Get();
                    OutputClockFrequencyGet?.Get();
                    break;
            }
        }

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

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.equalsLabel = new System.Windows.Forms.Label();
            this.divisorLabel = new System.Windows.Forms.Label();
            this.inputFreqReadout = new System.Windows.Forms.Label();
            this.divisorSelector = new Navassa.Periplous.UserControls.DeviceClockDivisorBox();
            this.outputFreqReadout = new System.Windows.Forms.Label();
            this.frequencyLabel = new System.Windows.Forms.Label();
            this.devClockOutputEnabled = new System.Windows.Forms.CheckBox();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.equalsLabel);
            this.groupBox1.Controls.Add(this.divisorLabel);
            this.groupBox1.Controls.Add(this.inputFreqReadout);
            this.groupBox1.Controls.Add(this.divisorSelector);
            this.groupBox1.Controls.Add(this.outputFreqReadout);
            this.groupBox1.Controls.Add(this.frequencyLabel);
            this.groupBox1.Controls.Add(this.devClockOutputEnabled);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox1.Location = new System.Drawing.Point(0, 0);
            this.groupBox1.Margin = new System.Windows.Forms.Padding(2);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Padding = new System.Windows.Forms.Padding(2);
            this.groupBox1.Size = new System.Drawing.Size(312, 98);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Device Clock Output";
            // 
            // equalsLabel
            // 
            this.equalsLabel.AutoSize = true;
            this.equalsLabel.Location = new System.Drawing.Point(234, 59);
            this.equalsLabel.Name = "equalsLabel";
            this.equalsLabel.Size = new System.Drawing.Size(13, 13);
            this.equalsLabel.TabIndex = 11;
            this.equalsLabel.Text = "=";
            // 
            // divisorLabel
            // 
            this.divisorLabel.AutoSize = true;
            this.divisorLabel.Location = new System.Drawing.Point(162, 59);
            this.divisorLabel.Name = "divisorLabel";
            this.divisorLabel.Size = new System.Drawing.Size(13, 13);
            this.divisorLabel.TabIndex = 10;
            this.divisorLabel.Text = "÷";
            // 
            // inputFreqReadout
            // 
            this.inputFreqReadout.Enabled = false;
            this.inputFreqReadout.Location = new System.Drawing.Point(78, 60);
            this.inputFreqReadout.Name = "inputFreqReadout";
            this.inputFreqReadout.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.inputFreqReadout.Size = new System.Drawing.Size(83, 13);
            this.inputFreqReadout.TabIndex = 9;
            this.inputFreqReadout.Text = "38.4 MHz";
            this.inputFreqReadout.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // divisorSelector
            // 
            this.divisorSelector.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.divisorSelector.FormattingEnabled = true;
            this.divisorSelector.Location = new System.Drawing.Point(180, 57);
            this.divisorSelector.Margin = new System.Windows.Forms.Padding(2);
            this.divisorSelector.Name = "divisorSelector";
            this.divisorSelector.Size = new System.Drawing.Size(49, 21);
            this.divisorSelector.TabIndex = 8;
            // 
            // outputFreqReadout
            // 
            this.outputFreqReadout.AutoSize = true;
            this.outputFreqReadout.Location = new System.Drawing.Point(247, 59);
            this.outputFreqReadout.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.outputFreqReadout.Name = "outputFreqReadout";
            this.outputFreqReadout.Size = new System.Drawing.Size(53, 13);
            this.outputFreqReadout.TabIndex = 7;
            this.outputFreqReadout.Text = "19.2 MHz";
            // 
            // frequencyLabel
            // 
            this.frequencyLabel.AutoSize = true;
            this.frequencyLabel.Location = new System.Drawing.Point(16, 59);
            this.frequencyLabel.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.frequencyLabel.Name = "frequencyLabel";
            this.frequencyLabel.Size = new System.Drawing.Size(57, 13);
            this.frequencyLabel.TabIndex = 6;
            this.frequencyLabel.Text = "Frequency";
            // 
            // devClockOutputEnabled
            // 
            this.devClockOutputEnabled.Location = new System.Drawing.Point(16, 26);
            this.devClockOutputEnabled.Margin = new System.Windows.Forms.Padding(2);
            this.devClockOutputEnabled.Name = "devClockOutputEnabled";
            this.devClockOutputEnabled.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.devClockOutputEnabled.Size = new System.Drawing.Size(213, 27);
            this.devClockOutputEnabled.TabIndex = 5;
            this.devClockOutputEnabled.Text = "Device Clock Output (b. L14) Enabled";
            this.devClockOutputEnabled.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // OutputGroup
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupBox1);
            this.Margin = new System.Windows.Forms.Padding(2);
            this.Name = "OutputGroup";
            this.Size = new System.Drawing.Size(312, 98);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label outputFreqReadout;
        private System.Windows.Forms.Label frequencyLabel;
        private System.Windows.Forms.CheckBox devClockOutputEnabled;
        private DeviceClockDivisorBox divisorSelector;
        private System.Windows.Forms.Label inputFreqReadout;
        private System.Windows.Forms.Label divisorLabel;
        private System.Windows.Forms.Label equalsLabel;
    }

    class DeviceClockDivisorBox : DisabledItemsComboBox<adrv9001_DeviceClockDivisor_e> { }
}
