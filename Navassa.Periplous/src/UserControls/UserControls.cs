/*
 * Two menu items that start disabled and follow the plugin's connection model, enabled only while
 * it reports a connection. Each shows its icon only if the image file exists, and no icon
 * otherwise. The power item runs a handler passed in by its creator, and must have RegisterPlugin
 * called before it receives notifications. The radio state item subscribes in its constructor and
 * opens or focuses a RadioStateWindow, after contributing a callback that passes the plugin to
 * that window.
 */
using DortaTor.Argo.Interfaces;
using DortaTor.Argo.Models;
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Navassa.Periplous;
using Navassa.Periplous.UserControls.RadioState;

namespace Navassa.Periplous.UserControls
{
  public class PowerMonitoringButton : ToolStripMenuItem, IModelSubscriber<ConnectionModel>
  {
    public PowerMonitoringButton(EventHandler startPowerMonitoring)
      : base("Power / Temp Monitor",
        File.Exists("Images/power-consumption-icon.png") ? Image.FromFile("Images/power-consumption-icon.png") : null,
        startPowerMonitoring)
    {
      Enabled = false;
      Width = (int)250;
    }
    public void RegisterPlugin(NavassaPeriplous plugin)
    {
      // Until this runs, the item gets no notifications and stays disabled.
      plugin.ConnectionModel.AddSubscriber(this);
    }

    public void NotifyPropertyChanged(ConnectionModel model, string propertyName)
    {
      // Any property name triggers a recheck of IsConnected; the change is applied through
      // ExecuteThreadSafe.
      model.ExecuteThreadSafe(() =>
      {
        Enabled = model.IsConnected;
      });
    }
  }

  public class RadioStateButton : ToolStripMenuItem, IModelSubscriber<ConnectionModel>
  {
    public RadioStateButton(NavassaPeriplous plugin)
      : base("Radio State",
        File.Exists("Images/radio-state.ico") ? Image.FromFile("Images/radio-state.ico") : null,
        (x, y) =>
        {
          plugin.ModularViewManager.CreateOrFocus<RadioStateWindow>();
        })
    {
      Enabled = false;
      Width = (int)250;
      // Contributed before any click can call CreateOrFocus, since the item is still disabled
      // here.
      plugin.ModularViewManager.ContributeModularView<RadioStateWindow>(form => { form.RegisterPlugin(plugin); return 0; });
      plugin.ConnectionModel.AddSubscriber(this);
    }
    public void NotifyPropertyChanged(ConnectionModel model, string propertyName)
    {
      model.ExecuteThreadSafe(() =>
      {
        Enabled = model.IsConnected;
      });
    }
  }
}
