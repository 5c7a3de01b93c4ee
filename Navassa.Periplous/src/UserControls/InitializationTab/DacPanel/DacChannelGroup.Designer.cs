namespace Navassa.Periplous.UserControls.InitializationTab.DacPanel
{
    partial class DacChannelGroup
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
            this.powerConsumptionBox1 = new PowerConsumptionBox();
            this.powerConsumptionLabel = new System.Windows.Forms.Label();
            this.frequencyOffsetCorrectionEnableCheckbox1 = new FrequencyOffsetCorrectionEnableCheckbox();
            this.dacOutputBoostCheckbox = new System.Windows.Forms.CheckBox();
            this.frontEndBox = new System.Windows.Forms.CheckBox();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.groupBox1.Controls.Add(this.frontEndBox);
            this.groupBox1.Controls.Add(this.powerConsumptionBox1);
            this.groupBox1.Controls.Add(this.powerConsumptionLabel);
            this.groupBox1.Controls.Add(this.frequencyOffsetCorrectionEnableCheckbox1);
            this.groupBox1.Controls.Add(this.dacOutputBoostCheckbox);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox1.Location = new System.Drawing.Point(0, 0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(259, 169);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Tx1 DAC";
            // 
            // powerConsumptionBox1
            // 
            this.powerConsumptionBox1.FormattingEnabled = true;
            this.powerConsumptionBox1.Location = new System.Drawing.Point(135, 123);
            this.powerConsumptionBox1.Name = "powerConsumptionBox1";
            this.powerConsumptionBox1.Size = new System.Drawing.Size(108, 21);
            this.powerConsumptionBox1.TabIndex = 10;
            // 
            // powerConsumptionLabel
            // 
            this.powerConsumptionLabel.Location = new System.Drawing.Point(8, 123);
            this.powerConsumptionLabel.Name = "powerConsumptionLabel";
            this.powerConsumptionLabel.Size = new System.Drawing.Size(121, 36);
            this.powerConsumptionLabel.TabIndex = 9;
            this.powerConsumptionLabel.Text = "Analog Low-Pass Filter Power Consumption";
            // 
            // frequencyOffsetCorrectionEnableCheckbox1
            // 
            this.frequencyOffsetCorrectionEnableCheckbox1.Location = new System.Drawing.Point(9, 55);
            this.frequencyOffsetCorrectionEnableCheckbox1.Name = "frequencyOffsetCorrectionEnableCheckbox1";
            this.frequencyOffsetCorrectionEnableCheckbox1.Size = new System.Drawing.Size(209, 28);
            this.frequencyOffsetCorrectionEnableCheckbox1.TabIndex = 1;
            // 
            // dacOutputBoostCheckbox
            // 
            this.dacOutputBoostCheckbox.AutoSize = true;
            this.dacOutputBoostCheckbox.Location = new System.Drawing.Point(15, 32);
            this.dacOutputBoostCheckbox.Name = "dacOutputBoostCheckbox";
            this.dacOutputBoostCheckbox.Size = new System.Drawing.Size(228, 17);
            this.dacOutputBoostCheckbox.TabIndex = 0;
            this.dacOutputBoostCheckbox.Text = "Optional 3 dB full-scale output power boost";
            this.dacOutputBoostCheckbox.UseVisualStyleBackColor = true;
            // 
            // frontEndBox
            // 
            this.frontEndBox.AutoSize = true;
            this.frontEndBox.Location = new System.Drawing.Point(15, 89);
            this.frontEndBox.Name = "checkBox1";
            this.frontEndBox.Size = new System.Drawing.Size(238, 17);
            this.frontEndBox.TabIndex = 11;
            this.frontEndBox.Text = "Enable Tx1 External Front End by Pin";
            this.frontEndBox.UseVisualStyleBackColor = true;
            // 
            // DacChannelGroup
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupBox1);
            this.Name = "DacChannelGroup";
            this.Size = new System.Drawing.Size(259, 169);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.CheckBox dacOutputBoostCheckbox;
        private FrequencyOffsetCorrectionEnableCheckbox frequencyOffsetCorrectionEnableCheckbox1;
        private PowerConsumptionBox powerConsumptionBox1;
        private System.Windows.Forms.Label powerConsumptionLabel;
        private System.Windows.Forms.CheckBox frontEndBox;
    }
}
