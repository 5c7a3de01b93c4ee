namespace Navassa.Periplous.UserControls
{
    partial class TddPinControl
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private TddTimingGroup tddTimingGroup1;
        private TddSequenceGroup tddSequenceGroup1;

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
            this.tddTimingGroup1 = new TddTimingGroup();
            this.tddSequenceGroup1 = new TddSequenceGroup();
            this.flowLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.Controls.Add(this.tddTimingGroup1);
            this.flowLayoutPanel1.Controls.Add(this.tddSequenceGroup1);
            this.flowLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(319, 277);
            this.flowLayoutPanel1.TabIndex = 0;
            // 
            // tddTimingGroup1
            // 
            this.tddTimingGroup1.Location = new System.Drawing.Point(3, 3);
            this.tddTimingGroup1.Name = "tddTimingGroup1";
            this.tddTimingGroup1.Size = new System.Drawing.Size(313, 135);
            this.tddTimingGroup1.TabIndex = 0;
            // 
            // tddSequenceGroup1
            // 
            this.tddSequenceGroup1.Location = new System.Drawing.Point(3, 144);
            this.tddSequenceGroup1.Name = "tddSequenceGroup1";
            this.tddSequenceGroup1.Size = new System.Drawing.Size(313, 127);
            this.tddSequenceGroup1.TabIndex = 1;
            // 
            // TddPinControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.flowLayoutPanel1);
            this.Name = "TddPinControl";
            this.Size = new System.Drawing.Size(319, 277);
            this.flowLayoutPanel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
