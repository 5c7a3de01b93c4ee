namespace Navassa.Periplous.UserControls.FrequencyHopping
{
    partial class HopForm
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(HopForm));
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.commitRxHopButton = new System.Windows.Forms.Button();
            this.commitTxHopButton = new System.Windows.Forms.Button();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.scrollToFrameButton = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.SuspendLayout();
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.IsSplitterFixed = true;
            this.splitContainer1.Location = new System.Drawing.Point(0, 0);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.scrollToFrameButton);
            this.splitContainer1.Panel1.Controls.Add(this.commitTxHopButton);
            this.splitContainer1.Panel1.Controls.Add(this.commitRxHopButton);
            this.splitContainer1.Panel1MinSize = 84;
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.flowLayoutPanel1);
            this.splitContainer1.Size = new System.Drawing.Size(620, 283);
            this.splitContainer1.SplitterDistance = 84;
            this.splitContainer1.TabIndex = 0;
            // 
            // commitRxHopButton
            // 
            this.commitRxHopButton.Location = new System.Drawing.Point(12, 12);
            this.commitRxHopButton.Name = "commitRxHopButton";
            this.commitRxHopButton.Size = new System.Drawing.Size(359, 23);
            this.commitRxHopButton.TabIndex = 0;
            this.commitRxHopButton.Text = "Commit Frame-After-Next to Rx and Perform Hop";
            this.commitRxHopButton.UseVisualStyleBackColor = true;
            // 
            // commitTxHopButton
            // 
            this.commitTxHopButton.Location = new System.Drawing.Point(12, 50);
            this.commitTxHopButton.Name = "commitTxHopButton";
            this.commitTxHopButton.Size = new System.Drawing.Size(359, 23);
            this.commitTxHopButton.TabIndex = 1;
            this.commitTxHopButton.Text = "Commit Frame-After-Next to Tx and Perform Hop";
            this.commitTxHopButton.UseVisualStyleBackColor = true;
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.AutoScroll = true;
            this.flowLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(620, 195);
            this.flowLayoutPanel1.TabIndex = 0;
            this.flowLayoutPanel1.WrapContents = false;
            // 
            // scrollToFrameButton
            // 
            this.scrollToFrameButton.Location = new System.Drawing.Point(405, 31);
            this.scrollToFrameButton.Name = "scrollToFrameButton";
            this.scrollToFrameButton.Size = new System.Drawing.Size(185, 23);
            this.scrollToFrameButton.TabIndex = 2;
            this.scrollToFrameButton.Text = "Scroll to Current Frame";
            this.scrollToFrameButton.UseVisualStyleBackColor = true;
            // 
            // HopForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.ClientSize = new System.Drawing.Size(620, 283);
            this.Controls.Add(this.splitContainer1);
            this.Name = "HopForm";
            this.Text = "Frequency Hopping";
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.Button commitTxHopButton;
        private System.Windows.Forms.Button commitRxHopButton;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private System.Windows.Forms.Button scrollToFrameButton;
    }
}
