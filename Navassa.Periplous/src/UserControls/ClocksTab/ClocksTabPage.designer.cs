namespace Navassa.Periplous.UserControls.ClocksTab
{
    partial class ClocksTabPage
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
            this.inputGroup1 = new Navassa.Periplous.UserControls.ClocksTab.InputGroup();
            this.outputGroup1 = new Navassa.Periplous.UserControls.OutputGroup();
            this.clockPllGroup1 = new Navassa.Periplous.UserControls.ClocksTab.ClockPllGroup();
            this.armClockGroup1 = new Navassa.Periplous.UserControls.InitializationTab.DeviceClockPanel.ARMClockGroup();
            this.SuspendLayout();
            // 
            // inputGroup1
            // 
            this.inputGroup1.Location = new System.Drawing.Point(2, 2);
            this.inputGroup1.Margin = new System.Windows.Forms.Padding(2);
            this.inputGroup1.Name = "inputGroup1";
            this.inputGroup1.Size = new System.Drawing.Size(320, 97);
            this.inputGroup1.TabIndex = 6;
            // 
            // outputGroup1
            // 
            this.outputGroup1.Location = new System.Drawing.Point(328, 2);
            this.outputGroup1.Margin = new System.Windows.Forms.Padding(2);
            this.outputGroup1.Name = "outputGroup1";
            this.outputGroup1.Size = new System.Drawing.Size(312, 97);
            this.outputGroup1.TabIndex = 7;
            // 
            // clockPllGroup1
            // 
            this.clockPllGroup1.Location = new System.Drawing.Point(2, 103);
            this.clockPllGroup1.Margin = new System.Windows.Forms.Padding(2);
            this.clockPllGroup1.Name = "clockPllGroup1";
            this.clockPllGroup1.Size = new System.Drawing.Size(320, 97);
            this.clockPllGroup1.TabIndex = 8;
            // 
            // armClockGroup1
            // 
            this.armClockGroup1.Location = new System.Drawing.Point(327, 104);
            this.armClockGroup1.Name = "armClockGroup1";
            this.armClockGroup1.Size = new System.Drawing.Size(313, 95);
            this.armClockGroup1.TabIndex = 9;
            // 
            // ClocksTabPage
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.Controls.Add(this.armClockGroup1);
            this.Controls.Add(this.clockPllGroup1);
            this.Controls.Add(this.inputGroup1);
            this.Controls.Add(this.outputGroup1);
            this.Name = "ClocksTabPage";
            this.Size = new System.Drawing.Size(673, 231);
            this.ResumeLayout(false);
        }

        #endregion

        private InputGroup inputGroup1;
        private OutputGroup outputGroup1;
        private ClockPllGroup clockPllGroup1;
        private InitializationTab.DeviceClockPanel.ARMClockGroup armClockGroup1;
    }
}
