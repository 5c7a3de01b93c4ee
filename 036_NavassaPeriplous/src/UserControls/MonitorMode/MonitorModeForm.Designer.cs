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
      this.monitorMonePane1 = new MonitorMonePane();
      this.SuspendLayout();
      // 
      // monitorMonePane1
      // 
      this.monitorMonePane1.BackColor = System.Drawing.SystemColors.ControlLightLight;
      this.monitorMonePane1.Dock = System.Windows.Forms.DockStyle.Fill;
      this.monitorMonePane1.Location = new System.Drawing.Point(0, 0);
      this.monitorMonePane1.Name = "monitorMonePane1";
      this.monitorMonePane1.Size = new System.Drawing.Size(395, 325);
      this.monitorMonePane1.TabIndex = 0;
      // 
      // MonitorModeForm
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.BackColor = System.Drawing.SystemColors.ControlLightLight;
      this.ClientSize = new System.Drawing.Size(395, 325);
      this.Controls.Add(this.monitorMonePane1);
      this.Name = "MonitorModeForm";
      this.Text = "Power Savings and Monitor Mode";
      this.ResumeLayout(false);
    }

    private MonitorMonePane monitorMonePane1;
  }
}
