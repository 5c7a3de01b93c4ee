using System.Windows.Forms;

using Navassa.Periplous.Models;
using Navassa.Periplous.Models.PortModels;
using Navassa.Periplous.Models.TDD;

using DortaTor.Argo.Interfaces;


namespace Navassa.Periplous.UserControls.TDD
{
  /// <summary>
  /// UI for the <see cref="TddChannelModel" />.
  /// </summary>
  public partial class TddChannelGroup
    : UserControl, IModelSubscriber<ChannelModel>
  {
    /// <summary>
    /// Initializes a new instance of the <see cref="TddChannelGroup" /> class.
    /// </summary>
    public TddChannelGroup()
    {
      InitializeComponent();
    }

    /// <summary>
    /// Bind a newly instantiated <see cref="TddChannelModel" />.
    /// </summary>
    /// <param name="DeviceModel"></param>
    /// <param name="channelModel"></param>
    public void SetModel(NavassaDeviceModel DeviceModel, ChannelModel channelModel) 
    {
      // Both port groups receive the same device-level TDD configuration.
      radioControlChannelGroup1.SetModel(DeviceModel, channelModel);
      // The Rx port goes to the upper group and the Tx port to the lower one, following the
      // designer order.
      tddPortGroup1.SetModel(DeviceModel.TDD, channelModel, channelModel.RxPort);
      tddPortGroup2.SetModel(DeviceModel.TDD,channelModel, channelModel.TxPort);
      channelModel.AddSubscriber(this);
    }

    /// <summary>
    /// Respond to model property changes. Passed a model and 
    /// event.
    /// </summary>
    /// <param name="model">model that changed.</param>
    /// <param name="propertyName">name of property that changed.</param>
    public void NotifyPropertyChanged(ChannelModel model, string propertyName)
    {
      switch (propertyName)
      {
        case "ChannelEnabled":
          // Disabling this control also disables every nested radio and port group while the
          // channel is off.
          Enabled = model.ChannelEnabled;
          break;
      }
    }
  }
}
