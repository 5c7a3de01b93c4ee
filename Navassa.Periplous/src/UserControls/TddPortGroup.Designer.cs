namespace Navassa.Periplous.UserControls
{
    partial class TddPortGroup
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
            this.innerFlowLayout = new System.Windows.Forms.FlowLayoutPanel();
            this.outerFlowLayout = new System.Windows.Forms.FlowLayoutPanel();
            this.tddTollgateControl1 = new Navassa.Periplous.UserControls.TddTollgateControl();
            this.tddPortEnableGroup1 = new Navassa.Periplous.UserControls.TDD.TddPortEnableGroup();
            this.tddPinControl1 = new Navassa.Periplous.UserControls.TddPinControl();
            this.tollgateLagsPinGroup1 = new Navassa.Periplous.UserControls.TollgateLagsPinGroup();
            this.innerFlowLayout.SuspendLayout();
            this.outerFlowLayout.SuspendLayout();
            this.SuspendLayout();
            // 
            // innerFlowLayout
            // 
            this.innerFlowLayout.Controls.Add(this.tollgateLagsPinGroup1);
            this.innerFlowLayout.Controls.Add(this.tddPinControl1);
            this.innerFlowLayout.Controls.Add(this.tddTollgateControl1);
            this.innerFlowLayout.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.innerFlowLayout.Location = new System.Drawing.Point(3, 69);
            this.innerFlowLayout.Name = "innerFlowLayout";
            this.innerFlowLayout.Size = new System.Drawing.Size(353, 835);
            this.innerFlowLayout.TabIndex = 2;
            this.innerFlowLayout.WrapContents = false;
            // 
            // outerFlowLayout
            // 
            this.outerFlowLayout.Controls.Add(this.tddPortEnableGroup1);
            this.outerFlowLayout.Controls.Add(this.innerFlowLayout);
            this.outerFlowLayout.Dock = System.Windows.Forms.DockStyle.Fill;
            this.outerFlowLayout.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.outerFlowLayout.Location = new System.Drawing.Point(0, 0);
            this.outerFlowLayout.Name = "outerFlowLayout";
            this.outerFlowLayout.Size = new System.Drawing.Size(356, 907);
            this.outerFlowLayout.TabIndex = 3;
            this.outerFlowLayout.WrapContents = false;
            // 
            // tddTollgateControl1
            // 
            this.tddTollgateControl1.Location = new System.Drawing.Point(3, 381);
            this.tddTollgateControl1.Name = "tddTollgateControl1";
            this.tddTollgateControl1.Size = new System.Drawing.Size(346, 284);
            this.tddTollgateControl1.TabIndex = 3;
            // 
            // tddPortEnableGroup1
            // 
            this.tddPortEnableGroup1.Location = new System.Drawing.Point(9, 3);
            this.tddPortEnableGroup1.Margin = new System.Windows.Forms.Padding(9, 3, 9, 3);
            this.tddPortEnableGroup1.Name = "tddPortEnableGroup1";
            this.tddPortEnableGroup1.Size = new System.Drawing.Size(314, 60);
            this.tddPortEnableGroup1.TabIndex = 4;
            // 
            // tddPinControl1
            // 
            this.tddPinControl1.Location = new System.Drawing.Point(3, 98);
            this.tddPinControl1.Name = "tddPinControl1";
            this.tddPinControl1.Size = new System.Drawing.Size(350, 277);
            this.tddPinControl1.TabIndex = 0;
            // 
            // tollgateLagsPinGroup1
            // 
            this.tollgateLagsPinGroup1.Location = new System.Drawing.Point(6, 3);
            this.tollgateLagsPinGroup1.Margin = new System.Windows.Forms.Padding(6, 3, 6, 3);
            this.tollgateLagsPinGroup1.Name = "tollgateLagsPinGroup1";
            this.tollgateLagsPinGroup1.Size = new System.Drawing.Size(314, 89);
            this.tollgateLagsPinGroup1.TabIndex = 2;
            // 
            // TddPortGroup
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.outerFlowLayout);
            this.Name = "TddPortGroup";
            this.Size = new System.Drawing.Size(356, 907);
            this.innerFlowLayout.ResumeLayout(false);
            this.outerFlowLayout.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
        private System.Windows.Forms.FlowLayoutPanel innerFlowLayout;
        private TollgateLagsPinGroup tollgateLagsPinGroup1;
        private TddPinControl tddPinControl1;
        private TddTollgateControl tddTollgateControl1;
        private Navassa.Periplous.UserControls.TDD.TddPortEnableGroup tddPortEnableGroup1;
        private System.Windows.Forms.FlowLayoutPanel outerFlowLayout;
    }
}
