/*
 * Fixes the generic disabled-items combo box to the ADRV9001 channel power-down mode enum.
 */
using Raldaren.Thisavros.Forms;
using DortaTor.EvalClient.Adrv9001;
using System.Windows.Forms;

namespace Navassa.Periplous.UserControls.GpioTab
{
    internal class ChannelPowerDownComboBox : DisabledItemsComboBox<adrv9001_PowerSavingAndMonitorMode_ChannelPowerDownMode_e>
    {
    }
}
