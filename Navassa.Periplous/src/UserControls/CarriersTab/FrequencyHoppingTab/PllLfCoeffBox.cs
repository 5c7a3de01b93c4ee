using Raldaren.Thisavros.Forms.Controls;
using DortaTor.EvalClient.Adrv9001;

namespace Navassa.Periplous.UserControls.CarriersTab.FrequencyHoppingTab
{
    /// <summary>
    /// PLL loop-filter coefficient mode used while hopping.
    /// </summary>
    public class PllLfCoeffBox : EnumComboBox<adrv9001_PllLfCoefficientMode_e> { }
}
