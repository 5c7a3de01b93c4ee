/*
 * Entry type pairing an SSI interface type value with its label.
 */
using Raldaren.Thisavros.Transactions;
using DortaTor.EvalClient.Adrv9001ProfileTypes;

namespace Navassa.Periplous.ViewModels.DeviceConfigTab
{
    public class SsiTypeViewModel : EnumViewModel<adrv9001_SsiType_e>
    {
    }
}
