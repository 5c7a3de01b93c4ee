/*
 * Checkboxes for PLL retuning and antenna diversity, refreshed from change notifications of the
 * device model and both LO models.
 */
using Raldaren.Thisavros.Transactions;
using DortaTor.Adrv9001;
using DortaTor.Argo.Interfaces;
using Navassa.Periplous.Models;
using Navassa.Periplous.Models.LoModels;
using System.Windows.Forms;

namespace Navassa.Periplous.UserControls
{
    public partial class RetuningGroup : UserControl, IModelSubscriber<NavassaDeviceModel>, IModelSubscriber<LoModel>
    {
        public RetuningGroup()
        {
            // Creates the checkboxes that SetModel later binds.
            InitializeComponent();
        }
    }
}
