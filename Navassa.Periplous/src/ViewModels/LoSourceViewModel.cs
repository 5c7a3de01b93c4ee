using System;
using Raldaren.Thisavros.Transactions;
using DortaTor.Adrv9001;

namespace Navassa.Periplous.ViewModels
{
    /// <summary>
    /// LO source enumeration view-model.
    /// </summary>
    public class LoSourceViewModel : EnumViewModel<LoSource>
    {
        /// <summary>
        /// Look up the LO source enumerations. Two are available.
        /// </summary>
        /// <returns>An array of LoSourceViewModel.</returns>
        public static LoSourceViewModel[] GetLoSources()
        {
            // A new array is built on every call, so callers may modify the result without
            // affecting other lists.
            return new LoSourceViewModel[]
            {
                new LoSourceViewModel { Enum = LoSource.Internal, Label = "Internal" },
                new LoSourceViewModel { Enum = LoSource.External, Label = "External" }
            };
        }
    }
}
