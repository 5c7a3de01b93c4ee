/*
 * Header button collapses the control to its title strip and restores it. Each collapse saves the
 * current height, shrinks to the title label's height and shows the down arrow; the next click
 * restores the saved height and the up arrow.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Raldaren.ucCollapsiblePanel.Designers;

namespace Raldaren.ucCollapsiblePanel
{
  [Designer(typeof(MyControlDesigner))]
  public partial class ucCollapsiblePanel : System.Windows.Forms.UserControl
  {
    public ucCollapsiblePanel()
    {
      InitializeComponent();

      // Runs after InitializeComponent has set Height to 367, so this replaces the field's initial
      // 100.
      this.expandedHeight = this.Height;
      
      if (this.Collapsible == true)
      {
        this.btnCollapse.Image = Raldaren.ucCollapsiblePanel.Properties.Resources.upArrowBlueBgnd;
        this.btnCollapse.Visible = true;
      }
      else
      {
        this.btnCollapse.Visible = false;
      }
    }
    private bool isCollapsed;
    private int expandedHeight = 100;

    [Category("Appearance")]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
    
    public bool IsCollapsed
    {
      get { return isCollapsed; }
      set 
      { 
        // Only the flag changes; height and image stay as they are until the next click.
        this.isCollapsed = value;
      }
    }
    

    private void btnCollapse_Click(object sender, EventArgs e)
    {
      if (this.isCollapsed == false)
      {
        // Saved at every collapse, so a resize made while expanded is kept; e.g. 367 collapses to
        // 25 and returns to 367.
        this.expandedHeight = this.Height;
        this.Height = this.labelTitle.Height;
        this.btnCollapse.Image = Raldaren.ucCollapsiblePanel.Properties.Resources.downArrowBlueBgnd;
        this.isCollapsed = true;
      }
      else
      {
        this.Height = this.expandedHeight;
        this.btnCollapse.Image = Raldaren.ucCollapsiblePanel.Properties.Resources.upArrowBlueBgnd;
        this.isCollapsed = false;
      }
    }
  }
}
