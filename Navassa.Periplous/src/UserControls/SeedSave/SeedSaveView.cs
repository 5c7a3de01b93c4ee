/*
 * Shows two SeedSaveGroup panels in a scrolling flow layout under the title "Seed / Save".
 * RegisterPlugin binds the first panel to channel 1's Rx port and the second to channel 2's,
 * passing the plugin through for device access.
 */
using System.Windows.Forms;

using Raldaren.Thisavros.Transactions;

using DortaTor.Argo.UserControls;
using DortaTor.Argo.Interfaces;
using DortaTor.Argo.Models;

using Navassa.Periplous.Models.GPIO;
using Navassa.Periplous.Models.PortModels;
using Navassa.Periplous.Models.Rx;

namespace Navassa.Periplous.UserControls.SeedSave
{
    public partial class SeedSaveView : ModularView
    {
        public SeedSaveView()
            : base(720, 520)
        {
            InitializeComponent();

            this.Title = "Seed / Save";
        }

        public void RegisterPlugin(NavassaPeriplous plugin)
        {
            seedSaveGroup1.RegisterPlugin(plugin, plugin.DeviceModel.Channel1.RxPort as RxPortModel);
            seedSaveGroup2.RegisterPlugin(plugin, plugin.DeviceModel.Channel2.RxPort as RxPortModel);
        }
    }
}
