/*
 * Binds the LO generator optimization enum to a labelled selection option.
 */
using Raldaren.Thisavros.Transactions;
using DortaTor.EvalClient.Adrv9001;

namespace Navassa.Periplous.ViewModels.InitializationTab
{
    public class LoGenOptimizationViewModel : EnumViewModel<adrv9001_LoGenOptimization_e> { }
}
