namespace Navassa.Periplous.UserControls.Advanced
{
    partial class DpdClgcEnableCheckBoxes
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
            this.clgcEnableCheckbox = new System.Windows.Forms.CheckBox();
            this.dpdEnableCheckbox = new System.Windows.Forms.CheckBox();
            this.SuspendLayout();
            // 
            // clgcEnableCheckbox
            // 
            this.clgcEnableCheckbox.AutoSize = true;
            this.clgcEnableCheckbox.Location = new System.Drawing.Point(181, 6);
            this.clgcEnableCheckbox.Name = "clgcEnableCheckbox";
            this.clgcEnableCheckbox.Size = new System.Drawing.Size(126, 17);
            this.clgcEnableCheckbox.TabIndex = 18;
            this.clgcEnableCheckbox.Text = "Enable CLGC for Tx1";
            this.clgcEnableCheckbox.UseVisualStyleBackColor = true;
            // 
            // dpdEnableCheckbox
            // 
            this.dpdEnableCheckbox.AutoSize = true;
            this.dpdEnableCheckbox.Location = new System.Drawing.Point(5, 6);
            this.dpdEnableCheckbox.Margin = new System.Windows.Forms.Padding(2);
            this.dpdEnableCheckbox.Name = "dpdEnableCheckbox";
            this.dpdEnableCheckbox.Size = new System.Drawing.Size(121, 17);
            this.dpdEnableCheckbox.TabIndex = 17;
            this.dpdEnableCheckbox.Text = "Enable DPD for Tx1";
            this.dpdEnableCheckbox.UseVisualStyleBackColor = true;
            // 
            // DpdClgcEnableCheckBoxes
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.Controls.Add(this.clgcEnableCheckbox);
            this.Controls.Add(this.dpdEnableCheckbox);
            this.Name = "DpdClgcEnableCheckBoxes";
            this.Size = new System.Drawing.Size(317, 28);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.CheckBox clgcEnableCheckbox;
        private System.Windows.Forms.CheckBox dpdEnableCheckbox;
    }
}
