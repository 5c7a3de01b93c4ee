namespace Navassa.Periplous.UserControls.Auxiliary
{
    public partial class AuxiliaryTabPage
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

        private void InitializeComponent()
        {
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.flowLayoutPanel3 = new System.Windows.Forms.FlowLayoutPanel();
            this.adcBox = new System.Windows.Forms.GroupBox();
            this.auxAdcPanel = new System.Windows.Forms.FlowLayoutPanel();
            this.auxAdcGroup1 = new Navassa.Periplous.UserControls.Auxiliary.AuxAdcGroup();
            this.auxAdcGroup2 = new Navassa.Periplous.UserControls.Auxiliary.AuxAdcGroup();
            this.auxAdcGroup3 = new Navassa.Periplous.UserControls.Auxiliary.AuxAdcGroup();
            this.auxAdcGroup4 = new Navassa.Periplous.UserControls.Auxiliary.AuxAdcGroup();
            this.spiMainControl1 = new Navassa.Periplous.UserControls.Auxiliary.SpiMainControl();
            this.dacBox = new System.Windows.Forms.GroupBox();
            this.auxDacPanel = new System.Windows.Forms.FlowLayoutPanel();
            this.auxDacGroup1 = new Navassa.Periplous.UserControls.Auxiliary.AuxDacGroup();
            this.auxDacGroup2 = new Navassa.Periplous.UserControls.Auxiliary.AuxDacGroup();
            this.auxDacGroup3 = new Navassa.Periplous.UserControls.Auxiliary.AuxDacGroup();
            this.auxDacGroup4 = new Navassa.Periplous.UserControls.Auxiliary.AuxDacGroup();
            this.flowLayoutPanel2 = new System.Windows.Forms.FlowLayoutPanel();
            this.idealDacLabel = new System.Windows.Forms.Label();
            this.flowLayoutPanel1.SuspendLayout();
            this.flowLayoutPanel3.SuspendLayout();
            this.adcBox.SuspendLayout();
            this.auxAdcPanel.SuspendLayout();
            this.dacBox.SuspendLayout();
            this.auxDacPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.AutoScroll = true;
            this.flowLayoutPanel1.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.flowLayoutPanel1.Controls.Add(this.flowLayoutPanel3);
            this.flowLayoutPanel1.Controls.Add(this.dacBox);
            this.flowLayoutPanel1.Controls.Add(this.flowLayoutPanel2);
            this.flowLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(2378, 998);
            this.flowLayoutPanel1.TabIndex = 0;
            this.flowLayoutPanel1.WrapContents = false;
            // 
            // flowLayoutPanel3
            // 
            this.flowLayoutPanel3.Controls.Add(this.adcBox);
            this.flowLayoutPanel3.Controls.Add(this.spiMainControl1);
            this.flowLayoutPanel3.Location = new System.Drawing.Point(1, 1);
            this.flowLayoutPanel3.Margin = new System.Windows.Forms.Padding(1);
            this.flowLayoutPanel3.Name = "flowLayoutPanel3";
            this.flowLayoutPanel3.Size = new System.Drawing.Size(706, 687);
            this.flowLayoutPanel3.TabIndex = 7;
            // 
            // adcBox
            // 
            this.adcBox.Controls.Add(this.auxAdcPanel);
            this.adcBox.Location = new System.Drawing.Point(3, 12);
            this.adcBox.Margin = new System.Windows.Forms.Padding(3, 12, 3, 3);
            this.adcBox.Name = "adcBox";
            this.adcBox.Size = new System.Drawing.Size(694, 276);
            this.adcBox.TabIndex = 2;
            this.adcBox.TabStop = false;
            this.adcBox.Text = "Auxiliary ADCs";
            // 
            // auxAdcPanel
            // 
            this.auxAdcPanel.AutoSize = true;
            this.auxAdcPanel.Controls.Add(this.auxAdcGroup1);
            this.auxAdcPanel.Controls.Add(this.auxAdcGroup2);
            this.auxAdcPanel.Controls.Add(this.auxAdcGroup3);
            this.auxAdcPanel.Controls.Add(this.auxAdcGroup4);
            this.auxAdcPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.auxAdcPanel.Location = new System.Drawing.Point(3, 16);
            this.auxAdcPanel.Name = "auxAdcPanel";
            this.auxAdcPanel.Size = new System.Drawing.Size(688, 257);
            this.auxAdcPanel.TabIndex = 0;
            // 
            // auxAdcGroup1
            // 
            this.auxAdcGroup1.Location = new System.Drawing.Point(3, 3);
            this.auxAdcGroup1.Name = "auxAdcGroup1";
            this.auxAdcGroup1.Size = new System.Drawing.Size(331, 117);
            this.auxAdcGroup1.TabIndex = 0;
            // 
            // auxAdcGroup2
            // 
            this.auxAdcGroup2.Location = new System.Drawing.Point(340, 3);
            this.auxAdcGroup2.Name = "auxAdcGroup2";
            this.auxAdcGroup2.Size = new System.Drawing.Size(331, 117);
            this.auxAdcGroup2.TabIndex = 1;
            // 
            // auxAdcGroup3
            // 
            this.auxAdcGroup3.Location = new System.Drawing.Point(3, 126);
            this.auxAdcGroup3.Name = "auxAdcGroup3";
            this.auxAdcGroup3.Size = new System.Drawing.Size(331, 117);
            this.auxAdcGroup3.TabIndex = 2;
            // 
            // auxAdcGroup4
            // 
            this.auxAdcGroup4.Location = new System.Drawing.Point(340, 126);
            this.auxAdcGroup4.Name = "auxAdcGroup4";
            this.auxAdcGroup4.Size = new System.Drawing.Size(331, 117);
            this.auxAdcGroup4.TabIndex = 3;
            // 
            // spiMainControl1
            // 
            this.spiMainControl1.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.spiMainControl1.Location = new System.Drawing.Point(3, 294);
            this.spiMainControl1.Name = "spiMainControl1";
            this.spiMainControl1.Size = new System.Drawing.Size(694, 277);
            this.spiMainControl1.TabIndex = 5;
            // 
            // dacBox
            // 
            this.dacBox.Controls.Add(this.auxDacPanel);
            this.dacBox.Location = new System.Drawing.Point(711, 13);
            this.dacBox.Margin = new System.Windows.Forms.Padding(3, 13, 3, 3);
            this.dacBox.Name = "dacBox";
            this.dacBox.Size = new System.Drawing.Size(694, 380);
            this.dacBox.TabIndex = 4;
            this.dacBox.TabStop = false;
            this.dacBox.Text = "Auxiliary DACs";
            // 
            // auxDacPanel
            // 
            this.auxDacPanel.AutoSize = true;
            this.auxDacPanel.Controls.Add(this.auxDacGroup1);
            this.auxDacPanel.Controls.Add(this.auxDacGroup2);
            this.auxDacPanel.Controls.Add(this.auxDacGroup3);
            this.auxDacPanel.Controls.Add(this.auxDacGroup4);
            this.auxDacPanel.Controls.Add(this.idealDacLabel);
            this.auxDacPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.auxDacPanel.Location = new System.Drawing.Point(3, 16);
            this.auxDacPanel.Name = "auxDacPanel";
            this.auxDacPanel.Size = new System.Drawing.Size(688, 361);
            this.auxDacPanel.TabIndex = 1;
            // 
            // auxDacGroup1
            // 
            this.auxDacGroup1.Location = new System.Drawing.Point(3, 3);
            this.auxDacGroup1.Name = "auxDacGroup1";
            this.auxDacGroup1.Size = new System.Drawing.Size(331, 155);
            this.auxDacGroup1.TabIndex = 0;
            // 
            // auxDacGroup2
            // 
            this.auxDacGroup2.Location = new System.Drawing.Point(340, 3);
            this.auxDacGroup2.Name = "auxDacGroup2";
            this.auxDacGroup2.Size = new System.Drawing.Size(331, 155);
            this.auxDacGroup2.TabIndex = 1;
            // 
            // auxDacGroup3
            // 
            this.auxDacGroup3.Location = new System.Drawing.Point(3, 164);
            this.auxDacGroup3.Name = "auxDacGroup3";
            this.auxDacGroup3.Size = new System.Drawing.Size(331, 155);
            this.auxDacGroup3.TabIndex = 2;
            // 
            // auxDacGroup4
            // 
            this.auxDacGroup4.Location = new System.Drawing.Point(340, 164);
            this.auxDacGroup4.Name = "auxDacGroup4";
            this.auxDacGroup4.Size = new System.Drawing.Size(331, 155);
            this.auxDacGroup4.TabIndex = 3;
            // 
            // flowLayoutPanel2
            // 
            this.flowLayoutPanel2.AutoSize = true;
            this.flowLayoutPanel2.Location = new System.Drawing.Point(1411, 3);
            this.flowLayoutPanel2.Name = "flowLayoutPanel2";
            this.flowLayoutPanel2.Size = new System.Drawing.Size(0, 0);
            this.flowLayoutPanel2.TabIndex = 6;
            this.flowLayoutPanel2.WrapContents = false;
            // 
            // idealDacLabel
            // 
            this.idealDacLabel.AutoSize = true;
            this.idealDacLabel.Location = new System.Drawing.Point(3, 322);
            this.idealDacLabel.Name = "idealDacLabel";
            this.idealDacLabel.Size = new System.Drawing.Size(410, 13);
            this.idealDacLabel.TabIndex = 4;
            this.idealDacLabel.Text = "Ideal DAC output voltage is calculated as 0.9 V + (1.7 V) * (DAC Code - 2048) /" +
    " 4096.";
            // 
            // AuxiliaryTabPage
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.flowLayoutPanel1);
            this.Name = "AuxiliaryTabPage";
            this.Size = new System.Drawing.Size(2378, 998);
            this.flowLayoutPanel1.ResumeLayout(false);
            this.flowLayoutPanel1.PerformLayout();
            this.flowLayoutPanel3.ResumeLayout(false);
            this.adcBox.ResumeLayout(false);
            this.adcBox.PerformLayout();
            this.auxAdcPanel.ResumeLayout(false);
            this.dacBox.ResumeLayout(false);
            this.dacBox.PerformLayout();
            this.auxDacPanel.ResumeLayout(false);
            this.auxDacPanel.PerformLayout();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private System.Windows.Forms.FlowLayoutPanel auxAdcPanel;
        private System.Windows.Forms.FlowLayoutPanel auxDacPanel;
        private AuxAdcGroup auxAdcGroup1;
        private AuxAdcGroup auxAdcGroup2;
        private AuxAdcGroup auxAdcGroup3;
        private AuxAdcGroup auxAdcGroup4;
        private AuxDacGroup auxDacGroup1;
        private AuxDacGroup auxDacGroup2;
        private AuxDacGroup auxDacGroup3;
        private AuxDacGroup auxDacGroup4;
        private System.Windows.Forms.GroupBox dacBox;
        private System.Windows.Forms.GroupBox adcBox;
        private SpiMainControl spiMainControl1;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel2;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel3;
        private System.Windows.Forms.Label idealDacLabel;
    }
}
