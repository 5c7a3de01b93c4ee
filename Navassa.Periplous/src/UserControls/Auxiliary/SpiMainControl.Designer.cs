namespace Navassa.Periplous.UserControls.Auxiliary
{
    partial class SpiMainControl
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.GroupBox groupBox;
        private System.Windows.Forms.Label baudRateLabel1;
        private System.Windows.Forms.Label baudRateLabel2;
        private System.Windows.Forms.Label baudRateLabel3;
        private Raldaren.Thisavros.Forms.UInt8TextBox transactionBytesTextBox;
        private System.Windows.Forms.Label transactionBytesLabel;
        private System.Windows.Forms.Label transferModeLabel;
        private System.Windows.Forms.Label spiSubsConnected;
        private System.Windows.Forms.Label spiSourceLabel;
        private GpioTab.NavassaDigitalPinSelector digitalPinSelector;
        private GpioTab.NavassaAnalogPinSelector analogPinSelector;
        private System.Windows.Forms.Label pinLabel;
        private System.Windows.Forms.Label triggerSourceLabel;
        private Raldaren.Thisavros.Forms.UInt32TextBox wakeupTimerTextBox;
        private System.Windows.Forms.Label wakeupTimerLabel;
        private System.Windows.Forms.Label wakeupTimerUnits;
        private SpiBytesUploadComboBox spiDataUpload;
        private System.Windows.Forms.Label spiDataLabel;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Label spiBytesReadout;
        private SpiTransferModeSelector transferModeSelector;
        private SpiSourceSelector spiSourceSelector;
        private SpiTriggerSourceSelector triggerSourceSelector;
        private SpiDevicesConnectedSelector spiSubsSelector;
        private System.Windows.Forms.CheckBox enableCheckbox;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.ComboBox baudRateDivisorSelector;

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
            this.groupBox = new System.Windows.Forms.GroupBox();
            this.enableCheckbox = new System.Windows.Forms.CheckBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.spiBytesReadout = new System.Windows.Forms.Label();
            this.spiSubsSelector = new Auxiliary.SpiDevicesConnectedSelector();
            this.button1 = new System.Windows.Forms.Button();
            this.spiDataUpload = new Auxiliary.SpiBytesUploadComboBox();
            this.spiDataLabel = new System.Windows.Forms.Label();
            this.wakeupTimerUnits = new System.Windows.Forms.Label();
            this.wakeupTimerTextBox = new Raldaren.Thisavros.Forms.UInt32TextBox();
            this.wakeupTimerLabel = new System.Windows.Forms.Label();
            this.triggerSourceSelector = new Auxiliary.SpiTriggerSourceSelector();
            this.triggerSourceLabel = new System.Windows.Forms.Label();
            this.digitalPinSelector = new UserControls.GpioTab.NavassaDigitalPinSelector();
            this.analogPinSelector = new UserControls.GpioTab.NavassaAnalogPinSelector();
            this.pinLabel = new System.Windows.Forms.Label();
            this.spiSourceSelector = new Auxiliary.SpiSourceSelector();
            this.spiSourceLabel = new System.Windows.Forms.Label();
            this.spiSubsConnected = new System.Windows.Forms.Label();
            this.transferModeSelector = new Auxiliary.SpiTransferModeSelector();
            this.transferModeLabel = new System.Windows.Forms.Label();
            this.transactionBytesTextBox = new Raldaren.Thisavros.Forms.UInt8TextBox();
            this.transactionBytesLabel = new System.Windows.Forms.Label();
            this.baudRateLabel3 = new System.Windows.Forms.Label();
            this.baudRateLabel2 = new System.Windows.Forms.Label();
            this.baudRateLabel1 = new System.Windows.Forms.Label();
            this.baudRateDivisorSelector = new System.Windows.Forms.ComboBox();
            this.groupBox.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox
            // 
            this.groupBox.Controls.Add(this.enableCheckbox);
            this.groupBox.Controls.Add(this.panel1);
            this.groupBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox.Location = new System.Drawing.Point(0, 0);
            this.groupBox.Name = "groupBox";
            this.groupBox.Size = new System.Drawing.Size(1328, 502);
            this.groupBox.TabIndex = 0;
            this.groupBox.TabStop = false;
            this.groupBox.Text = "SPI Main";
            // 
            // enableCheckbox
            // 
            this.enableCheckbox.AutoSize = true;
            this.enableCheckbox.Location = new System.Drawing.Point(25, 27);
            this.enableCheckbox.Name = "enableCheckbox";
            this.enableCheckbox.Size = new System.Drawing.Size(190, 17);
            this.enableCheckbox.TabIndex = 28;
            this.enableCheckbox.Text = "Enable SPI Main and Sub Devices";
            this.enableCheckbox.UseVisualStyleBackColor = true;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.baudRateDivisorSelector);
            this.panel1.Controls.Add(this.spiBytesReadout);
            this.panel1.Controls.Add(this.spiSubsSelector);
            this.panel1.Controls.Add(this.button1);
            this.panel1.Controls.Add(this.spiDataUpload);
            this.panel1.Controls.Add(this.spiDataLabel);
            this.panel1.Controls.Add(this.wakeupTimerUnits);
            this.panel1.Controls.Add(this.wakeupTimerTextBox);
            this.panel1.Controls.Add(this.wakeupTimerLabel);
            this.panel1.Controls.Add(this.triggerSourceSelector);
            this.panel1.Controls.Add(this.triggerSourceLabel);
            this.panel1.Controls.Add(this.digitalPinSelector);
            this.panel1.Controls.Add(this.analogPinSelector);
            this.panel1.Controls.Add(this.pinLabel);
            this.panel1.Controls.Add(this.spiSourceSelector);
            this.panel1.Controls.Add(this.spiSourceLabel);
            this.panel1.Controls.Add(this.spiSubsConnected);
            this.panel1.Controls.Add(this.transferModeSelector);
            this.panel1.Controls.Add(this.transferModeLabel);
            this.panel1.Controls.Add(this.transactionBytesTextBox);
            this.panel1.Controls.Add(this.transactionBytesLabel);
            this.panel1.Controls.Add(this.baudRateLabel3);
            this.panel1.Controls.Add(this.baudRateLabel2);
            this.panel1.Controls.Add(this.baudRateLabel1);
            this.panel1.Location = new System.Drawing.Point(19, 43);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(659, 226);
            this.panel1.TabIndex = 27;
            // 
            // spiBytesReadout
            // 
            this.spiBytesReadout.AutoSize = true;
            this.spiBytesReadout.Location = new System.Drawing.Point(135, 160);
            this.spiBytesReadout.Name = "spiBytesReadout";
            this.spiBytesReadout.Size = new System.Drawing.Size(0, 13);
            this.spiBytesReadout.TabIndex = 26;
            // 
            // spiSubsSelector
            // 
            this.spiSubsSelector.FormattingEnabled = true;
            this.spiSubsSelector.Location = new System.Drawing.Point(133, 103);
            this.spiSubsSelector.Name = "spiSubsSelector";
            this.spiSubsSelector.Size = new System.Drawing.Size(100, 21);
            this.spiSubsSelector.TabIndex = 25;
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(242, 191);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(174, 23);
            this.button1.TabIndex = 24;
            this.button1.Text = "Trigger SPI Main";
            this.button1.UseVisualStyleBackColor = true;
            // 
            // spiDataUpload
            // 
            this.spiDataUpload.DisplayMember = "DisplayName";
            this.spiDataUpload.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.spiDataUpload.FormattingEnabled = true;
            this.spiDataUpload.Location = new System.Drawing.Point(133, 134);
            this.spiDataUpload.Name = "spiDataUpload";
            this.spiDataUpload.Size = new System.Drawing.Size(485, 21);
            this.spiDataUpload.TabIndex = 23;
            this.spiDataUpload.ValueMember = "ID";
            // 
            // spiDataLabel
            // 
            this.spiDataLabel.AutoSize = true;
            this.spiDataLabel.Location = new System.Drawing.Point(3, 137);
            this.spiDataLabel.Name = "spiDataLabel";
            this.spiDataLabel.Size = new System.Drawing.Size(50, 13);
            this.spiDataLabel.TabIndex = 22;
            this.spiDataLabel.Text = "SPI Data";
            // 
            // wakeupTimerUnits
            // 
            this.wakeupTimerUnits.AutoSize = true;
            this.wakeupTimerUnits.Location = new System.Drawing.Point(630, 104);
            this.wakeupTimerUnits.Name = "wakeupTimerUnits";
            this.wakeupTimerUnits.Size = new System.Drawing.Size(18, 13);
            this.wakeupTimerUnits.TabIndex = 21;
            this.wakeupTimerUnits.Text = "μs";
            // 
            // wakeupTimerTextBox
            // 
            this.wakeupTimerTextBox.Location = new System.Drawing.Point(524, 101);
            this.wakeupTimerTextBox.Name = "wakeupTimerTextBox";
            this.wakeupTimerTextBox.Setter = null;
            this.wakeupTimerTextBox.Size = new System.Drawing.Size(100, 20);
            this.wakeupTimerTextBox.TabIndex = 20;
            this.wakeupTimerTextBox.Text = "0";
            this.wakeupTimerTextBox.Value = ((uint)(0u));
            // 
            // wakeupTimerLabel
            // 
            this.wakeupTimerLabel.AutoSize = true;
            this.wakeupTimerLabel.Location = new System.Drawing.Point(394, 104);
            this.wakeupTimerLabel.Name = "wakeupTimerLabel";
            this.wakeupTimerLabel.Size = new System.Drawing.Size(77, 13);
            this.wakeupTimerLabel.TabIndex = 19;
            this.wakeupTimerLabel.Text = "Wakeup Timer";
            // 
            // triggerSourceSelector
            // 
            this.triggerSourceSelector.FormattingEnabled = true;
            this.triggerSourceSelector.Location = new System.Drawing.Point(524, 72);
            this.triggerSourceSelector.Name = "triggerSourceSelector";
            this.triggerSourceSelector.Size = new System.Drawing.Size(100, 21);
            this.triggerSourceSelector.TabIndex = 18;
            // 
            // triggerSourceLabel
            // 
            this.triggerSourceLabel.AutoSize = true;
            this.triggerSourceLabel.Location = new System.Drawing.Point(394, 75);
            this.triggerSourceLabel.Name = "triggerSourceLabel";
            this.triggerSourceLabel.Size = new System.Drawing.Size(77, 13);
            this.triggerSourceLabel.TabIndex = 17;
            this.triggerSourceLabel.Text = "Trigger Source";
            // 
            // digitalPinSelector
            // 
            this.digitalPinSelector.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.digitalPinSelector.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.digitalPinSelector.FormattingEnabled = true;
            this.digitalPinSelector.Location = new System.Drawing.Point(524, 43);
            this.digitalPinSelector.Name = "digitalPinSelector";
            this.digitalPinSelector.Size = new System.Drawing.Size(100, 21);
            this.digitalPinSelector.TabIndex = 16;
            // 
            // analogPinSelector
            // 
            this.analogPinSelector.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.analogPinSelector.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.analogPinSelector.FormattingEnabled = true;
            this.analogPinSelector.Location = new System.Drawing.Point(524, 43);
            this.analogPinSelector.Name = "analogPinSelector";
            this.analogPinSelector.Size = new System.Drawing.Size(100, 21);
            this.analogPinSelector.TabIndex = 16;
            // 
            // pinLabel
            // 
            this.pinLabel.AutoSize = true;
            this.pinLabel.Location = new System.Drawing.Point(394, 46);
            this.pinLabel.Name = "pinLabel";
            this.pinLabel.Size = new System.Drawing.Size(22, 13);
            this.pinLabel.TabIndex = 15;
            this.pinLabel.Text = "Pin";
            // 
            // spiSourceSelector
            // 
            this.spiSourceSelector.FormattingEnabled = true;
            this.spiSourceSelector.Location = new System.Drawing.Point(524, 13);
            this.spiSourceSelector.Name = "spiSourceSelector";
            this.spiSourceSelector.Size = new System.Drawing.Size(100, 21);
            this.spiSourceSelector.TabIndex = 14;
            // 
            // spiSourceLabel
            // 
            this.spiSourceLabel.AutoSize = true;
            this.spiSourceLabel.Location = new System.Drawing.Point(394, 16);
            this.spiSourceLabel.Name = "spiSourceLabel";
            this.spiSourceLabel.Size = new System.Drawing.Size(41, 13);
            this.spiSourceLabel.TabIndex = 13;
            this.spiSourceLabel.Text = "Source";
            // 
            // spiSubsConnected
            // 
            this.spiSubsConnected.AutoSize = true;
            this.spiSubsConnected.Location = new System.Drawing.Point(3, 106);
            this.spiSubsConnected.Name = "spiSubsConnected";
            this.spiSubsConnected.Size = new System.Drawing.Size(106, 13);
            this.spiSubsConnected.TabIndex = 11;
            this.spiSubsConnected.Text = "SPI Subs Connected";
            // 
            // transferModeSelector
            // 
            this.transferModeSelector.FormattingEnabled = true;
            this.transferModeSelector.Location = new System.Drawing.Point(133, 71);
            this.transferModeSelector.Name = "transferModeSelector";
            this.transferModeSelector.Size = new System.Drawing.Size(100, 21);
            this.transferModeSelector.TabIndex = 10;
            // 
            // transferModeLabel
            // 
            this.transferModeLabel.AutoSize = true;
            this.transferModeLabel.Location = new System.Drawing.Point(3, 74);
            this.transferModeLabel.Name = "transferModeLabel";
            this.transferModeLabel.Size = new System.Drawing.Size(76, 13);
            this.transferModeLabel.TabIndex = 8;
            this.transferModeLabel.Text = "Transfer Mode";
            // 
            // transactionBytesTextBox
            // 
            this.transactionBytesTextBox.Location = new System.Drawing.Point(133, 42);
            this.transactionBytesTextBox.Name = "transactionBytesTextBox";
            this.transactionBytesTextBox.Setter = null;
            this.transactionBytesTextBox.Size = new System.Drawing.Size(100, 20);
            this.transactionBytesTextBox.TabIndex = 7;
            this.transactionBytesTextBox.Text = "0";
            this.transactionBytesTextBox.Value = ((byte)(0));
            // 
            // transactionBytesLabel
            // 
            this.transactionBytesLabel.AutoSize = true;
            this.transactionBytesLabel.Location = new System.Drawing.Point(3, 45);
            this.transactionBytesLabel.Name = "transactionBytesLabel";
            this.transactionBytesLabel.Size = new System.Drawing.Size(92, 13);
            this.transactionBytesLabel.TabIndex = 6;
            this.transactionBytesLabel.Text = "Transaction Bytes";
            // 
            // baudRateLabel3
            // 
            this.baudRateLabel3.AutoSize = true;
            this.baudRateLabel3.Location = new System.Drawing.Point(239, 16);
            this.baudRateLabel3.Name = "baudRateLabel3";
            this.baudRateLabel3.Size = new System.Drawing.Size(74, 13);
            this.baudRateLabel3.TabIndex = 5;
            this.baudRateLabel3.Text = "= 34.679 MHz";
            // 
            // baudRateLabel2
            // 
            this.baudRateLabel2.Location = new System.Drawing.Point(86, 16);
            this.baudRateLabel2.Name = "baudRateLabel2";
            this.baudRateLabel2.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.baudRateLabel2.Size = new System.Drawing.Size(93, 23);
            this.baudRateLabel2.TabIndex = 3;
            this.baudRateLabel2.Text = "184.3256 MHz /";
            this.baudRateLabel2.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // baudRateLabel1
            // 
            this.baudRateLabel1.AutoSize = true;
            this.baudRateLabel1.Location = new System.Drawing.Point(3, 16);
            this.baudRateLabel1.Name = "baudRateLabel1";
            this.baudRateLabel1.Size = new System.Drawing.Size(87, 13);
            this.baudRateLabel1.TabIndex = 2;
            this.baudRateLabel1.Text = "SPI Baud Rate =";
            // 
            // baudRateDivisorSelector
            // 
            this.baudRateDivisorSelector.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.baudRateDivisorSelector.FormattingEnabled = true;
            this.baudRateDivisorSelector.Location = new System.Drawing.Point(185, 13);
            this.baudRateDivisorSelector.Name = "baudRateDivisorSelector";
            this.baudRateDivisorSelector.Size = new System.Drawing.Size(48, 21);
            this.baudRateDivisorSelector.TabIndex = 27;
            // 
            // SpiMainControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.Controls.Add(this.groupBox);
            this.Name = "SpiMainControl";
            this.Size = new System.Drawing.Size(1328, 502);
            this.groupBox.ResumeLayout(false);
            this.groupBox.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
