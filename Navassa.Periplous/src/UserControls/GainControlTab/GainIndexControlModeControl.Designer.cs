namespace Navassa.Periplous.UserControls.GainControlTab
{
    partial class GainIndexControlModeControl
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
            this.gainControlModeLabel = new System.Windows.Forms.Label();
            this.modeSelector = new Navassa.Periplous.UserControls.GainControlTab.GainControlModeBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // gainControlModeLabel
            // 
            this.gainControlModeLabel.AutoSize = true;
            this.gainControlModeLabel.Location = new System.Drawing.Point(12, 9);
            this.gainControlModeLabel.Name = "gainControlModeLabel";
            this.gainControlModeLabel.Size = new System.Drawing.Size(95, 13);
            this.gainControlModeLabel.TabIndex = 37;
            this.gainControlModeLabel.Text = "Gain Control Mode";
            // 
            // modeSelector
            // 
            this.modeSelector.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.modeSelector.FormattingEnabled = true;
            this.modeSelector.Location = new System.Drawing.Point(3, 6);
            this.modeSelector.Name = "modeSelector";
            this.modeSelector.Size = new System.Drawing.Size(130, 21);
            this.modeSelector.TabIndex = 38;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.modeSelector);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel1.Location = new System.Drawing.Point(339, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(159, 35);
            this.panel1.TabIndex = 39;
            // 
            // GainIndexControlModeControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.gainControlModeLabel);
            this.Name = "GainIndexControlModeControl";
            this.Size = new System.Drawing.Size(498, 35);
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label gainControlModeLabel;
        private Navassa.Periplous.UserControls.GainControlTab.GainControlModeBox modeSelector;
        private System.Windows.Forms.Panel panel1;
    }
}
