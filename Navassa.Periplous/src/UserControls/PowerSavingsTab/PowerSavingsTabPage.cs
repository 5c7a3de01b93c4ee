using System;
using System.Windows.Forms;
using Raldaren.Thisavros.Forms;
using DortaTor.Argo.Interfaces;
using Navassa.Periplous.Models;

namespace Navassa.Periplous.UserControls.PowerSavingsTab
{
  public partial class PowerSavingsTabPage : ConfigurationTabPane, IModelSubscriber<NavassaDeviceModel> 
  {
    public PowerSavingsTabPage()
    {
      InitializeComponent();
    }

    public override void RegisterPlugin(NavassaPeriplous plugin)
    {
      base.RegisterPlugin(plugin);
      calibratedStatePane1.RegisterPlugin(plugin);

      plugin.DeviceModel.AddSubscriber(this);
    }

    public void NotifyPropertyChanged(NavassaDeviceModel model, string propertyName)
    {
      // McsMode and FrequencyHoppingEnabled changes are handled. The panel is disabled whenever
      // MCS or frequency hopping is on, and enabled again once both are off.
      if("McsMode" == propertyName || "FrequencyHoppingEnabled" == propertyName)
      {
        this.ExecuteThreadSafe(new Action(() =>
                               {
                                 flowLayoutPanel1.Enabled = !(model.McsEnabled || model.FrequencyHoppingEnabled);
                               }));
      }
    }
  }
}
