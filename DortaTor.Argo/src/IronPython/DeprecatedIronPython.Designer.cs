namespace DortaTor.Argo.IronPython;

using System.ComponentModel;
using System.Windows.Forms;

public partial class DeprecatedIronPython
{
    /// <summary>
    /// Required designer variable.
    /// </summary>
    private IContainer? components = null;

    /// <summary>
    /// Clean up any resources being used.
    /// </summary>
    /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
    protected override void Dispose(bool disposing)
    {
        if (disposing && (components is not null))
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
    void InitializeComponent()
    {
        var resources = new System.ComponentModel.ComponentResourceManager(typeof(DeprecatedIronPython));
        this.deprecatedLabel = new System.Windows.Forms.Label();
        this.panel1 = new System.Windows.Forms.Panel();
        this.linkLabel1 = new System.Windows.Forms.LinkLabel();
        this.SuspendLayout();
        this.deprecatedLabel.Location = new System.Drawing.Point(48, 39);
        this.deprecatedLabel.Name = "deprecatedLabel";
        this.deprecatedLabel.Size = new System.Drawing.Size(1004, 307);
        this.deprecatedLabel.TabIndex = 0;
        this.deprecatedLabel.Text = resources.GetString("deprecatedLabel.Text");
        this.panel1.BackgroundImage = global::DortaTor.Argo.Properties.Resources.Screenshot_2025_08_04_115913;
        this.panel1.BackgroundImageLayout = ImageLayout.Zoom;
        this.panel1.Location = new System.Drawing.Point(3, 309);
        this.panel1.Name = "panel1";
        this.panel1.Size = new System.Drawing.Size(1052, 949);
        this.panel1.TabIndex = 1;
        this.linkLabel1.AutoSize = true;
        this.linkLabel1.Location = new System.Drawing.Point(535, 241);
        this.linkLabel1.Name = "linkLabel1";
        this.linkLabel1.Size = new System.Drawing.Size(114, 25);
        this.linkLabel1.TabIndex = 2;
        this.linkLabel1.TabStop = true;
        this.linkLabel1.Text = "Click here.";
        this.AutoScaleDimensions = new System.Drawing.SizeF(12F, 25F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.BackColor = System.Drawing.SystemColors.ControlLightLight;
        this.Controls.Add(this.panel1);
        this.Controls.Add(this.linkLabel1);
        this.Controls.Add(this.deprecatedLabel);
        this.Name = "DeprecatedIronPython";
        this.Size = new System.Drawing.Size(1123, 1333);
        this.ResumeLayout(false);
        this.PerformLayout();

    }

    #endregion

    private Label deprecatedLabel;
    private Panel panel1;
    private LinkLabel linkLabel1;
}
