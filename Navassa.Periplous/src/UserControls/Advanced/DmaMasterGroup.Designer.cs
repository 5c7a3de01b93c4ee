namespace Navassa.Periplous.UserControls.Advanced
{
    partial class DmaMasterGroup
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
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label1 = new System.Windows.Forms.Label();
            this.rxDmaMaster = new System.Windows.Forms.CheckBox();
            this.txDmaMaster = new System.Windows.Forms.CheckBox();
            this.orxDmaMaster = new System.Windows.Forms.CheckBox();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.orxDmaMaster);
            this.groupBox1.Controls.Add(this.txDmaMaster);
            this.groupBox1.Controls.Add(this.rxDmaMaster);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox1.Location = new System.Drawing.Point(0, 0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(321, 170);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "DMA Master";
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(15, 29);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(264, 36);
            this.label1.TabIndex = 0;
            this.label1.Text = "Should Channel 1 DMA control both channels simultaneously?";
            // 
            // rxDmaMaster
            // 
            this.rxDmaMaster.AutoSize = true;
            this.rxDmaMaster.Location = new System.Drawing.Point(20, 78);
            this.rxDmaMaster.Name = "rxDmaMaster";
            this.rxDmaMaster.Size = new System.Drawing.Size(107, 17);
            this.rxDmaMaster.TabIndex = 1;
            this.rxDmaMaster.Text = "Rx1 DMA Master";
            this.rxDmaMaster.UseVisualStyleBackColor = true;
            // 
            // txDmaMaster
            // 
            this.txDmaMaster.AutoSize = true;
            this.txDmaMaster.Location = new System.Drawing.Point(20, 111);
            this.txDmaMaster.Name = "txDmaMaster";
            this.txDmaMaster.Size = new System.Drawing.Size(106, 17);
            this.txDmaMaster.TabIndex = 2;
            this.txDmaMaster.Text = "Tx1 DMA Master";
            this.txDmaMaster.UseVisualStyleBackColor = true;
            // 
            // orxDmaMaster
            // 
            this.orxDmaMaster.AutoSize = true;
            this.orxDmaMaster.Location = new System.Drawing.Point(150, 78);
            this.orxDmaMaster.Name = "orxDmaMaster";
            this.orxDmaMaster.Size = new System.Drawing.Size(115, 17);
            this.orxDmaMaster.TabIndex = 3;
            this.orxDmaMaster.Text = "ORx1 DMA Master";
            this.orxDmaMaster.UseVisualStyleBackColor = true;
            // 
            // DmaMasterGroup
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.Controls.Add(this.groupBox1);
            this.Name = "DmaMasterGroup";
            this.Size = new System.Drawing.Size(321, 170);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.CheckBox orxDmaMaster;
        private System.Windows.Forms.CheckBox txDmaMaster;
        private System.Windows.Forms.CheckBox rxDmaMaster;
    }
}
