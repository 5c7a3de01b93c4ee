/*
 * Declares two combo box classes, each closing the generic EnumComboBox over one adrv9001 enum
 * type, adding no members or setup of their own.
 */
using System.Windows.Forms;

using Raldaren.Thisavros.Transactions;
using Raldaren.Thisavros.Forms.Controls;
using DortaTor.EvalClient.Adrv9001;

namespace Navassa.Periplous.UserControls.Graphing
{
    public class InterfaceGainBox : EnumComboBox<adrv9001_RxInterfaceGain_e>
    {
        public InterfaceGainBox() { }
    }

    public class BbdcBox : EnumComboBox<adrv9001_BbdcRejectionStatus_e>
    {
        public BbdcBox() { }
    }
}
