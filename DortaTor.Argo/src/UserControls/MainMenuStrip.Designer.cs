namespace DortaTor.Argo.UserControls
{
    partial class MainMenuStrip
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
            this.fileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.viewToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.sampleToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.connectToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.programToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.exceptsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.saveSessionToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.loadSessionToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.resetPreferencesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.generateCToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.generateCSharpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.generatePythonToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.generateMatlabToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.advancedToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.changeProductToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.shutDownToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.rebootToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.exitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.pythonToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.transactionsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.forceExceptionToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.helpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.SuspendLayout();
            // 
            // fileToolStripMenuItem
            // 
            this.fileToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.changeProductToolStripMenuItem,
            this.saveSessionToolStripMenuItem,
            this.loadSessionToolStripMenuItem,
            this.resetPreferencesToolStripMenuItem,
            this.shutDownToolStripMenuItem,
            this.rebootToolStripMenuItem,
            this.exitToolStripMenuItem});
            this.fileToolStripMenuItem.AutoSize = false;
            this.fileToolStripMenuItem.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.fileToolStripMenuItem.Name = "fileToolStripMenuItem";
            this.fileToolStripMenuItem.Size = new System.Drawing.Size(120, 30);
            this.fileToolStripMenuItem.Text = "File";
            // 
            // viewToolStripMenuItem
            // 
            this.viewToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.pythonToolStripMenuItem});
            this.viewToolStripMenuItem.AutoSize = false;
            this.viewToolStripMenuItem.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.viewToolStripMenuItem.Name = "viewToolStripMenuItem";
            this.viewToolStripMenuItem.Size = new System.Drawing.Size(120, 30);
            this.viewToolStripMenuItem.Text = "View";
            // 
            // sampleToolStripMenuItem
            // 
            this.sampleToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.generateCToolStripMenuItem,
            this.generateCSharpToolStripMenuItem,
            this.generatePythonToolStripMenuItem,
            this.generateMatlabToolStripMenuItem,
            this.advancedToolStripMenuItem});
            this.sampleToolStripMenuItem.AutoSize = false;
            this.sampleToolStripMenuItem.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sampleToolStripMenuItem.Name = "sampleToolStripMenuItem";
            this.sampleToolStripMenuItem.Size = new System.Drawing.Size(120, 30);
            this.sampleToolStripMenuItem.Text = "Sample Code";
            // 
            // saveSessionToolStripMenuItem
            // 
            this.saveSessionToolStripMenuItem.Name = "saveSessionToolStripMenuItem";
            this.saveSessionToolStripMenuItem.Size = new System.Drawing.Size(239, 34);
            this.saveSessionToolStripMenuItem.Text = "Save Session";
            this.saveSessionToolStripMenuItem.Click += new System.EventHandler(this.saveSessionToolStripMenuItem_Click);
            // 
            // loadSessionToolStripMenuItem
            // 
            this.loadSessionToolStripMenuItem.Name = "loadSessionToolStripMenuItem";
            this.loadSessionToolStripMenuItem.Size = new System.Drawing.Size(239, 34);
            this.loadSessionToolStripMenuItem.Text = "Load Session";
            this.loadSessionToolStripMenuItem.Click += new System.EventHandler(this.loadSessionToolStripMenuItem_Click);
            // 
            // resetPreferencesToolStripMenuItem
            // 
            this.resetPreferencesToolStripMenuItem.Name = "resetPreferencesToolStripMenuItem";
            this.resetPreferencesToolStripMenuItem.Size = new System.Drawing.Size(239, 34);
            this.resetPreferencesToolStripMenuItem.Text = "Reset Preferences";
            this.resetPreferencesToolStripMenuItem.Click += new System.EventHandler(this.resetPreferencesToolStripMenuItem_Click);
            // 
            // generateCToolStripMenuItem
            // 
            this.generateCToolStripMenuItem.Name = "generateCToolStripMenuItem";
            this.generateCToolStripMenuItem.Size = new System.Drawing.Size(239, 34);
            this.generateCToolStripMenuItem.Image = System.IO.File.Exists(@"Images/c-language.png") ? System.Drawing.Image.FromFile(@"Images/c-language.png") : null;
            this.generateCToolStripMenuItem.Text = "C99";
            this.generateCToolStripMenuItem.Click += new System.EventHandler(this.generateCCodeToolStripMenuItem_Click);
            // 
            // Generate C# Code
            //
            this.generateCSharpToolStripMenuItem.Name = "generateCSharpToolStripMenuItem";
            this.generateCSharpToolStripMenuItem.Size = new System.Drawing.Size(239, 34);
            this.generateCSharpToolStripMenuItem.Image = System.IO.File.Exists(@"Images/Csharp_logo.png") ? System.Drawing.Image.FromFile(@"Images/Csharp_logo.png") : null;
            this.generateCSharpToolStripMenuItem.Text = "C#";
            this.generateCSharpToolStripMenuItem.Click += new System.EventHandler(this.generateCSharpCodeToolStripMenuItem_Click);
            // 
            // generatePythonToolStripMenuItem
            // 
            this.generatePythonToolStripMenuItem.Name = "generatePythonToolStripMenuItem";
            this.generatePythonToolStripMenuItem.Size = new System.Drawing.Size(239, 34);
            this.generatePythonToolStripMenuItem.Image = System.IO.File.Exists(@"Images/pythonnet.png") ? System.Drawing.Image.FromFile(@"Images/pythonnet.png") : null;
            this.generatePythonToolStripMenuItem.Text = "Python";
            this.generatePythonToolStripMenuItem.Click += new System.EventHandler(this.generatePythonCodeToolStripMenuItem_Click);
            // 
            // generateMatlabToolStripMenuItem
            // 
            this.generateMatlabToolStripMenuItem.Name = "generateMatlabToolStripMenuItem";
            this.generateMatlabToolStripMenuItem.Size = new System.Drawing.Size(239, 34);
            this.generateMatlabToolStripMenuItem.Image = System.IO.File.Exists(@"Images/matlab.png") ? System.Drawing.Image.FromFile(@"Images/matlab.png") : null;
            this.generateMatlabToolStripMenuItem.Text = "MATLAB";
            this.generateMatlabToolStripMenuItem.Click += new System.EventHandler(this.generateMatlabCodeToolStripMenuItem_Click);
            //
            // advancedToolStripMenuItem
            // 
            this.advancedToolStripMenuItem.Name = "advancedToolStripMenuItem";
            this.advancedToolStripMenuItem.Size = new System.Drawing.Size(239, 34);
            this.advancedToolStripMenuItem.Text = "Advanced";
            this.advancedToolStripMenuItem.Click += new System.EventHandler(this.advancedToolStripMenuItem_Click);
            // 
            // changeProductToolStripMenuItem
            // 
            this.changeProductToolStripMenuItem.Name = "changeProductToolStripMenuItem";
            this.changeProductToolStripMenuItem.Size = new System.Drawing.Size(253, 34);
            this.changeProductToolStripMenuItem.Text = "Change Product";
            this.changeProductToolStripMenuItem.Enabled = true;
            this.changeProductToolStripMenuItem.Click += new System.EventHandler(this.changeProductToolStripMenuItem_Click);
            // 
            // shutDownToolStripMenuItem
            // 
            this.shutDownToolStripMenuItem.Name = "shutDownToolStripMenuItem";
            this.shutDownToolStripMenuItem.Size = new System.Drawing.Size(253, 34);
            this.shutDownToolStripMenuItem.Text = "Shut Down Platform";
            this.shutDownToolStripMenuItem.Enabled = true;
            this.shutDownToolStripMenuItem.Click += new System.EventHandler(this.shutDownToolStripMenuItem_Click);
            //
            // rebootToolStripMenuItem
            //
            this.rebootToolStripMenuItem.Name = "rebootToolStripMenuItem";
            this.rebootToolStripMenuItem.Size = new System.Drawing.Size(253, 34);
            this.rebootToolStripMenuItem.Text = "Reboot Platform";
            this.rebootToolStripMenuItem.Enabled = true;
            this.rebootToolStripMenuItem.Click += new System.EventHandler(this.rebootToolStripMenuItem_Click);
            // 
            // exitToolStripMenuItem
            // 
            this.exitToolStripMenuItem.Name = "exitToolStripMenuItem";
            this.exitToolStripMenuItem.Size = new System.Drawing.Size(253, 34);
            this.exitToolStripMenuItem.Text = "Exit";
            this.exitToolStripMenuItem.Click += new System.EventHandler(this.exitToolStripMenuItem_Click);
            // 
            // pythonToolStripMenuItem
            // 
            this.pythonToolStripMenuItem.Name = "pythonToolStripMenuItem";
            this.pythonToolStripMenuItem.Size = new System.Drawing.Size(253, 34);
            this.pythonToolStripMenuItem.Text = "Python Editor";
            this.pythonToolStripMenuItem.Enabled = false;
            this.pythonToolStripMenuItem.Image = System.IO.File.Exists(@"Images/pythonnet.png") ? System.Drawing.Image.FromFile(@"Images/pythonnet.png") : null;
            this.pythonToolStripMenuItem.Click += new System.EventHandler(this.pythonToolStripMenuItem_Click);
            // 
            // connectToolStripMenuItem
            // 
            this.connectToolStripMenuItem.AutoSize = false;
            this.connectToolStripMenuItem.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.connectToolStripMenuItem.Name = "connectToolStripMenuItem";
            this.connectToolStripMenuItem.Size = new System.Drawing.Size(120, 30);
            this.connectToolStripMenuItem.Text = "Connect";
            this.connectToolStripMenuItem.Click += new System.EventHandler(this.connectToolStripMenuItem_Click);
            // 
            // programToolStripMenuItem
            // 
            this.programToolStripMenuItem.AutoSize = false;
            this.programToolStripMenuItem.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.programToolStripMenuItem.Name = "programToolStripMenuItem";
            this.programToolStripMenuItem.Size = new System.Drawing.Size(120, 30);
            this.programToolStripMenuItem.Text = "Program";
            this.programToolStripMenuItem.Click += new System.EventHandler(this.programToolStripMenuItem_Click);
            // 
            // exceptsToolStripMenuItem
            // 
            this.exceptsToolStripMenuItem.AutoSize = false;
            this.exceptsToolStripMenuItem.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.exceptsToolStripMenuItem.Name = "exceptsToolStripMenuItem";
            this.exceptsToolStripMenuItem.Size = new System.Drawing.Size(120, 30);
            this.exceptsToolStripMenuItem.Text = "Log File";
            this.exceptsToolStripMenuItem.Click += new System.EventHandler(this.exceptsToolStripMenuItem_Click);
            // 
            // transactionsToolStripMenuItem
            // 
            this.transactionsToolStripMenuItem.AutoSize = false;
            this.transactionsToolStripMenuItem.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.transactionsToolStripMenuItem.Name = "transactionsToolStripMenuItem";
            this.transactionsToolStripMenuItem.Size = new System.Drawing.Size(120, 30);
            this.transactionsToolStripMenuItem.Text = "Save Atlas";
            this.transactionsToolStripMenuItem.Click += new System.EventHandler(this.transactionsToolStripMenuItem_Click);
            // 
            // forceExceptionToolStripMenuItem
            // 
            this.forceExceptionToolStripMenuItem.AutoSize = false;
            this.forceExceptionToolStripMenuItem.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.forceExceptionToolStripMenuItem.Name = "forceExceptionToolStripMenuItem";
            this.forceExceptionToolStripMenuItem.Size = new System.Drawing.Size(130, 30);
            this.forceExceptionToolStripMenuItem.Text = "Force Exception";
            this.forceExceptionToolStripMenuItem.Click += new System.EventHandler(this.forceExceptionToolStripMenuItem_Click);
            // 
            // helpToolStripMenuItem
            // 
            this.helpToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
});
            this.helpToolStripMenuItem.AutoSize = false;
            this.helpToolStripMenuItem.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.helpToolStripMenuItem.Name = "helpToolStripMenuItem";
            this.helpToolStripMenuItem.Size = new System.Drawing.Size(120, 30);
            this.helpToolStripMenuItem.Text = "Help";

            // 
            // MainMenuStrip
            // 
            this.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fileToolStripMenuItem,
            this.viewToolStripMenuItem,
            this.sampleToolStripMenuItem,
            this.connectToolStripMenuItem,
            this.programToolStripMenuItem,
            this.exceptsToolStripMenuItem,
            this.transactionsToolStripMenuItem,
            this.forceExceptionToolStripMenuItem,
            this.helpToolStripMenuItem});
            this.Size = new System.Drawing.Size(883, 52);
            this.Text = "menuStrip1";
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.ToolStripMenuItem fileToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem viewToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem sampleToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem saveSessionToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem loadSessionToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem resetPreferencesToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem generateCToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem generateCSharpToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem generatePythonToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem generateMatlabToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem advancedToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem changeProductToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem shutDownToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem rebootToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem exitToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem pythonToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem connectToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem programToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem exceptsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem transactionsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem forceExceptionToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem helpToolStripMenuItem;
    }
}
