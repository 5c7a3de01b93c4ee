using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Navassa.Periplous.UserControls.RadioTab
{
    partial class ToneGenerationGroup
    {
        private System.ComponentModel.IContainer components;
        private GroupBox groupBox1;
        private RadioButton InternalTone;
        private RadioButton ThroughFpga;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null)) this.components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.groupBox1 = new GroupBox();
            this.ThroughFpga = new RadioButton();
            this.InternalTone = new RadioButton();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.InternalTone);
            this.groupBox1.Controls.Add(this.ThroughFpga);
            this.groupBox1.Dock = DockStyle.Fill;
            this.groupBox1.Location = new Point(0, 0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new Size(290, 127);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Transmit Data Source";
            // 
            // ThroughFpga
            // 
            this.ThroughFpga.AutoSize = true;
            this.ThroughFpga.Location = new Point(21, 28);
            this.ThroughFpga.Name = "ThroughFpga";
            this.ThroughFpga.Size = new Size(135, 17);
            this.ThroughFpga.TabIndex = 0;
            this.ThroughFpga.TabStop = true;
            this.ThroughFpga.Text = "Set data through FPGA";
            this.ThroughFpga.UseVisualStyleBackColor = true;
            // 
            // InternalTone
            // 
            this.InternalTone.AutoSize = true;
            this.InternalTone.Location = new Point(21, 59);
            this.InternalTone.Name = "InternalTone";
            this.InternalTone.Size = new Size(158, 17);
            this.InternalTone.TabIndex = 1;
            this.InternalTone.TabStop = true;
            this.InternalTone.Text = "Use internal tone generation";
            this.InternalTone.UseVisualStyleBackColor = true;
            // 
            // ToneGenerationGroup
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = SystemColors.ControlLightLight;
            this.Controls.Add(this.groupBox1);
            this.Name = "ToneGenerationGroup";
            this.Size = new Size(290, 127);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
