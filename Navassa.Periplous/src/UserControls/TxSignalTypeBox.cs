/*
 * An enum combo box fixed to the transmit signal-type enumeration, adding no behaviour of its own.
 */
using Raldaren.Thisavros.Forms.Controls;
using DortaTor.EvalClient.Adrv9001ProfileTypes;

namespace Navassa.Periplous.UserControls
{
    public class TxSignalTypeBox : EnumComboBox<adrv9001_TxSignalType_e>
    {
        public TxSignalTypeBox()
        {
            
        }
    }
}
