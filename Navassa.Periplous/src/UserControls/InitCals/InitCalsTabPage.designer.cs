namespace Navassa.Periplous.UserControls.InitCals
{
    partial class InitCalsTabPage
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(InitCalsTabPage));
            this.initCalsPanel1 = new DortaTor.Argo.UserControls.Flags.FlagsPanel();
            this.warmBootPanel = new Navassa.Periplous.UserControls.NavassaCollapsiblePanel();
            this.clearCoefficientsButton = new System.Windows.Forms.Button();
            this.warmBootReadout = new System.Windows.Forms.Label();
            this.warmBootExplanation = new System.Windows.Forms.Label();
            this.warmBootEnableBox = new System.Windows.Forms.CheckBox();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.initCalsPanel1.SuspendLayout();
            this.warmBootPanel.WorkingArea.SuspendLayout();
            this.warmBootPanel.SuspendLayout();
            this.flowLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // initCalsPanel1
            // 
            this.initCalsPanel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.initCalsPanel1.Collapsible = true;
            this.initCalsPanel1.IsCollapsed = false;
            this.initCalsPanel1.Location = new System.Drawing.Point(3, 160);
            this.initCalsPanel1.Name = "initCalsPanel1";
            this.initCalsPanel1.Size = new System.Drawing.Size(1180, 400);
            this.initCalsPanel1.TabIndex = 4;
            this.initCalsPanel1.Title = "Init Cals";
            // 
            // initCalsPanel1.WorkingArea
            // 
            this.initCalsPanel1.WorkingArea.AutoSize = true;
            this.initCalsPanel1.WorkingArea.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.initCalsPanel1.WorkingArea.Dock = System.Windows.Forms.DockStyle.Fill;
            this.initCalsPanel1.WorkingArea.Location = new System.Drawing.Point(0, 25);
            this.initCalsPanel1.WorkingArea.Margin = new System.Windows.Forms.Padding(0);
            this.initCalsPanel1.WorkingArea.Name = "WorkingArea";
            this.initCalsPanel1.WorkingArea.Size = new System.Drawing.Size(1178, 373);
            this.initCalsPanel1.WorkingArea.TabIndex = 1;
            // 
            // warmBootPanel
            // 
            this.warmBootPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.warmBootPanel.Collapsible = true;
            this.warmBootPanel.IsCollapsed = false;
            this.warmBootPanel.Location = new System.Drawing.Point(3, 3);
            this.warmBootPanel.Name = "warmBootPanel";
            this.warmBootPanel.Size = new System.Drawing.Size(1180, 151);
            this.warmBootPanel.TabIndex = 5;
            this.warmBootPanel.Title = "Warm Boot";
            // 
            // warmBootPanel.WorkingArea
            // 
            this.warmBootPanel.WorkingArea.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.warmBootPanel.WorkingArea.Controls.Add(this.clearCoefficientsButton);
            this.warmBootPanel.WorkingArea.Controls.Add(this.warmBootReadout);
            this.warmBootPanel.WorkingArea.Controls.Add(this.warmBootExplanation);
            this.warmBootPanel.WorkingArea.Controls.Add(this.warmBootEnableBox);
            this.warmBootPanel.WorkingArea.Dock = System.Windows.Forms.DockStyle.Fill;
            this.warmBootPanel.WorkingArea.Location = new System.Drawing.Point(0, 25);
            this.warmBootPanel.WorkingArea.Name = "WorkingArea";
            this.warmBootPanel.WorkingArea.Size = new System.Drawing.Size(1178, 124);
            this.warmBootPanel.WorkingArea.TabIndex = 1;
            // 
            // clearCoefficientsButton
            // 
            this.clearCoefficientsButton.Location = new System.Drawing.Point(20, 93);
            this.clearCoefficientsButton.Name = "clearCoefficientsButton";
            this.clearCoefficientsButton.Size = new System.Drawing.Size(175, 23);
            this.clearCoefficientsButton.TabIndex = 3;
            this.clearCoefficientsButton.Text = "Clear Coefficients";
            this.clearCoefficientsButton.UseVisualStyleBackColor = true;
            // 
            // warmBootReadout
            // 
            this.warmBootReadout.AutoSize = true;
            this.warmBootReadout.Location = new System.Drawing.Point(40, 62);
            this.warmBootReadout.Name = "warmBootReadout";
            this.warmBootReadout.Size = new System.Drawing.Size(132, 13);
            this.warmBootReadout.TabIndex = 2;
            this.warmBootReadout.Text = "Coefficients not yet loaded";
            // 
            // warmBootExplanation
            // 
            this.warmBootExplanation.Location = new System.Drawing.Point(255, 7);
            this.warmBootExplanation.Name = "warmBootExplanation";
            this.warmBootExplanation.Size = new System.Drawing.Size(889, 109);
            this.warmBootExplanation.TabIndex = 1;
            this.warmBootExplanation.Text = resources.GetString("warmBootExplanation.Text");
            // 
            // warmBootEnableBox
            // 
            this.warmBootEnableBox.AutoSize = true;
            this.warmBootEnableBox.Location = new System.Drawing.Point(20, 22);
            this.warmBootEnableBox.Name = "warmBootEnableBox";
            this.warmBootEnableBox.Size = new System.Drawing.Size(115, 17);
            this.warmBootEnableBox.TabIndex = 0;
            this.warmBootEnableBox.Text = "Enable Warm Boot";
            this.warmBootEnableBox.UseVisualStyleBackColor = true;
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.AutoScroll = true;
            this.flowLayoutPanel1.Controls.Add(this.warmBootPanel);
            this.flowLayoutPanel1.Controls.Add(this.initCalsPanel1);
            this.flowLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel1.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.flowLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(1380, 576);
            this.flowLayoutPanel1.TabIndex = 6;
            this.flowLayoutPanel1.WrapContents = false;
            // 
            // InitCalsTabPage
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.Controls.Add(this.flowLayoutPanel1);
            this.Name = "InitCalsTabPage";
            this.Size = new System.Drawing.Size(1380, 576);
            this.initCalsPanel1.ResumeLayout(false);
            this.initCalsPanel1.PerformLayout();
            this.warmBootPanel.WorkingArea.ResumeLayout(false);
            this.warmBootPanel.WorkingArea.PerformLayout();
            this.warmBootPanel.ResumeLayout(false);
            this.flowLayoutPanel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
        private DortaTor.Argo.UserControls.Flags.FlagsPanel initCalsPanel1;
        private Navassa.Periplous.UserControls.NavassaCollapsiblePanel warmBootPanel;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private System.Windows.Forms.CheckBox warmBootEnableBox;
        private System.Windows.Forms.Label warmBootExplanation;
        private System.Windows.Forms.Button clearCoefficientsButton;
        private System.Windows.Forms.Label warmBootReadout;
    }
}
