/*
 * Defines combo boxes for carrier settings, each typed to one adrv9001 enum; the PLL power and
 * calibration boxes fill DataSource with value-label pairs in their constructors, while the LO
 * generation box adds nothing to its base.
 */
using Raldaren.Thisavros.Forms.Controls;
using DortaTor.EvalClient.Adrv9001;
using Raldaren.Thisavros.Transactions;
using System;

namespace Navassa.Periplous.UserControls.CarriersTab
{
    internal class LoGenOptimizationBox : EnumComboBox<adrv9001_LoGenOptimization_e>
    {
        /// <summary>
        /// Sets no DataSource here, unlike the two boxes below, so its entries come only from the
        /// base class.
        /// </summary>
        public LoGenOptimizationBox()
        {
        }
    }

    public class PllPowerBox : EnumComboBox<adrv9001_PllPower_e>
    {
        public PllPowerBox()
        {
            // Each entry pairs one enum value with its shown label.
            this.DataSource = new EnumViewModel<adrv9001_PllPower_e>[]
            {
                new EnumViewModel<adrv9001_PllPower_e>{ Enum = adrv9001_PllPower_e.ADRV9001_PLL_POWER_LOW, Label = "Low Power" },
                new EnumViewModel<adrv9001_PllPower_e>{ Enum = adrv9001_PllPower_e.ADRV9001_PLL_POWER_MEDIUM, Label = "Medium Power"},
                new EnumViewModel<adrv9001_PllPower_e>{ Enum = adrv9001_PllPower_e.ADRV9001_PLL_POWER_HIGH, Label = "High Power"}
            };
        }
    }

    public class PllCalibrationBox : EnumComboBox<adrv9001_PllCalibration_e>
    {
        public PllCalibrationBox()
        {
            // Only two entries are supplied, normal and fast.
            this.DataSource = new EnumViewModel<adrv9001_PllCalibration_e>[]
            {
                new EnumViewModel<adrv9001_PllCalibration_e>{ Enum = adrv9001_PllCalibration_e.ADRV9001_PLL_CALIBRATION_NORMAL, Label = "Normal" },
                new EnumViewModel<adrv9001_PllCalibration_e>{ Enum = adrv9001_PllCalibration_e.ADRV9001_PLL_CALIBRATION_FAST, Label = "Fast"}
            };
        }
    }
}
