namespace Navassa.Periplous.UserControls.TxControlTab.PaRamp
{
    partial class PaRampChannelGroup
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
        /// Required method for Designer support.
        /// </summary>
        private void InitializeComponent()
        {
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.auxDacSelector = new Navassa.Periplous.UserControls.TxControlTab.PaRamp.AuxDacSelector();
            this.auxDacLabel = new System.Windows.Forms.Label();
            this.navassaGraph1 = new Navassa.Periplous.UserControls.Graphing.NavassaGraph();
            this.paFallRampUploadControl1 = new Navassa.Periplous.UserControls.TxControlTab.PaRamp.PaFallRampUploadControl();
            this.paFallingRampLabel = new System.Windows.Forms.Label();
            this.paRiseRampLabel = new System.Windows.Forms.Label();
            this.paRiseRampUploadControl1 = new Navassa.Periplous.UserControls.TxControlTab.PaRamp.PaRiseRampUploadControl();
            this.actualRampClockReadout = new System.Windows.Forms.Label();
            this.actualRampClockLabel = new System.Windows.Forms.Label();
            this.kHzLabel1 = new System.Windows.Forms.Label();
            this.desiredRampClockLabel = new System.Windows.Forms.Label();
            this.desiredRampClockBox = new Raldaren.Thisavros.Forms.UInt16TextBox();
            this.nsLabel2 = new System.Windows.Forms.Label();
            this.fallingTriggerLabel = new System.Windows.Forms.Label();
            this.fallingTriggerDelayBox = new Raldaren.Thisavros.Forms.PositiveDoubleTextBox();
            this.nsLabel1 = new System.Windows.Forms.Label();
            this.risingTriggerLabel = new System.Windows.Forms.Label();
            this.risingTriggerDelayBox = new Raldaren.Thisavros.Forms.PositiveDoubleTextBox();
            this.gpioPinLabel = new System.Windows.Forms.Label();
            this.gpioPinSelector = new Navassa.Periplous.UserControls.GpioTab.NavassaDigitalPinSelector();
            this.enableBox = new System.Windows.Forms.CheckBox();
            this.triggerSelector = new Navassa.Periplous.UserControls.TxControlTab.PaRamp.TriggerBox();
            this.triggerLabel = new System.Windows.Forms.Label();
            this.groupBox1.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.panel1);
            this.groupBox1.Controls.Add(this.enableBox);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox1.Location = new System.Drawing.Point(0, 0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(421, 526);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Tx1 PA Ramp";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.triggerSelector);
            this.panel1.Controls.Add(this.triggerLabel);
            this.panel1.Controls.Add(this.auxDacSelector);
            this.panel1.Controls.Add(this.auxDacLabel);
            this.panel1.Controls.Add(this.navassaGraph1);
            this.panel1.Controls.Add(this.paFallRampUploadControl1);
            this.panel1.Controls.Add(this.paFallingRampLabel);
            this.panel1.Controls.Add(this.paRiseRampLabel);
            this.panel1.Controls.Add(this.paRiseRampUploadControl1);
            this.panel1.Controls.Add(this.actualRampClockReadout);
            this.panel1.Controls.Add(this.actualRampClockLabel);
            this.panel1.Controls.Add(this.kHzLabel1);
            this.panel1.Controls.Add(this.desiredRampClockLabel);
            this.panel1.Controls.Add(this.desiredRampClockBox);
            this.panel1.Controls.Add(this.nsLabel2);
            this.panel1.Controls.Add(this.fallingTriggerLabel);
            this.panel1.Controls.Add(this.fallingTriggerDelayBox);
            this.panel1.Controls.Add(this.nsLabel1);
            this.panel1.Controls.Add(this.risingTriggerLabel);
            this.panel1.Controls.Add(this.risingTriggerDelayBox);
            this.panel1.Controls.Add(this.gpioPinLabel);
            this.panel1.Controls.Add(this.gpioPinSelector);
            this.panel1.Location = new System.Drawing.Point(6, 55);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(336, 455);
            this.panel1.TabIndex = 20;
            // 
            // auxDacSelector
            // 
            this.auxDacSelector.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.auxDacSelector.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.auxDacSelector.FormattingEnabled = true;
            this.auxDacSelector.Location = new System.Drawing.Point(172, 165);
            this.auxDacSelector.Name = "auxDacSelector";
            this.auxDacSelector.Size = new System.Drawing.Size(126, 21);
            this.auxDacSelector.TabIndex = 21;
            // 
            // auxDacLabel
            // 
            this.auxDacLabel.AutoSize = true;
            this.auxDacLabel.Location = new System.Drawing.Point(10, 168);
            this.auxDacLabel.Name = "auxDacLabel";
            this.auxDacLabel.Size = new System.Drawing.Size(70, 13);
            this.auxDacLabel.TabIndex = 20;
            this.auxDacLabel.Text = "Auxiliary DAC";
            // 
            // navassaGraph1
            // 
            this.navassaGraph1.Location = new System.Drawing.Point(13, 267);
            this.navassaGraph1.Name = "navassaGraph1";
            this.navassaGraph1.Size = new System.Drawing.Size(287, 163);
            this.navassaGraph1.TabIndex = 19;
            // 
            // paFallRampUploadControl1
            // 
            this.paFallRampUploadControl1.DisplayMember = "DisplayName";
            this.paFallRampUploadControl1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.paFallRampUploadControl1.FormattingEnabled = true;
            this.paFallRampUploadControl1.Location = new System.Drawing.Point(172, 222);
            this.paFallRampUploadControl1.Name = "paFallRampUploadControl1";
            this.paFallRampUploadControl1.Size = new System.Drawing.Size(126, 21);
            this.paFallRampUploadControl1.TabIndex = 18;
            this.paFallRampUploadControl1.ValueMember = "ID";
            // 
            // paFallingRampLabel
            // 
            this.paFallingRampLabel.AutoSize = true;
            this.paFallingRampLabel.Location = new System.Drawing.Point(10, 225);
            this.paFallingRampLabel.Name = "paFallingRampLabel";
            this.paFallingRampLabel.Size = new System.Drawing.Size(68, 13);
            this.paFallingRampLabel.TabIndex = 17;
            this.paFallingRampLabel.Text = "Falling Ramp";
            // 
            // paRiseRampLabel
            // 
            this.paRiseRampLabel.AutoSize = true;
            this.paRiseRampLabel.Location = new System.Drawing.Point(10, 197);
            this.paRiseRampLabel.Name = "paRiseRampLabel";
            this.paRiseRampLabel.Size = new System.Drawing.Size(67, 13);
            this.paRiseRampLabel.TabIndex = 15;
            this.paRiseRampLabel.Text = "Rising Ramp";
            // 
            // paRiseRampUploadControl1
            // 
            this.paRiseRampUploadControl1.DisplayMember = "DisplayName";
            this.paRiseRampUploadControl1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.paRiseRampUploadControl1.FormattingEnabled = true;
            this.paRiseRampUploadControl1.Location = new System.Drawing.Point(172, 194);
            this.paRiseRampUploadControl1.Name = "paRiseRampUploadControl1";
            this.paRiseRampUploadControl1.Size = new System.Drawing.Size(126, 21);
            this.paRiseRampUploadControl1.TabIndex = 14;
            this.paRiseRampUploadControl1.ValueMember = "ID";
            // 
            // actualRampClockReadout
            // 
            this.actualRampClockReadout.Location = new System.Drawing.Point(177, 142);
            this.actualRampClockReadout.Name = "actualRampClockReadout";
            this.actualRampClockReadout.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.actualRampClockReadout.Size = new System.Drawing.Size(153, 13);
            this.actualRampClockReadout.TabIndex = 13;
            this.actualRampClockReadout.Text = "Not yet computed";
            this.actualRampClockReadout.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // actualRampClockLabel
            // 
            this.actualRampClockLabel.AutoSize = true;
            this.actualRampClockLabel.Location = new System.Drawing.Point(10, 142);
            this.actualRampClockLabel.Name = "actualRampClockLabel";
            this.actualRampClockLabel.Size = new System.Drawing.Size(98, 13);
            this.actualRampClockLabel.TabIndex = 12;
            this.actualRampClockLabel.Text = "Actual Ramp Clock";
            // 
            // kHzLabel1
            // 
            this.kHzLabel1.AutoSize = true;
            this.kHzLabel1.Location = new System.Drawing.Point(304, 116);
            this.kHzLabel1.Name = "kHzLabel1";
            this.kHzLabel1.Size = new System.Drawing.Size(26, 13);
            this.kHzLabel1.TabIndex = 11;
            this.kHzLabel1.Text = "kHz";
            // 
            // desiredRampClockLabel
            // 
            this.desiredRampClockLabel.AutoSize = true;
            this.desiredRampClockLabel.Location = new System.Drawing.Point(10, 116);
            this.desiredRampClockLabel.Name = "desiredRampClockLabel";
            this.desiredRampClockLabel.Size = new System.Drawing.Size(104, 13);
            this.desiredRampClockLabel.TabIndex = 10;
            this.desiredRampClockLabel.Text = "Desired Ramp Clock";
            // 
            // desiredRampClockBox
            // 
            this.desiredRampClockBox.Location = new System.Drawing.Point(172, 113);
            this.desiredRampClockBox.Name = "desiredRampClockBox";
            this.desiredRampClockBox.Setter = null;
            this.desiredRampClockBox.Size = new System.Drawing.Size(126, 20);
            this.desiredRampClockBox.TabIndex = 9;
            this.desiredRampClockBox.Text = "0";
            this.desiredRampClockBox.Value = ((ushort)(0));
            // 
            // nsLabel2
            // 
            this.nsLabel2.AutoSize = true;
            this.nsLabel2.Location = new System.Drawing.Point(304, 90);
            this.nsLabel2.Name = "nsLabel2";
            this.nsLabel2.Size = new System.Drawing.Size(18, 13);
            this.nsLabel2.TabIndex = 8;
            this.nsLabel2.Text = "ns";
            // 
            // fallingTriggerLabel
            // 
            this.fallingTriggerLabel.AutoSize = true;
            this.fallingTriggerLabel.Location = new System.Drawing.Point(10, 90);
            this.fallingTriggerLabel.Name = "fallingTriggerLabel";
            this.fallingTriggerLabel.Size = new System.Drawing.Size(103, 13);
            this.fallingTriggerLabel.TabIndex = 7;
            this.fallingTriggerLabel.Text = "Falling Trigger Delay";
            // 
            // fallingTriggerDelayBox
            // 
            this.fallingTriggerDelayBox.Location = new System.Drawing.Point(172, 87);
            this.fallingTriggerDelayBox.Name = "fallingTriggerDelayBox";
            this.fallingTriggerDelayBox.Setter = null;
            this.fallingTriggerDelayBox.Size = new System.Drawing.Size(126, 20);
            this.fallingTriggerDelayBox.TabIndex = 6;
            this.fallingTriggerDelayBox.Text = "0";
            this.fallingTriggerDelayBox.Value = 0D;
            // 
            // nsLabel1
            // 
            this.nsLabel1.AutoSize = true;
            this.nsLabel1.Location = new System.Drawing.Point(304, 64);
            this.nsLabel1.Name = "nsLabel1";
            this.nsLabel1.Size = new System.Drawing.Size(18, 13);
            this.nsLabel1.TabIndex = 5;
            this.nsLabel1.Text = "ns";
            // 
            // risingTriggerLabel
            // 
            this.risingTriggerLabel.AutoSize = true;
            this.risingTriggerLabel.Location = new System.Drawing.Point(10, 64);
            this.risingTriggerLabel.Name = "risingTriggerLabel";
            this.risingTriggerLabel.Size = new System.Drawing.Size(102, 13);
            this.risingTriggerLabel.TabIndex = 4;
            this.risingTriggerLabel.Text = "Rising Trigger Delay";
            // 
            // risingTriggerDelayBox
            // 
            this.risingTriggerDelayBox.Location = new System.Drawing.Point(172, 61);
            this.risingTriggerDelayBox.Name = "risingTriggerDelayBox";
            this.risingTriggerDelayBox.Setter = null;
            this.risingTriggerDelayBox.Size = new System.Drawing.Size(126, 20);
            this.risingTriggerDelayBox.TabIndex = 3;
            this.risingTriggerDelayBox.Text = "0";
            this.risingTriggerDelayBox.Value = 0D;
            // 
            // gpioPinLabel
            // 
            this.gpioPinLabel.AutoSize = true;
            this.gpioPinLabel.Location = new System.Drawing.Point(8, 37);
            this.gpioPinLabel.Name = "gpioPinLabel";
            this.gpioPinLabel.Size = new System.Drawing.Size(51, 13);
            this.gpioPinLabel.TabIndex = 2;
            this.gpioPinLabel.Text = "GPIO Pin";
            // 
            // gpioPinSelector
            // 
            this.gpioPinSelector.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.gpioPinSelector.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.gpioPinSelector.FormattingEnabled = true;
            this.gpioPinSelector.Location = new System.Drawing.Point(172, 34);
            this.gpioPinSelector.Name = "gpioPinSelector";
            this.gpioPinSelector.Size = new System.Drawing.Size(126, 21);
            this.gpioPinSelector.TabIndex = 1;
            // 
            // enableBox
            // 
            this.enableBox.AutoSize = true;
            this.enableBox.Location = new System.Drawing.Point(27, 35);
            this.enableBox.Name = "enableBox";
            this.enableBox.Size = new System.Drawing.Size(143, 17);
            this.enableBox.TabIndex = 0;
            this.enableBox.Text = "Enable PA Ramp for Tx1";
            this.enableBox.UseVisualStyleBackColor = true;
            // 
            // triggerSelector
            // 
            this.triggerSelector.FormattingEnabled = true;
            this.triggerSelector.Location = new System.Drawing.Point(172, 7);
            this.triggerSelector.Name = "triggerSelector";
            this.triggerSelector.Size = new System.Drawing.Size(126, 21);
            this.triggerSelector.TabIndex = 23;
            // 
            // triggerLabel
            // 
            this.triggerLabel.AutoSize = true;
            this.triggerLabel.Location = new System.Drawing.Point(10, 10);
            this.triggerLabel.Name = "triggerLabel";
            this.triggerLabel.Size = new System.Drawing.Size(70, 13);
            this.triggerLabel.TabIndex = 22;
            this.triggerLabel.Text = "Trigger Source";
            // 
            // PaRampChannelGroup
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.Controls.Add(this.groupBox1);
            this.Name = "PaRampChannelGroup";
            this.Size = new System.Drawing.Size(421, 526);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label gpioPinLabel;
        private Navassa.Periplous.UserControls.GpioTab.NavassaDigitalPinSelector gpioPinSelector;
        private System.Windows.Forms.CheckBox enableBox;
        private System.Windows.Forms.Label nsLabel2;
        private System.Windows.Forms.Label fallingTriggerLabel;
        private Raldaren.Thisavros.Forms.PositiveDoubleTextBox fallingTriggerDelayBox;
        private System.Windows.Forms.Label nsLabel1;
        private System.Windows.Forms.Label risingTriggerLabel;
        private Raldaren.Thisavros.Forms.PositiveDoubleTextBox risingTriggerDelayBox;
        private System.Windows.Forms.Label kHzLabel1;
        private System.Windows.Forms.Label desiredRampClockLabel;
        private Raldaren.Thisavros.Forms.UInt16TextBox desiredRampClockBox;
        private System.Windows.Forms.Label actualRampClockReadout;
        private System.Windows.Forms.Label actualRampClockLabel;
        private System.Windows.Forms.Label paRiseRampLabel;
        private PaRiseRampUploadControl paRiseRampUploadControl1;
        private System.Windows.Forms.Label paFallingRampLabel;
        private PaFallRampUploadControl paFallRampUploadControl1;
        private Navassa.Periplous.UserControls.Graphing.NavassaGraph navassaGraph1;
        private System.Windows.Forms.Panel panel1;
        private AuxDacSelector auxDacSelector;
        private System.Windows.Forms.Label auxDacLabel;
        private TriggerBox triggerSelector;
        private System.Windows.Forms.Label triggerLabel;
    }
}
