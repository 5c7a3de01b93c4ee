namespace Navassa.Periplous.UserControls.TxControlTab
{
    partial class TxControlChannelGroup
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
            this.attenuationGroup1 = new Navassa.Periplous.UserControls.TxControlTab.TxAttenuationControlGroup();
            this.paRampChannelGroup1 = new Navassa.Periplous.UserControls.TxControlTab.PaRamp.PaRampChannelGroup();
            this.flowLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.flowLayoutPanel1.Controls.Add(this.attenuationGroup1);
            this.flowLayoutPanel1.Controls.Add(this.paRampChannelGroup1);
            this.flowLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel1.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.flowLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(364, 831);
            this.flowLayoutPanel1.TabIndex = 0;
            this.flowLayoutPanel1.WrapContents = false;
            // 
            // attenuationGroup1
            // 
            this.attenuationGroup1.Location = new System.Drawing.Point(3, 3);
            this.attenuationGroup1.Name = "attenuationGroup1";
            this.attenuationGroup1.Size = new System.Drawing.Size(347, 127);
            this.attenuationGroup1.TabIndex = 0;
            // 
            // paRampChannelGroup1
            // 
            this.paRampChannelGroup1.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.paRampChannelGroup1.Location = new System.Drawing.Point(3, 136);
            this.paRampChannelGroup1.Name = "paRampChannelGroup1";
            this.paRampChannelGroup1.Size = new System.Drawing.Size(347, 542);
            this.paRampChannelGroup1.TabIndex = 1;
            // 
            // TxControlChannelGroup
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.flowLayoutPanel1);
            this.Name = "TxControlChannelGroup";
            this.Size = new System.Drawing.Size(364, 831);
            this.flowLayoutPanel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private PaRamp.PaRampChannelGroup paRampChannelGroup1;
        private Navassa.Periplous.UserControls.TxControlTab.TxAttenuationControlGroup attenuationGroup1;
    }
}
