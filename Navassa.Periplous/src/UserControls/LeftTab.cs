/*
 * Enables or disables nested containers on this tab as the plugin's connection state changes.
 * RegisterPlugin has to be called before anything happens, because it subscribes the tab to the
 * plugin's ConnectionModel. From then on, each ConnectionStatus notification walks the child
 * controls through handleGrandchildren, which recurses into tab pages.
 */
using System;
using System.Windows.Forms;
using DortaTor.Argo.Interfaces;
using DortaTor.Argo.UserControls;
using Raldaren.Thisavros.Forms;
using DortaTor.Argo.Models;

namespace Navassa.Periplous.UserControls
{
  public class LeftTab : UserControl, IModelSubscriber<ConnectionModel>
  {
    #region Properties

    #endregion

    #region Public

    public virtual void RegisterPlugin(NavassaPeriplous plugin)
    {
      plugin.ConnectionModel.AddSubscriber(this);
    }

    #region Subscriber implementations

    public void NotifyPropertyChanged(ConnectionModel model, string propertyName)
    {
      switch (propertyName)
      {
        case nameof(model.ConnectionStatus):
          handleGrandchildren(this, model);
          break;
      }
    }
    #endregion
    #endregion
    #region Private

    #region Events

    #region UI Event Handlers

    #endregion
    #endregion

    #region Helper Methods

    /// <summary>
    /// Only containers two levels below parent are toggled. For a Panel, container-control or
    /// GroupBox child, its container-type children are switched. For a TabControl child, each page
    /// is passed back in as the new parent, so containers inside pages are reached too.
    /// </summary>
    private void handleGrandchildren(Control parent, ConnectionModel model)
    {
      foreach (Control child in parent.Controls)
      {
        // Disable any panels, group boxes, or containers inside the current one
        if (child is Panel || child is IContainerControl || child is GroupBox)
        {
          foreach (Control grandchild in child.Controls)
          {
            switch(grandchild)
            {
              case Panel _:
              case IContainerControl _:
              case GroupBox _:
              // The state change is applied through ControlUtilities.ExecuteThreadSafe, and any
              // exception it raises is swallowed so the walk carries on.
              ControlUtilities.ExecuteThreadSafe(grandchild, new Action(() =>
              {
                try
                {
                  // A container is enabled only while connected and not programmed. For example,
                  // connected with IsProgrammed true gives false, and Disconnected gives false
                  // whatever IsProgrammed is.
                  grandchild.Enabled = !(model.IsProgrammed || ConnectionStatus.Disconnected == model.ConnectionStatus);
                }
                catch (Exception)
                {
                  // nop
                }

              }));
              break;
            }
          }
        }

        if(child is TabControl)
        {
          foreach (var grandchild in child.Controls)
          {
            handleGrandchildren((Control)grandchild, model);
          }
        }
      }
    }
    #endregion
    #endregion
  }
}
