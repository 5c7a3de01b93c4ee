namespace Navassa.Periplous.UserControls
{
    partial class GainControlTabPage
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
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.flowLayoutPanel3 = new System.Windows.Forms.FlowLayoutPanel();
            this.rxAgcPanel = new DortaTor.Argo.UserControls.ArgoCollapsiblePanel();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.flowLayoutPanel2 = new System.Windows.Forms.FlowLayoutPanel();
            this.gainControlChannelGroup1 = new Navassa.Periplous.UserControls.GainControlChannelGroup();
            this.gainControlChannelGroup2 = new Navassa.Periplous.UserControls.GainControlChannelGroup();
            this.gainTablePanel1 = new Navassa.Periplous.UserControls.NavassaCollapsiblePanel();
            this.gainTablePanel2 = new Navassa.Periplous.UserControls.NavassaCollapsiblePanel();
            this.gainTableGrid1 = new Navassa.Periplous.UserControls.GainControlTab.GainTableGrid();
            this.gainTableGrid2 = new Navassa.Periplous.UserControls.GainControlTab.GainTableGrid();
            this.peakModeCollapsiblePanel = new DortaTor.Argo.UserControls.ArgoCollapsiblePanel();
            this.powerModeDiagram = new DortaTor.Argo.UserControls.ArgoCollapsiblePanel();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.flowLayoutPanel3.SuspendLayout();
            this.rxAgcPanel.WorkingArea.SuspendLayout();
            this.rxAgcPanel.SuspendLayout();
            this.flowLayoutPanel1.SuspendLayout();
            this.flowLayoutPanel2.SuspendLayout();
            this.gainTablePanel1.WorkingArea.SuspendLayout();
            this.gainTablePanel1.SuspendLayout();
            this.gainTablePanel2.WorkingArea.SuspendLayout();
            this.gainTablePanel2.SuspendLayout();
            this.peakModeCollapsiblePanel.SuspendLayout();
            this.powerModeDiagram.SuspendLayout();
            this.SuspendLayout();
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splitContainer1.IsSplitterFixed = true;
            this.splitContainer1.Location = new System.Drawing.Point(0, 0);
            this.splitContainer1.Margin = new System.Windows.Forms.Padding(6);
            this.splitContainer1.MinimumSize = new System.Drawing.Size(1840, 5000);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.AutoScroll = true;
            this.splitContainer1.Panel1.AutoScrollMinSize = new System.Drawing.Size(1280, 432);
            this.splitContainer1.Panel1.BackgroundImage = global::Navassa.Periplous.Properties.Resources.agc_overview;
            this.splitContainer1.Panel1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.flowLayoutPanel3);
            this.splitContainer1.Size = new System.Drawing.Size(3126, 5000);
            this.splitContainer1.SplitterDistance = 460;
            this.splitContainer1.SplitterWidth = 8;
            this.splitContainer1.TabIndex = 6;
            // 
            // flowLayoutPanel3
            // 
            this.flowLayoutPanel3.Controls.Add(this.rxAgcPanel);
            this.flowLayoutPanel3.Controls.Add(this.gainTablePanel1);
            this.flowLayoutPanel3.Controls.Add(this.gainTablePanel2);
            this.flowLayoutPanel3.Controls.Add(this.peakModeCollapsiblePanel);
            this.flowLayoutPanel3.Controls.Add(this.powerModeDiagram);
            this.flowLayoutPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel3.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.flowLayoutPanel3.Location = new System.Drawing.Point(0, 0);
            this.flowLayoutPanel3.Margin = new System.Windows.Forms.Padding(6);
            this.flowLayoutPanel3.Name = "flowLayoutPanel3";
            this.flowLayoutPanel3.Size = new System.Drawing.Size(3126, 5000);
            this.flowLayoutPanel3.TabIndex = 6;
            this.flowLayoutPanel3.WrapContents = false;
            // 
            // rxAgcPanel
            // 
            this.rxAgcPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.rxAgcPanel.Collapsible = true;
            this.rxAgcPanel.IsCollapsed = false;
            this.rxAgcPanel.Location = new System.Drawing.Point(6, 6);
            this.rxAgcPanel.Margin = new System.Windows.Forms.Padding(6);
            this.rxAgcPanel.Name = "rxAgcPanel";
            this.rxAgcPanel.Size = new System.Drawing.Size(1842, 2431);
            this.rxAgcPanel.TabIndex = 5;
            this.rxAgcPanel.Title = "Rx Gain Control";
            // 
            // rxAgcPanel.WorkingArea
            // 
            this.rxAgcPanel.WorkingArea.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.rxAgcPanel.WorkingArea.Controls.Add(this.flowLayoutPanel1);
            this.rxAgcPanel.WorkingArea.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rxAgcPanel.WorkingArea.Location = new System.Drawing.Point(0, 25);
            this.rxAgcPanel.WorkingArea.Margin = new System.Windows.Forms.Padding(6);
            this.rxAgcPanel.WorkingArea.Name = "WorkingArea";
            this.rxAgcPanel.WorkingArea.Size = new System.Drawing.Size(1840, 2404);
            this.rxAgcPanel.WorkingArea.TabIndex = 1;
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.AutoScroll = true;
            this.flowLayoutPanel1.AutoScrollMinSize = new System.Drawing.Size(900, 750);
            this.flowLayoutPanel1.Controls.Add(this.flowLayoutPanel2);
            this.flowLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel1.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.flowLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.flowLayoutPanel1.Margin = new System.Windows.Forms.Padding(4);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(1840, 2404);
            this.flowLayoutPanel1.TabIndex = 0;
            this.flowLayoutPanel1.WrapContents = false;
            // 
            // flowLayoutPanel2
            // 
            this.flowLayoutPanel2.AutoSize = true;
            this.flowLayoutPanel2.Controls.Add(this.gainControlChannelGroup1);
            this.flowLayoutPanel2.Controls.Add(this.gainControlChannelGroup2);
            this.flowLayoutPanel2.Location = new System.Drawing.Point(4, 4);
            this.flowLayoutPanel2.Margin = new System.Windows.Forms.Padding(4);
            this.flowLayoutPanel2.Name = "flowLayoutPanel2";
            this.flowLayoutPanel2.Size = new System.Drawing.Size(1736, 2368);
            this.flowLayoutPanel2.TabIndex = 0;
            // 
            // gainControlChannelGroup1
            // 
            this.gainControlChannelGroup1.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.gainControlChannelGroup1.Location = new System.Drawing.Point(4, 4);
            this.gainControlChannelGroup1.Margin = new System.Windows.Forms.Padding(4);
            this.gainControlChannelGroup1.Name = "gainControlChannelGroup1";
            this.gainControlChannelGroup1.Size = new System.Drawing.Size(860, 2360);
            this.gainControlChannelGroup1.TabIndex = 0;
            // 
            // gainControlChannelGroup2
            // 
            this.gainControlChannelGroup2.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.gainControlChannelGroup2.Location = new System.Drawing.Point(872, 4);
            this.gainControlChannelGroup2.Margin = new System.Windows.Forms.Padding(4);
            this.gainControlChannelGroup2.Name = "gainControlChannelGroup2";
            this.gainControlChannelGroup2.Size = new System.Drawing.Size(860, 2360);
            this.gainControlChannelGroup2.TabIndex = 1;
            // 
            // gainTablePanel1
            // 
            this.gainTablePanel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.gainTablePanel1.Collapsible = true;
            this.gainTablePanel1.IsCollapsed = false;
            this.gainTablePanel1.Location = new System.Drawing.Point(6, 2449);
            this.gainTablePanel1.Margin = new System.Windows.Forms.Padding(6);
            this.gainTablePanel1.Name = "gainTablePanel";
            this.gainTablePanel1.Size = new System.Drawing.Size(1842, 856);
            this.gainTablePanel1.TabIndex = 8;
            this.gainTablePanel1.Title = "Rx1 Gain Table";
            // 
            // gainTablePanel1.WorkingArea
            // 
            this.gainTablePanel1.WorkingArea.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.gainTablePanel1.WorkingArea.Controls.Add(this.gainTableGrid1);
            this.gainTablePanel1.WorkingArea.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gainTablePanel1.WorkingArea.Location = new System.Drawing.Point(0, 25);
            this.gainTablePanel1.WorkingArea.Margin = new System.Windows.Forms.Padding(6);
            this.gainTablePanel1.WorkingArea.Name = "WorkingArea";
            this.gainTablePanel1.WorkingArea.Size = new System.Drawing.Size(1840, 829);
            this.gainTablePanel1.WorkingArea.TabIndex = 1;
            // 
            // gainTablePanel2
            // 
            this.gainTablePanel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.gainTablePanel2.Collapsible = true;
            this.gainTablePanel2.IsCollapsed = false;
            this.gainTablePanel2.Location = new System.Drawing.Point(6, 2449);
            this.gainTablePanel2.Margin = new System.Windows.Forms.Padding(6);
            this.gainTablePanel2.Name = "gainTablePanel";
            this.gainTablePanel2.Size = new System.Drawing.Size(1842, 856);
            this.gainTablePanel2.TabIndex = 8;
            this.gainTablePanel2.Title = "Rx2 Gain Table";
            // 
            // gainTablePanel2.WorkingArea
            // 
            this.gainTablePanel2.WorkingArea.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.gainTablePanel2.WorkingArea.Controls.Add(this.gainTableGrid2);
            this.gainTablePanel2.WorkingArea.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gainTablePanel2.WorkingArea.Location = new System.Drawing.Point(0, 25);
            this.gainTablePanel2.WorkingArea.Margin = new System.Windows.Forms.Padding(6);
            this.gainTablePanel2.WorkingArea.Name = "WorkingArea";
            this.gainTablePanel2.WorkingArea.Size = new System.Drawing.Size(1840, 829);
            this.gainTablePanel2.WorkingArea.TabIndex = 1;
            // 
            // gainTableGrid1
            // 
            this.gainTableGrid1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gainTableGrid1.Location = new System.Drawing.Point(0, 0);
            this.gainTableGrid1.Margin = new System.Windows.Forms.Padding(12);
            this.gainTableGrid1.Name = "gainTableGrid1";
            this.gainTableGrid1.Size = new System.Drawing.Size(1840, 829);
            this.gainTableGrid1.TabIndex = 0;
            // 
            // gainTableGrid2
            // 
            this.gainTableGrid2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gainTableGrid2.Location = new System.Drawing.Point(0, 0);
            this.gainTableGrid2.Margin = new System.Windows.Forms.Padding(12);
            this.gainTableGrid2.Name = "gainTableGrid2";
            this.gainTableGrid2.Size = new System.Drawing.Size(1840, 829);
            this.gainTableGrid2.TabIndex = 0;
            // 
            // peakModeCollapsiblePanel
            // 
            this.peakModeCollapsiblePanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.peakModeCollapsiblePanel.Collapsible = true;
            this.peakModeCollapsiblePanel.IsCollapsed = false;
            this.peakModeCollapsiblePanel.Location = new System.Drawing.Point(6, 3317);
            this.peakModeCollapsiblePanel.Margin = new System.Windows.Forms.Padding(6);
            this.peakModeCollapsiblePanel.Name = "peakModeCollapsiblePanel";
            this.peakModeCollapsiblePanel.Size = new System.Drawing.Size(1840, 1202);
            this.peakModeCollapsiblePanel.TabIndex = 6;
            this.peakModeCollapsiblePanel.Title = "Peak Only Diagram";
            // 
            // peakModeCollapsiblePanel.WorkingArea
            // 
            this.peakModeCollapsiblePanel.WorkingArea.AutoScroll = true;
            this.peakModeCollapsiblePanel.WorkingArea.AutoScrollMinSize = new System.Drawing.Size(1300, 575);
            this.peakModeCollapsiblePanel.WorkingArea.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.peakModeCollapsiblePanel.WorkingArea.BackgroundImage = global::Navassa.Periplous.Properties.Resources.agc_peak;
            this.peakModeCollapsiblePanel.WorkingArea.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.peakModeCollapsiblePanel.WorkingArea.Dock = System.Windows.Forms.DockStyle.Fill;
            this.peakModeCollapsiblePanel.WorkingArea.Location = new System.Drawing.Point(0, 25);
            this.peakModeCollapsiblePanel.WorkingArea.Margin = new System.Windows.Forms.Padding(6);
            this.peakModeCollapsiblePanel.WorkingArea.Name = "WorkingArea";
            this.peakModeCollapsiblePanel.WorkingArea.Size = new System.Drawing.Size(1838, 1175);
            this.peakModeCollapsiblePanel.WorkingArea.TabIndex = 1;
            // 
            // powerModeDiagram
            // 
            this.powerModeDiagram.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.powerModeDiagram.Collapsible = true;
            this.powerModeDiagram.IsCollapsed = false;
            this.powerModeDiagram.Location = new System.Drawing.Point(6, 4531);
            this.powerModeDiagram.Margin = new System.Windows.Forms.Padding(6);
            this.powerModeDiagram.Name = "powerModeDiagram";
            this.powerModeDiagram.Size = new System.Drawing.Size(1840, 1006);
            this.powerModeDiagram.TabIndex = 7;
            this.powerModeDiagram.Title = "Peak and Power Diagram";
            // 
            // powerModeDiagram.WorkingArea
            // 
            this.powerModeDiagram.WorkingArea.AutoScroll = true;
            this.powerModeDiagram.WorkingArea.AutoScrollMinSize = new System.Drawing.Size(1200, 470);
            this.powerModeDiagram.WorkingArea.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.powerModeDiagram.WorkingArea.BackgroundImage = global::Navassa.Periplous.Properties.Resources.agc_power;
            this.powerModeDiagram.WorkingArea.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.powerModeDiagram.WorkingArea.Dock = System.Windows.Forms.DockStyle.Fill;
            this.powerModeDiagram.WorkingArea.Location = new System.Drawing.Point(0, 25);
            this.powerModeDiagram.WorkingArea.Margin = new System.Windows.Forms.Padding(6);
            this.powerModeDiagram.WorkingArea.Name = "WorkingArea";
            this.powerModeDiagram.WorkingArea.Size = new System.Drawing.Size(1838, 979);
            this.powerModeDiagram.WorkingArea.TabIndex = 1;
            // 
            // GainControlTabPage
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(12F, 25F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.AutoScrollMinSize = new System.Drawing.Size(1200, 6000);
            this.Controls.Add(this.splitContainer1);
            this.Margin = new System.Windows.Forms.Padding(6);
            this.Name = "GainControlTabPage";
            this.Size = new System.Drawing.Size(3126, 4615);
            this.splitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            this.flowLayoutPanel3.ResumeLayout(false);
            this.rxAgcPanel.WorkingArea.ResumeLayout(false);
            this.rxAgcPanel.ResumeLayout(false);
            this.flowLayoutPanel1.ResumeLayout(false);
            this.flowLayoutPanel1.PerformLayout();
            this.flowLayoutPanel2.ResumeLayout(false);
            this.gainTablePanel1.WorkingArea.ResumeLayout(false);
            this.gainTablePanel1.ResumeLayout(false);
            this.gainTablePanel2.WorkingArea.ResumeLayout(false);
            this.gainTablePanel2.ResumeLayout(false);
            this.peakModeCollapsiblePanel.ResumeLayout(false);
            this.powerModeDiagram.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private DortaTor.Argo.UserControls.ArgoCollapsiblePanel rxAgcPanel;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel2;
        private GainControlChannelGroup gainControlChannelGroup1;
        private GainControlChannelGroup gainControlChannelGroup2;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel3;
        private DortaTor.Argo.UserControls.ArgoCollapsiblePanel peakModeCollapsiblePanel;
        private DortaTor.Argo.UserControls.ArgoCollapsiblePanel powerModeDiagram;
        private NavassaCollapsiblePanel gainTablePanel1;
        private NavassaCollapsiblePanel gainTablePanel2;
        private UserControls.GainControlTab.GainTableGrid gainTableGrid1;
        private UserControls.GainControlTab.GainTableGrid gainTableGrid2;
    }
}
