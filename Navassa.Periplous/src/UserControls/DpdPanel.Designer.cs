using Navassa.Periplous.UserControls.InitializationTab.DpdPanel;

namespace Navassa.Periplous.UserControls
{
    public partial class DpdPanel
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
            this.navassaCollapsiblePanel1 = new Navassa.Periplous.UserControls.NavassaCollapsiblePanel();
            this.flowLayoutPanel2 = new System.Windows.Forms.FlowLayoutPanel();
            this.dpdInitChannelGroup1 = new Navassa.Periplous.UserControls.InitializationTab.DpdPanel.DpdInitChannelGroup();
            this.dpdInitChannelGroup2 = new Navassa.Periplous.UserControls.InitializationTab.DpdPanel.DpdInitChannelGroup();
            this.navassaCollapsiblePanel1.WorkingArea.SuspendLayout();
            this.navassaCollapsiblePanel1.SuspendLayout();
            this.flowLayoutPanel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // navassaCollapsiblePanel1
            // 
            this.navassaCollapsiblePanel1.BackColor = System.Drawing.SystemColors.ControlLight;
            this.navassaCollapsiblePanel1.Collapsible = true;
            this.navassaCollapsiblePanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.navassaCollapsiblePanel1.IsCollapsed = false;
            this.navassaCollapsiblePanel1.Location = new System.Drawing.Point(0, 0);
            this.navassaCollapsiblePanel1.Name = "navassaCollapsiblePanel1";
            this.navassaCollapsiblePanel1.Size = new System.Drawing.Size(1131, 358);
            this.navassaCollapsiblePanel1.TabIndex = 0;
            this.navassaCollapsiblePanel1.Title = "Digital Pre-Distortion and Closed-Loop Gain Control";
            // 
            // navassaCollapsiblePanel1.WorkingArea
            // 
            this.navassaCollapsiblePanel1.WorkingArea.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.navassaCollapsiblePanel1.WorkingArea.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.navassaCollapsiblePanel1.WorkingArea.Controls.Add(this.flowLayoutPanel2);
            this.navassaCollapsiblePanel1.WorkingArea.Dock = System.Windows.Forms.DockStyle.Fill;
            this.navassaCollapsiblePanel1.WorkingArea.Location = new System.Drawing.Point(0, 25);
            this.navassaCollapsiblePanel1.WorkingArea.Margin = new System.Windows.Forms.Padding(2);
            this.navassaCollapsiblePanel1.WorkingArea.Name = "WorkingArea";
            this.navassaCollapsiblePanel1.WorkingArea.Size = new System.Drawing.Size(1131, 333);
            this.navassaCollapsiblePanel1.WorkingArea.TabIndex = 1;
            // 
            // flowLayoutPanel2
            // 
            this.flowLayoutPanel2.AutoScroll = true;
            this.flowLayoutPanel2.AutoSize = true;
            this.flowLayoutPanel2.Controls.Add(this.dpdInitChannelGroup1);
            this.flowLayoutPanel2.Controls.Add(this.dpdInitChannelGroup2);
            this.flowLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel2.Location = new System.Drawing.Point(0, 0);
            this.flowLayoutPanel2.Margin = new System.Windows.Forms.Padding(2);
            this.flowLayoutPanel2.Name = "flowLayoutPanel2";
            this.flowLayoutPanel2.Size = new System.Drawing.Size(1129, 331);
            this.flowLayoutPanel2.TabIndex = 1;
            this.flowLayoutPanel2.WrapContents = false;
            // 
            // dpdInitChannelGroup1
            // 
            this.dpdInitChannelGroup1.Location = new System.Drawing.Point(1, 1);
            this.dpdInitChannelGroup1.Margin = new System.Windows.Forms.Padding(1);
            this.dpdInitChannelGroup1.Name = "dpdInitChannelGroup1";
            this.dpdInitChannelGroup1.Size = new System.Drawing.Size(545, 302);
            this.dpdInitChannelGroup1.TabIndex = 0;
            // 
            // dpdInitChannelGroup2
            // 
            this.dpdInitChannelGroup2.Location = new System.Drawing.Point(548, 1);
            this.dpdInitChannelGroup2.Margin = new System.Windows.Forms.Padding(1);
            this.dpdInitChannelGroup2.Name = "dpdInitChannelGroup2";
            this.dpdInitChannelGroup2.Size = new System.Drawing.Size(545, 302);
            this.dpdInitChannelGroup2.TabIndex = 1;
            // 
            // DpdPanel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.Controls.Add(this.navassaCollapsiblePanel1);
            this.Name = "DpdPanel";
            this.Size = new System.Drawing.Size(1131, 358);
            this.navassaCollapsiblePanel1.WorkingArea.ResumeLayout(false);
            this.navassaCollapsiblePanel1.WorkingArea.PerformLayout();
            this.navassaCollapsiblePanel1.ResumeLayout(false);
            this.flowLayoutPanel2.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private NavassaCollapsiblePanel navassaCollapsiblePanel1;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel2;
        private DpdInitChannelGroup dpdInitChannelGroup1;
        private DpdInitChannelGroup dpdInitChannelGroup2;
    }
}
