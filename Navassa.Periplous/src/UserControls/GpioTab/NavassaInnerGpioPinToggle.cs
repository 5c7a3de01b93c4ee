using DortaTor.Argo.UserControls.GPIO;
using DortaTor.Argo.UserControls;
using DortaTor.EvalClient.Adrv9001;
using DortaTor.Rosetta;
using Navassa.Periplous.ViewModels.GPIO;

namespace Navassa.Periplous.UserControls.GpioTab
{
    /// <summary>
    /// An ADRV9001 GPIO pin toggle nested within another GPIO control.
    /// </summary>
    public class NavassaInnerGpioPinToggle : InnerGpioPinToggle<adrv9001_GpioPin_e, NavassaDigitalGpioReservationsModel>
    {
    }
}
