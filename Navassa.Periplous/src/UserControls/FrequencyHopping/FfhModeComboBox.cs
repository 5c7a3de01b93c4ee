using Raldaren.Thisavros.Forms.Controls;
using DortaTor.EvalClient.Adrv9001;

namespace Navassa.Periplous.UserControls.FrequencyHopping
{
    /// <summary>
    /// Frequency hopping mode; the offered modes are set by the binding transaction.
    /// </summary>
    public class FfhModeComboBox : EnumComboBox<adrv9001_FhMode_e> { }
}
