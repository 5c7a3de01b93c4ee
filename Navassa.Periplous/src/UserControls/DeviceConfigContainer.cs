/*
 * Device configuration tab that, once a plugin is registered, binds two channel views to the
 * device model's Channel1 and Channel2 and passes the plugin on to the system settings control.
 */
using System.Windows.Forms;

namespace Navassa.Periplous.UserControls
{
    public partial class DeviceConfigContainer : LeftTab
    {
        public DeviceConfigContainer()
        {
            InitializeComponent();
        }

        public override void RegisterPlugin(NavassaPeriplous plugin)
        {
            base.RegisterPlugin(plugin);

            DeviceConfigChannel1.SetModel(plugin.DeviceModel, plugin.DeviceModel.Channel1);
            DeviceConfigChannel2.SetModel(plugin.DeviceModel, plugin.DeviceModel.Channel2);

            deviceConfigSystemContainer1.RegisterPlugin(plugin);

        }
	}
}
