/*
 * Connects one Rx port's gain-control sub-groups to the device and port models, giving each child
 * the part of the model it displays. It then subscribes to the port, so the whole group follows
 * the port's enabled state.
 */
using Navassa.Periplous.Models;
using Navassa.Periplous.Models.PortModels;
using System.Windows.Forms;

namespace Navassa.Periplous.UserControls
{
    public partial class GainControlChannelGroup : UserControl, DortaTor.Argo.Interfaces.IModelSubscriber<PortModel>
    {
        public GainControlChannelGroup()
        {
            InitializeComponent();
        }

        public void SetModel(NavassaDeviceModel DeviceModel, RxPortModel portModel)
        {
            interfaceGainGroup1.SetModel(DeviceModel, portModel);
            gainIndexGroup1.SetModel(portModel.GainIndex);

            detectionConfigurationGroup1.SetModel(DeviceModel.DigitalGpioAssignmentsViewModel, portModel.GainIndex);
            ssiGainChangeControl1.SetModel(portModel, portModel.GainBits);

            // Subscribing last means notifications arrive only after every child has its model.
            portModel.AddSubscriber(this);
        }

        public void NotifyPropertyChanged(PortModel model, string propertyName)
        {
            // Changes to any other property are ignored here.
            if (propertyName == nameof(RxPortModel.PortEnabled))
            {
                this.Enabled = model.PortEnabled;
            }
        }
    }
}
