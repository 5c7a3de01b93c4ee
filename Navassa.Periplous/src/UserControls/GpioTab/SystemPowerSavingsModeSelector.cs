/*
 * A drop-down of system power-down mode values, filled by GpioSystemPowerSavingsGroup through its
 * DataSource.
 */
using System.Collections.Concurrent;
using System.Windows.Forms;
using Raldaren.Thisavros.Forms.Controls;
using DortaTor.EvalClient.Adrv9001;
using Navassa.Periplous.Models.GPIO;



using Navassa.Periplous.ViewModels;
using Navassa.Periplous.ViewModels.GPIO;


namespace Navassa.Periplous.UserControls.GpioTab
{
    internal class SystemPowerSavingsModeSelector : EnumComboBox<adrv9001_PowerSavingAndMonitorMode_SystemPowerDownMode_e>
    {
    }
}
