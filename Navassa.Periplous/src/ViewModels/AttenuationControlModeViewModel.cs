/*
 * Empty subclass that closes EnumViewModel over the Tx attenuation control mode enum.
 */
using Raldaren.Thisavros.Transactions;
using DortaTor.EvalClient.Adrv9001;

namespace Navassa.Periplous.ViewModels
{
    public class AttenuationControlModeViewModel : EnumViewModel<adrv9001_TxAttenuationControlMode_e>
    {
        
    }
}
