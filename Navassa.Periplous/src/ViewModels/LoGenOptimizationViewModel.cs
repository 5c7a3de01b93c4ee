using System;
using DortaTor.EvalClient.Adrv9001;
using Raldaren.Thisavros.Transactions;
using Navassa.Periplous.Models.PortModels;

namespace Navassa.Periplous.ViewModels
{
    /// <summary>
    /// View-model for LO generator optimization.
    /// </summary>
    public class LoGenOptimizationViewModel : EnumViewModel<adrv9001_LoGenOptimization_e>
    {
    }

    /// <summary>
    /// View-model provider for LO generator optimization.
    /// </summary>
    public class LoGenOptimizationViewModelProvider
    {
        /// <summary>
        /// View models for carrier frequencies up to 1 GHz.
        /// </summary>
        private LoGenOptimizationViewModel[] Both = new LoGenOptimizationViewModel[]
        {
            new LoGenOptimizationViewModel { Enum = adrv9001_LoGenOptimization_e.ADRV9001_LO_GEN_OPTIMIZATION_POWER_SAVINGS, Label = "Best Power Consumption" },
            new LoGenOptimizationViewModel { Enum = adrv9001_LoGenOptimization_e.ADRV9001_LO_GEN_OPTIMIZATION_PHASE_NOISE, Label = "Best Phase Noise" }
        };

        /// <summary>
        /// View-model for carrier frequencies above 1 GHz.
        /// </summary>
        private LoGenOptimizationViewModel[] PowerSavingsOnly = new LoGenOptimizationViewModel[]
        {
            new LoGenOptimizationViewModel { Enum = adrv9001_LoGenOptimization_e.ADRV9001_LO_GEN_OPTIMIZATION_POWER_SAVINGS, Label = "Automatic" },
        };

        /// <summary>
        /// Return the appropriate view-model given the desired carrier frequency
        /// </summary>
        /// <param name="portModel">Port model.</param>
        /// <returns>A view-model.</returns>
        public LoGenOptimizationViewModel[] GetViewModels(PortModel portModel)
        {
            // Up to and including 1 GHz both optimisations are offered; above it power savings is
            // the only choice, shown as "Automatic".
            return portModel.CarrierFrequency_Hz <= 1e9 ? Both : PowerSavingsOnly;
        }
    }
}
