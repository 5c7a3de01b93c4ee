using System.Windows.Forms;
using DortaTor.Argo.Models.GPIO;
using DortaTor.Argo.UserControls;
using DortaTor.EvalClient.Adrv9001;
using DortaTor.Rosetta;
using Navassa.Periplous.Models.GPIO;
using Navassa.Periplous.ViewModels.GPIO;

namespace Navassa.Periplous.UserControls.GpioTab
{
    /// <summary>
    /// A <see cref="GpioPinToggle{TEnum,TGpioRes}"/> for ADRV9001.
    /// </summary>
    public class NavassaGpioPinToggle : GpioPinToggle<adrv9001_GpioPin_e, NavassaDigitalGpioReservationsModel>
    {

    }
}
