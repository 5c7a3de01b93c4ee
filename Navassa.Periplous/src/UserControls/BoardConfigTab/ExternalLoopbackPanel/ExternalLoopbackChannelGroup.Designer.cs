namespace Navassa.Periplous.UserControls.BoardConfigTab.ExternalLoopbackPanel
{
    partial class ExternalLoopbackChannelGroup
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
            this.peakPowerGroupbox = new System.Windows.Forms.GroupBox();
            this.peakPowerLabel = new System.Windows.Forms.Label();
            this.dBmLabel = new System.Windows.Forms.Label();
            this.peakLoopbackPowerTextbox = new Raldaren.Thisavros.Forms.StepSignedDoubleTextBox();
            this.spiel = new System.Windows.Forms.Label();
            this.extLbPaGroupbox = new System.Windows.Forms.GroupBox();
            this.AFTER_PA = new System.Windows.Forms.RadioButton();
            this.DISABLED = new System.Windows.Forms.RadioButton();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.pathDelayGroup = new System.Windows.Forms.GroupBox();
            this.pathDelayLabel = new System.Windows.Forms.Label();
            this.psLabel = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.elbDelayTextbox = new Raldaren.Thisavros.Forms.StepPositiveDoubleTextBox();
            this.peakPowerGroupbox.SuspendLayout();
            this.extLbPaGroupbox.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.pathDelayGroup.SuspendLayout();
            this.SuspendLayout();
            // 
            // peakPowerGroupbox
            // 
            this.peakPowerGroupbox.Controls.Add(this.peakPowerLabel);
            this.peakPowerGroupbox.Controls.Add(this.dBmLabel);
            this.peakPowerGroupbox.Controls.Add(this.peakLoopbackPowerTextbox);
            this.peakPowerGroupbox.Controls.Add(this.spiel);
            this.peakPowerGroupbox.Location = new System.Drawing.Point(11, 111);
            this.peakPowerGroupbox.Margin = new System.Windows.Forms.Padding(2);
            this.peakPowerGroupbox.Name = "peakPowerGroupbox";
            this.peakPowerGroupbox.Padding = new System.Windows.Forms.Padding(2);
            this.peakPowerGroupbox.Size = new System.Drawing.Size(305, 90);
            this.peakPowerGroupbox.TabIndex = 3;
            this.peakPowerGroupbox.TabStop = false;
            this.peakPowerGroupbox.Text = "Peak Power";
            // 
            // peakPowerLabel
            // 
            this.peakPowerLabel.AutoSize = true;
            this.peakPowerLabel.Location = new System.Drawing.Point(19, 60);
            this.peakPowerLabel.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.peakPowerLabel.Name = "peakPowerLabel";
            this.peakPowerLabel.Size = new System.Drawing.Size(65, 13);
            this.peakPowerLabel.TabIndex = 2;
            this.peakPowerLabel.Text = "Peak Power";
            // 
            // dBmLabel
            // 
            this.dBmLabel.AutoSize = true;
            this.dBmLabel.Location = new System.Drawing.Point(237, 59);
            this.dBmLabel.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.dBmLabel.Name = "dBmLabel";
            this.dBmLabel.Size = new System.Drawing.Size(28, 13);
            this.dBmLabel.TabIndex = 3;
            this.dBmLabel.Text = "dBm";
            // 
            // peakLoopbackPowerTextbox
            // 
            this.peakLoopbackPowerTextbox.Location = new System.Drawing.Point(108, 59);
            this.peakLoopbackPowerTextbox.Margin = new System.Windows.Forms.Padding(2);
            this.peakLoopbackPowerTextbox.Name = "peakLoopbackPowerTextbox";
            this.peakLoopbackPowerTextbox.Size = new System.Drawing.Size(116, 20);
            this.peakLoopbackPowerTextbox.TabIndex = 2;
            this.peakLoopbackPowerTextbox.Text = "0";
            this.peakLoopbackPowerTextbox.Value = ((double)(0D));
            // 
            // spiel
            // 
            this.spiel.Location = new System.Drawing.Point(10, 22);
            this.spiel.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.spiel.Name = "spiel";
            this.spiel.Size = new System.Drawing.Size(231, 38);
            this.spiel.TabIndex = 0;
            this.spiel.Text = "Ideal external loopback peak power is -18 dBm with a tolerance of ±5 dBm.";
            // 
            // extLbPaGroupbox
            // 
            this.extLbPaGroupbox.Controls.Add(this.AFTER_PA);
            this.extLbPaGroupbox.Controls.Add(this.DISABLED);
            this.extLbPaGroupbox.Location = new System.Drawing.Point(11, 23);
            this.extLbPaGroupbox.Margin = new System.Windows.Forms.Padding(2);
            this.extLbPaGroupbox.Name = "extLbPaGroupbox";
            this.extLbPaGroupbox.Padding = new System.Windows.Forms.Padding(2);
            this.extLbPaGroupbox.Size = new System.Drawing.Size(305, 72);
            this.extLbPaGroupbox.TabIndex = 2;
            this.extLbPaGroupbox.TabStop = false;
            this.extLbPaGroupbox.Text = "External Loopback with External PA";
            // 
            // AFTER_PA
            // 
            this.AFTER_PA.AutoSize = true;
            this.AFTER_PA.Location = new System.Drawing.Point(145, 35);
            this.AFTER_PA.Margin = new System.Windows.Forms.Padding(2);
            this.AFTER_PA.Name = "Internal";
            this.AFTER_PA.Size = new System.Drawing.Size(64, 17);
            this.AFTER_PA.TabIndex = 1;
            this.AFTER_PA.TabStop = true;
            this.AFTER_PA.Text = "After PA";
            this.AFTER_PA.UseVisualStyleBackColor = true;
            // 
            // DISABLED
            // 
            this.DISABLED.AutoSize = true;
            this.DISABLED.Location = new System.Drawing.Point(29, 35);
            this.DISABLED.Margin = new System.Windows.Forms.Padding(2);
            this.DISABLED.Name = "None";
            this.DISABLED.Size = new System.Drawing.Size(66, 17);
            this.DISABLED.TabIndex = 0;
            this.DISABLED.TabStop = true;
            this.DISABLED.Text = "Disabled";
            this.DISABLED.UseVisualStyleBackColor = true;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.pathDelayGroup);
            this.groupBox1.Controls.Add(this.extLbPaGroupbox);
            this.groupBox1.Controls.Add(this.peakPowerGroupbox);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox1.Location = new System.Drawing.Point(0, 0);
            this.groupBox1.Margin = new System.Windows.Forms.Padding(2);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Padding = new System.Windows.Forms.Padding(2);
            this.groupBox1.Size = new System.Drawing.Size(331, 339);
            this.groupBox1.TabIndex = 4;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "groupBox1";
            // 
            // pathDelayGroup
            // 
            this.pathDelayGroup.Controls.Add(this.elbDelayTextbox);
            this.pathDelayGroup.Controls.Add(this.pathDelayLabel);
            this.pathDelayGroup.Controls.Add(this.psLabel);
            this.pathDelayGroup.Controls.Add(this.label3);
            this.pathDelayGroup.Location = new System.Drawing.Point(11, 223);
            this.pathDelayGroup.Margin = new System.Windows.Forms.Padding(2);
            this.pathDelayGroup.Name = "pathDelayGroup";
            this.pathDelayGroup.Padding = new System.Windows.Forms.Padding(2);
            this.pathDelayGroup.Size = new System.Drawing.Size(305, 90);
            this.pathDelayGroup.TabIndex = 4;
            this.pathDelayGroup.TabStop = false;
            this.pathDelayGroup.Text = "External Path Delay";
            // 
            // pathDelayLabel
            // 
            this.pathDelayLabel.AutoSize = true;
            this.pathDelayLabel.Location = new System.Drawing.Point(19, 60);
            this.pathDelayLabel.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.pathDelayLabel.Name = "pathDelayLabel";
            this.pathDelayLabel.Size = new System.Drawing.Size(59, 13);
            this.pathDelayLabel.TabIndex = 2;
            this.pathDelayLabel.Text = "Path Delay";
            // 
            // psLabel
            // 
            this.psLabel.AutoSize = true;
            this.psLabel.Location = new System.Drawing.Point(237, 59);
            this.psLabel.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.psLabel.Name = "psLabel";
            this.psLabel.Size = new System.Drawing.Size(18, 13);
            this.psLabel.TabIndex = 3;
            this.psLabel.Text = "ps";
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(10, 22);
            this.label3.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(231, 38);
            this.label3.TabIndex = 0;
            this.label3.Text = "There is a granularity of 100 ps (0.1 ns) to the external path delay.";
            // 
            // elbDelayTextbox
            // 
            this.elbDelayTextbox.Location = new System.Drawing.Point(109, 57);
            this.elbDelayTextbox.Name = "elbDelayTextbox";
            this.elbDelayTextbox.Size = new System.Drawing.Size(115, 20);
            this.elbDelayTextbox.TabIndex = 4;
            this.elbDelayTextbox.Value = ((double)(0D));
            // 
            // ExternalLoopbackChannelGroup
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupBox1);
            this.Margin = new System.Windows.Forms.Padding(2);
            this.Name = "ExternalLoopbackChannelGroup";
            this.Size = new System.Drawing.Size(331, 339);
            this.peakPowerGroupbox.ResumeLayout(false);
            this.peakPowerGroupbox.PerformLayout();
            this.extLbPaGroupbox.ResumeLayout(false);
            this.extLbPaGroupbox.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.pathDelayGroup.ResumeLayout(false);
            this.pathDelayGroup.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox peakPowerGroupbox;
        private System.Windows.Forms.Label peakPowerLabel;
        private System.Windows.Forms.Label dBmLabel;
        private Raldaren.Thisavros.Forms.StepSignedDoubleTextBox peakLoopbackPowerTextbox;
        private System.Windows.Forms.Label spiel;
        private System.Windows.Forms.GroupBox extLbPaGroupbox;
        private System.Windows.Forms.RadioButton AFTER_PA;
        private System.Windows.Forms.RadioButton DISABLED;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.GroupBox pathDelayGroup;
        private System.Windows.Forms.Label pathDelayLabel;
        private System.Windows.Forms.Label psLabel;
        private System.Windows.Forms.Label label3;
        private Raldaren.Thisavros.Forms.StepPositiveDoubleTextBox elbDelayTextbox;
    }
}
