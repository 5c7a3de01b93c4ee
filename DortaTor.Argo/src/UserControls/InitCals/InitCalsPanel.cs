/*
 * Collapsible panel that stacks groups of init-cal checkboxes in a flow layout. Each call to
 * RegisterInitCalsGroup adds a group box docked at the top. The call hands the checkboxes to that
 * group and returns the model the group creates for them.
 */
using Raldaren.ucCollapsiblePanel;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DortaTor.Argo.Models;

namespace DortaTor.Argo.UserControls.InitCals
{
    public class InitCalsPanel : Raldaren.ucCollapsiblePanel.ucCollapsiblePanel
    {

        #region Constructors

        public InitCalsPanel() : base()
        {
            InitializeComponent();
        }

        #endregion Constructors
        #region Initialization

        /// <summary>
        /// The caller gets back the model that the new group creates for these checkboxes, so it
        /// can read their combined flags.
        /// </summary>
        public InitCalsModel RegisterInitCalsGroup<T>(
            string title,
            InitCal<T>[] initCals
        )   where T : struct, IConvertible
        {
            // Layout is suspended on both containers while the group is added and filled, so the
            // panel is not laid out for each step.
            SuspendLayout();
            flowLayoutPanel1.SuspendLayout();

            var group = new InitCalsGroupBox();
            group.Margin = new Padding(3, 3, 3, 3);
            group.Dock = DockStyle.Top;
            group.Height = 50;
            flowLayoutPanel1.Controls.Add(group);
            // The group is added to the flow panel before its checkboxes are registered.
            var model = group.RegisterInitCals(title, initCals);

            // Passing false resumes layout without forcing an immediate layout pass.
            flowLayoutPanel1.ResumeLayout(false);
            ResumeLayout(false);
            return model;
        }

        #endregion Initialization
        #region Private implementation

        /// <summary>
        /// Releases the components container, if there is one, before the base collapsible panel
        /// disposes.
        /// </summary>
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
        ///  Required method for Designer support - do not modify 
        ///  the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.workingPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // labelTitle
            // 
            this.labelTitle.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelTitle.Size = new System.Drawing.Size(1154, 25);
            this.labelTitle.Text = "Init Cals";
            // 
            // workingPanel
            // 
            this.workingPanel.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Top;
            this.workingPanel.AutoSize = true;
            this.workingPanel.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.workingPanel.Controls.Add(this.flowLayoutPanel1);
            this.workingPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.workingPanel.Location = new System.Drawing.Point(0, 25);
            this.workingPanel.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.workingPanel.Size = new System.Drawing.Size(1154, 254);
            // 
            // btnCollapse
            // 
            this.btnCollapse.FlatAppearance.BorderColor = System.Drawing.SystemColors.ActiveCaption;
            this.btnCollapse.FlatAppearance.BorderSize = 0;
            this.btnCollapse.FlatAppearance.MouseDownBackColor = System.Drawing.SystemColors.ActiveCaption;
            this.btnCollapse.FlatAppearance.MouseOverBackColor = System.Drawing.SystemColors.ActiveCaption;
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(1154, 254);
            this.flowLayoutPanel1.TabIndex = 0;
            // 
            // InitCalsPanel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Name = "InitCalsPanel";
            this.Size = new System.Drawing.Size(1154, 279);
            this.Title = "Init Cals";
            this.workingPanel.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion

        /// <summary>
        /// Container that every registered group box is added to.
        /// </summary>
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;

        #endregion Private implementation

        #region Private data

        ////////////////////////////////////////////////////////////////////////////////
        // Components
        //
        // Private items that need to be pumped out of the program for cleanup
        // are entered into the components collection which we pump out
        // in Dispose.

        private System.ComponentModel.IContainer components = null;

        #endregion Private data
    }
}
