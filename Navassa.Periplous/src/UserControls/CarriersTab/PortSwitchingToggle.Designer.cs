using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Navassa.Periplous.UserControls.CarriersTab
{
    partial class PortSwitchingToggle
    {
        private IContainer components;
        private FlowLayoutPanel flowLayoutPanel1;
        private RadioButton ADRV9001_RX_A;
        private RadioButton ADRV9001_RX_B;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.flowLayoutPanel1 = new FlowLayoutPanel();
            this.ADRV9001_RX_A = new RadioButton();
            this.ADRV9001_RX_B = new RadioButton();
            this.flowLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.Controls.Add(this.ADRV9001_RX_A);
            this.flowLayoutPanel1.Controls.Add(this.ADRV9001_RX_B);
            this.flowLayoutPanel1.Dock = DockStyle.Fill;
            this.flowLayoutPanel1.Location = new Point(0, 0);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new Size(1038, 374);
            this.flowLayoutPanel1.TabIndex = 0;
            // 
            // ADRV9001_RX_A
            // 
            this.ADRV9001_RX_A.AutoSize = true;
            this.ADRV9001_RX_A.Location = new Point(3, 3);
            this.ADRV9001_RX_A.Name = "ADRV9001_RX_A";
            this.ADRV9001_RX_A.Size = new Size(166, 58);
            this.ADRV9001_RX_A.TabIndex = 0;
            this.ADRV9001_RX_A.TabStop = true;
            this.ADRV9001_RX_A.Text = "RxA";
            this.ADRV9001_RX_A.UseVisualStyleBackColor = true;
            // 
            // ADRV9001_RX_B
            // 
            this.ADRV9001_RX_B.AutoSize = true;
            this.ADRV9001_RX_B.Location = new Point(184, 6);
            this.ADRV9001_RX_B.Name = "ADRV9001_RX_B";
            this.ADRV9001_RX_B.Size = new Size(166, 58);
            this.ADRV9001_RX_B.TabIndex = 1;
            this.ADRV9001_RX_B.TabStop = true;
            this.ADRV9001_RX_B.Text = "RxB";
            this.ADRV9001_RX_B.UseVisualStyleBackColor = true;
            // 
            // PortSwitchingToggle
            // 
            this.AutoScaleDimensions = new SizeF(12F, 25F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.flowLayoutPanel1);
            this.Name = "PortSwitchingToggle";
            this.Size = new Size(519, 187);
            this.flowLayoutPanel1.ResumeLayout(false);
            this.flowLayoutPanel1.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
