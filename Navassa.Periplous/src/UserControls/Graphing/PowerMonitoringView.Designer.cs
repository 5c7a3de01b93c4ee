namespace Navassa.Periplous.UserControls.Graphing
{
    partial class PowerMonitoringView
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
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.powerMonitoringRightHalf = new PowerMonitoringRightHalf();
            this.navassaGraph1 = new NavassaGraph();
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
            this.splitContainer1.Panel1.Controls.Add(this.navassaGraph1);
            this.splitContainer1.Panel2.Controls.Add(this.powerMonitoringRightHalf);
            this.splitContainer1.Size = new System.Drawing.Size(834, 557);
            this.splitContainer1.SplitterDistance = 541;
            this.splitContainer1.TabIndex = 0;
            this.splitContainer1.IsSplitterFixed = true;
            // 
            // powerMonitoringRightHalf
            // 
            this.powerMonitoringRightHalf.Dock = System.Windows.Forms.DockStyle.Fill;
            this.powerMonitoringRightHalf.Location = new System.Drawing.Point(0, 0);
            this.powerMonitoringRightHalf.Margin = new System.Windows.Forms.Padding(2);
            this.powerMonitoringRightHalf.Name = "powerMonitoringTableLayout1";
            this.powerMonitoringRightHalf.Size = new System.Drawing.Size(289, 557);
            this.powerMonitoringRightHalf.TabIndex = 0;
            // 
            // navassaGraph1
            // 
            this.navassaGraph1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.navassaGraph1.Location = new System.Drawing.Point(0, 0);
            this.navassaGraph1.Name = "navassaGraph1";
            this.navassaGraph1.Size = new System.Drawing.Size(541, 557);
            this.navassaGraph1.TabIndex = 0;
            // 
            // PowerMonitoringView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.Controls.Add(this.splitContainer1);
            this.Name = "PowerMonitoringView";
            this.Size = new System.Drawing.Size(834, 557);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.SplitContainer splitContainer1;
        private PowerMonitoringRightHalf powerMonitoringRightHalf;
        private NavassaGraph navassaGraph1;
    }
}
