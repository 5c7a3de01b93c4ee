using System;
using Raldaren.Thisavros.Transactions;

namespace Navassa.Periplous.ViewModels
{
    /// <summary>
    /// View-model for an LO mode enumeration value.
    /// </summary>
    public class LoModeViewModel : EnumViewModel<LoMode>
    {
        /// <summary>
        /// Two LO modes are available.
        /// </summary>
        public static LoModeViewModel[] LoModes = new LoModeViewModel[]
        {
            new LoModeViewModel {Enum = LoMode.Differential, Label = "Differential"},
            new LoModeViewModel {Enum = LoMode.SingleEnded, Label = "Single-Ended"}
        };
    }
}
