/*
 * Empty subclass that closes EnumViewModel over the Rx gain control detection mode enum.
 */
using Raldaren.Thisavros.Transactions;
using DortaTor.EvalClient.Adrv9001;

namespace Navassa.Periplous.ViewModels
{
    public class AgcModeViewModel : EnumViewModel<adrv9001_RxGainControlDetectionMode_e>
    {
        
    }
}
