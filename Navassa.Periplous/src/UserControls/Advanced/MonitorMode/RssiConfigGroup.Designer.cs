namespace Navassa.Periplous.UserControls.Advanced.MonitorMode
{
    partial class RssiConfigGroup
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
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.dbfsLabel = new System.Windows.Forms.Label();
            this.msLabel = new System.Windows.Forms.Label();
            this.samplesLabel = new System.Windows.Forms.Label();
            this.thresholdTextbox = new Raldaren.Thisavros.Forms.StepSignedDoubleTextBox();
            this.periodTextbox = new Raldaren.Thisavros.Forms.UInt8TextBox();
            this.durationTextbox = new Raldaren.Thisavros.Forms.UInt32TextBox();
            this.numMeasurementsSpinbox = new Raldaren.Thisavros.Forms.UInt8SpinTextBox();
            this.detectionThresholdLabel = new System.Windows.Forms.Label();
            this.startPeriodLabel = new System.Windows.Forms.Label();
            this.durationLabel = new System.Windows.Forms.Label();
            this.numMeasurementsLabel = new System.Windows.Forms.Label();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.dbfsLabel);
            this.groupBox1.Controls.Add(this.msLabel);
            this.groupBox1.Controls.Add(this.samplesLabel);
            this.groupBox1.Controls.Add(this.thresholdTextbox);
            this.groupBox1.Controls.Add(this.periodTextbox);
            this.groupBox1.Controls.Add(this.durationTextbox);
            this.groupBox1.Controls.Add(this.numMeasurementsSpinbox);
            this.groupBox1.Controls.Add(this.detectionThresholdLabel);
            this.groupBox1.Controls.Add(this.startPeriodLabel);
            this.groupBox1.Controls.Add(this.durationLabel);
            this.groupBox1.Controls.Add(this.numMeasurementsLabel);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox1.Location = new System.Drawing.Point(0, 0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(459, 174);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "RSSI Configuration";
            // 
            // dbfsLabel
            // 
            this.dbfsLabel.AutoSize = true;
            this.dbfsLabel.Location = new System.Drawing.Point(394, 135);
            this.dbfsLabel.Name = "dbfsLabel";
            this.dbfsLabel.Size = new System.Drawing.Size(33, 13);
            this.dbfsLabel.TabIndex = 10;
            this.dbfsLabel.Text = "dBFS";
            // 
            // msLabel
            // 
            this.msLabel.AutoSize = true;
            this.msLabel.Location = new System.Drawing.Point(394, 102);
            this.msLabel.Name = "msLabel";
            this.msLabel.Size = new System.Drawing.Size(20, 13);
            this.msLabel.TabIndex = 9;
            this.msLabel.Text = "ms";
            // 
            // samplesLabel
            // 
            this.samplesLabel.AutoSize = true;
            this.samplesLabel.Location = new System.Drawing.Point(394, 70);
            this.samplesLabel.Name = "samplesLabel";
            this.samplesLabel.Size = new System.Drawing.Size(47, 13);
            this.samplesLabel.TabIndex = 8;
            this.samplesLabel.Text = "Samples";
            // 
            // thresholdTextbox
            // 
            this.thresholdTextbox.Location = new System.Drawing.Point(258, 132);
            this.thresholdTextbox.Name = "thresholdTextbox";
            this.thresholdTextbox.Setter = null;
            this.thresholdTextbox.Size = new System.Drawing.Size(130, 20);
            this.thresholdTextbox.TabIndex = 7;
            this.thresholdTextbox.Text = "0";
            this.thresholdTextbox.Value = 0D;
            // 
            // periodTextbox
            // 
            this.periodTextbox.Location = new System.Drawing.Point(258, 99);
            this.periodTextbox.Name = "periodTextbox";
            this.periodTextbox.Setter = null;
            this.periodTextbox.Size = new System.Drawing.Size(130, 20);
            this.periodTextbox.TabIndex = 6;
            this.periodTextbox.Text = "0";
            this.periodTextbox.Value = ((byte)(0));
            // 
            // durationTextbox
            // 
            this.durationTextbox.Location = new System.Drawing.Point(258, 67);
            this.durationTextbox.Name = "durationTextbox";
            this.durationTextbox.Setter = null;
            this.durationTextbox.Size = new System.Drawing.Size(130, 20);
            this.durationTextbox.TabIndex = 5;
            this.durationTextbox.Text = "0";
            this.durationTextbox.Value = ((uint)(0u));
            // 
            // numMeasurementsSpinbox
            // 
            this.numMeasurementsSpinbox.DecrementStepSize = ((byte)(1));
            this.numMeasurementsSpinbox.IncrementStepSize = ((byte)(1));
            this.numMeasurementsSpinbox.Location = new System.Drawing.Point(258, 36);
            this.numMeasurementsSpinbox.Name = "numMeasurementsSpinbox";
            this.numMeasurementsSpinbox.Size = new System.Drawing.Size(156, 20);
            this.numMeasurementsSpinbox.TabIndex = 4;
            // 
            // detectionThresholdLabel
            // 
            this.detectionThresholdLabel.AutoSize = true;
            this.detectionThresholdLabel.Location = new System.Drawing.Point(21, 135);
            this.detectionThresholdLabel.Name = "detectionThresholdLabel";
            this.detectionThresholdLabel.Size = new System.Drawing.Size(103, 13);
            this.detectionThresholdLabel.TabIndex = 3;
            this.detectionThresholdLabel.Text = "Detection Threshold";
            // 
            // startPeriodLabel
            // 
            this.startPeriodLabel.AutoSize = true;
            this.startPeriodLabel.Location = new System.Drawing.Point(21, 102);
            this.startPeriodLabel.Name = "startPeriodLabel";
            this.startPeriodLabel.Size = new System.Drawing.Size(134, 13);
            this.startPeriodLabel.TabIndex = 2;
            this.startPeriodLabel.Text = "Measurements Start Period";
            // 
            // durationLabel
            // 
            this.durationLabel.AutoSize = true;
            this.durationLabel.Location = new System.Drawing.Point(21, 70);
            this.durationLabel.Name = "durationLabel";
            this.durationLabel.Size = new System.Drawing.Size(114, 13);
            this.durationLabel.TabIndex = 1;
            this.durationLabel.Text = "Measurement Duration";
            // 
            // numMeasurementsLabel
            // 
            this.numMeasurementsLabel.AutoSize = true;
            this.numMeasurementsLabel.Location = new System.Drawing.Point(21, 38);
            this.numMeasurementsLabel.Name = "numMeasurementsLabel";
            this.numMeasurementsLabel.Size = new System.Drawing.Size(188, 13);
            this.numMeasurementsLabel.TabIndex = 0;
            this.numMeasurementsLabel.Text = "Numbers of Measurements to Average";
            // 
            // RssiConfigGroup
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.Controls.Add(this.groupBox1);
            this.Name = "RssiConfigGroup";
            this.Size = new System.Drawing.Size(459, 174);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label detectionThresholdLabel;
        private System.Windows.Forms.Label startPeriodLabel;
        private System.Windows.Forms.Label durationLabel;
        private System.Windows.Forms.Label numMeasurementsLabel;
        private Raldaren.Thisavros.Forms.UInt8SpinTextBox numMeasurementsSpinbox;
        private Raldaren.Thisavros.Forms.UInt32TextBox durationTextbox;
        private Raldaren.Thisavros.Forms.UInt8TextBox periodTextbox;
        private Raldaren.Thisavros.Forms.StepSignedDoubleTextBox thresholdTextbox;
        private System.Windows.Forms.Label dbfsLabel;
        private System.Windows.Forms.Label msLabel;
        private System.Windows.Forms.Label samplesLabel;
    }
}
