namespace Navassa.Periplous.UserControls.InitializationTab.MonitorModePanel
{
	partial class RssiConfigControl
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
			this.numMeasurementsLabel = new System.Windows.Forms.Label();
			this.numMeasurementsSpinbox = new Raldaren.Thisavros.Forms.UInt8SpinTextBox();
			this.durationLabel = new System.Windows.Forms.Label();
			this.durationTextbox = new Raldaren.Thisavros.Forms.UInt32TextBox();
			this.samplesLabel = new System.Windows.Forms.Label();
			this.msLabel = new System.Windows.Forms.Label();
			this.periodTextbox = new Raldaren.Thisavros.Forms.UInt8TextBox();
			this.periodLabel = new System.Windows.Forms.Label();
			this.dbfsLabel = new System.Windows.Forms.Label();
			this.detectionThresholdLabel = new System.Windows.Forms.Label();
			this.thresholdTextbox = new Raldaren.Thisavros.Forms.StepSignedDoubleTextBox();
			this.SuspendLayout();
			// 
			// numMeasurementsLabel
			// 
			this.numMeasurementsLabel.AutoSize = true;
			this.numMeasurementsLabel.Location = new System.Drawing.Point(29, 28);
			this.numMeasurementsLabel.Name = "numMeasurementsLabel";
			this.numMeasurementsLabel.Size = new System.Drawing.Size(183, 13);
			this.numMeasurementsLabel.TabIndex = 0;
			this.numMeasurementsLabel.Text = "Number of Measurements to Average";
			// 
			// numMeasurementsSpinbox
			// 
			this.numMeasurementsSpinbox.DecrementStepSize = ((byte)(1));
			this.numMeasurementsSpinbox.IncrementStepSize = ((byte)(1));
			this.numMeasurementsSpinbox.Location = new System.Drawing.Point(256, 26);
			this.numMeasurementsSpinbox.Name = "numMeasurementsSpinbox";
			this.numMeasurementsSpinbox.Size = new System.Drawing.Size(160, 20);
			this.numMeasurementsSpinbox.TabIndex = 1;
			// 
			// durationLabel
			// 
			this.durationLabel.AutoSize = true;
			this.durationLabel.Location = new System.Drawing.Point(29, 63);
			this.durationLabel.Name = "durationLabel";
			this.durationLabel.Size = new System.Drawing.Size(114, 13);
			this.durationLabel.TabIndex = 2;
			this.durationLabel.Text = "Measurement Duration";
			// 
			// durationTextbox
			// 
			this.durationTextbox.Location = new System.Drawing.Point(256, 60);
			this.durationTextbox.Name = "durationTextbox";
			this.durationTextbox.Size = new System.Drawing.Size(134, 20);
			this.durationTextbox.TabIndex = 3;
			this.durationTextbox.Value = ((uint)(0u));
			// 
			// samplesLabel
			// 
			this.samplesLabel.AutoSize = true;
			this.samplesLabel.Location = new System.Drawing.Point(396, 63);
			this.samplesLabel.Name = "samplesLabel";
			this.samplesLabel.Size = new System.Drawing.Size(47, 13);
			this.samplesLabel.TabIndex = 4;
			this.samplesLabel.Text = "Samples";
			// 
			// msLabel
			// 
			this.msLabel.AutoSize = true;
			this.msLabel.Location = new System.Drawing.Point(396, 98);
			this.msLabel.Name = "msLabel";
			this.msLabel.Size = new System.Drawing.Size(20, 13);
			this.msLabel.TabIndex = 7;
			this.msLabel.Text = "ms";
			// 
			// periodTextbox
			// 
			this.periodTextbox.Location = new System.Drawing.Point(256, 95);
			this.periodTextbox.Name = "periodTextbox";
			this.periodTextbox.Size = new System.Drawing.Size(134, 20);
			this.periodTextbox.TabIndex = 6;
			this.periodTextbox.Value = ((byte)(0));
			// 
			// periodLabel
			// 
			this.periodLabel.AutoSize = true;
			this.periodLabel.Location = new System.Drawing.Point(29, 98);
			this.periodLabel.Name = "periodLabel";
			this.periodLabel.Size = new System.Drawing.Size(134, 13);
			this.periodLabel.TabIndex = 5;
			this.periodLabel.Text = "Measurements Start Period";
			// 
			// dbfsLabel
			// 
			this.dbfsLabel.AutoSize = true;
			this.dbfsLabel.Location = new System.Drawing.Point(396, 134);
			this.dbfsLabel.Name = "dbfsLabel";
			this.dbfsLabel.Size = new System.Drawing.Size(33, 13);
			this.dbfsLabel.TabIndex = 10;
			this.dbfsLabel.Text = "dBFS";
			// 
			// detectionThresholdLabel
			// 
			this.detectionThresholdLabel.AutoSize = true;
			this.detectionThresholdLabel.Location = new System.Drawing.Point(29, 134);
			this.detectionThresholdLabel.Name = "detectionThresholdLabel";
			this.detectionThresholdLabel.Size = new System.Drawing.Size(103, 13);
			this.detectionThresholdLabel.TabIndex = 8;
			this.detectionThresholdLabel.Text = "Detection Threshold";
			// 
			// thresholdTextbox
			// 
			this.thresholdTextbox.Location = new System.Drawing.Point(257, 131);
			this.thresholdTextbox.Name = "stepSignedDoubleTextBox1";
			this.thresholdTextbox.Size = new System.Drawing.Size(133, 20);
			this.thresholdTextbox.TabIndex = 11;
			this.thresholdTextbox.Value = 0D;
			// 
			// RssiConfigControl
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.SystemColors.ControlLightLight;
			this.Controls.Add(this.thresholdTextbox);
			this.Controls.Add(this.dbfsLabel);
			this.Controls.Add(this.detectionThresholdLabel);
			this.Controls.Add(this.msLabel);
			this.Controls.Add(this.periodTextbox);
			this.Controls.Add(this.periodLabel);
			this.Controls.Add(this.samplesLabel);
			this.Controls.Add(this.durationTextbox);
			this.Controls.Add(this.durationLabel);
			this.Controls.Add(this.numMeasurementsSpinbox);
			this.Controls.Add(this.numMeasurementsLabel);
			this.Name = "RssiConfigControl";
			this.Size = new System.Drawing.Size(454, 172);
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		#endregion

		private System.Windows.Forms.Label numMeasurementsLabel;
		private Raldaren.Thisavros.Forms.UInt8SpinTextBox numMeasurementsSpinbox;
		private System.Windows.Forms.Label durationLabel;
		private Raldaren.Thisavros.Forms.UInt32TextBox durationTextbox;
		private System.Windows.Forms.Label samplesLabel;
		private System.Windows.Forms.Label msLabel;
		private Raldaren.Thisavros.Forms.UInt8TextBox periodTextbox;
		private System.Windows.Forms.Label periodLabel;
		private System.Windows.Forms.Label dbfsLabel;
		private System.Windows.Forms.Label detectionThresholdLabel;
		private Raldaren.Thisavros.Forms.StepSignedDoubleTextBox thresholdTextbox;
	}
}
