using System.ComponentModel;

namespace DortaTor.Argo.UserControls
{
    partial class AtlasConsole
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
           if (disposing && components != null)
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
            this.splitContainer2 = new System.Windows.Forms.SplitContainer();
            this.scriptingOutputPane = new System.Windows.Forms.TextBox();
            this.scriptingInputPane = new System.Windows.Forms.TextBox();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer2)).BeginInit();
            this.splitContainer2.Panel1.SuspendLayout();
            this.splitContainer2.Panel2.SuspendLayout();
            this.splitContainer2.SuspendLayout();
            this.SuspendLayout();
            // 
            // splitContainer2
            // 
            this.splitContainer2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer2.FixedPanel = System.Windows.Forms.FixedPanel.Panel2;
            this.splitContainer2.Location = new System.Drawing.Point(0, 0);
            this.splitContainer2.Name = "splitContainer2";
            this.splitContainer2.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainer2.Panel1
            // 
            this.splitContainer2.Panel1.Controls.Add(this.scriptingOutputPane);
            // 
            // splitContainer2.Panel2
            // 
            this.splitContainer2.Panel2.Controls.Add(this.scriptingInputPane);
            this.splitContainer2.Size = new System.Drawing.Size(1352, 725);
            this.splitContainer2.SplitterDistance = 696;
            this.splitContainer2.TabIndex = 1;
            // 
            // scriptingOutputPane
            // 
            this.scriptingOutputPane.Dock = System.Windows.Forms.DockStyle.Fill;
            this.scriptingOutputPane.Location = new System.Drawing.Point(0, 0);
            this.scriptingOutputPane.Multiline = true;
            this.scriptingOutputPane.Name = "scriptingOutputPane";
            this.scriptingOutputPane.ReadOnly = true;
            this.scriptingOutputPane.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.scriptingOutputPane.Size = new System.Drawing.Size(1352, 696);
            this.scriptingOutputPane.TabIndex = 0;
            // 
            // scriptingInputPane
            // 
            this.scriptingInputPane.Dock = System.Windows.Forms.DockStyle.Fill;
            this.scriptingInputPane.Location = new System.Drawing.Point(0, 0);
            this.scriptingInputPane.Name = "scriptingInputPane";
            this.scriptingInputPane.Size = new System.Drawing.Size(1352, 29);
            this.scriptingInputPane.TabIndex = 0;
            this.scriptingInputPane.KeyDown += new System.Windows.Forms.KeyEventHandler(scriptingInputPane_KeyDown);
            // 
            // ScriptingConsole
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(11F, 24F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.splitContainer2);
            this.Name = "ScriptingConsole";
            this.Size = new System.Drawing.Size(1352, 725);
            this.splitContainer2.Panel1.ResumeLayout(false);
            this.splitContainer2.Panel1.PerformLayout();
            this.splitContainer2.Panel2.ResumeLayout(false);
            this.splitContainer2.Panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer2)).EndInit();
            this.splitContainer2.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.SplitContainer splitContainer2;
        private System.Windows.Forms.TextBox scriptingOutputPane;
        private System.Windows.Forms.TextBox scriptingInputPane;
    }
}
