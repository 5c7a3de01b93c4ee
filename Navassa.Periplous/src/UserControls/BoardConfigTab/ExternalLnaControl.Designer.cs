namespace Navassa.Periplous.UserControls.BoardConfigTab
{
    partial class ExternalLnaControl
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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
            this.externalLnaPresentBox = new System.Windows.Forms.CheckBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.lnaByGpioControl1 = new Navassa.Periplous.UserControls.BoardConfigTab.LnaByGpioControl();
            this.lnaTypeSelector = new Navassa.Periplous.UserControls.BoardConfigTab.LnaTypeBox();
            this.lnaTypeLabel = new System.Windows.Forms.Label();
            this.digitalGainDelayBox = new Raldaren.Thisavros.Forms.UInt16TextBox();
            this.digitalGainDelayLabel = new System.Windows.Forms.Label();
            this.pinLabel4 = new System.Windows.Forms.Label();
            this.pinLabel3 = new System.Windows.Forms.Label();
            this.pinLabel2 = new System.Windows.Forms.Label();
            this.pinLabel1 = new System.Windows.Forms.Label();
            this.mdBLabel = new System.Windows.Forms.Label();
            this.gainStep4 = new Raldaren.Thisavros.Forms.UInt16TextBox();
            this.gainStep3 = new Raldaren.Thisavros.Forms.UInt16TextBox();
            this.gainStep2 = new Raldaren.Thisavros.Forms.UInt16TextBox();
            this.gainStep1 = new Raldaren.Thisavros.Forms.UInt16TextBox();
            this.sizeLnaGainStepsLabel = new System.Windows.Forms.Label();
            this.numLnaGainStepsBox = new System.Windows.Forms.ComboBox();
            this.numGainStepsLabel = new System.Windows.Forms.Label();
            this.settlingDelayUnits = new System.Windows.Forms.Label();
            this.settlingDelayBox = new Raldaren.Thisavros.Forms.UInt8TextBox();
            this.settlingDelayLabel = new System.Windows.Forms.Label();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // externalLnaPresentBox
            // 
            this.externalLnaPresentBox.AutoSize = true;
            this.externalLnaPresentBox.Location = new System.Drawing.Point(50, 35);
            this.externalLnaPresentBox.Margin = new System.Windows.Forms.Padding(6);
            this.externalLnaPresentBox.Name = "externalLnaPresentBox";
            this.externalLnaPresentBox.Size = new System.Drawing.Size(643, 29);
            this.externalLnaPresentBox.TabIndex = 0;
            this.externalLnaPresentBox.Text = "Rx1 External LNA Gain Control (Programmable / GPIO Control)";
            this.externalLnaPresentBox.UseVisualStyleBackColor = true;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.lnaByGpioControl1);
            this.panel1.Controls.Add(this.lnaTypeSelector);
            this.panel1.Controls.Add(this.lnaTypeLabel);
            this.panel1.Controls.Add(this.digitalGainDelayBox);
            this.panel1.Controls.Add(this.digitalGainDelayLabel);
            this.panel1.Controls.Add(this.pinLabel4);
            this.panel1.Controls.Add(this.pinLabel3);
            this.panel1.Controls.Add(this.pinLabel2);
            this.panel1.Controls.Add(this.pinLabel1);
            this.panel1.Controls.Add(this.mdBLabel);
            this.panel1.Controls.Add(this.gainStep4);
            this.panel1.Controls.Add(this.gainStep3);
            this.panel1.Controls.Add(this.gainStep2);
            this.panel1.Controls.Add(this.gainStep1);
            this.panel1.Controls.Add(this.sizeLnaGainStepsLabel);
            this.panel1.Controls.Add(this.numLnaGainStepsBox);
            this.panel1.Controls.Add(this.numGainStepsLabel);
            this.panel1.Controls.Add(this.settlingDelayUnits);
            this.panel1.Controls.Add(this.settlingDelayBox);
            this.panel1.Controls.Add(this.settlingDelayLabel);
            this.panel1.Location = new System.Drawing.Point(22, 92);
            this.panel1.Margin = new System.Windows.Forms.Padding(6);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(769, 416);
            this.panel1.TabIndex = 1;
            // 
            // lnaByGpioControl1
            // 
            this.lnaByGpioControl1.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.lnaByGpioControl1.Location = new System.Drawing.Point(16, 22);
            this.lnaByGpioControl1.Margin = new System.Windows.Forms.Padding(12);
            this.lnaByGpioControl1.Name = "lnaByGpioControl1";
            this.lnaByGpioControl1.Size = new System.Drawing.Size(440, 58);
            this.lnaByGpioControl1.TabIndex = 24;
            // 
            // lnaTypeSelector
            // 
            this.lnaTypeSelector.Location = new System.Drawing.Point(322, 163);
            this.lnaTypeSelector.Margin = new System.Windows.Forms.Padding(6);
            this.lnaTypeSelector.Name = "lnaTypeSelector";
            this.lnaTypeSelector.Size = new System.Drawing.Size(168, 33);
            this.lnaTypeSelector.TabIndex = 23;
            this.lnaTypeSelector.ValueMember = "Enum";
            // 
            // lnaTypeLabel
            // 
            this.lnaTypeLabel.AutoSize = true;
            this.lnaTypeLabel.Location = new System.Drawing.Point(23, 166);
            this.lnaTypeLabel.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
            this.lnaTypeLabel.Name = "lnaTypeLabel";
            this.lnaTypeLabel.Size = new System.Drawing.Size(107, 25);
            this.lnaTypeLabel.TabIndex = 22;
            this.lnaTypeLabel.Text = "LNA Type";
            // 
            // digitalGainDelayBox
            // 
            this.digitalGainDelayBox.Location = new System.Drawing.Point(322, 356);
            this.digitalGainDelayBox.Margin = new System.Windows.Forms.Padding(6);
            this.digitalGainDelayBox.Name = "digitalGainDelayBox";
            this.digitalGainDelayBox.Setter = null;
            this.digitalGainDelayBox.Size = new System.Drawing.Size(168, 31);
            this.digitalGainDelayBox.TabIndex = 21;
            this.digitalGainDelayBox.Text = "0";
            this.digitalGainDelayBox.Value = ((ushort)(0));
            // 
            // digitalGainDelayLabel
            // 
            this.digitalGainDelayLabel.AutoSize = true;
            this.digitalGainDelayLabel.Location = new System.Drawing.Point(23, 359);
            this.digitalGainDelayLabel.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
            this.digitalGainDelayLabel.Name = "digitalGainDelayLabel";
            this.digitalGainDelayLabel.Size = new System.Drawing.Size(231, 25);
            this.digitalGainDelayLabel.TabIndex = 20;
            this.digitalGainDelayLabel.Text = "LNA Digital Gain Delay";
            // 
            // pinLabel4
            // 
            this.pinLabel4.AutoSize = true;
            this.pinLabel4.Location = new System.Drawing.Point(606, 272);
            this.pinLabel4.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
            this.pinLabel4.Name = "pinLabel4";
            this.pinLabel4.Size = new System.Drawing.Size(60, 25);
            this.pinLabel4.TabIndex = 19;
            this.pinLabel4.Text = "0b11";
            // 
            // pinLabel3
            // 
            this.pinLabel3.AutoSize = true;
            this.pinLabel3.Location = new System.Drawing.Point(512, 272);
            this.pinLabel3.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
            this.pinLabel3.Name = "pinLabel3";
            this.pinLabel3.Size = new System.Drawing.Size(60, 25);
            this.pinLabel3.TabIndex = 18;
            this.pinLabel3.Text = "0b10";
            // 
            // pinLabel2
            // 
            this.pinLabel2.AutoSize = true;
            this.pinLabel2.Location = new System.Drawing.Point(422, 272);
            this.pinLabel2.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
            this.pinLabel2.Name = "pinLabel2";
            this.pinLabel2.Size = new System.Drawing.Size(60, 25);
            this.pinLabel2.TabIndex = 17;
            this.pinLabel2.Text = "0b01";
            // 
            // pinLabel1
            // 
            this.pinLabel1.AutoSize = true;
            this.pinLabel1.Location = new System.Drawing.Point(330, 272);
            this.pinLabel1.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
            this.pinLabel1.Name = "pinLabel1";
            this.pinLabel1.Size = new System.Drawing.Size(60, 25);
            this.pinLabel1.TabIndex = 16;
            this.pinLabel1.Text = "0b00";
            // 
            // mdBLabel
            // 
            this.mdBLabel.AutoSize = true;
            this.mdBLabel.Location = new System.Drawing.Point(690, 304);
            this.mdBLabel.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
            this.mdBLabel.Name = "mdBLabel";
            this.mdBLabel.Size = new System.Drawing.Size(55, 25);
            this.mdBLabel.TabIndex = 15;
            this.mdBLabel.Text = "mdB";
            // 
            // gainStep4
            // 
            this.gainStep4.Location = new System.Drawing.Point(598, 299);
            this.gainStep4.Margin = new System.Windows.Forms.Padding(6);
            this.gainStep4.Name = "gainStep4";
            this.gainStep4.Setter = null;
            this.gainStep4.Size = new System.Drawing.Size(76, 31);
            this.gainStep4.TabIndex = 14;
            this.gainStep4.Text = "0";
            this.gainStep4.Value = ((ushort)(0));
            // 
            // gainStep3
            // 
            this.gainStep3.Location = new System.Drawing.Point(506, 299);
            this.gainStep3.Margin = new System.Windows.Forms.Padding(6);
            this.gainStep3.Name = "gainStep3";
            this.gainStep3.Setter = null;
            this.gainStep3.Size = new System.Drawing.Size(76, 31);
            this.gainStep3.TabIndex = 13;
            this.gainStep3.Text = "0";
            this.gainStep3.Value = ((ushort)(0));
            // 
            // gainStep2
            // 
            this.gainStep2.Location = new System.Drawing.Point(414, 299);
            this.gainStep2.Margin = new System.Windows.Forms.Padding(6);
            this.gainStep2.Name = "gainStep2";
            this.gainStep2.Setter = null;
            this.gainStep2.Size = new System.Drawing.Size(76, 31);
            this.gainStep2.TabIndex = 12;
            this.gainStep2.Text = "0";
            this.gainStep2.Value = ((ushort)(0));
            // 
            // gainStep1
            // 
            this.gainStep1.Enabled = false;
            this.gainStep1.Location = new System.Drawing.Point(322, 299);
            this.gainStep1.Margin = new System.Windows.Forms.Padding(6);
            this.gainStep1.Name = "gainStep1";
            this.gainStep1.Setter = null;
            this.gainStep1.Size = new System.Drawing.Size(76, 31);
            this.gainStep1.TabIndex = 11;
            this.gainStep1.Text = "0";
            this.gainStep1.Value = ((ushort)(0));
            // 
            // sizeLnaGainStepsLabel
            // 
            this.sizeLnaGainStepsLabel.AutoSize = true;
            this.sizeLnaGainStepsLabel.Location = new System.Drawing.Point(23, 301);
            this.sizeLnaGainStepsLabel.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
            this.sizeLnaGainStepsLabel.Name = "sizeLnaGainStepsLabel";
            this.sizeLnaGainStepsLabel.Size = new System.Drawing.Size(165, 25);
            this.sizeLnaGainStepsLabel.TabIndex = 10;
            this.sizeLnaGainStepsLabel.Text = "LNA Gain Steps";
            // 
            // numLnaGainStepsBox
            // 
            this.numLnaGainStepsBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.numLnaGainStepsBox.Location = new System.Drawing.Point(322, 220);
            this.numLnaGainStepsBox.Margin = new System.Windows.Forms.Padding(6);
            this.numLnaGainStepsBox.Name = "numLnaGainStepsBox";
            this.numLnaGainStepsBox.Size = new System.Drawing.Size(168, 33);
            this.numLnaGainStepsBox.TabIndex = 9;
            // 
            // numGainStepsLabel
            // 
            this.numGainStepsLabel.AutoSize = true;
            this.numGainStepsLabel.Location = new System.Drawing.Point(23, 223);
            this.numGainStepsLabel.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
            this.numGainStepsLabel.Name = "numGainStepsLabel";
            this.numGainStepsLabel.Size = new System.Drawing.Size(270, 25);
            this.numGainStepsLabel.TabIndex = 8;
            this.numGainStepsLabel.Text = "Number of LNA Gain Steps";
            // 
            // settlingDelayUnits
            // 
            this.settlingDelayUnits.AutoSize = true;
            this.settlingDelayUnits.Location = new System.Drawing.Point(498, 108);
            this.settlingDelayUnits.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
            this.settlingDelayUnits.Name = "settlingDelayUnits";
            this.settlingDelayUnits.Size = new System.Drawing.Size(220, 25);
            this.settlingDelayUnits.TabIndex = 7;
            this.settlingDelayUnits.Text = "AGC Clock Cycles * 4";
            // 
            // settlingDelayBox
            // 
            this.settlingDelayBox.Location = new System.Drawing.Point(322, 102);
            this.settlingDelayBox.Margin = new System.Windows.Forms.Padding(6);
            this.settlingDelayBox.Name = "settlingDelayBox";
            this.settlingDelayBox.Setter = null;
            this.settlingDelayBox.Size = new System.Drawing.Size(168, 31);
            this.settlingDelayBox.TabIndex = 6;
            this.settlingDelayBox.Text = "0";
            this.settlingDelayBox.Value = ((byte)(0));
            // 
            // settlingDelayLabel
            // 
            this.settlingDelayLabel.AutoSize = true;
            this.settlingDelayLabel.Location = new System.Drawing.Point(23, 105);
            this.settlingDelayLabel.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
            this.settlingDelayLabel.Name = "settlingDelayLabel";
            this.settlingDelayLabel.Size = new System.Drawing.Size(145, 25);
            this.settlingDelayLabel.TabIndex = 5;
            this.settlingDelayLabel.Text = "Settling Delay";
            // 
            // ExternalLnaControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(12F, 25F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.externalLnaPresentBox);
            this.Margin = new System.Windows.Forms.Padding(6);
            this.Name = "ExternalLnaControl";
            this.Size = new System.Drawing.Size(811, 524);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion

        private System.Windows.Forms.CheckBox externalLnaPresentBox;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label settlingDelayLabel;
        private System.Windows.Forms.Label settlingDelayUnits;
        private Raldaren.Thisavros.Forms.UInt8TextBox settlingDelayBox;
        private System.Windows.Forms.ComboBox numLnaGainStepsBox;
        private System.Windows.Forms.Label numGainStepsLabel;
        private System.Windows.Forms.Label sizeLnaGainStepsLabel;
        private System.Windows.Forms.Label mdBLabel;
        private Raldaren.Thisavros.Forms.UInt16TextBox gainStep4;
        private Raldaren.Thisavros.Forms.UInt16TextBox gainStep3;
        private Raldaren.Thisavros.Forms.UInt16TextBox gainStep2;
        private Raldaren.Thisavros.Forms.UInt16TextBox gainStep1;
        private System.Windows.Forms.Label pinLabel4;
        private System.Windows.Forms.Label pinLabel3;
        private System.Windows.Forms.Label pinLabel2;
        private System.Windows.Forms.Label pinLabel1;
        private Raldaren.Thisavros.Forms.UInt16TextBox digitalGainDelayBox;
        private System.Windows.Forms.Label digitalGainDelayLabel;
        private LnaTypeBox lnaTypeSelector;
        private System.Windows.Forms.Label lnaTypeLabel;
        private LnaByGpioControl lnaByGpioControl1;
    }
}
