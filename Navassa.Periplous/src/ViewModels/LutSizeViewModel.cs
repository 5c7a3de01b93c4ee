/*
 * Empty subclass that closes EnumViewModel over the DPD LUT size enum.
 */
using Raldaren.Thisavros.Transactions;
using DortaTor.EvalClient.Adrv9001;

namespace Navassa.Periplous.ViewModels
{
    public class LutSizeViewModel : EnumViewModel<adrv9001_DpdLutSize_e>
    {
        
    }
}
