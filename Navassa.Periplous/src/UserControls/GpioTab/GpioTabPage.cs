/*
 * Tab pane whose child controls get their models only when a plugin is registered. The system
 * power-savings group, one channel group each for Channel1 and Channel2, and the hop-table control
 * all share the device's GPIO assignments view model.
 */
using Raldaren.Thisavros.Forms;
using Navassa.Periplous.Models;
using Navassa.Periplous.UserControls.GainControlTab;
using System.Windows.Forms;

namespace Navassa.Periplous.UserControls.GpioTab
{
    public partial class GpioTabPage : ConfigurationTabPane
    {
        public GpioTabPage()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Runs the base registration first. Until this runs, none of the children has a model.
        /// </summary>
        public override void RegisterPlugin(NavassaPeriplous plugin)
        {
            base.RegisterPlugin(plugin);
            gpioSystemPowerSavingsGroup1.SetModel(plugin.DeviceModel.DigitalGpioAssignmentsViewModel, plugin.DeviceModel);
            gpioConfigurationChannelGroup1.SetModel(plugin.DeviceModel, plugin.DeviceModel.Channel1);
            gpioConfigurationChannelGroup2.SetModel(plugin.DeviceModel, plugin.DeviceModel.Channel2);
            hopTableByGpioControl1.SetModel(plugin.DeviceModel.DigitalGpioAssignmentsViewModel, plugin.DeviceModel.FrequencyHopping);
        }


    } // End GpioTabPage Class
} // End Periplous Namespace
