#nullable disable
namespace Navassa.Periplous.UserControls
{
    partial class PowerMonitoring
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.Timer timer2;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.Label accuracyLabel;
        private Navassa.Periplous.UserControls.Graphing.PowerMonitoringView powerMonitoringView1;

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
            this.components = new System.ComponentModel.Container();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.timer2 = new System.Windows.Forms.Timer(this.components);
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.accuracyLabel = new System.Windows.Forms.Label();
            this.powerMonitoringView1 = new Navassa.Periplous.UserControls.Graphing.PowerMonitoringView();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.SuspendLayout();
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.Location = new System.Drawing.Point(0, 0);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.splitContainer1.Panel1.Controls.Add(this.powerMonitoringView1);
            this.splitContainer1.Panel2.Controls.Add(this.accuracyLabel);
            this.splitContainer1.Size = new System.Drawing.Size(838, 575);
            this.splitContainer1.SplitterDistance = 525;
            this.splitContainer1.TabIndex = 1;
            // 
            // accuracyLabel
            // 
            this.accuracyLabel.AutoSize = true;
            this.accuracyLabel.Location = new System.Drawing.Point(12, 15);
            this.accuracyLabel.Name = "accuracyLabel";
            this.accuracyLabel.Size = new System.Drawing.Size(374, 13);
            this.accuracyLabel.TabIndex = 0;
            this.accuracyLabel.Text = "Current and Power Consumption readings are accurate to within 2.5% tolerance. Linear interpolation may not reflect reality.";
            // 
            // powerMonitoringView1
            // 
            this.powerMonitoringView1.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.powerMonitoringView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.powerMonitoringView1.Location = new System.Drawing.Point(0, 0);
            this.powerMonitoringView1.Name = "powerMonitoringView1";
            this.powerMonitoringView1.Size = new System.Drawing.Size(838, 525);
            this.powerMonitoringView1.TabIndex = 0;
            // 
            // PowerMonitoring
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.ClientSize = new System.Drawing.Size(838, 575);
            this.Controls.Add(this.splitContainer1);
            this.Margin = new System.Windows.Forms.Padding(2);
            this.Name = "PowerMonitoring";
            this.Text = "Power / Temperature Monitor";
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.Panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
