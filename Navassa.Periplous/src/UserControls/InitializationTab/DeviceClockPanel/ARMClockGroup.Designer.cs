namespace Navassa.Periplous.UserControls.InitializationTab.DeviceClockPanel
{
    partial class ARMClockGroup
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
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.powerSavingDivLabel = new System.Windows.Forms.Label();
            this.divisorSelector = new ProcessorClockDivisorBox();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.divisorSelector);
            this.groupBox1.Controls.Add(this.powerSavingDivLabel);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox1.Location = new System.Drawing.Point(0, 0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(268, 84);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Processor Clock";
            // 
            // powerSavingDivLabel
            // 
            this.powerSavingDivLabel.AutoSize = true;
            this.powerSavingDivLabel.Location = new System.Drawing.Point(6, 30);
            this.powerSavingDivLabel.Name = "powerSavingDivLabel";
            this.powerSavingDivLabel.Size = new System.Drawing.Size(108, 13);
            this.powerSavingDivLabel.TabIndex = 1;
            this.powerSavingDivLabel.Text = "Processor Clock Divisor";
            // 
            // divisorSelector
            // 
            this.divisorSelector.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.divisorSelector.FormattingEnabled = true;
            this.divisorSelector.Location = new System.Drawing.Point(144, 27);
            this.divisorSelector.Name = "divisorSelector";
            this.divisorSelector.Size = new System.Drawing.Size(48, 21);
            this.divisorSelector.TabIndex = 2;
            // 
            // ARMClockGroup
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupBox1);
            this.Name = "ARMClockGroup";
            this.Size = new System.Drawing.Size(268, 84);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox groupBox1;
        private ProcessorClockDivisorBox divisorSelector;
        private System.Windows.Forms.Label powerSavingDivLabel;
    }
}
