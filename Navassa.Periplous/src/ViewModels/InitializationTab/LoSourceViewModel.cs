/*
 * Supplies the internal and external LO source options with their labels. GetLoSources builds new
 * instances on every call, so changing a returned entry has no effect on other callers.
 */
using Raldaren.Thisavros.Transactions;
using DortaTor.Adrv9001;
using DortaTor.EvalClient.Adrv9001;

namespace Navassa.Periplous.ViewModels.InitializationTab
{
    public class LoSourceViewModel : EnumViewModel<LoSource>
    {
        public static LoSourceViewModel[] GetLoSources()
        {
            return new LoSourceViewModel[]
            {
                new LoSourceViewModel
                {
                    Enum = LoSource.Internal,
                    Label="Internal"
                },
                new LoSourceViewModel
                {
                    Enum = LoSource.External,
                    Label = "External"
                }
            };
        }
    }
}
