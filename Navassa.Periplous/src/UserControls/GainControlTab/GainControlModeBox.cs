/*
 * Combo box typed to the Rx gain-control mode enum, with no members of its own.
 */
using Raldaren.Thisavros.Forms.Controls;
using Raldaren.Thisavros.Transactions;
using DortaTor.EvalClient.Adrv9001;

namespace Navassa.Periplous.UserControls.GainControlTab
{
    internal class GainControlModeBox : EnumComboBox<adrv9001_RxGainControlMode_e>
    {
    }
}
