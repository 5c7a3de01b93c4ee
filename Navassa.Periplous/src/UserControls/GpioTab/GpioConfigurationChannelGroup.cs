/*
 * Groups one channel's GPIO settings: SetModel hands the device's GPIO assignments, the channel's
 * Rx and Tx ports and the whole channel to four child groups. It then follows the channel model,
 * so that disabling the channel disables this panel and everything inside it.
 */
using Raldaren.Thisavros.Forms;
using Navassa.Periplous.Models;
using System.Windows.Forms;
using DortaTor.Argo.Interfaces;
using Navassa.Periplous.Models.PortModels;

namespace Navassa.Periplous.UserControls.GpioTab
{
    public partial class GpioConfigurationChannelGroup : UserControl, IModelSubscriber<ChannelModel>
    {
        public GpioConfigurationChannelGroup()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Subscribes only after all children are wired. ChannelEnabled is not read here, so
        /// Enabled changes only on a later notification.
        /// </summary>
        public void SetModel(NavassaDeviceModel DeviceModel, ChannelModel model)
        {
            gpioAgcConfigurationGroup1.SetModel(DeviceModel.DigitalGpioAssignmentsViewModel, model.RxPort);
            gpioTxControlGroup1.SetModel(DeviceModel.DigitalGpioAssignmentsViewModel, model.TxPort);
            gpioChannelPowerSavingsGroup1.SetModel(DeviceModel, model);
            gpioORxEnableGroup1.SetModel(DeviceModel, model);
            model.AddSubscriber(this);
        }

       

        public void NotifyPropertyChanged(ChannelModel model, string propertyName)
        {
           
            if (propertyName == nameof(ChannelModel.ChannelEnabled))
            {
                // Enabled on a WinForms container also applies to its child groups.
                this.Enabled = model.ChannelEnabled;
            }
            return;
        }




    }
}
