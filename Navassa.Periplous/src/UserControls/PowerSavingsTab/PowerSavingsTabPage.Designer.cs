namespace Navassa.Periplous.UserControls.PowerSavingsTab
{
  partial class PowerSavingsTabPage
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
      this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
      this.calibratedStatePane1 = new CalibratedStatePane();
      this.flowLayoutPanel1.SuspendLayout();
      this.SuspendLayout();
      // 
      // flowLayoutPanel1
      // 
      this.flowLayoutPanel1.AutoScroll = true;
      this.flowLayoutPanel1.BackColor = System.Drawing.SystemColors.ControlLightLight;
      this.flowLayoutPanel1.Controls.Add(this.calibratedStatePane1);
      this.flowLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
      this.flowLayoutPanel1.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
      this.flowLayoutPanel1.Location = new System.Drawing.Point(0, 0);
      this.flowLayoutPanel1.Name = "flowLayoutPanel1";
      this.flowLayoutPanel1.Size = new System.Drawing.Size(1135, 839);
      this.flowLayoutPanel1.TabIndex = 0;
      this.flowLayoutPanel1.WrapContents = false;
      // 
      // calibratedStatePane1
      // 
      this.calibratedStatePane1.Location = new System.Drawing.Point(3, 3);
      this.calibratedStatePane1.Name = "calibratedStatePane1";
      this.calibratedStatePane1.Size = new System.Drawing.Size(1110, 799);
      this.calibratedStatePane1.TabIndex = 6;
      // 
      // PowerSavingsTabPage
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.Controls.Add(this.flowLayoutPanel1);
      this.Name = "PowerSavingsTabPage";
      this.Size = new System.Drawing.Size(1135, 839);
      this.flowLayoutPanel1.ResumeLayout(false);
      this.ResumeLayout(false);
    }

    private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
    private CalibratedStatePane calibratedStatePane1;
  }
}
