namespace Navassa.Periplous.UserControls.GainControlTab
{
    partial class DetectionConfigurationGroup
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.resetOnRxOnHelper = new System.Windows.Forms.PictureBox();
            this.resetOnRxOnCheckbox = new System.Windows.Forms.CheckBox();
            this.enableApdDetectBox = new System.Windows.Forms.CheckBox();
            this.enableHbDetectBox = new System.Windows.Forms.CheckBox();
            this.freezePinSelector = new Navassa.Periplous.UserControls.GpioTab.NavassaDigitalPinSelector();
            this.GpioFreezeLabel = new System.Windows.Forms.Label();
            this.rxQecFreezeHelp = new System.Windows.Forms.PictureBox();
            this.rxQecFreezeEnableBox = new System.Windows.Forms.CheckBox();
            this.lowThresholdPreventGainIncrement = new System.Windows.Forms.CheckBox();
            this.detectionModeControl1 = new Navassa.Periplous.UserControls.GainControlTab.DetectionModeControl();
            this.usLabel1 = new System.Windows.Forms.Label();
            this.usLabel2 = new System.Windows.Forms.Label();
            this.minGainIndexSpinbox = new Raldaren.Thisavros.Forms.UInt8SpinTextBox();
            this.maxGainIndexSpinbox = new Raldaren.Thisavros.Forms.UInt8SpinTextBox();
            this.gainRefreshPeriodTextbox = new Raldaren.Thisavros.Forms.DoubleTextBox();
            this.underloadGainstepTextbox = new Raldaren.Thisavros.Forms.StepPositiveDoubleTextBox();
            this.overloadGainstepTextbox = new Raldaren.Thisavros.Forms.StepPositiveDoubleTextBox();
            this.measurementDurationTextbox = new Raldaren.Thisavros.Forms.DoubleTextBox();
            this.measurementDelayTextbox = new Raldaren.Thisavros.Forms.DoubleTextBox();
            this.powerUnderloadTextbox = new Raldaren.Thisavros.Forms.Int8TextBox();
            this.powerOverloadTextbox = new Raldaren.Thisavros.Forms.Int8TextBox();
            this.peakUnderloadTextbox = new Raldaren.Thisavros.Forms.DoubleTextBox();
            this.peakOverloadTextbox = new Raldaren.Thisavros.Forms.DoubleTextBox();
            this.measurementDurationLabel = new System.Windows.Forms.Label();
            this.measurementDelayLabel = new System.Windows.Forms.Label();
            this.dbfsLabel4 = new System.Windows.Forms.Label();
            this.powerOverloadThresholdLabel = new System.Windows.Forms.Label();
            this.dbfsLabel3 = new System.Windows.Forms.Label();
            this.restoreStateButton = new System.Windows.Forms.Button();
            this.dbfsLabel1 = new System.Windows.Forms.Label();
            this.dbfsLabel2 = new System.Windows.Forms.Label();
            this.dbLabel2 = new System.Windows.Forms.Label();
            this.dbLabel1 = new System.Windows.Forms.Label();
            this.usLabel3 = new System.Windows.Forms.Label();
            this.lbPowerUnderloadThreshold = new System.Windows.Forms.Label();
            this.lbPeakOverloadThreshold = new System.Windows.Forms.Label();
            this.lbPeakUnderloadThreshold = new System.Windows.Forms.Label();
            this.lbOverloadGainStep = new System.Windows.Forms.Label();
            this.lbUnderloadGainStep = new System.Windows.Forms.Label();
            this.lbGainUpdateCounter = new System.Windows.Forms.Label();
            this.lbMaxGainIndex = new System.Windows.Forms.Label();
            this.lbMinGainIndex = new System.Windows.Forms.Label();
            this.freezeDetectModeSelector = new Navassa.Periplous.UserControls.GainControlTab.FreezeModeBox();
            this.freezeDetectModeLabel = new System.Windows.Forms.Label();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.resetOnRxOnHelper)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rxQecFreezeHelp)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.freezeDetectModeSelector);
            this.groupBox1.Controls.Add(this.freezeDetectModeLabel);
            this.groupBox1.Controls.Add(this.resetOnRxOnHelper);
            this.groupBox1.Controls.Add(this.resetOnRxOnCheckbox);
            this.groupBox1.Controls.Add(this.enableApdDetectBox);
            this.groupBox1.Controls.Add(this.enableHbDetectBox);
            this.groupBox1.Controls.Add(this.freezePinSelector);
            this.groupBox1.Controls.Add(this.GpioFreezeLabel);
            this.groupBox1.Controls.Add(this.rxQecFreezeHelp);
            this.groupBox1.Controls.Add(this.rxQecFreezeEnableBox);
            this.groupBox1.Controls.Add(this.lowThresholdPreventGainIncrement);
            this.groupBox1.Controls.Add(this.detectionModeControl1);
            this.groupBox1.Controls.Add(this.usLabel1);
            this.groupBox1.Controls.Add(this.usLabel2);
            this.groupBox1.Controls.Add(this.minGainIndexSpinbox);
            this.groupBox1.Controls.Add(this.maxGainIndexSpinbox);
            this.groupBox1.Controls.Add(this.gainRefreshPeriodTextbox);
            this.groupBox1.Controls.Add(this.underloadGainstepTextbox);
            this.groupBox1.Controls.Add(this.overloadGainstepTextbox);
            this.groupBox1.Controls.Add(this.measurementDurationTextbox);
            this.groupBox1.Controls.Add(this.measurementDelayTextbox);
            this.groupBox1.Controls.Add(this.powerUnderloadTextbox);
            this.groupBox1.Controls.Add(this.powerOverloadTextbox);
            this.groupBox1.Controls.Add(this.peakUnderloadTextbox);
            this.groupBox1.Controls.Add(this.peakOverloadTextbox);
            this.groupBox1.Controls.Add(this.measurementDurationLabel);
            this.groupBox1.Controls.Add(this.measurementDelayLabel);
            this.groupBox1.Controls.Add(this.dbfsLabel4);
            this.groupBox1.Controls.Add(this.powerOverloadThresholdLabel);
            this.groupBox1.Controls.Add(this.dbfsLabel3);
            this.groupBox1.Controls.Add(this.restoreStateButton);
            this.groupBox1.Controls.Add(this.dbfsLabel1);
            this.groupBox1.Controls.Add(this.dbfsLabel2);
            this.groupBox1.Controls.Add(this.dbLabel2);
            this.groupBox1.Controls.Add(this.dbLabel1);
            this.groupBox1.Controls.Add(this.usLabel3);
            this.groupBox1.Controls.Add(this.lbPowerUnderloadThreshold);
            this.groupBox1.Controls.Add(this.lbPeakOverloadThreshold);
            this.groupBox1.Controls.Add(this.lbPeakUnderloadThreshold);
            this.groupBox1.Controls.Add(this.lbOverloadGainStep);
            this.groupBox1.Controls.Add(this.lbUnderloadGainStep);
            this.groupBox1.Controls.Add(this.lbGainUpdateCounter);
            this.groupBox1.Controls.Add(this.lbMaxGainIndex);
            this.groupBox1.Controls.Add(this.lbMinGainIndex);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox1.Location = new System.Drawing.Point(0, 0);
            this.groupBox1.Margin = new System.Windows.Forms.Padding(6, 6, 6, 6);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Padding = new System.Windows.Forms.Padding(6, 6, 6, 6);
            this.groupBox1.Size = new System.Drawing.Size(766, 1144);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Signal Detection";
            // 
            // resetOnRxOnHelper
            // 
            this.resetOnRxOnHelper.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.resetOnRxOnHelper.Cursor = System.Windows.Forms.Cursors.Hand;
            this.resetOnRxOnHelper.Image = global::Navassa.Periplous.Properties.Resources.Question;
            this.resetOnRxOnHelper.Location = new System.Drawing.Point(520, 888);
            this.resetOnRxOnHelper.Margin = new System.Windows.Forms.Padding(6, 6, 6, 6);
            this.resetOnRxOnHelper.Name = "resetOnRxOnHelper";
            this.resetOnRxOnHelper.Size = new System.Drawing.Size(62, 69);
            this.resetOnRxOnHelper.TabIndex = 87;
            this.resetOnRxOnHelper.TabStop = false;
            // 
            // resetOnRxOnCheckbox
            // 
            this.resetOnRxOnCheckbox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.resetOnRxOnCheckbox.AutoSize = true;
            this.resetOnRxOnCheckbox.Location = new System.Drawing.Point(163, 903);
            this.resetOnRxOnCheckbox.Margin = new System.Windows.Forms.Padding(6, 6, 6, 6);
            this.resetOnRxOnCheckbox.Name = "resetOnRxOnCheckbox";
            this.resetOnRxOnCheckbox.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.resetOnRxOnCheckbox.Size = new System.Drawing.Size(305, 29);
            this.resetOnRxOnCheckbox.TabIndex = 86;
            this.resetOnRxOnCheckbox.Text = "Reset Gain Index on Rx On";
            this.resetOnRxOnCheckbox.UseVisualStyleBackColor = true;
            // 
            // enableApdDetectBox
            // 
            this.enableApdDetectBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.enableApdDetectBox.AutoSize = true;
            this.enableApdDetectBox.Location = new System.Drawing.Point(221, 947);
            this.enableApdDetectBox.Margin = new System.Windows.Forms.Padding(6, 6, 6, 6);
            this.enableApdDetectBox.Name = "enableApdDetectBox";
            this.enableApdDetectBox.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.enableApdDetectBox.Size = new System.Drawing.Size(247, 29);
            this.enableApdDetectBox.TabIndex = 85;
            this.enableApdDetectBox.Text = "Enable APD Detector";
            this.enableApdDetectBox.UseVisualStyleBackColor = true;
            // 
            // enableHbDetectBox
            // 
            this.enableHbDetectBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.enableHbDetectBox.AutoSize = true;
            this.enableHbDetectBox.Location = new System.Drawing.Point(235, 859);
            this.enableHbDetectBox.Margin = new System.Windows.Forms.Padding(6, 6, 6, 6);
            this.enableHbDetectBox.Name = "enableHbDetectBox";
            this.enableHbDetectBox.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.enableHbDetectBox.Size = new System.Drawing.Size(233, 29);
            this.enableHbDetectBox.TabIndex = 84;
            this.enableHbDetectBox.Text = "Enable HB Detector";
            this.enableHbDetectBox.UseVisualStyleBackColor = true;
            // 
            // freezePinSelector
            // 
            this.freezePinSelector.DisplayMember = "Label";
            this.freezePinSelector.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.freezePinSelector.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.freezePinSelector.FormattingEnabled = true;
            this.freezePinSelector.Location = new System.Drawing.Point(440, 709);
            this.freezePinSelector.Margin = new System.Windows.Forms.Padding(6, 6, 6, 6);
            this.freezePinSelector.Name = "freezePinSelector";
            this.freezePinSelector.Size = new System.Drawing.Size(174, 32);
            this.freezePinSelector.TabIndex = 83;
            this.freezePinSelector.ValueMember = "Enum";
            // 
            // GpioFreezeLabel
            // 
            this.GpioFreezeLabel.AutoSize = true;
            this.GpioFreezeLabel.Location = new System.Drawing.Point(40, 718);
            this.GpioFreezeLabel.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
            this.GpioFreezeLabel.Name = "GpioFreezeLabel";
            this.GpioFreezeLabel.Size = new System.Drawing.Size(267, 25);
            this.GpioFreezeLabel.TabIndex = 82;
            this.GpioFreezeLabel.Text = "Freeze Detection via GPIO";
            // 
            // rxQecFreezeHelp
            // 
            this.rxQecFreezeHelp.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.rxQecFreezeHelp.Cursor = System.Windows.Forms.Cursors.Hand;
            this.rxQecFreezeHelp.Image = global::Navassa.Periplous.Properties.Resources.Question;
            this.rxQecFreezeHelp.Location = new System.Drawing.Point(520, 801);
            this.rxQecFreezeHelp.Margin = new System.Windows.Forms.Padding(6, 6, 6, 6);
            this.rxQecFreezeHelp.Name = "rxQecFreezeHelp";
            this.rxQecFreezeHelp.Size = new System.Drawing.Size(62, 69);
            this.rxQecFreezeHelp.TabIndex = 27;
            this.rxQecFreezeHelp.TabStop = false;
            // 
            // rxQecFreezeEnableBox
            // 
            this.rxQecFreezeEnableBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.rxQecFreezeEnableBox.AutoSize = true;
            this.rxQecFreezeEnableBox.Location = new System.Drawing.Point(181, 815);
            this.rxQecFreezeEnableBox.Margin = new System.Windows.Forms.Padding(6, 6, 6, 6);
            this.rxQecFreezeEnableBox.Name = "rxQecFreezeEnableBox";
            this.rxQecFreezeEnableBox.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.rxQecFreezeEnableBox.Size = new System.Drawing.Size(287, 29);
            this.rxQecFreezeEnableBox.TabIndex = 81;
            this.rxQecFreezeEnableBox.Text = "Rx QEC Overload Freeze";
            this.rxQecFreezeEnableBox.UseVisualStyleBackColor = true;
            // 
            // lowThresholdPreventGainIncrement
            // 
            this.lowThresholdPreventGainIncrement.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lowThresholdPreventGainIncrement.AutoSize = true;
            this.lowThresholdPreventGainIncrement.Location = new System.Drawing.Point(40, 766);
            this.lowThresholdPreventGainIncrement.Margin = new System.Windows.Forms.Padding(6, 6, 6, 6);
            this.lowThresholdPreventGainIncrement.Name = "lowThresholdPreventGainIncrement";
            this.lowThresholdPreventGainIncrement.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.lowThresholdPreventGainIncrement.Size = new System.Drawing.Size(428, 29);
            this.lowThresholdPreventGainIncrement.TabIndex = 80;
            this.lowThresholdPreventGainIncrement.Text = "Low Threshold Prevent Gain Increment  ";
            this.lowThresholdPreventGainIncrement.UseVisualStyleBackColor = true;
            // 
            // detectionModeControl1
            // 
            this.detectionModeControl1.Location = new System.Drawing.Point(34, 56);
            this.detectionModeControl1.Margin = new System.Windows.Forms.Padding(12, 12, 12, 12);
            this.detectionModeControl1.Name = "detectionModeControl1";
            this.detectionModeControl1.Size = new System.Drawing.Size(670, 62);
            this.detectionModeControl1.TabIndex = 79;
            // 
            // usLabel1
            // 
            this.usLabel1.AutoSize = true;
            this.usLabel1.Location = new System.Drawing.Point(644, 323);
            this.usLabel1.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
            this.usLabel1.Name = "usLabel1";
            this.usLabel1.Size = new System.Drawing.Size(35, 25);
            this.usLabel1.TabIndex = 78;
            this.usLabel1.Text = "μs";
            // 
            // usLabel2
            // 
            this.usLabel2.AutoSize = true;
            this.usLabel2.Location = new System.Drawing.Point(644, 373);
            this.usLabel2.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
            this.usLabel2.Name = "usLabel2";
            this.usLabel2.Size = new System.Drawing.Size(35, 25);
            this.usLabel2.TabIndex = 77;
            this.usLabel2.Text = "μs";
            // 
            // minGainIndexSpinbox
            // 
            this.minGainIndexSpinbox.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.minGainIndexSpinbox.DecrementStepSize = ((byte)(1));
            this.minGainIndexSpinbox.IncrementStepSize = ((byte)(1));
            this.minGainIndexSpinbox.Location = new System.Drawing.Point(440, 613);
            this.minGainIndexSpinbox.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.minGainIndexSpinbox.Name = "minGainIndexSpinbox";
            this.minGainIndexSpinbox.Size = new System.Drawing.Size(220, 38);
            this.minGainIndexSpinbox.TabIndex = 76;
            // 
            // maxGainIndexSpinbox
            // 
            this.maxGainIndexSpinbox.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.maxGainIndexSpinbox.DecrementStepSize = ((byte)(1));
            this.maxGainIndexSpinbox.IncrementStepSize = ((byte)(1));
            this.maxGainIndexSpinbox.Location = new System.Drawing.Point(440, 565);
            this.maxGainIndexSpinbox.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.maxGainIndexSpinbox.Name = "maxGainIndexSpinbox";
            this.maxGainIndexSpinbox.Size = new System.Drawing.Size(220, 38);
            this.maxGainIndexSpinbox.TabIndex = 75;
            // 
            // gainRefreshPeriodTextbox
            // 
            this.gainRefreshPeriodTextbox.Location = new System.Drawing.Point(440, 517);
            this.gainRefreshPeriodTextbox.Margin = new System.Windows.Forms.Padding(6, 6, 6, 6);
            this.gainRefreshPeriodTextbox.Name = "gainRefreshPeriodTextbox";
            this.gainRefreshPeriodTextbox.Setter = null;
            this.gainRefreshPeriodTextbox.Size = new System.Drawing.Size(174, 31);
            this.gainRefreshPeriodTextbox.TabIndex = 74;
            this.gainRefreshPeriodTextbox.Text = "0";
            this.gainRefreshPeriodTextbox.Value = 0D;
            // 
            // underloadGainstepTextbox
            // 
            this.underloadGainstepTextbox.Location = new System.Drawing.Point(440, 467);
            this.underloadGainstepTextbox.Margin = new System.Windows.Forms.Padding(6, 6, 6, 6);
            this.underloadGainstepTextbox.Name = "underloadGainstepTextbox";
            this.underloadGainstepTextbox.Setter = null;
            this.underloadGainstepTextbox.Size = new System.Drawing.Size(174, 31);
            this.underloadGainstepTextbox.TabIndex = 73;
            this.underloadGainstepTextbox.Text = "0";
            this.underloadGainstepTextbox.Value = 0D;
            // 
            // overloadGainstepTextbox
            // 
            this.overloadGainstepTextbox.Location = new System.Drawing.Point(440, 417);
            this.overloadGainstepTextbox.Margin = new System.Windows.Forms.Padding(6, 6, 6, 6);
            this.overloadGainstepTextbox.Name = "overloadGainstepTextbox";
            this.overloadGainstepTextbox.Setter = null;
            this.overloadGainstepTextbox.Size = new System.Drawing.Size(174, 31);
            this.overloadGainstepTextbox.TabIndex = 72;
            this.overloadGainstepTextbox.Text = "0";
            this.overloadGainstepTextbox.Value = 0D;
            // 
            // measurementDurationTextbox
            // 
            this.measurementDurationTextbox.Location = new System.Drawing.Point(440, 367);
            this.measurementDurationTextbox.Margin = new System.Windows.Forms.Padding(6, 6, 6, 6);
            this.measurementDurationTextbox.Name = "measurementDurationTextbox";
            this.measurementDurationTextbox.Setter = null;
            this.measurementDurationTextbox.Size = new System.Drawing.Size(174, 31);
            this.measurementDurationTextbox.TabIndex = 71;
            this.measurementDurationTextbox.Text = "0";
            this.measurementDurationTextbox.Value = 0D;
            // 
            // measurementDelayTextbox
            // 
            this.measurementDelayTextbox.Location = new System.Drawing.Point(440, 317);
            this.measurementDelayTextbox.Margin = new System.Windows.Forms.Padding(6, 6, 6, 6);
            this.measurementDelayTextbox.Name = "measurementDelayTextbox";
            this.measurementDelayTextbox.Setter = null;
            this.measurementDelayTextbox.Size = new System.Drawing.Size(174, 31);
            this.measurementDelayTextbox.TabIndex = 70;
            this.measurementDelayTextbox.Text = "0";
            this.measurementDelayTextbox.Value = 0D;
            // 
            // powerUnderloadTextbox
            // 
            this.powerUnderloadTextbox.Location = new System.Drawing.Point(440, 267);
            this.powerUnderloadTextbox.Margin = new System.Windows.Forms.Padding(6, 6, 6, 6);
            this.powerUnderloadTextbox.Name = "powerUnderloadTextbox";
            this.powerUnderloadTextbox.Setter = null;
            this.powerUnderloadTextbox.Size = new System.Drawing.Size(174, 31);
            this.powerUnderloadTextbox.TabIndex = 69;
            this.powerUnderloadTextbox.Text = "0";
            this.powerUnderloadTextbox.Value = ((sbyte)(0));
            // 
            // powerOverloadTextbox
            // 
            this.powerOverloadTextbox.Location = new System.Drawing.Point(440, 217);
            this.powerOverloadTextbox.Margin = new System.Windows.Forms.Padding(6, 6, 6, 6);
            this.powerOverloadTextbox.Name = "powerOverloadTextbox";
            this.powerOverloadTextbox.Setter = null;
            this.powerOverloadTextbox.Size = new System.Drawing.Size(174, 31);
            this.powerOverloadTextbox.TabIndex = 68;
            this.powerOverloadTextbox.Text = "0";
            this.powerOverloadTextbox.Value = ((sbyte)(0));
            // 
            // peakUnderloadTextbox
            // 
            this.peakUnderloadTextbox.Location = new System.Drawing.Point(440, 167);
            this.peakUnderloadTextbox.Margin = new System.Windows.Forms.Padding(6, 6, 6, 6);
            this.peakUnderloadTextbox.Name = "peakUnderloadTextbox";
            this.peakUnderloadTextbox.Setter = null;
            this.peakUnderloadTextbox.Size = new System.Drawing.Size(174, 31);
            this.peakUnderloadTextbox.TabIndex = 67;
            this.peakUnderloadTextbox.Text = "0";
            this.peakUnderloadTextbox.Value = 0D;
            // 
            // peakOverloadTextbox
            // 
            this.peakOverloadTextbox.Location = new System.Drawing.Point(440, 117);
            this.peakOverloadTextbox.Margin = new System.Windows.Forms.Padding(6, 6, 6, 6);
            this.peakOverloadTextbox.Name = "peakOverloadTextbox";
            this.peakOverloadTextbox.Setter = null;
            this.peakOverloadTextbox.Size = new System.Drawing.Size(174, 31);
            this.peakOverloadTextbox.TabIndex = 66;
            this.peakOverloadTextbox.Text = "0";
            this.peakOverloadTextbox.Value = 0D;
            // 
            // measurementDurationLabel
            // 
            this.measurementDurationLabel.AutoSize = true;
            this.measurementDurationLabel.Location = new System.Drawing.Point(40, 373);
            this.measurementDurationLabel.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
            this.measurementDurationLabel.Name = "measurementDurationLabel";
            this.measurementDurationLabel.Size = new System.Drawing.Size(230, 25);
            this.measurementDurationLabel.TabIndex = 65;
            this.measurementDurationLabel.Text = "Measurement Duration";
            // 
            // measurementDelayLabel
            // 
            this.measurementDelayLabel.AutoSize = true;
            this.measurementDelayLabel.Location = new System.Drawing.Point(40, 323);
            this.measurementDelayLabel.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
            this.measurementDelayLabel.Name = "measurementDelayLabel";
            this.measurementDelayLabel.Size = new System.Drawing.Size(204, 25);
            this.measurementDelayLabel.TabIndex = 64;
            this.measurementDelayLabel.Text = "Measurement Delay";
            // 
            // dbfsLabel4
            // 
            this.dbfsLabel4.AutoSize = true;
            this.dbfsLabel4.Location = new System.Drawing.Point(644, 273);
            this.dbfsLabel4.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
            this.dbfsLabel4.Name = "dbfsLabel4";
            this.dbfsLabel4.Size = new System.Drawing.Size(65, 25);
            this.dbfsLabel4.TabIndex = 63;
            this.dbfsLabel4.Text = "dBFS";
            // 
            // powerOverloadThresholdLabel
            // 
            this.powerOverloadThresholdLabel.AutoSize = true;
            this.powerOverloadThresholdLabel.Location = new System.Drawing.Point(40, 223);
            this.powerOverloadThresholdLabel.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
            this.powerOverloadThresholdLabel.Name = "powerOverloadThresholdLabel";
            this.powerOverloadThresholdLabel.Size = new System.Drawing.Size(267, 25);
            this.powerOverloadThresholdLabel.TabIndex = 62;
            this.powerOverloadThresholdLabel.Text = "Power Overload Threshold";
            // 
            // dbfsLabel3
            // 
            this.dbfsLabel3.AutoSize = true;
            this.dbfsLabel3.Location = new System.Drawing.Point(644, 223);
            this.dbfsLabel3.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
            this.dbfsLabel3.Name = "dbfsLabel3";
            this.dbfsLabel3.Size = new System.Drawing.Size(65, 25);
            this.dbfsLabel3.TabIndex = 61;
            this.dbfsLabel3.Text = "dBFS";
            // 
            // restoreStateButton
            // 
            this.restoreStateButton.Location = new System.Drawing.Point(78, 999);
            this.restoreStateButton.Margin = new System.Windows.Forms.Padding(6, 6, 6, 6);
            this.restoreStateButton.Name = "restoreStateButton";
            this.restoreStateButton.Size = new System.Drawing.Size(504, 100);
            this.restoreStateButton.TabIndex = 60;
            this.restoreStateButton.Text = "Reset AGC settings to defaults";
            this.restoreStateButton.UseVisualStyleBackColor = true;
            // 
            // dbfsLabel1
            // 
            this.dbfsLabel1.AutoSize = true;
            this.dbfsLabel1.Location = new System.Drawing.Point(644, 123);
            this.dbfsLabel1.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
            this.dbfsLabel1.Name = "dbfsLabel1";
            this.dbfsLabel1.Size = new System.Drawing.Size(65, 25);
            this.dbfsLabel1.TabIndex = 59;
            this.dbfsLabel1.Text = "dBFS";
            // 
            // dbfsLabel2
            // 
            this.dbfsLabel2.AutoSize = true;
            this.dbfsLabel2.Location = new System.Drawing.Point(644, 173);
            this.dbfsLabel2.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
            this.dbfsLabel2.Name = "dbfsLabel2";
            this.dbfsLabel2.Size = new System.Drawing.Size(65, 25);
            this.dbfsLabel2.TabIndex = 58;
            this.dbfsLabel2.Text = "dBFS";
            // 
            // dbLabel2
            // 
            this.dbLabel2.AutoSize = true;
            this.dbLabel2.Location = new System.Drawing.Point(644, 475);
            this.dbLabel2.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
            this.dbLabel2.Name = "dbLabel2";
            this.dbLabel2.Size = new System.Drawing.Size(38, 25);
            this.dbLabel2.TabIndex = 57;
            this.dbLabel2.Text = "dB";
            // 
            // dbLabel1
            // 
            this.dbLabel1.AutoSize = true;
            this.dbLabel1.Location = new System.Drawing.Point(644, 423);
            this.dbLabel1.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
            this.dbLabel1.Name = "dbLabel1";
            this.dbLabel1.Size = new System.Drawing.Size(38, 25);
            this.dbLabel1.TabIndex = 56;
            this.dbLabel1.Text = "dB";
            // 
            // usLabel3
            // 
            this.usLabel3.AutoSize = true;
            this.usLabel3.Location = new System.Drawing.Point(644, 525);
            this.usLabel3.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
            this.usLabel3.Name = "usLabel3";
            this.usLabel3.Size = new System.Drawing.Size(35, 25);
            this.usLabel3.TabIndex = 55;
            this.usLabel3.Text = "μs";
            // 
            // lbPowerUnderloadThreshold
            // 
            this.lbPowerUnderloadThreshold.AutoSize = true;
            this.lbPowerUnderloadThreshold.Location = new System.Drawing.Point(40, 273);
            this.lbPowerUnderloadThreshold.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
            this.lbPowerUnderloadThreshold.Name = "lbPowerUnderloadThreshold";
            this.lbPowerUnderloadThreshold.Size = new System.Drawing.Size(279, 25);
            this.lbPowerUnderloadThreshold.TabIndex = 54;
            this.lbPowerUnderloadThreshold.Text = "Power Underload Threshold";
            // 
            // lbPeakOverloadThreshold
            // 
            this.lbPeakOverloadThreshold.AutoSize = true;
            this.lbPeakOverloadThreshold.Location = new System.Drawing.Point(40, 123);
            this.lbPeakOverloadThreshold.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
            this.lbPeakOverloadThreshold.Name = "lbPeakOverloadThreshold";
            this.lbPeakOverloadThreshold.Size = new System.Drawing.Size(256, 25);
            this.lbPeakOverloadThreshold.TabIndex = 47;
            this.lbPeakOverloadThreshold.Text = "Peak Overload Threshold";
            // 
            // lbPeakUnderloadThreshold
            // 
            this.lbPeakUnderloadThreshold.AutoSize = true;
            this.lbPeakUnderloadThreshold.Location = new System.Drawing.Point(40, 173);
            this.lbPeakUnderloadThreshold.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
            this.lbPeakUnderloadThreshold.Name = "lbPeakUnderloadThreshold";
            this.lbPeakUnderloadThreshold.Size = new System.Drawing.Size(268, 25);
            this.lbPeakUnderloadThreshold.TabIndex = 48;
            this.lbPeakUnderloadThreshold.Text = "Peak Underload Threshold";
            // 
            // lbOverloadGainStep
            // 
            this.lbOverloadGainStep.AutoSize = true;
            this.lbOverloadGainStep.Location = new System.Drawing.Point(40, 423);
            this.lbOverloadGainStep.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
            this.lbOverloadGainStep.Name = "lbOverloadGainStep";
            this.lbOverloadGainStep.Size = new System.Drawing.Size(200, 25);
            this.lbOverloadGainStep.TabIndex = 49;
            this.lbOverloadGainStep.Text = "Overload Gain Step";
            // 
            // lbUnderloadGainStep
            // 
            this.lbUnderloadGainStep.AutoSize = true;
            this.lbUnderloadGainStep.Location = new System.Drawing.Point(40, 475);
            this.lbUnderloadGainStep.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
            this.lbUnderloadGainStep.Name = "lbUnderloadGainStep";
            this.lbUnderloadGainStep.Size = new System.Drawing.Size(212, 25);
            this.lbUnderloadGainStep.TabIndex = 50;
            this.lbUnderloadGainStep.Text = "Underload Gain Step";
            // 
            // lbGainUpdateCounter
            // 
            this.lbGainUpdateCounter.AutoSize = true;
            this.lbGainUpdateCounter.Location = new System.Drawing.Point(40, 525);
            this.lbGainUpdateCounter.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
            this.lbGainUpdateCounter.Name = "lbGainUpdateCounter";
            this.lbGainUpdateCounter.Size = new System.Drawing.Size(206, 25);
            this.lbGainUpdateCounter.TabIndex = 51;
            this.lbGainUpdateCounter.Text = "Gain Refresh Period";
            // 
            // lbMaxGainIndex
            // 
            this.lbMaxGainIndex.AutoSize = true;
            this.lbMaxGainIndex.Location = new System.Drawing.Point(40, 571);
            this.lbMaxGainIndex.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
            this.lbMaxGainIndex.Name = "lbMaxGainIndex";
            this.lbMaxGainIndex.Size = new System.Drawing.Size(162, 25);
            this.lbMaxGainIndex.TabIndex = 52;
            this.lbMaxGainIndex.Text = "Max Gain Index";
            // 
            // lbMinGainIndex
            // 
            this.lbMinGainIndex.AutoSize = true;
            this.lbMinGainIndex.Location = new System.Drawing.Point(40, 621);
            this.lbMinGainIndex.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
            this.lbMinGainIndex.Name = "lbMinGainIndex";
            this.lbMinGainIndex.Size = new System.Drawing.Size(156, 25);
            this.lbMinGainIndex.TabIndex = 53;
            this.lbMinGainIndex.Text = "Min Gain Index";
            // 
            // freezeDetectModeSelector
            // 
            this.freezeDetectModeSelector.FormattingEnabled = true;
            this.freezeDetectModeSelector.Location = new System.Drawing.Point(441, 661);
            this.freezeDetectModeSelector.Name = "freezeDetectModeSelector";
            this.freezeDetectModeSelector.Size = new System.Drawing.Size(174, 32);
            this.freezeDetectModeSelector.TabIndex = 89;
            // 
            // freezeDetectModeLabel
            // 
            this.freezeDetectModeLabel.AutoSize = true;
            this.freezeDetectModeLabel.Location = new System.Drawing.Point(41, 670);
            this.freezeDetectModeLabel.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
            this.freezeDetectModeLabel.Name = "freezeDetectModeLabel";
            this.freezeDetectModeLabel.Size = new System.Drawing.Size(266, 50);
            this.freezeDetectModeLabel.TabIndex = 88;
            this.freezeDetectModeLabel.Text = "Freeze Type";
            // 
            // DetectionConfigurationGroup
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(12F, 25F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.Controls.Add(this.groupBox1);
            this.Margin = new System.Windows.Forms.Padding(6, 6, 6, 6);
            this.Name = "DetectionConfigurationGroup";
            this.Size = new System.Drawing.Size(766, 1144);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.resetOnRxOnHelper)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rxQecFreezeHelp)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox groupBox1;
        private DetectionModeControl detectionModeControl1;
        private System.Windows.Forms.Label usLabel1;
        private System.Windows.Forms.Label usLabel2;
        private Raldaren.Thisavros.Forms.UInt8SpinTextBox minGainIndexSpinbox;
        private Raldaren.Thisavros.Forms.UInt8SpinTextBox maxGainIndexSpinbox;
        private Raldaren.Thisavros.Forms.DoubleTextBox gainRefreshPeriodTextbox;
        private Raldaren.Thisavros.Forms.StepPositiveDoubleTextBox underloadGainstepTextbox;
        private Raldaren.Thisavros.Forms.StepPositiveDoubleTextBox overloadGainstepTextbox;
        private Raldaren.Thisavros.Forms.DoubleTextBox measurementDurationTextbox;
        private Raldaren.Thisavros.Forms.DoubleTextBox measurementDelayTextbox;
        private Raldaren.Thisavros.Forms.Int8TextBox powerUnderloadTextbox;
        private Raldaren.Thisavros.Forms.Int8TextBox powerOverloadTextbox;
        private Raldaren.Thisavros.Forms.DoubleTextBox peakUnderloadTextbox;
        private Raldaren.Thisavros.Forms.DoubleTextBox peakOverloadTextbox;
        private System.Windows.Forms.Label measurementDurationLabel;
        private System.Windows.Forms.Label measurementDelayLabel;
        private System.Windows.Forms.Label dbfsLabel4;
        private System.Windows.Forms.Label powerOverloadThresholdLabel;
        private System.Windows.Forms.Label dbfsLabel3;
        private System.Windows.Forms.Button restoreStateButton;
        private System.Windows.Forms.Label dbfsLabel1;
        private System.Windows.Forms.Label dbfsLabel2;
        private System.Windows.Forms.Label dbLabel2;
        private System.Windows.Forms.Label dbLabel1;
        private System.Windows.Forms.Label usLabel3;
        private System.Windows.Forms.Label lbPowerUnderloadThreshold;
        private System.Windows.Forms.Label lbPeakOverloadThreshold;
        private System.Windows.Forms.Label lbPeakUnderloadThreshold;
        private System.Windows.Forms.Label lbOverloadGainStep;
        private System.Windows.Forms.Label lbUnderloadGainStep;
        private System.Windows.Forms.Label lbGainUpdateCounter;
        private System.Windows.Forms.Label lbMaxGainIndex;
        private System.Windows.Forms.Label lbMinGainIndex;
        private System.Windows.Forms.CheckBox lowThresholdPreventGainIncrement;
        private System.Windows.Forms.CheckBox rxQecFreezeEnableBox;
        private System.Windows.Forms.PictureBox rxQecFreezeHelp;
        private System.Windows.Forms.Label GpioFreezeLabel;
        private Navassa.Periplous.UserControls.GpioTab.NavassaDigitalPinSelector freezePinSelector;
        private System.Windows.Forms.CheckBox enableApdDetectBox;
        private System.Windows.Forms.CheckBox enableHbDetectBox;
        private System.Windows.Forms.PictureBox resetOnRxOnHelper;
        private System.Windows.Forms.CheckBox resetOnRxOnCheckbox;
        private FreezeModeBox freezeDetectModeSelector;
        private System.Windows.Forms.Label freezeDetectModeLabel;
    }
}
