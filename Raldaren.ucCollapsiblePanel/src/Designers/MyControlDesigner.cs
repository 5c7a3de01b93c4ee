using System.ComponentModel;
using System.Windows.Forms.Design;

namespace Raldaren.ucCollapsiblePanel.Designers
{
  /// <summary>
  /// Design-time support: lets controls be dropped onto the panel's working area in the designer.
  /// </summary>
  public class MyControlDesigner : ParentControlDesigner
  {
    public override void Initialize(IComponent component)
    {
      base.Initialize(component);
      EnableDesignMode(((ucCollapsiblePanel)component).WorkingArea, "WorkingArea");
    }
  }
}
