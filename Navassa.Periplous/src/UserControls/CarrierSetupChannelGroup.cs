/*
 * Shows one channel's receive and transmit port settings in two stacked port groups, and disables
 * the whole control when the channel is disabled. SetModel gives each group the shared settings,
 * the device and the channel plus its own port. It then subscribes, so the channel model reports
 * property changes back through NotifyPropertyChanged.
 */
using System.Windows.Forms;
using DortaTor.Argo.Interfaces;
using DortaTor.Argo.Models;
using DortaTor.Argo.Utilities;
using Navassa.Periplous.Models;
using Navassa.Periplous.Models.PortModels;

namespace Navassa.Periplous.UserControls
{
    public partial class CarrierSetupChannelGroup : UserControl, IModelSubscriber<ChannelModel>
    {
        public void SetModel(PeriplousSettingsManager userSettings, NavassaDeviceModel DeviceModel, ChannelModel channelModel)
        {
            rxPortGroup.SetModel(userSettings, DeviceModel, channelModel, channelModel.RxPort);
            txPortGroup.SetModel(userSettings, DeviceModel, channelModel, channelModel.TxPort);
            channelModel.AddSubscriber(this);
        }

        public CarrierSetupChannelGroup()
        {
            InitializeComponent();
        }

        public void NotifyPropertyChanged(ChannelModel model, string propertyName)
        {
            // Only ChannelEnabled is handled; every other channel property notification is
            // ignored.
            if ("ChannelEnabled" == propertyName)
            {
                Enabled = model.ChannelEnabled;
            }
        }
    }
}
