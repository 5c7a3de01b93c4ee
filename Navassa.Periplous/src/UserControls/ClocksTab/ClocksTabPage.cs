/*
 * Hosts the clock group controls. When the plugin is registered, the input group receives the
 * whole plugin, while the PLL, ARM clock and output groups receive only its device model.
 */
using System.Windows.Forms;

namespace Navassa.Periplous.UserControls.ClocksTab
{
    public partial class ClocksTabPage : LeftTab
    {
        public ClocksTabPage()
        {
            InitializeComponent();
        }

        public override void RegisterPlugin(NavassaPeriplous plugin)
        {
            base.RegisterPlugin(plugin);
            var deviceModel = plugin.DeviceModel;

            this.clockPllGroup1.SetModel(deviceModel);
            this.armClockGroup1.SetModel(deviceModel);
            inputGroup1.RegisterPlugin(plugin);
            outputGroup1.SetModel(deviceModel);
        }
    }

}
