/*
 * Enum view model for Rx interface gain update timing, plus a provider that lists its two choices,
 * Now and Next Frame, in that order.
 */
using Raldaren.Thisavros.Transactions;
using DortaTor.EvalClient.Adrv9001;

namespace Navassa.Periplous.ViewModels
{
    public class InterfaceGainUpdateModeViewModel : EnumViewModel<adrv9001_RxInterfaceGainUpdateTiming_e>
    {
        
    }

    public class InterfaceGainUpdateModeViewModelProvider
    {
        /// <summary>
        /// Built for each provider instance, so each provider holds its own two view models.
        /// </summary>
        public InterfaceGainUpdateModeViewModel[] InterfaceGainUpdateModeViewModels = new[]
        {
            new InterfaceGainUpdateModeViewModel{Label="Now", Enum=adrv9001_RxInterfaceGainUpdateTiming_e.ADRV9001_RX_INTERFACE_GAIN_UPDATE_TIMING_NOW},
            new InterfaceGainUpdateModeViewModel{Label="Next Frame", Enum=adrv9001_RxInterfaceGainUpdateTiming_e.ADRV9001_RX_INTERFACE_GAIN_UPDATE_TIMING_NEXT_FRAME},
        };
    }
}
