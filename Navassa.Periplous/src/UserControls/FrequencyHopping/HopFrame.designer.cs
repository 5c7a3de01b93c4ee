namespace Navassa.Periplous.UserControls.FrequencyHopping
{
    partial class HopFrame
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
            this.carrierFreqReadout = new System.Windows.Forms.Label();
            this.rx1GainReadout = new System.Windows.Forms.Label();
            this.rx2GainReadout = new System.Windows.Forms.Label();
            this.frameSourceReadout = new System.Windows.Forms.Label();
            this.tx1AttenReadout = new System.Windows.Forms.Label();
            this.tx2AttenReadout = new System.Windows.Forms.Label();
            this.offsetFreq1Readout = new System.Windows.Forms.Label();
            this.offsetFreq2Readout = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // carrierFreqReadout
            // 
            this.carrierFreqReadout.AutoSize = true;
            this.carrierFreqReadout.Location = new System.Drawing.Point(22, 39);
            this.carrierFreqReadout.Name = "carrierFreqReadout";
            this.carrierFreqReadout.Size = new System.Drawing.Size(139, 13);
            this.carrierFreqReadout.TabIndex = 0;
            this.carrierFreqReadout.Text = "Carrier Frequency: 900 MHz";
            // 
            // rx1GainReadout
            // 
            this.rx1GainReadout.AutoSize = true;
            this.rx1GainReadout.Location = new System.Drawing.Point(22, 61);
            this.rx1GainReadout.Name = "rx1GainReadout";
            this.rx1GainReadout.Size = new System.Drawing.Size(69, 13);
            this.rx1GainReadout.TabIndex = 1;
            this.rx1GainReadout.Text = "Rx1 Gain: 255";
            // 
            // rx2GainReadout
            // 
            this.rx2GainReadout.AutoSize = true;
            this.rx2GainReadout.Location = new System.Drawing.Point(22, 83);
            this.rx2GainReadout.Name = "rx2GainReadout";
            this.rx2GainReadout.Size = new System.Drawing.Size(69, 13);
            this.rx2GainReadout.TabIndex = 1;
            this.rx2GainReadout.Text = "Rx2 Gain: 255";
            // 
            // frameSourceReadout
            // 
            this.frameSourceReadout.AutoSize = true;
            this.frameSourceReadout.Location = new System.Drawing.Point(22, 17);
            this.frameSourceReadout.Name = "frameSourceReadout";
            this.frameSourceReadout.Size = new System.Drawing.Size(155, 13);
            this.frameSourceReadout.TabIndex = 2;
            this.frameSourceReadout.Text = "Table A Row 72 (Uplink Frame)";
            // 
            // tx1AttenReadout
            // 
            this.tx1AttenReadout.AutoSize = true;
            this.tx1AttenReadout.Location = new System.Drawing.Point(22, 149);
            this.tx1AttenReadout.Name = "tx1AttenReadout";
            this.tx1AttenReadout.Size = new System.Drawing.Size(110, 13);
            this.tx1AttenReadout.TabIndex = 3;
            this.tx1AttenReadout.Text = "Tx1 Attenuation: 12 dB";
            // 
            // tx2AttenReadout
            // 
            this.tx2AttenReadout.AutoSize = true;
            this.tx2AttenReadout.Location = new System.Drawing.Point(22, 171);
            this.tx2AttenReadout.Name = "tx2AttenReadout";
            this.tx2AttenReadout.Size = new System.Drawing.Size(110, 13);
            this.tx2AttenReadout.TabIndex = 3;
            this.tx2AttenReadout.Text = "Tx2 Attenuation: 12 dB";
            // 
            // offsetFreq1Readout
            // 
            this.offsetFreq1Readout.AutoSize = true;
            this.offsetFreq1Readout.Location = new System.Drawing.Point(22, 105);
            this.offsetFreq1Readout.Name = "offsetFreq1Readout";
            this.offsetFreq1Readout.Size = new System.Drawing.Size(162, 13);
            this.offsetFreq1Readout.TabIndex = 4;
            this.offsetFreq1Readout.Text = "Rx1 Offset Frequency: 123456 Hz";
            // 
            // offsetFreq2Readout
            // 
            this.offsetFreq2Readout.AutoSize = true;
            this.offsetFreq2Readout.Location = new System.Drawing.Point(22, 127);
            this.offsetFreq2Readout.Name = "offsetFreq2Readout";
            this.offsetFreq2Readout.Size = new System.Drawing.Size(162, 13);
            this.offsetFreq2Readout.TabIndex = 4;
            this.offsetFreq2Readout.Text = "Rx2 Offset Frequency: 123456 Hz";
            // 
            // HopFrame
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Controls.Add(this.offsetFreq1Readout);
            this.Controls.Add(this.offsetFreq2Readout);
            this.Controls.Add(this.tx1AttenReadout);
            this.Controls.Add(this.tx2AttenReadout);
            this.Controls.Add(this.frameSourceReadout);
            this.Controls.Add(this.rx1GainReadout);
            this.Controls.Add(this.rx2GainReadout);
            this.Controls.Add(this.carrierFreqReadout);
            this.Name = "HopFrame";
            this.Size = new System.Drawing.Size(232, 189);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label carrierFreqReadout;
        private System.Windows.Forms.Label rx1GainReadout;
        private System.Windows.Forms.Label rx2GainReadout;
        private System.Windows.Forms.Label frameSourceReadout;
        private System.Windows.Forms.Label tx1AttenReadout;
        private System.Windows.Forms.Label tx2AttenReadout;
        private System.Windows.Forms.Label offsetFreq1Readout;
        private System.Windows.Forms.Label offsetFreq2Readout;
    }
}
