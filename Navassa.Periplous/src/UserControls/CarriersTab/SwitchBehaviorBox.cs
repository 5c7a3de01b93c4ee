/*
 * An EnumComboBox over PortSwitchBehavior that adds nothing to its base class.
 */
using Raldaren.Thisavros.Forms.Controls;
using Navassa.Periplous.Models.Rx;

namespace Navassa.Periplous.UserControls.CarriersTab
{
    public class SwitchBehaviorBox : EnumComboBox<PortSwitchBehavior>
    {
    }
}
