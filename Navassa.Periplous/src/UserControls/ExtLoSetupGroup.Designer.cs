namespace Navassa.Periplous.UserControls
{
    partial class ExtLoSetupGroup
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
            this.nodeSelector = new Navassa.Periplous.UserControls.ExtLoSetupGroup.LoModeSelector();
            this.nodeLabel = new System.Windows.Forms.Label();
            this.warningLabel = new System.Windows.Forms.TextBox();
            this.inputFrequenciesTextBox = new System.Windows.Forms.TextBox();
            this.inputFrequenciesLabel = new System.Windows.Forms.Label();
            this.divisorLabel = new System.Windows.Forms.Label();
            this.divisorTextBox = new Raldaren.Thisavros.Forms.UInt16CustomTextBox();
            this.SuspendLayout();
            // 
            // nodeSelector
            // 
            this.nodeSelector.FormattingEnabled = true;
            this.nodeSelector.Location = new System.Drawing.Point(135, 184);
            this.nodeSelector.Name = "nodeSelector";
            this.nodeSelector.Size = new System.Drawing.Size(121, 21);
            this.nodeSelector.TabIndex = 5;
            // 
            // nodeLabel
            // 
            this.nodeLabel.AutoSize = true;
            this.nodeLabel.Location = new System.Drawing.Point(23, 187);
            this.nodeLabel.Name = "nodeLabel";
            this.nodeLabel.Size = new System.Drawing.Size(34, 13);
            this.nodeLabel.TabIndex = 4;
            this.nodeLabel.Text = "Mode";
            // 
            // warningLabel
            // 
            this.warningLabel.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.warningLabel.ForeColor = System.Drawing.Color.Red;
            this.warningLabel.Location = new System.Drawing.Point(8, 220);
            this.warningLabel.Multiline = true;
            this.warningLabel.Name = "warningLabel";
            this.warningLabel.ReadOnly = true;
            this.warningLabel.Size = new System.Drawing.Size(260, 66);
            this.warningLabel.TabIndex = 5;
            // 
            // inputFrequenciesTextBox
            // 
            this.inputFrequenciesTextBox.Enabled = false;
            this.inputFrequenciesTextBox.Multiline = true;
            this.inputFrequenciesTextBox.Location = new System.Drawing.Point(41, 94);
            this.inputFrequenciesTextBox.Name = "inputFrequenciesListBox";
            this.inputFrequenciesTextBox.Size = new System.Drawing.Size(153, 69);
            this.inputFrequenciesTextBox.TabIndex = 3;
            // 
            // inputFrequenciesLabel
            // 
            this.inputFrequenciesLabel.AutoSize = true;
            this.inputFrequenciesLabel.Location = new System.Drawing.Point(20, 61);
            this.inputFrequenciesLabel.Name = "inputFrequenciesLabel";
            this.inputFrequenciesLabel.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.inputFrequenciesLabel.Size = new System.Drawing.Size(92, 13);
            this.inputFrequenciesLabel.TabIndex = 2;
            this.inputFrequenciesLabel.Text = "Input Frequencies";
            // 
            // divisorLabel
            // 
            this.divisorLabel.AutoSize = true;
            this.divisorLabel.Location = new System.Drawing.Point(20, 32);
            this.divisorLabel.Name = "dividerLabel";
            this.divisorLabel.Size = new System.Drawing.Size(40, 13);
            this.divisorLabel.TabIndex = 1;
            this.divisorLabel.Text = "Divisor";
            // 
            // divisorTextBox
            // 
            this.divisorTextBox.Location = new System.Drawing.Point(135, 29);
            this.divisorTextBox.Name = "dividerTextField";
            this.divisorTextBox.Size = new System.Drawing.Size(100, 20);
            this.divisorTextBox.TabIndex = 0;
            this.divisorTextBox.Text = "2";
            // 
            // ExtLoSetupGroup
            // 
            this.BackColor = System.Drawing.SystemColors.ControlLightLight;
            Controls.Add(this.nodeSelector);
            Controls.Add(this.nodeLabel);
            Controls.Add(this.inputFrequenciesTextBox);
            Controls.Add(this.inputFrequenciesLabel);
            Controls.Add(this.divisorLabel);
            Controls.Add(this.divisorTextBox);
            Controls.Add(this.warningLabel);
            Size = new System.Drawing.Size(272, 292);
            Text = "External LO# (Status)";
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label divisorLabel;
        private System.Windows.Forms.Label inputFrequenciesLabel;
        private System.Windows.Forms.Label nodeLabel;
        private ExtLoSetupGroup.LoModeSelector nodeSelector;
        private System.Windows.Forms.TextBox warningLabel;
        private System.Windows.Forms.TextBox inputFrequenciesTextBox;
        private Raldaren.Thisavros.Forms.UInt16CustomTextBox divisorTextBox;
    }
}
