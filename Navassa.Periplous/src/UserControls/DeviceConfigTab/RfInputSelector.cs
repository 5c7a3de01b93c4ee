/*
 * A combo box over the adrv9001_RxRfInputSel_e enum; SetIndex replaces its items with one label,
 * "Tx" followed by the index, so 2 gives "Tx2".
 */
using System.Windows.Forms;
using Raldaren.Thisavros.Forms.Controls;
using Navassa.Periplous.Models.PortModels;
using Navassa.Periplous.Models;
using Navassa.Periplous.Transactions;
using Raldaren.Thisavros.Transactions;
using Navassa.Periplous.ViewModels.DeviceConfigTab;
using DortaTor.EvalClient.Adrv9001ProfileTypes;

namespace Navassa.Periplous.UserControls.DeviceConfigTab
{ 
    public class RfInputSelector : EnumComboBox<adrv9001_RxRfInputSel_e>
    {
        public void SetIndex(int index)
        {
            this.DataSource = new string[] { $"Tx{index}" };
        }
    }
}
