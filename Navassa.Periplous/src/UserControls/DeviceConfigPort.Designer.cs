namespace Navassa.Periplous.UserControls {
    partial class DeviceConfigPort<T> {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        protected System.Windows.Forms.GroupBox     portGroupBox;
        protected T                                 signalTypeSelector;
        protected System.Windows.Forms.Label        signalTypeLabel;
        protected System.Windows.Forms.Panel        panel1;
        protected System.Windows.Forms.Label        hzLabel;
        protected Raldaren.Thisavros.Forms.StepPositiveDoubleTextBox freqDevTextBox;
        protected System.Windows.Forms.Label freqDevLabel;
        protected System.Windows.Forms.ComboBox rfBandwidthSelector;
        protected System.Windows.Forms.ComboBox dataportSampleRateSelector;
        protected System.Windows.Forms.Label rfBandwidthLabel;
        protected RfInputSelector                         rfInputSelector;
        protected System.Windows.Forms.Label        dpSampleRateLabel;
        protected System.Windows.Forms.Label        rfInputLabel;
        protected System.Windows.Forms.Label unitsLabel1;
        protected Raldaren.Thisavros.Forms.StepPositiveDoubleTextBox dataportSampleRateTextbox;
        protected System.Windows.Forms.Label unitsLabel2;
        protected Raldaren.Thisavros.Forms.StepPositiveDoubleTextBox rfBandwidthTextbox;


        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
			if (disposing && (components != null)) {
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
            this.portGroupBox = new System.Windows.Forms.GroupBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.unitsLabel2 = new System.Windows.Forms.Label();
            this.rfBandwidthTextbox = new Raldaren.Thisavros.Forms.StepPositiveDoubleTextBox();
            this.unitsLabel1 = new System.Windows.Forms.Label();
            this.dataportSampleRateTextbox = new Raldaren.Thisavros.Forms.StepPositiveDoubleTextBox();
            this.rfInputLabel = new System.Windows.Forms.Label();
            this.hzLabel = new System.Windows.Forms.Label();
            this.freqDevTextBox = new Raldaren.Thisavros.Forms.StepPositiveDoubleTextBox();
            this.freqDevLabel = new System.Windows.Forms.Label();
            this.rfBandwidthSelector = new System.Windows.Forms.ComboBox();
            this.dataportSampleRateSelector = new System.Windows.Forms.ComboBox();
            this.rfBandwidthLabel = new System.Windows.Forms.Label();
            this.rfInputSelector = new Navassa.Periplous.UserControls.RfInputSelector();
            this.dpSampleRateLabel = new System.Windows.Forms.Label();
            this.signalTypeSelector = new T();
            this.signalTypeLabel = new System.Windows.Forms.Label();
            this.portGroupBox.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // portGroupBox
            // 
            this.portGroupBox.Controls.Add(this.panel1);
            this.portGroupBox.Controls.Add(this.signalTypeSelector);
            this.portGroupBox.Controls.Add(this.signalTypeLabel);
            this.portGroupBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.portGroupBox.Location = new System.Drawing.Point(0, 0);
            this.portGroupBox.Name = "portGroupBox";
            this.portGroupBox.Size = new System.Drawing.Size(271, 210);
            this.portGroupBox.TabIndex = 0;
            this.portGroupBox.TabStop = false;
            this.portGroupBox.Text = "Port";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.unitsLabel2);
            this.panel1.Controls.Add(this.rfBandwidthTextbox);
            this.panel1.Controls.Add(this.unitsLabel1);
            this.panel1.Controls.Add(this.dataportSampleRateTextbox);
            this.panel1.Controls.Add(this.rfInputLabel);
            this.panel1.Controls.Add(this.hzLabel);
            this.panel1.Controls.Add(this.freqDevTextBox);
            this.panel1.Controls.Add(this.freqDevLabel);
            this.panel1.Controls.Add(this.rfBandwidthSelector);
            this.panel1.Controls.Add(this.dataportSampleRateSelector);
            this.panel1.Controls.Add(this.rfBandwidthLabel);
            this.panel1.Controls.Add(this.rfInputSelector);
            this.panel1.Controls.Add(this.dpSampleRateLabel);
            this.panel1.Location = new System.Drawing.Point(3, 51);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(256, 151);
            this.panel1.TabIndex = 39;
            // 
            // unitsLabel2
            // 
            this.unitsLabel2.AutoSize = true;
            this.unitsLabel2.Location = new System.Drawing.Point(215, 87);
            this.unitsLabel2.Name = "unitsLabel2";
            this.unitsLabel2.Size = new System.Drawing.Size(34, 13);
            this.unitsLabel2.TabIndex = 71;
            this.unitsLabel2.Text = "kSPS";
            this.unitsLabel2.Visible = false;
            // 
            // rfBandwidthTextbox
            // 
            this.rfBandwidthTextbox.Location = new System.Drawing.Point(128, 84);
            this.rfBandwidthTextbox.Name = "rfBandwidthTextbox";
            this.rfBandwidthTextbox.Setter = null;
            this.rfBandwidthTextbox.Size = new System.Drawing.Size(81, 20);
            this.rfBandwidthTextbox.TabIndex = 70;
            this.rfBandwidthTextbox.Text = "0";
            this.rfBandwidthTextbox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.rfBandwidthTextbox.Value = 0D;
            this.rfBandwidthTextbox.Visible = false;
            // 
            // unitsLabel1
            // 
            this.unitsLabel1.AutoSize = true;
            this.unitsLabel1.Location = new System.Drawing.Point(215, 14);
            this.unitsLabel1.Name = "unitsLabel1";
            this.unitsLabel1.Size = new System.Drawing.Size(34, 13);
            this.unitsLabel1.TabIndex = 69;
            this.unitsLabel1.Text = "kSPS";
            this.unitsLabel1.Visible = false;
            // 
            // dataportSampleRateTextbox
            // 
            this.dataportSampleRateTextbox.Location = new System.Drawing.Point(128, 11);
            this.dataportSampleRateTextbox.Name = "dataportSampleRateTextbox";
            this.dataportSampleRateTextbox.Setter = null;
            this.dataportSampleRateTextbox.Size = new System.Drawing.Size(81, 20);
            this.dataportSampleRateTextbox.TabIndex = 68;
            this.dataportSampleRateTextbox.Text = "0";
            this.dataportSampleRateTextbox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.dataportSampleRateTextbox.Value = 0D;
            this.dataportSampleRateTextbox.Visible = false;
            // 
            // rfInputLabel
            // 
            this.rfInputLabel.AutoSize = true;
            this.rfInputLabel.Location = new System.Drawing.Point(6, 51);
            this.rfInputLabel.Name = "rfInputLabel";
            this.rfInputLabel.Size = new System.Drawing.Size(48, 13);
            this.rfInputLabel.TabIndex = 66;
            this.rfInputLabel.Text = "RF Input";
            // 
            // hzLabel
            // 
            this.hzLabel.AutoSize = true;
            this.hzLabel.Location = new System.Drawing.Point(211, 126);
            this.hzLabel.Name = "hzLabel";
            this.hzLabel.Size = new System.Drawing.Size(20, 13);
            this.hzLabel.TabIndex = 65;
            this.hzLabel.Text = "Hz";
            this.hzLabel.Visible = false;
            // 
            // freqDevTextBox
            // 
            this.freqDevTextBox.Location = new System.Drawing.Point(128, 122);
            this.freqDevTextBox.Name = "freqDevTextBox";
            this.freqDevTextBox.Setter = null;
            this.freqDevTextBox.Size = new System.Drawing.Size(77, 20);
            this.freqDevTextBox.TabIndex = 64;
            this.freqDevTextBox.Text = "0";
            this.freqDevTextBox.Value = 0D;
            this.freqDevTextBox.Visible = false;
            // 
            // freqDevLabel
            // 
            this.freqDevLabel.AutoSize = true;
            this.freqDevLabel.Location = new System.Drawing.Point(2, 126);
            this.freqDevLabel.Name = "freqDevLabel";
            this.freqDevLabel.Size = new System.Drawing.Size(105, 13);
            this.freqDevLabel.TabIndex = 63;
            this.freqDevLabel.Text = "Frequency Deviation";
            this.freqDevLabel.Visible = false;
            // 
            // rfBandwidthSelector
            // 
            this.rfBandwidthSelector.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.rfBandwidthSelector.FormattingEnabled = true;
            this.rfBandwidthSelector.Location = new System.Drawing.Point(128, 85);
            this.rfBandwidthSelector.Name = "rfBandwidthSelector";
            this.rfBandwidthSelector.Size = new System.Drawing.Size(121, 21);
            this.rfBandwidthSelector.TabIndex = 60;
            // 
            // dataportSampleRateSelector
            // 
            this.dataportSampleRateSelector.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.dataportSampleRateSelector.Location = new System.Drawing.Point(128, 11);
            this.dataportSampleRateSelector.Name = "dataportSampleRateSelector";
            this.dataportSampleRateSelector.Size = new System.Drawing.Size(121, 21);
            this.dataportSampleRateSelector.TabIndex = 59;
            // 
            // rfBandwidthLabel
            // 
            this.rfBandwidthLabel.AutoSize = true;
            this.rfBandwidthLabel.Location = new System.Drawing.Point(6, 87);
            this.rfBandwidthLabel.Name = "rfBandwidthLabel";
            this.rfBandwidthLabel.Size = new System.Drawing.Size(116, 13);
            this.rfBandwidthLabel.TabIndex = 57;
            this.rfBandwidthLabel.Text = "RF Channel Bandwidth";
            // 
            // rfInputSelector
            // 
            this.rfInputSelector.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.rfInputSelector.FormattingEnabled = true;
            this.rfInputSelector.Location = new System.Drawing.Point(128, 48);
            this.rfInputSelector.Name = "rfInputSelector";
            this.rfInputSelector.Size = new System.Drawing.Size(121, 21);
            this.rfInputSelector.TabIndex = 56;
            // 
            // dpSampleRateLabel
            // 
            this.dpSampleRateLabel.AutoSize = true;
            this.dpSampleRateLabel.Location = new System.Drawing.Point(6, 14);
            this.dpSampleRateLabel.Name = "dpSampleRateLabel";
            this.dpSampleRateLabel.Size = new System.Drawing.Size(112, 13);
            this.dpSampleRateLabel.TabIndex = 54;
            this.dpSampleRateLabel.Text = "Dataport Sample Rate";
            // 
            // signalTypeSelector
            // 
            this.signalTypeSelector.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.signalTypeSelector.Location = new System.Drawing.Point(131, 27);
            this.signalTypeSelector.Name = "signalTypeSelector";
            this.signalTypeSelector.Size = new System.Drawing.Size(121, 21);
            this.signalTypeSelector.TabIndex = 38;
            // 
            // signalTypeLabel
            // 
            this.signalTypeLabel.AutoSize = true;
            this.signalTypeLabel.Location = new System.Drawing.Point(9, 27);
            this.signalTypeLabel.Name = "signalTypeLabel";
            this.signalTypeLabel.Size = new System.Drawing.Size(63, 13);
            this.signalTypeLabel.TabIndex = 37;
            this.signalTypeLabel.Text = "Signal Type";
            // 
            // DeviceConfigPort
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.portGroupBox);
            this.Name = "DeviceConfigPort";
            this.Size = new System.Drawing.Size(271, 210);
            this.portGroupBox.ResumeLayout(false);
            this.portGroupBox.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);

        }
    }
}
