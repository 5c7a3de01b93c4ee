namespace Navassa.Periplous.UserControls.MonitorMode
{
  partial class MonitorModeForm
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
      this.monitorModePane1 = new MonitorModePane();
      this.SuspendLayout();
      // 
      // monitorModePane1
      // 
      this.monitorModePane1.BackColor = System.Drawing.SystemColors.ControlLightLight;
      this.monitorModePane1.Dock = System.Windows.Forms.DockStyle.Fill;
      this.monitorModePane1.Location = new System.Drawing.Point(0, 0);
      this.monitorModePane1.Name = "monitorModePane1";
      this.monitorModePane1.Size = new System.Drawing.Size(395, 325);
      this.monitorModePane1.TabIndex = 0;
      // 
      // MonitorModeForm
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.BackColor = System.Drawing.SystemColors.ControlLightLight;
      this.ClientSize = new System.Drawing.Size(395, 325);
      this.Controls.Add(this.monitorModePane1);
      this.Name = "MonitorModeForm";
      this.Text = "Power Savings and Monitor Mode";
      this.ResumeLayout(false);
    }

    private MonitorModePane monitorModePane1;
  }
}
