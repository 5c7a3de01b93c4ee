/*
 * Retitles the group box and label with the channel's index and binds the pin drop-down to that
 * channel's ORx enable pin, offering choices from the device's digital GPIO assignments.
 */
using System.Windows.Forms;

using DortaTor.EvalClient.Adrv9001;
using DortaTor.Adrv9001;

using Navassa.Periplous.ViewModels;
using Navassa.Periplous.ViewModels.GPIO;
using Navassa.Periplous.Models.GPIO;
using Navassa.Periplous.Models;
using Navassa.Periplous.Models.PortModels;


namespace Navassa.Periplous.UserControls.GpioTab
{
    public partial class GpioORxEnableGroup : UserControl
    {
        public GpioORxEnableGroup()
        {
            InitializeComponent();
        }

        public void SetModel(NavassaDeviceModel deviceModel, ChannelModel channelModel)
        {
            orxEnableGroup.Text = $"ORx{channelModel.ChannelIndex}";

            orxEnableLabel.Text = $"ORx{channelModel.ChannelIndex} Enable Pin";

            // The channel's ORxPort must be an ORxPortModel; any other type makes the as-cast
            // yield null and the EnablePin read throw.
            orxEnablePin.SetModel(deviceModel.DigitalGpioAssignmentsViewModel, (channelModel.ORxPort as ORxPortModel).EnablePin);

        }
    }
}
