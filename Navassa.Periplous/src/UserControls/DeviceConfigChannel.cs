/*
 * Shows one channel's settings. It hands the device and channel models to the channel-group, Rx,
 * Tx and ORx child controls, titles the Rx and Tx boxes by channel index, and greys itself out
 * when the channel's enable flag changes.
 */
using DortaTor.Argo.Interfaces;
using DortaTor.Argo.Models;
using Navassa.Periplous.Models;
using Navassa.Periplous.Models.PortModels;
using Navassa.Periplous.ViewModels;
using System.Windows.Forms;

namespace Navassa.Periplous.UserControls
{
    public partial class DeviceConfigChannel : UserControl,
        IModelSubscriber<ChannelModel>
    {
        public DeviceConfigChannel()
        {
            InitializeComponent();
        }

        public void SetModel(NavassaDeviceModel DeviceModel, ChannelModel channelModel)
        {
            channelModel.AddSubscriber(this);
            deviceConfigChannelGroup1.SetModel(DeviceModel, channelModel);
            deviceConfigPortRx1.SetModel(DeviceModel, channelModel, channelModel.RxPort);
            deviceConfigPortTx1.SetModel(DeviceModel, channelModel, channelModel.TxPort);
            // The cast through object with as gives null, rather than throwing, when the ORx port
            // is not an ORxPortModel.
            deviceConfigORxPort1.SetModel(DeviceModel, (object)channelModel.ORxPort as ORxPortModel);

            // For a ChannelIndex of 1 the two boxes read Rx1 and Tx1.
            groupBox1.Text = "Rx" + channelModel.ChannelIndex;

            groupBox2.Text = "Tx" + channelModel.ChannelIndex;
        }
        public void NotifyPropertyChanged(ChannelModel model, string propertyName)
        {
            if (propertyName == "ChannelEnabled") {
                this.Enabled = model.ChannelEnabled;
            }
        }
    }
}
