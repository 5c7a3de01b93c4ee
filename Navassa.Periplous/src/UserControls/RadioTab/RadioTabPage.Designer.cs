using System.Windows.Forms;
using DortaTor.Argo.UserControls;
using Navassa.Periplous.UserControls.InitializationTab.DacPanel;
using Navassa.Periplous.UserControls.InitializationTab.AdcPanel;

namespace Navassa.Periplous.UserControls.RadioTab
{
    partial class RadioTabPage
    {
        private System.ComponentModel.IContainer components;
        private DortaTor.Argo.UserControls.ArgoCollapsiblePanel radioControlPanel;
        private FlowLayoutPanel flowLayoutPanel1;
        private FlowLayoutPanel flowLayoutPanel5;
        private RadioControlChannelGroup radioControlChannelGroup1;
        private RadioControlChannelGroup radioControlChannelGroup2;

        private ArgoCollapsiblePanel powerConsumptionPanel;
        private FlowLayoutPanel flowLayoutPanel6;
        private FlowLayoutPanel flowLayoutPanel7;
        private AdcRateGroup adcRateGroup1;
        private AdcChannelGroup powerConsumptionChannelGroup1;
        private AdcChannelGroup powerConsumptionChannelGroup2;
        private ArgoCollapsiblePanel dacPanel;
        private FlowLayoutPanel flowLayoutPanel2;
        private DacChannelGroup dacChannelGroup1;
        private DacChannelGroup dacChannelGroup2;
        private ToneGenerationGroup toneGenerationGroup1;
        private GainTableTypeGroup gainTableTypeGroup1;
        private GainTableTypeGroup gainTableTypeGroup2;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null)) this.components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.radioControlPanel = new DortaTor.Argo.UserControls.ArgoCollapsiblePanel();
            this.flowLayoutPanel5 = new System.Windows.Forms.FlowLayoutPanel();
            this.radioControlChannelGroup1 = new RadioControlChannelGroup();
            this.radioControlChannelGroup2 = new RadioControlChannelGroup();
            this.powerConsumptionPanel = new DortaTor.Argo.UserControls.ArgoCollapsiblePanel();
            this.flowLayoutPanel6 = new System.Windows.Forms.FlowLayoutPanel();
            this.adcRateGroup1 = new AdcRateGroup();
            this.powerConsumptionChannelGroup1 = new AdcChannelGroup();
            this.powerConsumptionChannelGroup2 = new AdcChannelGroup();
            this.flowLayoutPanel7 = new System.Windows.Forms.FlowLayoutPanel();
            this.dacPanel = new DortaTor.Argo.UserControls.ArgoCollapsiblePanel();
            this.flowLayoutPanel2 = new System.Windows.Forms.FlowLayoutPanel();
            this.toneGenerationGroup1 = new ToneGenerationGroup();
            this.dacChannelGroup1 = new DacChannelGroup();
            this.dacChannelGroup2 = new DacChannelGroup();
            this.gainTableTypeGroup1 = new GainTableTypeGroup();
            this.gainTableTypeGroup2 = new GainTableTypeGroup();
            this.flowLayoutPanel1.SuspendLayout();
            this.radioControlPanel.WorkingArea.SuspendLayout();
            this.radioControlPanel.SuspendLayout();
            this.flowLayoutPanel5.SuspendLayout();
            this.powerConsumptionPanel.WorkingArea.SuspendLayout();
            this.powerConsumptionPanel.SuspendLayout();
            this.flowLayoutPanel6.SuspendLayout();
            this.flowLayoutPanel7.SuspendLayout();
            this.dacPanel.WorkingArea.SuspendLayout();
            this.dacPanel.SuspendLayout();
            this.flowLayoutPanel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.AutoScroll = true;
            this.flowLayoutPanel1.Controls.Add(this.radioControlPanel);
            this.flowLayoutPanel1.Controls.Add(this.powerConsumptionPanel);
            this.flowLayoutPanel1.Controls.Add(this.dacPanel);
            this.flowLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel1.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.flowLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.flowLayoutPanel1.Margin = new System.Windows.Forms.Padding(6);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(2054, 1365);
            this.flowLayoutPanel1.TabIndex = 0;
            this.flowLayoutPanel1.WrapContents = false;
            // 
            // radioControlPanel
            // 
            this.radioControlPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.radioControlPanel.Collapsible = true;
            this.radioControlPanel.IsCollapsed = false;
            this.radioControlPanel.Location = new System.Drawing.Point(0, 0);
            this.radioControlPanel.Margin = new System.Windows.Forms.Padding(0, 0, 0, 15);
            this.radioControlPanel.Name = "radioControlPanel";
            this.radioControlPanel.Size = new System.Drawing.Size(1972, 181);
            this.radioControlPanel.TabIndex = 7;
            this.radioControlPanel.Title = "Radio Control";
            // 
            // radioControlPanel.WorkingArea
            // 
            this.radioControlPanel.WorkingArea.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.radioControlPanel.WorkingArea.Controls.Add(this.flowLayoutPanel5);
            this.radioControlPanel.WorkingArea.Dock = System.Windows.Forms.DockStyle.Fill;
            this.radioControlPanel.WorkingArea.Location = new System.Drawing.Point(0, 25);
            this.radioControlPanel.WorkingArea.Margin = new System.Windows.Forms.Padding(6);
            this.radioControlPanel.WorkingArea.Name = "WorkingArea";
            this.radioControlPanel.WorkingArea.Size = new System.Drawing.Size(1970, 154);
            this.radioControlPanel.WorkingArea.TabIndex = 1;
            // 
            // flowLayoutPanel5
            // 
            this.flowLayoutPanel5.Controls.Add(this.radioControlChannelGroup1);
            this.flowLayoutPanel5.Controls.Add(this.radioControlChannelGroup2);
            this.flowLayoutPanel5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel5.Location = new System.Drawing.Point(0, 0);
            this.flowLayoutPanel5.Margin = new System.Windows.Forms.Padding(6);
            this.flowLayoutPanel5.Name = "flowLayoutPanel5";
            this.flowLayoutPanel5.Size = new System.Drawing.Size(1970, 154);
            this.flowLayoutPanel5.TabIndex = 2;
            // 
            // radioControlChannelGroup1
            // 
            this.radioControlChannelGroup1.Location = new System.Drawing.Point(12, 12);
            this.radioControlChannelGroup1.Margin = new System.Windows.Forms.Padding(12);
            this.radioControlChannelGroup1.Name = "radioControlChannelGroup1";
            this.radioControlChannelGroup1.Size = new System.Drawing.Size(600, 96);
            this.radioControlChannelGroup1.TabIndex = 0;
            // 
            // radioControlChannelGroup2
            // 
            this.radioControlChannelGroup2.Location = new System.Drawing.Point(636, 12);
            this.radioControlChannelGroup2.Margin = new System.Windows.Forms.Padding(12);
            this.radioControlChannelGroup2.Name = "radioControlChannelGroup2";
            this.radioControlChannelGroup2.Size = new System.Drawing.Size(600, 96);
            this.radioControlChannelGroup2.TabIndex = 1;
            // 
            // powerConsumptionPanel
            // 
            this.powerConsumptionPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.powerConsumptionPanel.Collapsible = true;
            this.powerConsumptionPanel.IsCollapsed = false;
            this.powerConsumptionPanel.Location = new System.Drawing.Point(0, 196);
            this.powerConsumptionPanel.Margin = new System.Windows.Forms.Padding(0, 0, 0, 15);
            this.powerConsumptionPanel.Name = "powerConsumptionPanel";
            this.powerConsumptionPanel.Size = new System.Drawing.Size(1972, 704);
            this.powerConsumptionPanel.TabIndex = 8;
            this.powerConsumptionPanel.Title = "Receive Characteristics";
            // 
            // powerConsumptionPanel.WorkingArea
            // 
            this.powerConsumptionPanel.WorkingArea.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.powerConsumptionPanel.WorkingArea.Controls.Add(this.flowLayoutPanel6);
            this.powerConsumptionPanel.WorkingArea.Dock = System.Windows.Forms.DockStyle.Fill;
            this.powerConsumptionPanel.WorkingArea.Location = new System.Drawing.Point(0, 25);
            this.powerConsumptionPanel.WorkingArea.Margin = new System.Windows.Forms.Padding(6);
            this.powerConsumptionPanel.WorkingArea.Name = "WorkingArea";
            this.powerConsumptionPanel.WorkingArea.Size = new System.Drawing.Size(1970, 677);
            this.powerConsumptionPanel.WorkingArea.TabIndex = 1;
            // 
            // flowLayoutPanel6
            // 
            this.flowLayoutPanel6.Controls.Add(this.adcRateGroup1);
            this.flowLayoutPanel6.Controls.Add(this.powerConsumptionChannelGroup1);
            this.flowLayoutPanel6.Controls.Add(this.powerConsumptionChannelGroup2);
            this.flowLayoutPanel6.Controls.Add(this.flowLayoutPanel7);
            this.flowLayoutPanel6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel6.Location = new System.Drawing.Point(0, 0);
            this.flowLayoutPanel6.Margin = new System.Windows.Forms.Padding(6);
            this.flowLayoutPanel6.Name = "flowLayoutPanel6";
            this.flowLayoutPanel6.Size = new System.Drawing.Size(1970, 677);
            this.flowLayoutPanel6.TabIndex = 2;
            // 
            // adcRateGroup1
            // 
            this.adcRateGroup1.Location = new System.Drawing.Point(12, 12);
            this.adcRateGroup1.Margin = new System.Windows.Forms.Padding(12);
            this.adcRateGroup1.Name = "adcRateGroup1";
            this.adcRateGroup1.Size = new System.Drawing.Size(600, 96);
            this.adcRateGroup1.TabIndex = 2;
            // 
            // powerConsumptionChannelGroup1
            // 
            this.powerConsumptionChannelGroup1.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.powerConsumptionChannelGroup1.Location = new System.Drawing.Point(636, 12);
            this.powerConsumptionChannelGroup1.Margin = new System.Windows.Forms.Padding(12);
            this.powerConsumptionChannelGroup1.Name = "powerConsumptionChannelGroup1";
            this.powerConsumptionChannelGroup1.Size = new System.Drawing.Size(638, 471);
            this.powerConsumptionChannelGroup1.TabIndex = 0;
            // 
            // powerConsumptionChannelGroup2
            // 
            this.powerConsumptionChannelGroup2.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.powerConsumptionChannelGroup2.Location = new System.Drawing.Point(1298, 12);
            this.powerConsumptionChannelGroup2.Margin = new System.Windows.Forms.Padding(12);
            this.powerConsumptionChannelGroup2.Name = "powerConsumptionChannelGroup2";
            this.powerConsumptionChannelGroup2.Size = new System.Drawing.Size(638, 471);
            this.powerConsumptionChannelGroup2.TabIndex = 1;
            // 
            // flowLayoutPanel7
            // 
            this.flowLayoutPanel7.Controls.Add(this.gainTableTypeGroup1);
            this.flowLayoutPanel7.Controls.Add(this.gainTableTypeGroup2);
            this.flowLayoutPanel7.Location = new System.Drawing.Point(6, 501);
            this.flowLayoutPanel7.Margin = new System.Windows.Forms.Padding(6);
            this.flowLayoutPanel7.Name = "flowLayoutPanel7";
            this.flowLayoutPanel7.Size = new System.Drawing.Size(1800, 385);
            this.flowLayoutPanel7.TabIndex = 2;
            // 
            // dacPanel
            // 
            this.dacPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.dacPanel.Collapsible = true;
            this.dacPanel.IsCollapsed = false;
            this.dacPanel.Location = new System.Drawing.Point(0, 915);
            this.dacPanel.Margin = new System.Windows.Forms.Padding(0, 0, 0, 15);
            this.dacPanel.Name = "dacPanel";
            this.dacPanel.Size = new System.Drawing.Size(1970, 389);
            this.dacPanel.TabIndex = 9;
            this.dacPanel.Title = "Transmit Characteristics";
            // 
            // dacPanel.WorkingArea
            // 
            this.dacPanel.WorkingArea.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.dacPanel.WorkingArea.Controls.Add(this.flowLayoutPanel2);
            this.dacPanel.WorkingArea.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dacPanel.WorkingArea.Location = new System.Drawing.Point(0, 25);
            this.dacPanel.WorkingArea.Margin = new System.Windows.Forms.Padding(6);
            this.dacPanel.WorkingArea.Name = "WorkingArea";
            this.dacPanel.WorkingArea.Size = new System.Drawing.Size(1968, 362);
            this.dacPanel.WorkingArea.TabIndex = 1;
            // 
            // flowLayoutPanel2
            // 
            this.flowLayoutPanel2.Controls.Add(this.toneGenerationGroup1);
            this.flowLayoutPanel2.Controls.Add(this.dacChannelGroup1);
            this.flowLayoutPanel2.Controls.Add(this.dacChannelGroup2);
            this.flowLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel2.Location = new System.Drawing.Point(0, 0);
            this.flowLayoutPanel2.Margin = new System.Windows.Forms.Padding(6);
            this.flowLayoutPanel2.Name = "flowLayoutPanel2";
            this.flowLayoutPanel2.Size = new System.Drawing.Size(1968, 362);
            this.flowLayoutPanel2.TabIndex = 2;
            // 
            // toneGenerationGroup1
            // 
            this.toneGenerationGroup1.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.toneGenerationGroup1.Location = new System.Drawing.Point(12, 12);
            this.toneGenerationGroup1.Margin = new System.Windows.Forms.Padding(12);
            this.toneGenerationGroup1.Name = "toneGenerationGroup1";
            this.toneGenerationGroup1.Size = new System.Drawing.Size(446, 179);
            this.toneGenerationGroup1.TabIndex = 2;
            // 
            // dacChannelGroup1
            // 
            this.dacChannelGroup1.Location = new System.Drawing.Point(482, 12);
            this.dacChannelGroup1.Margin = new System.Windows.Forms.Padding(12);
            this.dacChannelGroup1.Name = "dacChannelGroup1";
            this.dacChannelGroup1.Size = new System.Drawing.Size(506, 315);
            this.dacChannelGroup1.TabIndex = 0;
            // 
            // dacChannelGroup2
            // 
            this.dacChannelGroup2.Location = new System.Drawing.Point(1012, 12);
            this.dacChannelGroup2.Margin = new System.Windows.Forms.Padding(12);
            this.dacChannelGroup2.Name = "dacChannelGroup2";
            this.dacChannelGroup2.Size = new System.Drawing.Size(506, 315);
            this.dacChannelGroup2.TabIndex = 1;
            // 
            // gainTableTypeGroup1
            // 
            this.gainTableTypeGroup1.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.gainTableTypeGroup1.Location = new System.Drawing.Point(3, 3);
            this.gainTableTypeGroup1.Name = "gainTableTypeGroup1";
            this.gainTableTypeGroup1.Size = new System.Drawing.Size(270, 140);
            this.gainTableTypeGroup1.TabIndex = 0;
            // 
            // gainTableTypeGroup2
            // 
            this.gainTableTypeGroup2.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.gainTableTypeGroup2.Location = new System.Drawing.Point(288, 6);
            this.gainTableTypeGroup2.Name = "gainTableTypeGroup2";
            this.gainTableTypeGroup2.Size = new System.Drawing.Size(1400, 140);
            this.gainTableTypeGroup2.TabIndex = 1;
            // 
            // RadioTabPage
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(12F, 25F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.Controls.Add(this.flowLayoutPanel1);
            this.Margin = new System.Windows.Forms.Padding(6);
            this.Name = "RadioTabPage";
            this.Size = new System.Drawing.Size(2054, 1365);
            this.flowLayoutPanel1.ResumeLayout(false);
            this.radioControlPanel.WorkingArea.ResumeLayout(false);
            this.radioControlPanel.ResumeLayout(false);
            this.flowLayoutPanel5.ResumeLayout(false);
            this.powerConsumptionPanel.WorkingArea.ResumeLayout(false);
            this.powerConsumptionPanel.ResumeLayout(false);
            this.flowLayoutPanel6.ResumeLayout(false);
            this.flowLayoutPanel7.ResumeLayout(false);
            this.dacPanel.WorkingArea.ResumeLayout(false);
            this.dacPanel.ResumeLayout(false);
            this.flowLayoutPanel2.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
