/*
 * Specializes the generic EnumComboBox so it lists the adrv9001_LoGenOptimization_e enum values.
 */
using DortaTor.EvalClient.Adrv9001;

namespace Navassa.Periplous.UserControls
{
    class LoGenOptimizationBox : Raldaren.Thisavros.Forms.Controls.EnumComboBox<adrv9001_LoGenOptimization_e>
    {
        public LoGenOptimizationBox() : base() { }
    }
}
