namespace Navassa.Periplous.UserControls
{
    partial class TddSequenceGroup
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.GroupBox tddSequenceGroupbox;
        private System.Windows.Forms.Label secondaryDeassertFramesLabel;
        private System.Windows.Forms.Label secondaryAssertFramesLabel;
        private System.Windows.Forms.Label primaryDeassertFramesLabel;
        private System.Windows.Forms.Label primaryAssertFramesLabel;
        private Raldaren.Thisavros.Forms.UInt32TextBox secondaryDeassertTextBox;
        private Raldaren.Thisavros.Forms.UInt32TextBox secondaryAssertTextBox;
        private Raldaren.Thisavros.Forms.UInt32TextBox primaryDeassertTextBox;
        private Raldaren.Thisavros.Forms.UInt32TextBox primaryAssertTextBox;
        private System.Windows.Forms.Label secondaryDeassertLabel;
        private System.Windows.Forms.Label secondaryAssertLabel;
        private System.Windows.Forms.Label primaryDeassertLabel;
        private System.Windows.Forms.Label primaryAssertLabel;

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
            this.tddSequenceGroupbox = new System.Windows.Forms.GroupBox();
            this.secondaryDeassertFramesLabel = new System.Windows.Forms.Label();
            this.secondaryAssertFramesLabel = new System.Windows.Forms.Label();
            this.primaryDeassertFramesLabel = new System.Windows.Forms.Label();
            this.primaryAssertFramesLabel = new System.Windows.Forms.Label();
            this.secondaryDeassertTextBox = new Raldaren.Thisavros.Forms.UInt32TextBox();
            this.secondaryAssertTextBox = new Raldaren.Thisavros.Forms.UInt32TextBox();
            this.primaryDeassertTextBox = new Raldaren.Thisavros.Forms.UInt32TextBox();
            this.primaryAssertTextBox = new Raldaren.Thisavros.Forms.UInt32TextBox();
            this.secondaryDeassertLabel = new System.Windows.Forms.Label();
            this.secondaryAssertLabel = new System.Windows.Forms.Label();
            this.primaryDeassertLabel = new System.Windows.Forms.Label();
            this.primaryAssertLabel = new System.Windows.Forms.Label();
            this.tddSequenceGroupbox.SuspendLayout();
            this.SuspendLayout();
            // 
            // tddSequenceGroupbox
            // 
            this.tddSequenceGroupbox.Controls.Add(this.secondaryDeassertFramesLabel);
            this.tddSequenceGroupbox.Controls.Add(this.secondaryAssertFramesLabel);
            this.tddSequenceGroupbox.Controls.Add(this.primaryDeassertFramesLabel);
            this.tddSequenceGroupbox.Controls.Add(this.primaryAssertFramesLabel);
            this.tddSequenceGroupbox.Controls.Add(this.secondaryDeassertTextBox);
            this.tddSequenceGroupbox.Controls.Add(this.secondaryAssertTextBox);
            this.tddSequenceGroupbox.Controls.Add(this.primaryDeassertTextBox);
            this.tddSequenceGroupbox.Controls.Add(this.primaryAssertTextBox);
            this.tddSequenceGroupbox.Controls.Add(this.secondaryDeassertLabel);
            this.tddSequenceGroupbox.Controls.Add(this.secondaryAssertLabel);
            this.tddSequenceGroupbox.Controls.Add(this.primaryDeassertLabel);
            this.tddSequenceGroupbox.Controls.Add(this.primaryAssertLabel);
            this.tddSequenceGroupbox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tddSequenceGroupbox.Location = new System.Drawing.Point(0, 0);
            this.tddSequenceGroupbox.Margin = new System.Windows.Forms.Padding(6, 6, 6, 6);
            this.tddSequenceGroupbox.Name = "tddSequenceGroupbox";
            this.tddSequenceGroupbox.Padding = new System.Windows.Forms.Padding(6, 6, 6, 6);
            this.tddSequenceGroupbox.Size = new System.Drawing.Size(559, 253);
            this.tddSequenceGroupbox.TabIndex = 1;
            this.tddSequenceGroupbox.TabStop = false;
            this.tddSequenceGroupbox.Text = "Sequence";
            // 
            // secondaryDeassertFramesLabel
            // 
            this.secondaryDeassertFramesLabel.AutoSize = true;
            this.secondaryDeassertFramesLabel.Location = new System.Drawing.Point(356, 190);
            this.secondaryDeassertFramesLabel.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
            this.secondaryDeassertFramesLabel.Name = "secondaryDeassertFramesLabel";
            this.secondaryDeassertFramesLabel.Size = new System.Drawing.Size(178, 25);
            this.secondaryDeassertFramesLabel.TabIndex = 11;
            this.secondaryDeassertFramesLabel.Text = "Frames (xxxx.x us)";
            // 
            // secondaryAssertFramesLabel
            // 
            this.secondaryAssertFramesLabel.AutoSize = true;
            this.secondaryAssertFramesLabel.Location = new System.Drawing.Point(356, 142);
            this.secondaryAssertFramesLabel.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
            this.secondaryAssertFramesLabel.Name = "secondaryAssertFramesLabel";
            this.secondaryAssertFramesLabel.Size = new System.Drawing.Size(178, 25);
            this.secondaryAssertFramesLabel.TabIndex = 10;
            this.secondaryAssertFramesLabel.Text = "Frames (xxxx.x us)";
            // 
            // primaryDeassertFramesLabel
            // 
            this.primaryDeassertFramesLabel.AutoSize = true;
            this.primaryDeassertFramesLabel.Location = new System.Drawing.Point(356, 94);
            this.primaryDeassertFramesLabel.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
            this.primaryDeassertFramesLabel.Name = "primaryDeassertFramesLabel";
            this.primaryDeassertFramesLabel.Size = new System.Drawing.Size(178, 25);
            this.primaryDeassertFramesLabel.TabIndex = 9;
            this.primaryDeassertFramesLabel.Text = "Frames (xxxx.x us)";
            // 
            // primaryAssertFramesLabel
            // 
            this.primaryAssertFramesLabel.AutoSize = true;
            this.primaryAssertFramesLabel.Location = new System.Drawing.Point(356, 48);
            this.primaryAssertFramesLabel.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
            this.primaryAssertFramesLabel.Name = "primaryAssertFramesLabel";
            this.primaryAssertFramesLabel.Size = new System.Drawing.Size(178, 25);
            this.primaryAssertFramesLabel.TabIndex = 8;
            this.primaryAssertFramesLabel.Text = "Frames (xxxx.x us)";
            // 
            // secondaryDeassertTextBox
            // 
            this.secondaryDeassertTextBox.Location = new System.Drawing.Point(224, 185);
            this.secondaryDeassertTextBox.Margin = new System.Windows.Forms.Padding(6, 6, 6, 6);
            this.secondaryDeassertTextBox.Name = "secondaryDeassertTextBox";
            this.secondaryDeassertTextBox.Size = new System.Drawing.Size(118, 29);
            this.secondaryDeassertTextBox.TabIndex = 7;
            this.secondaryDeassertTextBox.Text = "0";
            this.secondaryDeassertTextBox.Value = 0u;
            // 
            // secondaryAssertTextBox
            // 
            this.secondaryAssertTextBox.Location = new System.Drawing.Point(224, 137);
            this.secondaryAssertTextBox.Margin = new System.Windows.Forms.Padding(6, 6, 6, 6);
            this.secondaryAssertTextBox.Name = "secondaryAssertTextBox";
            this.secondaryAssertTextBox.Size = new System.Drawing.Size(118, 29);
            this.secondaryAssertTextBox.TabIndex = 6;
            this.secondaryAssertTextBox.Text = "0";
            this.secondaryAssertTextBox.Value = 0u;
            // 
            // primaryDeassertTextBox
            // 
            this.primaryDeassertTextBox.Location = new System.Drawing.Point(224, 89);
            this.primaryDeassertTextBox.Margin = new System.Windows.Forms.Padding(6, 6, 6, 6);
            this.primaryDeassertTextBox.Name = "primaryDeassertTextBox";
            this.primaryDeassertTextBox.Size = new System.Drawing.Size(118, 29);
            this.primaryDeassertTextBox.TabIndex = 5;
            this.primaryDeassertTextBox.Text = "0";
            this.primaryDeassertTextBox.Value = 0u;
            // 
            // primaryAssertTextBox
            // 
            this.primaryAssertTextBox.Location = new System.Drawing.Point(224, 42);
            this.primaryAssertTextBox.Margin = new System.Windows.Forms.Padding(6, 6, 6, 6);
            this.primaryAssertTextBox.Name = "primaryAssertTextBox";
            this.primaryAssertTextBox.Size = new System.Drawing.Size(118, 29);
            this.primaryAssertTextBox.TabIndex = 4;
            this.primaryAssertTextBox.Text = "0";
            this.primaryAssertTextBox.Value = 0u;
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
            // TddSequenceGroup
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(11F, 24F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tddSequenceGroupbox);
            this.Margin = new System.Windows.Forms.Padding(6, 6, 6, 6);
            this.Name = "TddSequenceGroup";
            this.Size = new System.Drawing.Size(559, 253);
            this.tddSequenceGroupbox.ResumeLayout(false);
            this.tddSequenceGroupbox.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
