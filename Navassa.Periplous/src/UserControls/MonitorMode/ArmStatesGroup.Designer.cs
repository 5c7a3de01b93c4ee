namespace Navassa.Periplous.UserControls.MonitorMode
{
  partial class ArmStatesGroup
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
      this.NOT_MONITORING = new System.Windows.Forms.RadioButton();
      this.MONITORING = new System.Windows.Forms.RadioButton();
      this.DETECTED = new System.Windows.Forms.RadioButton();
      this.monitoringExplanation = new System.Windows.Forms.Label();
      this.groupBox1.SuspendLayout();
      this.SuspendLayout();
      // 
      // groupBox1
      // 
      this.groupBox1.BackColor = System.Drawing.SystemColors.ControlLightLight;
      this.groupBox1.Controls.Add(this.monitoringExplanation);
      this.groupBox1.Controls.Add(this.DETECTED);
      this.groupBox1.Controls.Add(this.MONITORING);
      this.groupBox1.Controls.Add(this.NOT_MONITORING);
      this.groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
      this.groupBox1.Location = new System.Drawing.Point(0, 0);
      this.groupBox1.Name = "groupBox1";
      this.groupBox1.Size = new System.Drawing.Size(340, 137);
      this.groupBox1.TabIndex = 0;
      this.groupBox1.TabStop = false;
      this.groupBox1.Text = "System State";
      // 
      // NOT_MONITORING
      // 
      this.NOT_MONITORING.AutoSize = true;
      this.NOT_MONITORING.Location = new System.Drawing.Point(25, 35);
      this.NOT_MONITORING.Name = "NOT_MONITORING";
      this.NOT_MONITORING.Size = new System.Drawing.Size(94, 17);
      this.NOT_MONITORING.TabIndex = 0;
      this.NOT_MONITORING.TabStop = true;
      this.NOT_MONITORING.Text = "Not Monitoring";
      this.NOT_MONITORING.UseVisualStyleBackColor = true;
      // 
      // MONITORING
      // 
      this.MONITORING.AutoSize = true;
      this.MONITORING.Location = new System.Drawing.Point(147, 35);
      this.MONITORING.Name = "MONITORING";
      this.MONITORING.Size = new System.Drawing.Size(74, 17);
      this.MONITORING.TabIndex = 1;
      this.MONITORING.TabStop = true;
      this.MONITORING.Text = "Monitoring";
      this.MONITORING.UseVisualStyleBackColor = true;
      // 
      // DETECTED
      // 
      this.DETECTED.AutoSize = true;
      this.DETECTED.Location = new System.Drawing.Point(252, 35);
      this.DETECTED.Name = "DETECTED";
      this.DETECTED.Size = new System.Drawing.Size(69, 17);
      this.DETECTED.TabIndex = 2;
      this.DETECTED.TabStop = true;
      this.DETECTED.Text = "Detected";
      this.DETECTED.UseVisualStyleBackColor = true;
      // 
      // monitoringExplanation
      // 
      this.monitoringExplanation.Location = new System.Drawing.Point(25, 75);
      this.monitoringExplanation.Name = "monitoringExplanation";
      this.monitoringExplanation.Size = new System.Drawing.Size(285, 51);
      this.monitoringExplanation.TabIndex = 3;
      this.monitoringExplanation.Text = "The \"Monitoring\" state encompasses two system states. The system switches back and forth between \"Sleep\" and \"Detecting\" states.";
      // 
      // ArmStatesGroup
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.Controls.Add(this.groupBox1);
      this.Name = "ArmStatesGroup";
      this.Size = new System.Drawing.Size(340, 137);
      this.groupBox1.ResumeLayout(false);
      this.groupBox1.PerformLayout();
      this.ResumeLayout(false);
    }

    private System.Windows.Forms.GroupBox groupBox1;
    private System.Windows.Forms.RadioButton DETECTED;
    private System.Windows.Forms.RadioButton MONITORING;
    private System.Windows.Forms.RadioButton NOT_MONITORING;
    private System.Windows.Forms.Label monitoringExplanation;
  }
}
