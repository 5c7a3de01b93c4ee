/*
 * Entry type pairing an SsiDataRate value with its label.
 */
using Raldaren.Thisavros.Transactions;
using DortaTor.Adrv9001;

namespace Navassa.Periplous.ViewModels.DeviceConfigTab
{
    public class DataRateViewModel : EnumViewModel<SsiDataRate>
    {
    }
}
