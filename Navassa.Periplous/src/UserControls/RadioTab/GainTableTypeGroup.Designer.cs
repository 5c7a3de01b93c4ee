namespace Navassa.Periplous.UserControls.RadioTab
{
    partial class GainTableTypeGroup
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
            this.gainCompensationGroupBox = new System.Windows.Forms.GroupBox();
            this.ADRV9001_RX_GAIN_COMPENSATION_TABLE = new System.Windows.Forms.RadioButton();
            this.ADRV9001_RX_GAIN_CORRECTION_TABLE = new System.Windows.Forms.RadioButton();
            this.gainCompensationGroupBox.SuspendLayout();
            this.SuspendLayout();
            // 
            // gainCompensationGroupBox
            // 
            this.gainCompensationGroupBox.Controls.Add(this.ADRV9001_RX_GAIN_COMPENSATION_TABLE);
            this.gainCompensationGroupBox.Controls.Add(this.ADRV9001_RX_GAIN_CORRECTION_TABLE);
            this.gainCompensationGroupBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gainCompensationGroupBox.Location = new System.Drawing.Point(0, 0);
            this.gainCompensationGroupBox.Margin = new System.Windows.Forms.Padding(6);
            this.gainCompensationGroupBox.Name = "gainCompensationGroupBox";
            this.gainCompensationGroupBox.Padding = new System.Windows.Forms.Padding(6);
            this.gainCompensationGroupBox.Size = new System.Drawing.Size(3516, 1366);
            this.gainCompensationGroupBox.TabIndex = 6;
            this.gainCompensationGroupBox.TabStop = false;
            this.gainCompensationGroupBox.Text = "Rx1 Gain Compensation";
            // 
            // ADRV9001_RX_GAIN_COMPENSATION_TABLE
            // 
            this.ADRV9001_RX_GAIN_COMPENSATION_TABLE.AutoSize = true;
            this.ADRV9001_RX_GAIN_COMPENSATION_TABLE.Location = new System.Drawing.Point(34, 87);
            this.ADRV9001_RX_GAIN_COMPENSATION_TABLE.Margin = new System.Windows.Forms.Padding(6);
            this.ADRV9001_RX_GAIN_COMPENSATION_TABLE.Name = "ADRV9001_RX_GAIN_COMPENSATION_TABLE";
            this.ADRV9001_RX_GAIN_COMPENSATION_TABLE.Size = new System.Drawing.Size(1175, 29);
            this.ADRV9001_RX_GAIN_COMPENSATION_TABLE.TabIndex = 1;
            this.ADRV9001_RX_GAIN_COMPENSATION_TABLE.TabStop = true;
            this.ADRV9001_RX_GAIN_COMPENSATION_TABLE.Text = "Compensated Gain    - Handle analog gain changes by adjusting digital gain to keep total gain approximately constant.";
            this.ADRV9001_RX_GAIN_COMPENSATION_TABLE.UseVisualStyleBackColor = true;
            // 
            // ADRV9001_RX_GAIN_CORRECTION_TABLE
            // 
            this.ADRV9001_RX_GAIN_CORRECTION_TABLE.AutoSize = true;
            this.ADRV9001_RX_GAIN_CORRECTION_TABLE.Location = new System.Drawing.Point(34, 37);
            this.ADRV9001_RX_GAIN_CORRECTION_TABLE.Margin = new System.Windows.Forms.Padding(6);
            this.ADRV9001_RX_GAIN_CORRECTION_TABLE.Name = "ADRV9001_RX_GAIN_CORRECTION_TABLE";
            this.ADRV9001_RX_GAIN_CORRECTION_TABLE.Size = new System.Drawing.Size(1272, 29);
            this.ADRV9001_RX_GAIN_CORRECTION_TABLE.TabIndex = 0;
            this.ADRV9001_RX_GAIN_CORRECTION_TABLE.TabStop = true;
            this.ADRV9001_RX_GAIN_CORRECTION_TABLE.Text = "Corrected Gain            - Handle analog gain changes by adjusting digital gain to keep step size as close to 1 decibel as possible.";
            this.ADRV9001_RX_GAIN_CORRECTION_TABLE.UseVisualStyleBackColor = true;
            // 
            // GainTableTypeGroup
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(12F, 25F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.Controls.Add(this.gainCompensationGroupBox);
            this.Name = "GainTableTypeGroup";
            this.Size = new System.Drawing.Size(1758, 683);
            this.gainCompensationGroupBox.ResumeLayout(false);
            this.gainCompensationGroupBox.PerformLayout();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.GroupBox gainCompensationGroupBox;
        private System.Windows.Forms.RadioButton ADRV9001_RX_GAIN_COMPENSATION_TABLE;
        private System.Windows.Forms.RadioButton ADRV9001_RX_GAIN_CORRECTION_TABLE;
    }
}
