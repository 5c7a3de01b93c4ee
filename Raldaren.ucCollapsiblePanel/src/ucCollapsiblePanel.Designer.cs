using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Raldaren.ucCollapsiblePanel
{
  partial class ucCollapsiblePanel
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
      this.labelTitle = new System.Windows.Forms.Label();
      this.workingPanel = new System.Windows.Forms.Panel();
      this.btnCollapse = new System.Windows.Forms.Button();
      this.SuspendLayout();
      // 
      // labelTitle
      // 
      this.labelTitle.BackColor = System.Drawing.SystemColors.ActiveCaption;
      this.labelTitle.Dock = System.Windows.Forms.DockStyle.Top;
      this.labelTitle.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
      this.labelTitle.Location = new System.Drawing.Point(0, 0);
      this.labelTitle.Name = "labelTitle";
      this.labelTitle.Size = new System.Drawing.Size(567, 25);
      this.labelTitle.TabIndex = 0;
      this.labelTitle.Text = "Title";
      this.labelTitle.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      // 
      // workingPanel
      // 
      this.workingPanel.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) 
            | AnchorStyles.Right)));
      this.workingPanel.BackColor = System.Drawing.SystemColors.ControlLight;
      this.workingPanel.Location = new System.Drawing.Point(0, 26);
      this.workingPanel.Name = "workingPanel";
      this.workingPanel.Size = new System.Drawing.Size(567, 341);
      this.workingPanel.TabIndex = 1;
      // 
      // btnCollapse
      // 
      this.btnCollapse.BackColor = System.Drawing.SystemColors.ActiveCaption;
      this.btnCollapse.FlatAppearance.BorderColor = System.Drawing.SystemColors.ActiveCaption;
      this.btnCollapse.FlatAppearance.BorderSize = 0;
      this.btnCollapse.FlatAppearance.MouseDownBackColor = System.Drawing.SystemColors.ActiveCaption;
      this.btnCollapse.FlatAppearance.MouseOverBackColor = System.Drawing.SystemColors.ActiveCaption;
      this.btnCollapse.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
      this.btnCollapse.Image = global::Raldaren.ucCollapsiblePanel.Properties.Resources.upArrowBlueBgnd;
      this.btnCollapse.Location = new System.Drawing.Point(0, 0);
      this.btnCollapse.Margin = new System.Windows.Forms.Padding(0);
      this.btnCollapse.Name = "btnCollapse";
      this.btnCollapse.Size = new System.Drawing.Size(25, 25);
      this.btnCollapse.TabIndex = 0;
      this.btnCollapse.UseVisualStyleBackColor = false;
      this.btnCollapse.Click += new System.EventHandler(this.btnCollapse_Click);
      // 
      // ucCollapsiblePanel
      // 
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
      this.Controls.Add(this.btnCollapse);
      this.Controls.Add(this.workingPanel);
      this.Controls.Add(this.labelTitle);
      this.Name = "ucCollapsiblePanel";
      this.Size = new System.Drawing.Size(567, 367);
      this.ResumeLayout(false);
    }

    #endregion

    public Label labelTitle;
    public Panel workingPanel;
    public Button btnCollapse;
    #region Properties
    
    [Category("Appearance")]

    [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
    
    public Panel WorkingArea
    {
      get { return this.workingPanel; }
    }
    
    [Category("Appearance")]

    [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
    
    public string Title
    {
      get { return this.labelTitle.Text; }
      set { this.labelTitle.Text = value; }
    }
    private bool collapsible = true;
    
    [Category("Appearance")]

    [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
    
    public bool Collapsible
    {
      get { return this.collapsible; }
      set
      {
        this.collapsible = value;

        if (collapsible == true)
        {
          this.btnCollapse.Visible = true;
        }
        else
        {
          this.btnCollapse.Visible = false;
        }
      }
    }
    #endregion
  }
}
