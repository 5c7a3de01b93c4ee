namespace Navassa.Periplous.UserControls.DpdConfigurationTab
{
    partial class DpdConfigurationTabPage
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
            this.dpdConfigurationChannelGroup1 = new Navassa.Periplous.UserControls.DpdConfigurationTab.DpdConfigurationChannelGroup();
            this.dpdConfigurationChannelGroup2 = new Navassa.Periplous.UserControls.DpdConfigurationTab.DpdConfigurationChannelGroup();
            this.flowLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.AutoScroll = true;
            this.flowLayoutPanel1.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.flowLayoutPanel1.Controls.Add(this.dpdConfigurationChannelGroup1);
            this.flowLayoutPanel1.Controls.Add(this.dpdConfigurationChannelGroup2);
            this.flowLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.flowLayoutPanel1.Margin = new System.Windows.Forms.Padding(2);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(908, 1240);
            this.flowLayoutPanel1.TabIndex = 0;
            this.flowLayoutPanel1.WrapContents = false;
            // 
            // dpdConfigurationChannelGroup1
            // 
            this.dpdConfigurationChannelGroup1.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.dpdConfigurationChannelGroup1.Location = new System.Drawing.Point(1, 1);
            this.dpdConfigurationChannelGroup1.Margin = new System.Windows.Forms.Padding(1);
            this.dpdConfigurationChannelGroup1.Name = "dpdConfigurationChannelGroup1";
            this.dpdConfigurationChannelGroup1.Size = new System.Drawing.Size(374, 1173);
            this.dpdConfigurationChannelGroup1.TabIndex = 0;
            // 
            // dpdConfigurationChannelGroup2
            // 
            this.dpdConfigurationChannelGroup2.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.dpdConfigurationChannelGroup2.Location = new System.Drawing.Point(377, 1);
            this.dpdConfigurationChannelGroup2.Margin = new System.Windows.Forms.Padding(1);
            this.dpdConfigurationChannelGroup2.Name = "dpdConfigurationChannelGroup2";
            this.dpdConfigurationChannelGroup2.Size = new System.Drawing.Size(374, 1173);
            this.dpdConfigurationChannelGroup2.TabIndex = 1;
            // 
            // DpdConfigurationTabPage
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.Controls.Add(this.flowLayoutPanel1);
            this.Margin = new System.Windows.Forms.Padding(2);
            this.Name = "DpdConfigurationTabPage";
            this.Size = new System.Drawing.Size(908, 1240);
            this.flowLayoutPanel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private DpdConfigurationChannelGroup dpdConfigurationChannelGroup1;
        private DpdConfigurationChannelGroup dpdConfigurationChannelGroup2;
    }
}
