/*
 * Empty subclass that closes EnumViewModel over the Rx gain control mode enum.
 */
using Raldaren.Thisavros.Transactions;
using DortaTor.EvalClient.Adrv9001;

namespace Navassa.Periplous.ViewModels
{
    public class GainControlModeViewModel : EnumViewModel<adrv9001_RxGainControlMode_e>
    {
        
    }
}
