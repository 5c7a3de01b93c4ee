/*
 * Binds the designer-built advanced controls to the plugin's device model during plugin
 * registration. Shared controls take the whole model, per-channel groups also take Channel1 or
 * Channel2, delay groups take a channel port, and impedance groups take only a port.
 */
using Navassa.Periplous.UserControls.Advanced.MonitorMode;
using Navassa.Periplous.UserControls.LoopbackTab;

namespace Navassa.Periplous.UserControls.Advanced
{
    public partial class AdvancedTabPage : LeftTab
    {
        public AdvancedTabPage()
        {
            // Creates the child controls; RegisterPlugin uses them, so it must run after this.
            InitializeComponent();
        }

        public override void RegisterPlugin(NavassaPeriplous plugin)
        {
            base.RegisterPlugin(plugin);

            var model = plugin.DeviceModel;
            dpdPanel1.SetModel(model);
            mcsGroup1.SetModel(model);
            dmaMasterGroup1.SetModel(model);
            monitorModeInitPanel1.SetModel(model);
            streamOverGpioControl1.SetModel(model);

            ssiPowerSavingGroup1.SetModel(model, model.Channel1);
            ssiPowerSavingGroup2.SetModel(model, model.Channel2);

            loopbackChannelGroup1.SetModel(model, model.Channel1);
            loopbackChannelGroup2.SetModel(model, model.Channel2);

            // Delay groups 1 and 2 stack in the first column and 3 and 4 in the second, so each
            // column shows one channel's Rx then Tx.
            mcsDelayGroup1.SetModel(model, model.Channel1.RxPort);
            mcsDelayGroup2.SetModel(model, model.Channel1.TxPort);
            mcsDelayGroup3.SetModel(model, model.Channel2.RxPort);
            mcsDelayGroup4.SetModel(model, model.Channel2.TxPort);

            impedanceGroup1.SetModel(model.Channel1.TxPort);
            impedanceGroup2.SetModel(model.Channel2.TxPort);
        }
    }
}
