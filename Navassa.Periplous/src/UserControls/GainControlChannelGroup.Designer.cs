namespace Navassa.Periplous.UserControls
{
    partial class GainControlChannelGroup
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
            this.interfaceGainGroup1 = new Navassa.Periplous.UserControls.GainControlTab.InterfaceGainGroup();
            this.gainIndexGroup1 = new Navassa.Periplous.UserControls.GainControlTab.GainIndexGroup();
            this.ssiGainChangeControl1 = new Navassa.Periplous.UserControls.GainControlTab.SsiGainChangeControl();
            this.detectionConfigurationGroup1 = new Navassa.Periplous.UserControls.GainControlTab.DetectionConfigurationGroup();
            this.flowLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.Controls.Add(this.interfaceGainGroup1);
            this.flowLayoutPanel1.Controls.Add(this.gainIndexGroup1);
            this.flowLayoutPanel1.Controls.Add(this.ssiGainChangeControl1);
            this.flowLayoutPanel1.Controls.Add(this.detectionConfigurationGroup1);
            this.flowLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel1.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.flowLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(845, 2395);
            this.flowLayoutPanel1.TabIndex = 0;
            this.flowLayoutPanel1.WrapContents = false;
            // 
            // interfaceGainGroup1
            // 
            this.interfaceGainGroup1.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.interfaceGainGroup1.Location = new System.Drawing.Point(6, 6);
            this.interfaceGainGroup1.Margin = new System.Windows.Forms.Padding(6);
            this.interfaceGainGroup1.Name = "interfaceGainGroup1";
            this.interfaceGainGroup1.Size = new System.Drawing.Size(814, 569);
            this.interfaceGainGroup1.TabIndex = 2;
            // 
            // gainIndexGroup1
            // 
            this.gainIndexGroup1.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.gainIndexGroup1.Location = new System.Drawing.Point(6, 587);
            this.gainIndexGroup1.Margin = new System.Windows.Forms.Padding(6);
            this.gainIndexGroup1.Name = "gainIndexGroup1";
            this.gainIndexGroup1.Size = new System.Drawing.Size(814, 311);
            this.gainIndexGroup1.TabIndex = 3;
            // 
            // ssiGainChangeControl1
            // 
            this.ssiGainChangeControl1.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.ssiGainChangeControl1.Location = new System.Drawing.Point(6, 910);
            this.ssiGainChangeControl1.Margin = new System.Windows.Forms.Padding(6);
            this.ssiGainChangeControl1.Name = "ssiGainChangeControl1";
            this.ssiGainChangeControl1.Size = new System.Drawing.Size(814, 239);
            this.ssiGainChangeControl1.TabIndex = 5;
            // 
            // detectionConfigurationGroup1
            // 
            this.detectionConfigurationGroup1.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.detectionConfigurationGroup1.Location = new System.Drawing.Point(6, 1161);
            this.detectionConfigurationGroup1.Margin = new System.Windows.Forms.Padding(6);
            this.detectionConfigurationGroup1.Name = "detectionConfigurationGroup1";
            this.detectionConfigurationGroup1.Size = new System.Drawing.Size(814, 1150);
            this.detectionConfigurationGroup1.TabIndex = 4;
            // 
            // GainControlChannelGroup
            // 
            this.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.Controls.Add(this.flowLayoutPanel1);
            this.Name = "GainControlChannelGroup";
            this.Size = new System.Drawing.Size(845, 2395);
            this.flowLayoutPanel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private Navassa.Periplous.UserControls.GainControlTab.GainIndexGroup gainIndexGroup1;
        private Navassa.Periplous.UserControls.GainControlTab.InterfaceGainGroup interfaceGainGroup1;
        private Navassa.Periplous.UserControls.GainControlTab.DetectionConfigurationGroup detectionConfigurationGroup1;
        private Navassa.Periplous.UserControls.GainControlTab.SsiGainChangeControl ssiGainChangeControl1;
    }
}
