/*
 * Pairs each LO mode with its display label, differential first. The list is a single static array
 * shared by all users.
 */
using Raldaren.Thisavros.Transactions;
using DortaTor.EvalClient.Adrv9001;

namespace Navassa.Periplous.ViewModels.InitializationTab
{
    public class LoModeViewModel : EnumViewModel<LoMode>
    {
        /// <summary>
        /// A static field, so changing an entry affects every list bound to it.
        /// </summary>
        public static LoModeViewModel[] LoModes = new LoModeViewModel[]
        {
            new LoModeViewModel() { Enum = LoMode.Differential,     Label = "Differential"  },
            new LoModeViewModel() { Enum = LoMode.SingleEnded,      Label = "Single-Ended"  },
        };
    }
}
