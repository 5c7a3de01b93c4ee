/*
 * Decides which LO generator optimization modes a user may pick. Frequency hopping, MCS, or any LO
 * frequency above 1 GHz leave only power savings, labelled "Automatic". Otherwise both
 * power-saving and phase-noise modes are offered. The two option arrays are private instance
 * fields, returned as-is.
 */
using System;
using Navassa.Periplous.Models;
using DortaTor.EvalClient.Adrv9001;

namespace Navassa.Periplous.ViewModels.InitializationTab
{
    public class LoGenOptimizationViewModelProvider
    {
        public LoGenOptimizationViewModel[] GetViewModels(NavassaDeviceModel deviceModel, LoViewModel loViewModel)
        {
            // Hopping or MCS forces power savings, whatever the LO frequency.
            if (deviceModel.FrequencyHoppingEnabled || deviceModel.McsEnabled)
            {
                return PowerSavingsOnly;
            }
            else if (1e9 < loViewModel.HighestFrequency_Hz)
            {
                return PowerSavingsOnly;
            }
            else
            {
                return Both;
            }
        }

        private LoGenOptimizationViewModel[] Both = new LoGenOptimizationViewModel[] {
            new LoGenOptimizationViewModel
            {
                Enum = adrv9001_LoGenOptimization_e.ADRV9001_LO_GEN_OPTIMIZATION_POWER_SAVINGS,
                Label = "Best Power Consumption"
            },
            new LoGenOptimizationViewModel
            {
                Enum = adrv9001_LoGenOptimization_e.ADRV9001_LO_GEN_OPTIMIZATION_PHASE_NOISE,
                Label = "Best Phase Noise"
            }
        };

        /// <summary>
        /// Uses the same enum value as the first entry of Both; only the label differs.
        /// </summary>
        private LoGenOptimizationViewModel[] PowerSavingsOnly = new LoGenOptimizationViewModel[] {
            new LoGenOptimizationViewModel
            {
                Enum = adrv9001_LoGenOptimization_e.ADRV9001_LO_GEN_OPTIMIZATION_POWER_SAVINGS,
                Label = "Automatic"
            }
        };

    }
}
