namespace Navassa.Periplous.UserControls
{
    partial class TddTimingGroup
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
            this.tddTimingGroupbox = new System.Windows.Forms.GroupBox();
            this.secondaryDeassertCyclesLabel = new System.Windows.Forms.Label();
            this.secondaryAssertCyclesLabel = new System.Windows.Forms.Label();
            this.primaryDeassertCyclesLabel = new System.Windows.Forms.Label();
            this.primaryAssertCyclesLabel = new System.Windows.Forms.Label();
            this.secondaryDeassertTextBox = new Raldaren.Thisavros.Forms.PositiveDoubleTextBox();
            this.secondaryAssertTextBox = new Raldaren.Thisavros.Forms.PositiveDoubleTextBox();
            this.primaryDeassertTextBox = new Raldaren.Thisavros.Forms.PositiveDoubleTextBox();
            this.primaryAssertTextBox = new Raldaren.Thisavros.Forms.PositiveDoubleTextBox();
            this.secondaryDeassertLabel = new System.Windows.Forms.Label();
            this.secondaryAssertLabel = new System.Windows.Forms.Label();
            this.primaryDeassertLabel = new System.Windows.Forms.Label();
            this.primaryAssertLabel = new System.Windows.Forms.Label();
            this.tddTimingGroupbox.SuspendLayout();
            this.SuspendLayout();
            // 
            // tddTimingGroupbox
            // 
            this.tddTimingGroupbox.Controls.Add(this.secondaryDeassertCyclesLabel);
            this.tddTimingGroupbox.Controls.Add(this.secondaryAssertCyclesLabel);
            this.tddTimingGroupbox.Controls.Add(this.primaryDeassertCyclesLabel);
            this.tddTimingGroupbox.Controls.Add(this.primaryAssertCyclesLabel);
            this.tddTimingGroupbox.Controls.Add(this.secondaryDeassertTextBox);
            this.tddTimingGroupbox.Controls.Add(this.secondaryAssertTextBox);
            this.tddTimingGroupbox.Controls.Add(this.primaryDeassertTextBox);
            this.tddTimingGroupbox.Controls.Add(this.primaryAssertTextBox);
            this.tddTimingGroupbox.Controls.Add(this.secondaryDeassertLabel);
            this.tddTimingGroupbox.Controls.Add(this.secondaryAssertLabel);
            this.tddTimingGroupbox.Controls.Add(this.primaryDeassertLabel);
            this.tddTimingGroupbox.Controls.Add(this.primaryAssertLabel);
            this.tddTimingGroupbox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tddTimingGroupbox.Location = new System.Drawing.Point(0, 0);
            this.tddTimingGroupbox.Margin = new System.Windows.Forms.Padding(6);
            this.tddTimingGroupbox.Name = "tddTimingGroupbox";
            this.tddTimingGroupbox.Padding = new System.Windows.Forms.Padding(6);
            this.tddTimingGroupbox.Size = new System.Drawing.Size(559, 249);
            this.tddTimingGroupbox.TabIndex = 0;
            this.tddTimingGroupbox.TabStop = false;
            this.tddTimingGroupbox.Text = "Timing";
            // 
            // secondaryDeassertCyclesLabel
            // 
            this.secondaryDeassertCyclesLabel.AutoSize = true;
            this.secondaryDeassertCyclesLabel.Location = new System.Drawing.Point(356, 190);
            this.secondaryDeassertCyclesLabel.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
            this.secondaryDeassertCyclesLabel.Name = "secondaryDeassertCyclesLabel";
            this.secondaryDeassertCyclesLabel.Size = new System.Drawing.Size(33, 25);
            this.secondaryDeassertCyclesLabel.TabIndex = 11;
            this.secondaryDeassertCyclesLabel.Text = "Samples";
            // 
            // secondaryAssertCyclesLabel
            // 
            this.secondaryAssertCyclesLabel.AutoSize = true;
            this.secondaryAssertCyclesLabel.Location = new System.Drawing.Point(356, 142);
            this.secondaryAssertCyclesLabel.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
            this.secondaryAssertCyclesLabel.Name = "secondaryAssertCyclesLabel";
            this.secondaryAssertCyclesLabel.Size = new System.Drawing.Size(33, 25);
            this.secondaryAssertCyclesLabel.TabIndex = 10;
            this.secondaryAssertCyclesLabel.Text = "Samples";
            // 
            // primaryDeassertCyclesLabel
            // 
            this.primaryDeassertCyclesLabel.AutoSize = true;
            this.primaryDeassertCyclesLabel.Location = new System.Drawing.Point(356, 94);
            this.primaryDeassertCyclesLabel.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
            this.primaryDeassertCyclesLabel.Name = "primaryDeassertCyclesLabel";
            this.primaryDeassertCyclesLabel.Size = new System.Drawing.Size(33, 25);
            this.primaryDeassertCyclesLabel.TabIndex = 9;
            this.primaryDeassertCyclesLabel.Text = "Samples";
            // 
            // primaryAssertCyclesLabel
            // 
            this.primaryAssertCyclesLabel.AutoSize = true;
            this.primaryAssertCyclesLabel.Location = new System.Drawing.Point(356, 48);
            this.primaryAssertCyclesLabel.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
            this.primaryAssertCyclesLabel.Name = "primaryAssertCyclesLabel";
            this.primaryAssertCyclesLabel.Size = new System.Drawing.Size(33, 25);
            this.primaryAssertCyclesLabel.TabIndex = 8;
            this.primaryAssertCyclesLabel.Text = "Samples";
            // 
            // secondaryDeassertTextBox
            // 
            this.secondaryDeassertTextBox.Location = new System.Drawing.Point(224, 185);
            this.secondaryDeassertTextBox.Margin = new System.Windows.Forms.Padding(6);
            this.secondaryDeassertTextBox.Name = "secondaryDeassertTextBox";
            this.secondaryDeassertTextBox.Size = new System.Drawing.Size(118, 29);
            this.secondaryDeassertTextBox.TabIndex = 7;
            this.secondaryDeassertTextBox.Text = "0";
            this.secondaryDeassertTextBox.Value = ((double)(0));
            // 
            // secondaryAssertTextBox
            // 
            this.secondaryAssertTextBox.Location = new System.Drawing.Point(224, 137);
            this.secondaryAssertTextBox.Margin = new System.Windows.Forms.Padding(6);
            this.secondaryAssertTextBox.Name = "secondaryAssertTextBox";
            this.secondaryAssertTextBox.Size = new System.Drawing.Size(118, 29);
            this.secondaryAssertTextBox.TabIndex = 6;
            this.secondaryAssertTextBox.Text = "0";
            this.secondaryAssertTextBox.Value = ((double)(0));
            // 
            // primaryDeassertTextBox
            // 
            this.primaryDeassertTextBox.Location = new System.Drawing.Point(224, 89);
            this.primaryDeassertTextBox.Margin = new System.Windows.Forms.Padding(6);
            this.primaryDeassertTextBox.Name = "primaryDeassertTextBox";
            this.primaryDeassertTextBox.Size = new System.Drawing.Size(118, 29);
            this.primaryDeassertTextBox.TabIndex = 5;
            this.primaryDeassertTextBox.Text = "0";
            this.primaryDeassertTextBox.Value = ((double)(0));
            // 
            // primaryAssertTextBox
            // 
            this.primaryAssertTextBox.Location = new System.Drawing.Point(224, 42);
            this.primaryAssertTextBox.Margin = new System.Windows.Forms.Padding(6);
            this.primaryAssertTextBox.Name = "primaryAssertTextBox";
            this.primaryAssertTextBox.Size = new System.Drawing.Size(118, 29);
            this.primaryAssertTextBox.TabIndex = 4;
            this.primaryAssertTextBox.Text = "0";
            this.primaryAssertTextBox.Value = ((double)(0));
            // 
            // secondaryDeassertLabel
            // 
            this.secondaryDeassertLabel.AutoSize = true;
            this.secondaryDeassertLabel.Location = new System.Drawing.Point(11, 190);
            this.secondaryDeassertLabel.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
            this.secondaryDeassertLabel.Name = "secondaryDeassertLabel";
            this.secondaryDeassertLabel.Size = new System.Drawing.Size(190, 25);
            this.secondaryDeassertLabel.TabIndex = 3;
            this.secondaryDeassertLabel.Text = "Secondary Deassert";
            // 
            // secondaryAssertLabel
            // 
            this.secondaryAssertLabel.AutoSize = true;
            this.secondaryAssertLabel.Location = new System.Drawing.Point(11, 142);
            this.secondaryAssertLabel.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
            this.secondaryAssertLabel.Name = "secondaryAssertLabel";
            this.secondaryAssertLabel.Size = new System.Drawing.Size(168, 25);
            this.secondaryAssertLabel.TabIndex = 2;
            this.secondaryAssertLabel.Text = "Secondary Assert";
            // 
            // primaryDeassertLabel
            // 
            this.primaryDeassertLabel.AutoSize = true;
            this.primaryDeassertLabel.Location = new System.Drawing.Point(11, 94);
            this.primaryDeassertLabel.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
            this.primaryDeassertLabel.Name = "primaryDeassertLabel";
            this.primaryDeassertLabel.Size = new System.Drawing.Size(161, 25);
            this.primaryDeassertLabel.TabIndex = 1;
            this.primaryDeassertLabel.Text = "Primary Deassert";
            // 
            // primaryAssertLabel
            // 
            this.primaryAssertLabel.AutoSize = true;
            this.primaryAssertLabel.Location = new System.Drawing.Point(11, 48);
            this.primaryAssertLabel.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
            this.primaryAssertLabel.Name = "primaryAssertLabel";
            this.primaryAssertLabel.Size = new System.Drawing.Size(139, 25);
            this.primaryAssertLabel.TabIndex = 0;
            this.primaryAssertLabel.Text = "Primary Assert";
            // 
            // TddTimingGroup
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(11F, 24F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tddTimingGroupbox);
            this.Margin = new System.Windows.Forms.Padding(6);
            this.Name = "TddTimingGroup";
            this.Size = new System.Drawing.Size(559, 249);
            this.tddTimingGroupbox.ResumeLayout(false);
            this.tddTimingGroupbox.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox tddTimingGroupbox;
        private System.Windows.Forms.Label primaryAssertLabel;
        private System.Windows.Forms.Label primaryDeassertLabel;
        private System.Windows.Forms.Label secondaryAssertLabel;
        private System.Windows.Forms.Label secondaryDeassertLabel;
        private Raldaren.Thisavros.Forms.PositiveDoubleTextBox primaryAssertTextBox;
        private Raldaren.Thisavros.Forms.PositiveDoubleTextBox primaryDeassertTextBox;
        private Raldaren.Thisavros.Forms.PositiveDoubleTextBox secondaryAssertTextBox;
        private Raldaren.Thisavros.Forms.PositiveDoubleTextBox secondaryDeassertTextBox;
        private System.Windows.Forms.Label secondaryDeassertCyclesLabel;
        private System.Windows.Forms.Label secondaryAssertCyclesLabel;
        private System.Windows.Forms.Label primaryDeassertCyclesLabel;
        private System.Windows.Forms.Label primaryAssertCyclesLabel;
    }
}
