/*
 * Analog-source variant of the SPI main pin feature. Enabling it assigns analog GPIO 02 as its pin
 * and reserves analog GPIOs 09 to 11 as a group; disabling it frees that group.
 */
using DortaTor.EvalClient.Adrv9001;
using Navassa.Periplous.Models.GPIO;
using Navassa.Periplous.ViewModels.GPIO;
using System.Windows.Forms;

namespace Navassa.Periplous.Models
{
    public class SpiMainAnalogPinModel : SingleAnalogGpioFeatureModel<SpiMainAnalogPinModel>
    {
        public SpiMainAnalogPinModel(NavassaDeviceModel deviceModel, string parentPrefix)
            : base(adrv9001_GpioSignal_e.ADRV9001_GPIO_SPI_MASTER_DIG, deviceModel.AnalogGpioAssignmentsViewModel, parentPrefix + ".Analog", true)
        {
        }

        public override bool Enabled
        {
            get => base.Enabled;
            set
            {
                // Pin 02 is claimed only on an off-to-on change and only when it is free; later
                // true assignments do not reassign it.
                if (Enabled != value && value && gpioReservationsModel.IsAvailable(adrv9001_GpioPin_e.ADRV9001_GPIO_ANALOG_02))
                {
                    AssignGpio("Pin", adrv9001_GpioPin_e.ADRV9001_GPIO_ANALOG_02);
                }
                
                base.Enabled = value;

                if (value)
                {
                    // All-or-nothing: none of the three pins is reserved unless every one is
                    // available. On failure the user is warned, but the feature stays enabled.
                    if (gpioReservationsModel.IsAvailable(adrv9001_GpioPin_e.ADRV9001_GPIO_ANALOG_09)
                        && gpioReservationsModel.IsAvailable(adrv9001_GpioPin_e.ADRV9001_GPIO_ANALOG_10)
                        && gpioReservationsModel.IsAvailable(adrv9001_GpioPin_e.ADRV9001_GPIO_ANALOG_11))
                    {
                        gpioReservationsModel.Reserve(adrv9001_GpioPin_e.ADRV9001_GPIO_ANALOG_09);
                        gpioReservationsModel.Reserve(adrv9001_GpioPin_e.ADRV9001_GPIO_ANALOG_10);
                        gpioReservationsModel.Reserve(adrv9001_GpioPin_e.ADRV9001_GPIO_ANALOG_11);
                    }
                    else
                    {
                        MessageBox.Show("SPI Main with analog source requires that analog GPIOs 09, 10, and 11 be available.");
                    }
                }
                else
                {
                    // Frees all three pins on any false assignment, whether or not this model
                    // reserved them.
                    gpioReservationsModel.Free(adrv9001_GpioPin_e.ADRV9001_GPIO_ANALOG_09);
                    gpioReservationsModel.Free(adrv9001_GpioPin_e.ADRV9001_GPIO_ANALOG_10);
                    gpioReservationsModel.Free(adrv9001_GpioPin_e.ADRV9001_GPIO_ANALOG_11);
                }
            }
        }
    }
}
