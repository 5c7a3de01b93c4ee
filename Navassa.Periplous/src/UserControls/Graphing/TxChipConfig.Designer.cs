namespace Navassa.Periplous.UserControls.Graphing
{
    partial class TxChipConfig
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

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.systemPowerSavingsPinGroup1 = new SystemPowerSavingsPinGroup();
            this.SuspendLayout();
            // 
            // systemPowerSavingsPinGroup1
            // 
            this.systemPowerSavingsPinGroup1.Location = new System.Drawing.Point(0, 0);
            this.systemPowerSavingsPinGroup1.Name = "systemPowerSavingsPinGroup1";
            this.systemPowerSavingsPinGroup1.Size = new System.Drawing.Size(239, 53);
            this.systemPowerSavingsPinGroup1.TabIndex = 1;
            this.systemPowerSavingsPinGroup1.Dock = System.Windows.Forms.DockStyle.Fill;
            // 
            // TxChipConfig
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.systemPowerSavingsPinGroup1);
            this.Name = "TxChipConfig";
            this.Size = new System.Drawing.Size(239, 82);
            this.ResumeLayout(false);
        }

        #endregion

        private SystemPowerSavingsPinGroup systemPowerSavingsPinGroup1;
    }
}
