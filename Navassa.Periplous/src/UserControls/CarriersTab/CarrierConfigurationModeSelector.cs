/*
 * A drop-down that offers exactly two carrier configuration modes, defined carrier frequencies and
 * frequency hopping, and pairs each one with the text shown to the user.
 */
using Raldaren.Thisavros.Forms.Controls;
using Raldaren.Thisavros.Transactions;
using Navassa.Periplous.Models;

namespace Navassa.Periplous.UserControls.CarriersTab
{
    public class CarrierConfigurationModeSelector : EnumComboBox<CarrierConfigurationMode>
    {
        public CarrierConfigurationModeSelector()
        {
            // The list is fixed when the control is constructed, with defined carriers first and
            // frequency hopping second.
            DataSource = new[]
            {
                new EnumViewModel<CarrierConfigurationMode>
                {
                    Enum = CarrierConfigurationMode.DefinedCarriers,
                    Label = @"Defined Carrier Frequencies"
                },
                new EnumViewModel<CarrierConfigurationMode>
                {
                    Enum = CarrierConfigurationMode.FrequencyHopping,
                    Label = @"Frequency Hopping"
                }
            };
        }
    }
}
