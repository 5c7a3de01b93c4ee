namespace Navassa.Periplous.UserControls.PowerSavingsTab
{
    partial class MonitorModeGroup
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

        private void InitializeComponent()
        {
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.vectorConfigGroup1 = new Navassa.Periplous.UserControls.Advanced.MonitorMode.VectorConfigGroup();
            this.externalPllEnableBox = new System.Windows.Forms.CheckBox();
            this.detectionModeBox = new Navassa.Periplous.UserControls.PowerSavingsTab.DetectionModeSelector();
            this.detectionModeLabel = new System.Windows.Forms.Label();
            this.msLabel3 = new System.Windows.Forms.Label();
            this.sleepTimeTextbox = new Raldaren.Thisavros.Forms.StepPositiveDoubleTextBox();
            this.sleepTimeLabel = new System.Windows.Forms.Label();
            this.msLabel2 = new System.Windows.Forms.Label();
            this.detectionTimeTextbox = new Raldaren.Thisavros.Forms.StepPositiveDoubleTextBox();
            this.detectionTimeLabel = new System.Windows.Forms.Label();
            this.msLabel1 = new System.Windows.Forms.Label();
            this.initialBatterySaverTextbox = new Raldaren.Thisavros.Forms.StepPositiveDoubleTextBox();
            this.initialBatteryLabel = new System.Windows.Forms.Label();
            this.bbicWakeupLevelBox = new System.Windows.Forms.CheckBox();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.bbicWakeupLevelBox);
            this.groupBox1.Controls.Add(this.vectorConfigGroup1);
            this.groupBox1.Controls.Add(this.externalPllEnableBox);
            this.groupBox1.Controls.Add(this.detectionModeBox);
            this.groupBox1.Controls.Add(this.detectionModeLabel);
            this.groupBox1.Controls.Add(this.msLabel3);
            this.groupBox1.Controls.Add(this.sleepTimeTextbox);
            this.groupBox1.Controls.Add(this.sleepTimeLabel);
            this.groupBox1.Controls.Add(this.msLabel2);
            this.groupBox1.Controls.Add(this.detectionTimeTextbox);
            this.groupBox1.Controls.Add(this.detectionTimeLabel);
            this.groupBox1.Controls.Add(this.msLabel1);
            this.groupBox1.Controls.Add(this.initialBatterySaverTextbox);
            this.groupBox1.Controls.Add(this.initialBatteryLabel);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox1.Location = new System.Drawing.Point(0, 0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(1026, 417);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Monitor Mode";
            // 
            // vectorConfigGroup1
            // 
            this.vectorConfigGroup1.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.vectorConfigGroup1.Location = new System.Drawing.Point(20, 147);
            this.vectorConfigGroup1.Name = "vectorConfigGroup1";
            this.vectorConfigGroup1.Size = new System.Drawing.Size(510, 239);
            this.vectorConfigGroup1.TabIndex = 3;
            // 
            // externalPllEnableBox
            // 
            this.externalPllEnableBox.AutoSize = true;
            this.externalPllEnableBox.Location = new System.Drawing.Point(480, 57);
            this.externalPllEnableBox.Name = "externalPllEnableBox";
            this.externalPllEnableBox.Size = new System.Drawing.Size(122, 17);
            this.externalPllEnableBox.TabIndex = 12;
            this.externalPllEnableBox.Text = "Enable External PLL";
            this.externalPllEnableBox.UseVisualStyleBackColor = true;
            // 
            // detectionModeBox
            // 
            this.detectionModeBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.detectionModeBox.FormattingEnabled = true;
            this.detectionModeBox.Location = new System.Drawing.Point(263, 107);
            this.detectionModeBox.Name = "detectionModeBox";
            this.detectionModeBox.Size = new System.Drawing.Size(130, 21);
            this.detectionModeBox.TabIndex = 10;
            // 
            // detectionModeLabel
            // 
            this.detectionModeLabel.AutoSize = true;
            this.detectionModeLabel.Location = new System.Drawing.Point(17, 110);
            this.detectionModeLabel.Name = "detectionModeLabel";
            this.detectionModeLabel.Size = new System.Drawing.Size(83, 13);
            this.detectionModeLabel.TabIndex = 9;
            this.detectionModeLabel.Text = "Detection Mode";
            // 
            // msLabel3
            // 
            this.msLabel3.AutoSize = true;
            this.msLabel3.Location = new System.Drawing.Point(400, 84);
            this.msLabel3.Name = "msLabel3";
            this.msLabel3.Size = new System.Drawing.Size(20, 13);
            this.msLabel3.TabIndex = 8;
            this.msLabel3.Text = "ms";
            // 
            // sleepTimeTextbox
            // 
            this.sleepTimeTextbox.Location = new System.Drawing.Point(263, 81);
            this.sleepTimeTextbox.Name = "sleepTimeTextbox";
            this.sleepTimeTextbox.Setter = null;
            this.sleepTimeTextbox.Size = new System.Drawing.Size(130, 20);
            this.sleepTimeTextbox.TabIndex = 7;
            this.sleepTimeTextbox.Text = "0";
            this.sleepTimeTextbox.Value = 0D;
            // 
            // sleepTimeLabel
            // 
            this.sleepTimeLabel.AutoSize = true;
            this.sleepTimeLabel.Location = new System.Drawing.Point(17, 84);
            this.sleepTimeLabel.Name = "sleepTimeLabel";
            this.sleepTimeLabel.Size = new System.Drawing.Size(60, 13);
            this.sleepTimeLabel.TabIndex = 6;
            this.sleepTimeLabel.Text = "Sleep Time";
            // 
            // msLabel2
            // 
            this.msLabel2.AutoSize = true;
            this.msLabel2.Location = new System.Drawing.Point(400, 58);
            this.msLabel2.Name = "msLabel2";
            this.msLabel2.Size = new System.Drawing.Size(20, 13);
            this.msLabel2.TabIndex = 5;
            this.msLabel2.Text = "ms";
            // 
            // detectionTimeTextbox
            // 
            this.detectionTimeTextbox.Location = new System.Drawing.Point(263, 55);
            this.detectionTimeTextbox.Name = "detectionTimeTextbox";
            this.detectionTimeTextbox.Setter = null;
            this.detectionTimeTextbox.Size = new System.Drawing.Size(130, 20);
            this.detectionTimeTextbox.TabIndex = 4;
            this.detectionTimeTextbox.Text = "0";
            this.detectionTimeTextbox.Value = 0D;
            // 
            // detectionTimeLabel
            // 
            this.detectionTimeLabel.AutoSize = true;
            this.detectionTimeLabel.Location = new System.Drawing.Point(17, 58);
            this.detectionTimeLabel.Name = "detectionTimeLabel";
            this.detectionTimeLabel.Size = new System.Drawing.Size(79, 13);
            this.detectionTimeLabel.TabIndex = 3;
            this.detectionTimeLabel.Text = "Detection Time";
            // 
            // msLabel1
            // 
            this.msLabel1.AutoSize = true;
            this.msLabel1.Location = new System.Drawing.Point(400, 32);
            this.msLabel1.Name = "msLabel1";
            this.msLabel1.Size = new System.Drawing.Size(20, 13);
            this.msLabel1.TabIndex = 2;
            this.msLabel1.Text = "ms";
            // 
            // initialBatterySaverTextbox
            // 
            this.initialBatterySaverTextbox.Location = new System.Drawing.Point(263, 29);
            this.initialBatterySaverTextbox.Name = "initialBatterySaverTextbox";
            this.initialBatterySaverTextbox.Setter = null;
            this.initialBatterySaverTextbox.Size = new System.Drawing.Size(130, 20);
            this.initialBatterySaverTextbox.TabIndex = 1;
            this.initialBatterySaverTextbox.Text = "0";
            this.initialBatterySaverTextbox.Value = 0D;
            // 
            // initialBatteryLabel
            // 
            this.initialBatteryLabel.AutoSize = true;
            this.initialBatteryLabel.Location = new System.Drawing.Point(17, 32);
            this.initialBatteryLabel.Name = "initialBatteryLabel";
            this.initialBatteryLabel.Size = new System.Drawing.Size(128, 13);
            this.initialBatteryLabel.TabIndex = 0;
            this.initialBatteryLabel.Text = "Initial Battery Saver Delay";
            // 
            // bbicWakeupLevelBox
            // 
            this.bbicWakeupLevelBox.AutoSize = true;
            this.bbicWakeupLevelBox.Location = new System.Drawing.Point(480, 83);
            this.bbicWakeupLevelBox.Name = "bbicWakeupLevelBox";
            this.bbicWakeupLevelBox.Size = new System.Drawing.Size(159, 17);
            this.bbicWakeupLevelBox.TabIndex = 13;
            this.bbicWakeupLevelBox.Text = "Enable BBIC Wakeup Level";
            this.bbicWakeupLevelBox.UseVisualStyleBackColor = true;
            // 
            // MonitorModeGroup
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.Controls.Add(this.groupBox1);
            this.Name = "MonitorModeGroup";
            this.Size = new System.Drawing.Size(1026, 417);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label initialBatteryLabel;
        private Raldaren.Thisavros.Forms.StepPositiveDoubleTextBox initialBatterySaverTextbox;
        private System.Windows.Forms.Label msLabel1;
        private System.Windows.Forms.Label msLabel3;
        private Raldaren.Thisavros.Forms.StepPositiveDoubleTextBox sleepTimeTextbox;
        private System.Windows.Forms.Label sleepTimeLabel;
        private System.Windows.Forms.Label msLabel2;
        private Raldaren.Thisavros.Forms.StepPositiveDoubleTextBox detectionTimeTextbox;
        private System.Windows.Forms.Label detectionTimeLabel;
        private System.Windows.Forms.CheckBox externalPllEnableBox;
        private DetectionModeSelector detectionModeBox;
        private System.Windows.Forms.Label detectionModeLabel;
        private Navassa.Periplous.UserControls.Advanced.MonitorMode.VectorConfigGroup vectorConfigGroup1;
        private System.Windows.Forms.CheckBox bbicWakeupLevelBox;
    }
}
