namespace Navassa.Periplous.UserControls.SeedSave
{
    partial class SeedSaveView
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
            this.seedSaveGroup1 = new Navassa.Periplous.UserControls.SeedSave.SeedSaveGroup();
            this.seedSaveGroup2 = new Navassa.Periplous.UserControls.SeedSave.SeedSaveGroup();
            this.flowLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.AutoScroll = true;
            this.flowLayoutPanel1.Controls.Add(this.seedSaveGroup1);
            this.flowLayoutPanel1.Controls.Add(this.seedSaveGroup2);
            this.flowLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(728, 340);
            this.flowLayoutPanel1.TabIndex = 0;
            // 
            // seedSaveGroup1
            // 
            this.seedSaveGroup1.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.seedSaveGroup1.Location = new System.Drawing.Point(3, 3);
            this.seedSaveGroup1.Name = "seedSaveGroup1";
            this.seedSaveGroup1.Size = new System.Drawing.Size(394, 113);
            this.seedSaveGroup1.TabIndex = 0;
            // 
            // seedSaveGroup2
            // 
            this.seedSaveGroup2.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.seedSaveGroup2.Location = new System.Drawing.Point(3, 122);
            this.seedSaveGroup2.Name = "seedSaveGroup2";
            this.seedSaveGroup2.Size = new System.Drawing.Size(394, 113);
            this.seedSaveGroup2.TabIndex = 1;
            // 
            // SeedSaveView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.Controls.Add(this.flowLayoutPanel1);
            this.Name = "SeedSaveView";
            this.Size = new System.Drawing.Size(728, 340);
            this.flowLayoutPanel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private SeedSaveGroup seedSaveGroup1;
        private SeedSaveGroup seedSaveGroup2;
    }
}
