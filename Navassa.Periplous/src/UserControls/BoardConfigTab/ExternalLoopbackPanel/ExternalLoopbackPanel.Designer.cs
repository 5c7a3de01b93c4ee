namespace Navassa.Periplous.UserControls.BoardConfigTab.ExternalLoopbackPanel
{
    partial class ExternalLoopbackPanel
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
			this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
			this.externalLoopbackChannelGroup1 = new Navassa.Periplous.UserControls.BoardConfigTab.ExternalLoopbackPanel.ExternalLoopbackChannelGroup();
			this.externalLoopbackChannelGroup2 = new Navassa.Periplous.UserControls.BoardConfigTab.ExternalLoopbackPanel.ExternalLoopbackChannelGroup();
			this.navassaCollapsiblePanel1.WorkingArea.SuspendLayout();
			this.navassaCollapsiblePanel1.SuspendLayout();
			this.flowLayoutPanel1.SuspendLayout();
			this.SuspendLayout();
			// 
			// navassaCollapsiblePanel1
			// 
			this.navassaCollapsiblePanel1.Collapsible = true;
			this.navassaCollapsiblePanel1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.navassaCollapsiblePanel1.IsCollapsed = false;
			this.navassaCollapsiblePanel1.Location = new System.Drawing.Point(0, 0);
			this.navassaCollapsiblePanel1.Margin = new System.Windows.Forms.Padding(2);
			this.navassaCollapsiblePanel1.Name = "navassaCollapsiblePanel1";
			this.navassaCollapsiblePanel1.Size = new System.Drawing.Size(775, 385);
			this.navassaCollapsiblePanel1.TabIndex = 0;
			this.navassaCollapsiblePanel1.Title = "External Loopback";
			// 
			// navassaCollapsiblePanel1.WorkingArea
			// 
			this.navassaCollapsiblePanel1.WorkingArea.BackColor = System.Drawing.SystemColors.ControlLightLight;
			this.navassaCollapsiblePanel1.WorkingArea.Controls.Add(this.flowLayoutPanel1);
			this.navassaCollapsiblePanel1.WorkingArea.Dock = System.Windows.Forms.DockStyle.Fill;
			this.navassaCollapsiblePanel1.WorkingArea.Location = new System.Drawing.Point(0, 14);
			this.navassaCollapsiblePanel1.WorkingArea.Margin = new System.Windows.Forms.Padding(2);
			this.navassaCollapsiblePanel1.WorkingArea.Name = "WorkingArea";
			this.navassaCollapsiblePanel1.WorkingArea.Size = new System.Drawing.Size(775, 371);
			this.navassaCollapsiblePanel1.WorkingArea.TabIndex = 1;
			// 
			// flowLayoutPanel1
			// 
			this.flowLayoutPanel1.Controls.Add(this.externalLoopbackChannelGroup1);
			this.flowLayoutPanel1.Controls.Add(this.externalLoopbackChannelGroup2);
			this.flowLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.flowLayoutPanel1.Location = new System.Drawing.Point(0, 0);
			this.flowLayoutPanel1.Margin = new System.Windows.Forms.Padding(2);
			this.flowLayoutPanel1.Name = "flowLayoutPanel1";
			this.flowLayoutPanel1.Size = new System.Drawing.Size(775, 371);
			this.flowLayoutPanel1.TabIndex = 0;
			this.flowLayoutPanel1.WrapContents = false;
			// 
			// externalLoopbackChannelGroup1
			// 
			this.externalLoopbackChannelGroup1.Location = new System.Drawing.Point(1, 1);
			this.externalLoopbackChannelGroup1.Margin = new System.Windows.Forms.Padding(1);
			this.externalLoopbackChannelGroup1.Name = "externalLoopbackChannelGroup1";
			this.externalLoopbackChannelGroup1.Size = new System.Drawing.Size(334, 330);
			this.externalLoopbackChannelGroup1.TabIndex = 0;
			// 
			// externalLoopbackChannelGroup2
			// 
			this.externalLoopbackChannelGroup2.Location = new System.Drawing.Point(337, 1);
			this.externalLoopbackChannelGroup2.Margin = new System.Windows.Forms.Padding(1);
			this.externalLoopbackChannelGroup2.Name = "externalLoopbackChannelGroup2";
			this.externalLoopbackChannelGroup2.Size = new System.Drawing.Size(334, 330);
			this.externalLoopbackChannelGroup2.TabIndex = 1;
			// 
			// ExternalLoopbackPanel
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.navassaCollapsiblePanel1);
			this.Margin = new System.Windows.Forms.Padding(2);
			this.Name = "ExternalLoopbackPanel";
			this.Size = new System.Drawing.Size(775, 385);
			this.navassaCollapsiblePanel1.WorkingArea.ResumeLayout(false);
			this.navassaCollapsiblePanel1.ResumeLayout(false);
			this.flowLayoutPanel1.ResumeLayout(false);
			this.ResumeLayout(false);

        }

        #endregion

        private NavassaCollapsiblePanel navassaCollapsiblePanel1;
		private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
		private ExternalLoopbackChannelGroup externalLoopbackChannelGroup1;
		private ExternalLoopbackChannelGroup externalLoopbackChannelGroup2;

	}
}
