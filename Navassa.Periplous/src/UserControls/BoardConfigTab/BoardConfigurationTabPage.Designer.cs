namespace Navassa.Periplous.UserControls.BoardConfigTab
{
    partial class BoardConfigurationTabPage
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
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.externalLoopbackPanel1 = new Navassa.Periplous.UserControls.BoardConfigTab.ExternalLoopbackPanel.ExternalLoopbackPanel();
            this.ssiRefClockPanel1 = new Navassa.Periplous.UserControls.BoardConfigTab.ExternalLoopbackPanel.SsiRefClockPanel();
            this.navassaCollapsiblePanel1 = new Navassa.Periplous.UserControls.NavassaCollapsiblePanel();
            this.flowLayoutPanel2 = new System.Windows.Forms.FlowLayoutPanel();
            this.externalLnaControl1 = new Navassa.Periplous.UserControls.BoardConfigTab.ExternalLnaControl();
            this.externalLnaControl2 = new Navassa.Periplous.UserControls.BoardConfigTab.ExternalLnaControl();
            this.lnaGpioNibbleControl1 = new Navassa.Periplous.UserControls.BoardConfigTab.LnaGpioNibbleControl();
            this.flowLayoutPanel1.SuspendLayout();
            this.navassaCollapsiblePanel1.WorkingArea.SuspendLayout();
            this.navassaCollapsiblePanel1.SuspendLayout();
            this.flowLayoutPanel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.AutoScroll = true;
            this.flowLayoutPanel1.AutoScrollMinSize = new System.Drawing.Size(0, 400);
            this.flowLayoutPanel1.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.flowLayoutPanel1.Controls.Add(this.externalLoopbackPanel1);
            this.flowLayoutPanel1.Controls.Add(this.ssiRefClockPanel1);
            this.flowLayoutPanel1.Controls.Add(this.navassaCollapsiblePanel1);
            this.flowLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel1.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.flowLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.flowLayoutPanel1.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(2274, 1933);
            this.flowLayoutPanel1.TabIndex = 1;
            this.flowLayoutPanel1.WrapContents = false;
            // 
            // externalLoopbackPanel1
            // 
            this.externalLoopbackPanel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.externalLoopbackPanel1.Location = new System.Drawing.Point(2, 2);
            this.externalLoopbackPanel1.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.externalLoopbackPanel1.Name = "externalLoopbackPanel1";
            this.externalLoopbackPanel1.Size = new System.Drawing.Size(2122, 756);
            this.externalLoopbackPanel1.TabIndex = 0;
            // 
            // ssiRefClockPanel1
            // 
            this.ssiRefClockPanel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ssiRefClockPanel1.Location = new System.Drawing.Point(4, 764);
            this.ssiRefClockPanel1.Margin = new System.Windows.Forms.Padding(4);
            this.ssiRefClockPanel1.Name = "ssiRefClockPanel1";
            this.ssiRefClockPanel1.Size = new System.Drawing.Size(2122, 333);
            this.ssiRefClockPanel1.TabIndex = 1;
            // 
            // navassaCollapsiblePanel1
            // 
            this.navassaCollapsiblePanel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.navassaCollapsiblePanel1.Collapsible = true;
            this.navassaCollapsiblePanel1.IsCollapsed = false;
            this.navassaCollapsiblePanel1.Location = new System.Drawing.Point(6, 1107);
            this.navassaCollapsiblePanel1.Margin = new System.Windows.Forms.Padding(6, 6, 6, 6);
            this.navassaCollapsiblePanel1.Name = "navassaCollapsiblePanel1";
            this.navassaCollapsiblePanel1.Size = new System.Drawing.Size(2120, 820);
            this.navassaCollapsiblePanel1.TabIndex = 2;
            this.navassaCollapsiblePanel1.Title = "External LNA";
            // 
            // navassaCollapsiblePanel1.WorkingArea
            // 
            this.navassaCollapsiblePanel1.WorkingArea.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.navassaCollapsiblePanel1.WorkingArea.Controls.Add(this.flowLayoutPanel2);
            this.navassaCollapsiblePanel1.WorkingArea.Dock = System.Windows.Forms.DockStyle.Fill;
            this.navassaCollapsiblePanel1.WorkingArea.Location = new System.Drawing.Point(0, 25);
            this.navassaCollapsiblePanel1.WorkingArea.Margin = new System.Windows.Forms.Padding(6, 6, 6, 6);
            this.navassaCollapsiblePanel1.WorkingArea.Name = "WorkingArea";
            this.navassaCollapsiblePanel1.WorkingArea.Size = new System.Drawing.Size(2118, 793);
            this.navassaCollapsiblePanel1.WorkingArea.TabIndex = 1;
            // 
            // flowLayoutPanel2
            // 
            this.flowLayoutPanel2.Controls.Add(this.externalLnaControl1);
            this.flowLayoutPanel2.Controls.Add(this.externalLnaControl2);
            this.flowLayoutPanel2.Controls.Add(this.lnaGpioNibbleControl1);
            this.flowLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel2.Location = new System.Drawing.Point(0, 0);
            this.flowLayoutPanel2.Name = "flowLayoutPanel2";
            this.flowLayoutPanel2.Size = new System.Drawing.Size(2118, 793);
            this.flowLayoutPanel2.TabIndex = 3;
            // 
            // externalLnaControl1
            // 
            this.externalLnaControl1.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.externalLnaControl1.Location = new System.Drawing.Point(12, 12);
            this.externalLnaControl1.Margin = new System.Windows.Forms.Padding(12, 12, 12, 12);
            this.externalLnaControl1.Name = "externalLnaControl1";
            this.externalLnaControl1.Size = new System.Drawing.Size(774, 522);
            this.externalLnaControl1.TabIndex = 0;
            // 
            // externalLnaControl2
            // 
            this.externalLnaControl2.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.externalLnaControl2.Location = new System.Drawing.Point(810, 12);
            this.externalLnaControl2.Margin = new System.Windows.Forms.Padding(12, 12, 12, 12);
            this.externalLnaControl2.Name = "externalLnaControl2";
            this.externalLnaControl2.Size = new System.Drawing.Size(799, 509);
            this.externalLnaControl2.TabIndex = 1;
            // 
            // lnaGpioNibbleControl1
            // 
            this.lnaGpioNibbleControl1.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.lnaGpioNibbleControl1.Location = new System.Drawing.Point(3, 549);
            this.lnaGpioNibbleControl1.Name = "lnaGpioNibbleControl1";
            this.lnaGpioNibbleControl1.Size = new System.Drawing.Size(898, 226);
            this.lnaGpioNibbleControl1.TabIndex = 2;
            // 
            // BoardConfigurationTabPage
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(12F, 25F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.flowLayoutPanel1);
            this.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.Name = "BoardConfigurationTabPage";
            this.Size = new System.Drawing.Size(2274, 1933);
            this.flowLayoutPanel1.ResumeLayout(false);
            this.navassaCollapsiblePanel1.WorkingArea.ResumeLayout(false);
            this.navassaCollapsiblePanel1.ResumeLayout(false);
            this.flowLayoutPanel2.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private ExternalLoopbackPanel.ExternalLoopbackPanel externalLoopbackPanel1;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private ExternalLoopbackPanel.SsiRefClockPanel ssiRefClockPanel1;
        private NavassaCollapsiblePanel navassaCollapsiblePanel1;
        private ExternalLnaControl externalLnaControl1;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel2;
        private ExternalLnaControl externalLnaControl2;
        private LnaGpioNibbleControl lnaGpioNibbleControl1;
    }
}
