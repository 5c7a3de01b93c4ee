/*
 * Offers three component power levels in a combo box, each paired with a display label and listed
 * high, medium, low.
 */
using Raldaren.Thisavros.Forms.Controls;
using DortaTor.EvalClient.Adrv9001ProfileTypes;
using Raldaren.Thisavros.Transactions;

namespace Navassa.Periplous.UserControls
{
  public class PowerConsumptionBox : EnumComboBox<adrv9001_ComponentPowerLevel_e>
  {
    public PowerConsumptionBox() : base()
    {
      // The array order sets the list order, and only these three values can be picked. Any enum
      // value not listed here has no entry.
      DataSource = new EnumViewModel<adrv9001_ComponentPowerLevel_e>[]
      {
        new EnumViewModel<adrv9001_ComponentPowerLevel_e>
        {
          Enum = adrv9001_ComponentPowerLevel_e.ADRV9001_COMPONENT_POWER_LEVEL_HIGH,
          Label = "High Power"
        },
        new EnumViewModel<adrv9001_ComponentPowerLevel_e>
        {
          Enum = adrv9001_ComponentPowerLevel_e.ADRV9001_COMPONENT_POWER_LEVEL_MEDIUM,
          Label = "Medium Power"
        },
        new EnumViewModel<adrv9001_ComponentPowerLevel_e>
        {
          Enum = adrv9001_ComponentPowerLevel_e.ADRV9001_COMPONENT_POWER_LEVEL_LOW,
          Label = "Low Power"
        }
      };
    }
  }
}
