namespace Navassa.Periplous.UserControls.Advanced
{
    partial class AdvancedTabPage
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
            this.mcsPanel = new NavassaCollapsiblePanel();
            this.flowLayoutPanel3 = new System.Windows.Forms.FlowLayoutPanel();
            this.mcsGroup1 = new McsGroup();
            this.flowLayoutPanel5 = new System.Windows.Forms.FlowLayoutPanel();
            this.mcsDelayGroup1 = new McsDelayGroup();
            this.mcsDelayGroup2 = new McsDelayGroup();
            this.flowLayoutPanel6 = new System.Windows.Forms.FlowLayoutPanel();
            this.mcsDelayGroup3 = new McsDelayGroup();
            this.mcsDelayGroup4 = new McsDelayGroup();
            this.dmaMasterGroup1 = new DmaMasterGroup();
            this.ssiPowerDownPanel = new NavassaCollapsiblePanel();
            this.flowLayoutPanel2 = new System.Windows.Forms.FlowLayoutPanel();
            this.ssiPowerSavingGroup1 = new SsiPowerSavingGroup();
            this.ssiPowerSavingGroup2 = new SsiPowerSavingGroup();
            this.navassaCollapsiblePanel1 = new NavassaCollapsiblePanel();
            this.flowLayoutPanel7 = new System.Windows.Forms.FlowLayoutPanel();
            this.loopbackChannelGroup1 = new Navassa.Periplous.UserControls.LoopbackTab.LoopbackChannelGroup();
            this.loopbackChannelGroup2 = new Navassa.Periplous.UserControls.LoopbackTab.LoopbackChannelGroup();
            this.dpdPanel1 = new DpdPanel();
            this.monitorModePanel = new NavassaCollapsiblePanel();
            this.monitorModeInitPanel1 = new Navassa.Periplous.UserControls.Advanced.MonitorMode.MonitorModeInitPanel();
            this.streamOutputPanel = new NavassaCollapsiblePanel();
            this.flowLayoutPanel4 = new System.Windows.Forms.FlowLayoutPanel();
            this.streamOverGpioControl1 = new StreamOverGpioControl();
            this.impedancePanel = new NavassaCollapsiblePanel();
            this.flowLayoutPanel8 = new System.Windows.Forms.FlowLayoutPanel();
            this.impedanceGroup1 = new ImpedanceGroup();
            this.impedanceGroup2 = new ImpedanceGroup();
            this.flowLayoutPanel1.SuspendLayout();
            this.mcsPanel.WorkingArea.SuspendLayout();
            this.mcsPanel.SuspendLayout();
            this.flowLayoutPanel3.SuspendLayout();
            this.flowLayoutPanel5.SuspendLayout();
            this.flowLayoutPanel6.SuspendLayout();
            this.ssiPowerDownPanel.WorkingArea.SuspendLayout();
            this.ssiPowerDownPanel.SuspendLayout();
            this.flowLayoutPanel2.SuspendLayout();
            this.navassaCollapsiblePanel1.WorkingArea.SuspendLayout();
            this.navassaCollapsiblePanel1.SuspendLayout();
            this.flowLayoutPanel7.SuspendLayout();
            this.monitorModePanel.WorkingArea.SuspendLayout();
            this.monitorModePanel.SuspendLayout();
            this.streamOutputPanel.WorkingArea.SuspendLayout();
            this.streamOutputPanel.SuspendLayout();
            this.flowLayoutPanel4.SuspendLayout();
            this.impedancePanel.WorkingArea.SuspendLayout();
            this.impedancePanel.SuspendLayout();
            this.flowLayoutPanel8.SuspendLayout();
            this.SuspendLayout();
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.AutoScroll = true;
            this.flowLayoutPanel1.Controls.Add(this.mcsPanel);
            this.flowLayoutPanel1.Controls.Add(this.ssiPowerDownPanel);
            this.flowLayoutPanel1.Controls.Add(this.navassaCollapsiblePanel1);
            this.flowLayoutPanel1.Controls.Add(this.dpdPanel1);
            this.flowLayoutPanel1.Controls.Add(this.monitorModePanel);
            this.flowLayoutPanel1.Controls.Add(this.streamOutputPanel);
            this.flowLayoutPanel1.Controls.Add(this.impedancePanel);
            this.flowLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel1.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.flowLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.flowLayoutPanel1.Margin = new System.Windows.Forms.Padding(6);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(2597, 3192);
            this.flowLayoutPanel1.TabIndex = 0;
            this.flowLayoutPanel1.WrapContents = false;
            // 
            // mcsPanel
            // 
            this.mcsPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.mcsPanel.Collapsible = true;
            this.mcsPanel.IsCollapsed = false;
            this.mcsPanel.Location = new System.Drawing.Point(0, 0);
            this.mcsPanel.Margin = new System.Windows.Forms.Padding(0, 0, 0, 15);
            this.mcsPanel.Name = "mcsPanel";
            this.mcsPanel.Size = new System.Drawing.Size(2531, 473);
            this.mcsPanel.TabIndex = 12;
            this.mcsPanel.Title = "Multi-Chip Sync";
            // 
            // mcsPanel.WorkingArea
            // 
            this.mcsPanel.WorkingArea.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.mcsPanel.WorkingArea.Controls.Add(this.flowLayoutPanel3);
            this.mcsPanel.WorkingArea.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mcsPanel.WorkingArea.Location = new System.Drawing.Point(0, 25);
            this.mcsPanel.WorkingArea.Margin = new System.Windows.Forms.Padding(4);
            this.mcsPanel.WorkingArea.Name = "WorkingArea";
            this.mcsPanel.WorkingArea.Size = new System.Drawing.Size(2529, 446);
            this.mcsPanel.WorkingArea.TabIndex = 1;
            // 
            // flowLayoutPanel3
            // 
            this.flowLayoutPanel3.AutoScroll = true;
            this.flowLayoutPanel3.Controls.Add(this.mcsGroup1);
            this.flowLayoutPanel3.Controls.Add(this.flowLayoutPanel5);
            this.flowLayoutPanel3.Controls.Add(this.flowLayoutPanel6);
            this.flowLayoutPanel3.Controls.Add(this.dmaMasterGroup1);
            this.flowLayoutPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel3.Location = new System.Drawing.Point(0, 0);
            this.flowLayoutPanel3.Margin = new System.Windows.Forms.Padding(4);
            this.flowLayoutPanel3.Name = "flowLayoutPanel3";
            this.flowLayoutPanel3.Size = new System.Drawing.Size(2529, 446);
            this.flowLayoutPanel3.TabIndex = 0;
            this.flowLayoutPanel3.WrapContents = false;
            // 
            // mcsGroup1
            // 
            this.mcsGroup1.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.mcsGroup1.Location = new System.Drawing.Point(12, 12);
            this.mcsGroup1.Margin = new System.Windows.Forms.Padding(12);
            this.mcsGroup1.Name = "mcsGroup1";
            this.mcsGroup1.Size = new System.Drawing.Size(584, 202);
            this.mcsGroup1.TabIndex = 0;
            // 
            // flowLayoutPanel5
            // 
            this.flowLayoutPanel5.Controls.Add(this.mcsDelayGroup1);
            this.flowLayoutPanel5.Controls.Add(this.mcsDelayGroup2);
            this.flowLayoutPanel5.Location = new System.Drawing.Point(614, 6);
            this.flowLayoutPanel5.Margin = new System.Windows.Forms.Padding(6);
            this.flowLayoutPanel5.Name = "flowLayoutPanel5";
            this.flowLayoutPanel5.Size = new System.Drawing.Size(618, 380);
            this.flowLayoutPanel5.TabIndex = 1;
            // 
            // mcsDelayGroup1
            // 
            this.mcsDelayGroup1.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.mcsDelayGroup1.Location = new System.Drawing.Point(12, 12);
            this.mcsDelayGroup1.Margin = new System.Windows.Forms.Padding(12);
            this.mcsDelayGroup1.Name = "mcsDelayGroup1";
            this.mcsDelayGroup1.Size = new System.Drawing.Size(598, 165);
            this.mcsDelayGroup1.TabIndex = 0;
            // 
            // mcsDelayGroup2
            // 
            this.mcsDelayGroup2.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.mcsDelayGroup2.Location = new System.Drawing.Point(12, 201);
            this.mcsDelayGroup2.Margin = new System.Windows.Forms.Padding(12);
            this.mcsDelayGroup2.Name = "mcsDelayGroup2";
            this.mcsDelayGroup2.Size = new System.Drawing.Size(598, 165);
            this.mcsDelayGroup2.TabIndex = 1;
            // 
            // flowLayoutPanel6
            // 
            this.flowLayoutPanel6.Controls.Add(this.mcsDelayGroup3);
            this.flowLayoutPanel6.Controls.Add(this.mcsDelayGroup4);
            this.flowLayoutPanel6.Location = new System.Drawing.Point(1244, 6);
            this.flowLayoutPanel6.Margin = new System.Windows.Forms.Padding(6);
            this.flowLayoutPanel6.Name = "flowLayoutPanel6";
            this.flowLayoutPanel6.Size = new System.Drawing.Size(622, 380);
            this.flowLayoutPanel6.TabIndex = 2;
            // 
            // mcsDelayGroup3
            // 
            this.mcsDelayGroup3.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.mcsDelayGroup3.Location = new System.Drawing.Point(12, 12);
            this.mcsDelayGroup3.Margin = new System.Windows.Forms.Padding(12);
            this.mcsDelayGroup3.Name = "mcsDelayGroup3";
            this.mcsDelayGroup3.Size = new System.Drawing.Size(598, 165);
            this.mcsDelayGroup3.TabIndex = 0;
            // 
            // mcsDelayGroup4
            // 
            this.mcsDelayGroup4.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.mcsDelayGroup4.Location = new System.Drawing.Point(12, 201);
            this.mcsDelayGroup4.Margin = new System.Windows.Forms.Padding(12);
            this.mcsDelayGroup4.Name = "mcsDelayGroup4";
            this.mcsDelayGroup4.Size = new System.Drawing.Size(598, 165);
            this.mcsDelayGroup4.TabIndex = 1;
            // 
            // dmaMasterGroup1
            // 
            this.dmaMasterGroup1.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.dmaMasterGroup1.Location = new System.Drawing.Point(1884, 12);
            this.dmaMasterGroup1.Margin = new System.Windows.Forms.Padding(12);
            this.dmaMasterGroup1.Name = "dmaMasterGroup1";
            this.dmaMasterGroup1.Size = new System.Drawing.Size(594, 327);
            this.dmaMasterGroup1.TabIndex = 3;
            // 
            // ssiPowerDownPanel
            // 
            this.ssiPowerDownPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ssiPowerDownPanel.Collapsible = true;
            this.ssiPowerDownPanel.IsCollapsed = false;
            this.ssiPowerDownPanel.Location = new System.Drawing.Point(0, 488);
            this.ssiPowerDownPanel.Margin = new System.Windows.Forms.Padding(0, 0, 0, 15);
            this.ssiPowerDownPanel.Name = "ssiPowerDownPanel";
            this.ssiPowerDownPanel.Size = new System.Drawing.Size(2530, 214);
            this.ssiPowerDownPanel.TabIndex = 11;
            this.ssiPowerDownPanel.Title = "SSI Power Down";
            // 
            // ssiPowerDownPanel.WorkingArea
            // 
            this.ssiPowerDownPanel.WorkingArea.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.ssiPowerDownPanel.WorkingArea.Controls.Add(this.flowLayoutPanel2);
            this.ssiPowerDownPanel.WorkingArea.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ssiPowerDownPanel.WorkingArea.Location = new System.Drawing.Point(0, 25);
            this.ssiPowerDownPanel.WorkingArea.Margin = new System.Windows.Forms.Padding(4);
            this.ssiPowerDownPanel.WorkingArea.Name = "WorkingArea";
            this.ssiPowerDownPanel.WorkingArea.Size = new System.Drawing.Size(2528, 187);
            this.ssiPowerDownPanel.WorkingArea.TabIndex = 1;
            // 
            // flowLayoutPanel2
            // 
            this.flowLayoutPanel2.AutoScroll = true;
            this.flowLayoutPanel2.Controls.Add(this.ssiPowerSavingGroup1);
            this.flowLayoutPanel2.Controls.Add(this.ssiPowerSavingGroup2);
            this.flowLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel2.Location = new System.Drawing.Point(0, 0);
            this.flowLayoutPanel2.Margin = new System.Windows.Forms.Padding(4);
            this.flowLayoutPanel2.Name = "flowLayoutPanel2";
            this.flowLayoutPanel2.Size = new System.Drawing.Size(2528, 187);
            this.flowLayoutPanel2.TabIndex = 0;
            this.flowLayoutPanel2.WrapContents = false;
            // 
            // ssiPowerSavingGroup1
            // 
            this.ssiPowerSavingGroup1.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.ssiPowerSavingGroup1.Margin = new System.Windows.Forms.Padding(12);
            this.ssiPowerSavingGroup1.Name = "ssiPowerSavingGroup1";
            this.ssiPowerSavingGroup1.Size = new System.Drawing.Size(600, 120);
            this.ssiPowerSavingGroup1.TabIndex = 0;
            // 
            // ssiPowerSavingGroup2
            // 
            this.ssiPowerSavingGroup2.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.ssiPowerSavingGroup2.Margin = new System.Windows.Forms.Padding(12);
            this.ssiPowerSavingGroup2.Name = "ssiPowerSavingGroup2";
            this.ssiPowerSavingGroup2.Size = new System.Drawing.Size(600, 120);
            this.ssiPowerSavingGroup2.TabIndex = 1;
            // 
            // navassaCollapsiblePanel1
            // 
            this.navassaCollapsiblePanel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.navassaCollapsiblePanel1.Collapsible = true;
            this.navassaCollapsiblePanel1.IsCollapsed = false;
            this.navassaCollapsiblePanel1.Location = new System.Drawing.Point(0, 717);
            this.navassaCollapsiblePanel1.Margin = new System.Windows.Forms.Padding(0, 0, 0, 15);
            this.navassaCollapsiblePanel1.Name = "navassaCollapsiblePanel1";
            this.navassaCollapsiblePanel1.Size = new System.Drawing.Size(2531, 292);
            this.navassaCollapsiblePanel1.TabIndex = 14;
            this.navassaCollapsiblePanel1.Title = "Loopback";
            // 
            // navassaCollapsiblePanel1.WorkingArea
            // 
            this.navassaCollapsiblePanel1.WorkingArea.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.navassaCollapsiblePanel1.WorkingArea.Controls.Add(this.flowLayoutPanel7);
            this.navassaCollapsiblePanel1.WorkingArea.Dock = System.Windows.Forms.DockStyle.Fill;
            this.navassaCollapsiblePanel1.WorkingArea.Location = new System.Drawing.Point(0, 25);
            this.navassaCollapsiblePanel1.WorkingArea.Margin = new System.Windows.Forms.Padding(4);
            this.navassaCollapsiblePanel1.WorkingArea.Name = "WorkingArea";
            this.navassaCollapsiblePanel1.WorkingArea.Size = new System.Drawing.Size(2529, 265);
            this.navassaCollapsiblePanel1.WorkingArea.TabIndex = 1;
            // 
            // flowLayoutPanel7
            // 
            this.flowLayoutPanel7.AutoScroll = true;
            this.flowLayoutPanel7.Controls.Add(this.loopbackChannelGroup1);
            this.flowLayoutPanel7.Controls.Add(this.loopbackChannelGroup2);
            this.flowLayoutPanel7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel7.Location = new System.Drawing.Point(0, 0);
            this.flowLayoutPanel7.Margin = new System.Windows.Forms.Padding(4);
            this.flowLayoutPanel7.Name = "flowLayoutPanel7";
            this.flowLayoutPanel7.Size = new System.Drawing.Size(2529, 265);
            this.flowLayoutPanel7.TabIndex = 0;
            this.flowLayoutPanel7.WrapContents = false;
            // 
            // loopbackChannelGroup1
            // 
            this.loopbackChannelGroup1.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.loopbackChannelGroup1.Location = new System.Drawing.Point(12, 12);
            this.loopbackChannelGroup1.Margin = new System.Windows.Forms.Padding(12);
            this.loopbackChannelGroup1.Name = "loopbackChannelGroup1";
            this.loopbackChannelGroup1.Size = new System.Drawing.Size(746, 210);
            this.loopbackChannelGroup1.TabIndex = 0;
            // 
            // loopbackChannelGroup2
            // 
            this.loopbackChannelGroup2.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.loopbackChannelGroup2.Location = new System.Drawing.Point(782, 12);
            this.loopbackChannelGroup2.Margin = new System.Windows.Forms.Padding(12);
            this.loopbackChannelGroup2.Name = "loopbackChannelGroup2";
            this.loopbackChannelGroup2.Size = new System.Drawing.Size(746, 210);
            this.loopbackChannelGroup2.TabIndex = 1;
            // 
            // dpdPanel1
            // 
            this.dpdPanel1.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.dpdPanel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.dpdPanel1.Location = new System.Drawing.Point(0, 1024);
            this.dpdPanel1.Margin = new System.Windows.Forms.Padding(0, 0, 0, 15);
            this.dpdPanel1.Name = "dpdPanel1";
            this.dpdPanel1.Size = new System.Drawing.Size(2529, 662);
            this.dpdPanel1.TabIndex = 6;
            // 
            // monitorModePanel
            // 
            this.monitorModePanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.monitorModePanel.Collapsible = true;
            this.monitorModePanel.IsCollapsed = false;
            this.monitorModePanel.Location = new System.Drawing.Point(0, 1701);
            this.monitorModePanel.Margin = new System.Windows.Forms.Padding(0, 0, 0, 15);
            this.monitorModePanel.Name = "monitorModePanel";
            this.monitorModePanel.Size = new System.Drawing.Size(2529, 652);
            this.monitorModePanel.TabIndex = 10;
            this.monitorModePanel.Title = "Monitor Mode";
            // 
            // monitorModePanel.WorkingArea
            // 
            this.monitorModePanel.WorkingArea.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.monitorModePanel.WorkingArea.Controls.Add(this.monitorModeInitPanel1);
            this.monitorModePanel.WorkingArea.Dock = System.Windows.Forms.DockStyle.Fill;
            this.monitorModePanel.WorkingArea.Location = new System.Drawing.Point(0, 25);
            this.monitorModePanel.WorkingArea.Margin = new System.Windows.Forms.Padding(6);
            this.monitorModePanel.WorkingArea.Name = "WorkingArea";
            this.monitorModePanel.WorkingArea.Size = new System.Drawing.Size(2527, 625);
            this.monitorModePanel.WorkingArea.TabIndex = 1;
            // 
            // monitorModeInitPanel1
            // 
            this.monitorModeInitPanel1.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.monitorModeInitPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.monitorModeInitPanel1.Location = new System.Drawing.Point(0, 0);
            this.monitorModeInitPanel1.Margin = new System.Windows.Forms.Padding(12);
            this.monitorModeInitPanel1.Name = "monitorModeInitPanel1";
            this.monitorModeInitPanel1.Size = new System.Drawing.Size(2527, 625);
            this.monitorModeInitPanel1.TabIndex = 0;
            // 
            // streamOutputPanel
            // 
            this.streamOutputPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.streamOutputPanel.Collapsible = true;
            this.streamOutputPanel.IsCollapsed = false;
            this.streamOutputPanel.Location = new System.Drawing.Point(0, 2368);
            this.streamOutputPanel.Margin = new System.Windows.Forms.Padding(0, 0, 0, 15);
            this.streamOutputPanel.Name = "streamOutputPanel";
            this.streamOutputPanel.Size = new System.Drawing.Size(2528, 246);
            this.streamOutputPanel.TabIndex = 13;
            this.streamOutputPanel.Title = "Stream Status Output over GPIO";
            // 
            // streamOutputPanel.WorkingArea
            // 
            this.streamOutputPanel.WorkingArea.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.streamOutputPanel.WorkingArea.Controls.Add(this.flowLayoutPanel4);
            this.streamOutputPanel.WorkingArea.Dock = System.Windows.Forms.DockStyle.Fill;
            this.streamOutputPanel.WorkingArea.Location = new System.Drawing.Point(0, 25);
            this.streamOutputPanel.WorkingArea.Margin = new System.Windows.Forms.Padding(4);
            this.streamOutputPanel.WorkingArea.Name = "WorkingArea";
            this.streamOutputPanel.WorkingArea.Size = new System.Drawing.Size(2526, 219);
            this.streamOutputPanel.WorkingArea.TabIndex = 1;
            // 
            // flowLayoutPanel4
            // 
            this.flowLayoutPanel4.AutoScroll = true;
            this.flowLayoutPanel4.Controls.Add(this.streamOverGpioControl1);
            this.flowLayoutPanel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel4.Location = new System.Drawing.Point(0, 0);
            this.flowLayoutPanel4.Margin = new System.Windows.Forms.Padding(4);
            this.flowLayoutPanel4.Name = "flowLayoutPanel4";
            this.flowLayoutPanel4.Size = new System.Drawing.Size(2526, 219);
            this.flowLayoutPanel4.TabIndex = 0;
            this.flowLayoutPanel4.WrapContents = false;
            // 
            // streamOverGpioControl1
            // 
            this.streamOverGpioControl1.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.streamOverGpioControl1.Location = new System.Drawing.Point(12, 12);
            this.streamOverGpioControl1.Margin = new System.Windows.Forms.Padding(12);
            this.streamOverGpioControl1.Name = "streamOverGpioControl1";
            this.streamOverGpioControl1.Size = new System.Drawing.Size(1236, 152);
            this.streamOverGpioControl1.TabIndex = 0;
            // 
            // impedancePanel
            // 
            this.impedancePanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.impedancePanel.Collapsible = true;
            this.impedancePanel.IsCollapsed = false;
            this.impedancePanel.Location = new System.Drawing.Point(3, 2632);
            this.impedancePanel.Name = "impedancePanel";
            this.impedancePanel.Size = new System.Drawing.Size(2525, 209);
            this.impedancePanel.TabIndex = 15;
            this.impedancePanel.Title = "Receive Port Impedance Control";
            // 
            // impedancePanel.WorkingArea
            // 
            this.impedancePanel.WorkingArea.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.impedancePanel.WorkingArea.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.impedancePanel.WorkingArea.Controls.Add(this.flowLayoutPanel8);
            this.impedancePanel.WorkingArea.Location = new System.Drawing.Point(0, 26);
            this.impedancePanel.WorkingArea.Name = "WorkingArea";
            this.impedancePanel.WorkingArea.Size = new System.Drawing.Size(2523, 158);
            this.impedancePanel.WorkingArea.TabIndex = 1;
            // 
            // flowLayoutPanel8
            // 
            this.flowLayoutPanel8.Controls.Add(this.impedanceGroup1);
            this.flowLayoutPanel8.Controls.Add(this.impedanceGroup2);
            this.flowLayoutPanel8.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel8.Location = new System.Drawing.Point(0, 0);
            this.flowLayoutPanel8.Name = "flowLayoutPanel8";
            this.flowLayoutPanel8.Size = new System.Drawing.Size(5046, 316);
            this.flowLayoutPanel8.TabIndex = 0;
            // 
            // impedanceGroup1
            // 
            this.impedanceGroup1.Location = new System.Drawing.Point(12, 12);
            this.impedanceGroup1.Margin = new System.Windows.Forms.Padding(12);
            this.impedanceGroup1.Name = "impedanceGroup1";
            this.impedanceGroup1.Size = new System.Drawing.Size(880, 134);
            this.impedanceGroup1.TabIndex = 0;
            // 
            // impedanceGroup2
            // 
            this.impedanceGroup2.Location = new System.Drawing.Point(916, 12);
            this.impedanceGroup2.Margin = new System.Windows.Forms.Padding(12);
            this.impedanceGroup2.Name = "impedanceGroup2";
            this.impedanceGroup2.Size = new System.Drawing.Size(880, 134);
            this.impedanceGroup2.TabIndex = 1;
            // 
            // AdvancedTabPage
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(12F, 25F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.Controls.Add(this.flowLayoutPanel1);
            this.Margin = new System.Windows.Forms.Padding(6);
            this.Name = "AdvancedTabPage";
            this.Size = new System.Drawing.Size(2597, 3192);
            this.flowLayoutPanel1.ResumeLayout(false);
            this.mcsPanel.WorkingArea.ResumeLayout(false);
            this.mcsPanel.ResumeLayout(false);
            this.flowLayoutPanel3.ResumeLayout(false);
            this.flowLayoutPanel5.ResumeLayout(false);
            this.flowLayoutPanel6.ResumeLayout(false);
            this.ssiPowerDownPanel.WorkingArea.ResumeLayout(false);
            this.ssiPowerDownPanel.ResumeLayout(false);
            this.flowLayoutPanel2.ResumeLayout(false);
            this.navassaCollapsiblePanel1.WorkingArea.ResumeLayout(false);
            this.navassaCollapsiblePanel1.ResumeLayout(false);
            this.flowLayoutPanel7.ResumeLayout(false);
            this.monitorModePanel.WorkingArea.ResumeLayout(false);
            this.monitorModePanel.ResumeLayout(false);
            this.streamOutputPanel.WorkingArea.ResumeLayout(false);
            this.streamOutputPanel.ResumeLayout(false);
            this.flowLayoutPanel4.ResumeLayout(false);
            this.impedancePanel.WorkingArea.ResumeLayout(false);
            this.impedancePanel.ResumeLayout(false);
            this.flowLayoutPanel8.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private DpdPanel dpdPanel1;
        private NavassaCollapsiblePanel monitorModePanel;
        private NavassaCollapsiblePanel ssiPowerDownPanel;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel2;
        private SsiPowerSavingGroup ssiPowerSavingGroup1;
        private SsiPowerSavingGroup ssiPowerSavingGroup2;
        private NavassaCollapsiblePanel mcsPanel;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel3;
        private McsGroup mcsGroup1;
        private NavassaCollapsiblePanel streamOutputPanel;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel4;
        private StreamOverGpioControl streamOverGpioControl1;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel5;
        private McsDelayGroup mcsDelayGroup1;
        private McsDelayGroup mcsDelayGroup2;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel6;
        private McsDelayGroup mcsDelayGroup3;
        private McsDelayGroup mcsDelayGroup4;
        private DmaMasterGroup dmaMasterGroup1;
        private NavassaCollapsiblePanel navassaCollapsiblePanel1;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel7;
        private LoopbackTab.LoopbackChannelGroup loopbackChannelGroup1;
        private LoopbackTab.LoopbackChannelGroup loopbackChannelGroup2;
        private MonitorMode.MonitorModeInitPanel monitorModeInitPanel1;
        private NavassaCollapsiblePanel impedancePanel;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel8;
        private ImpedanceGroup impedanceGroup1;
        private ImpedanceGroup impedanceGroup2;
    }
}
