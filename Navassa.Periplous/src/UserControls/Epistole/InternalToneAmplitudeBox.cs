/*
 * Combo box whose choices come from the adrv9001_TxInternalToneAmplitude_e enumeration, adding no
 * behavior of its own.
 */
namespace Navassa.Periplous.UserControls.Epistole
{
    using DortaTor.EvalClient.Adrv9001;
    using Raldaren.Thisavros.Forms.Controls;

    public class InternalToneAmplitudeBox : EnumComboBox<adrv9001_TxInternalToneAmplitude_e>
    {
        public InternalToneAmplitudeBox()
        {
        }
    }
}
