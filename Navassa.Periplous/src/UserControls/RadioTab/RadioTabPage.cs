/*
 * Binds the radio tab's child groups to the registered plugin's device model. Paired groups are
 * split by channel, with the first of each pair getting Channel1 and the second Channel2. The rate
 * and tone groups take the whole model. The groups have no model until RegisterPlugin runs after
 * construction.
 */
using System.Windows.Forms;
using Navassa.Periplous.Models;
using Navassa.Periplous.UserControls.InitializationTab.AdcPanel;
using DortaTor.Argo.UserControls;
using Navassa.Periplous.UserControls.InitializationTab.DacPanel;


namespace Navassa.Periplous.UserControls.RadioTab
{
    public partial class RadioTabPage : LeftTab
    {
        public RadioTabPage()
        {
            InitializeComponent();
        }

        public override void RegisterPlugin(NavassaPeriplous plugin)
        {
            base.RegisterPlugin(plugin);

            var ctr = plugin.DeviceModel;

            radioControlChannelGroup1.SetModel(ctr, ctr.Channel1);
            radioControlChannelGroup2.SetModel(ctr, ctr.Channel2);

            // The cast hands SetModel null when a channel's RxPort is not an RxPortModel, while
            // the power groups below receive the port uncast.
            gainTableTypeGroup1.SetModel(ctr.Channel1.RxPort as Models.PortModels.RxPortModel);
            gainTableTypeGroup2.SetModel(ctr.Channel2.RxPort as Models.PortModels.RxPortModel);


            powerConsumptionChannelGroup1.SetModel(ctr, ctr.Channel1.RxPort);
            powerConsumptionChannelGroup2.SetModel(ctr, ctr.Channel2.RxPort);

            dacChannelGroup1.SetModel(ctr, ctr.Channel1);
            dacChannelGroup2.SetModel(ctr, ctr.Channel2);

            adcRateGroup1.SetModel(ctr);
            toneGenerationGroup1.SetModel(ctr);
        }
    }
}
