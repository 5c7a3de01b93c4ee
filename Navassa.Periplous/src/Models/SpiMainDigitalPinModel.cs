/*
 * Digital-source variant of the SPI main pin feature: enabling reserves digital GPIOs 09 to 11 as
 * a group and disabling frees them. Unlike the analog variant, it makes no separate pin
 * assignment.
 */
using DortaTor.EvalClient.Adrv9001;
using Navassa.Periplous.Models.GPIO;
using Navassa.Periplous.ViewModels.GPIO;
using System.Windows.Forms;

namespace Navassa.Periplous.Models
{
    public class SpiMainDigitalPinModel : SingleDigitalGpioFeatureModel<SpiMainDigitalPinModel>
    {
        public SpiMainDigitalPinModel(NavassaDeviceModel deviceModel, string parentPrefix)
            : base(adrv9001_GpioSignal_e.ADRV9001_GPIO_SPI_MASTER_DIG, deviceModel.DigitalGpioAssignmentsViewModel, parentPrefix + ".Digital", true)
        {
        }

        public override bool Enabled
        {
            get => base.Enabled;
            set
            {
                // The base state changes first, so the feature is enabled even when the
                // reservation below fails.
                base.Enabled = value;
                if (value)
                {
                    // Reserves only when all three pins are free; otherwise nothing is reserved
                    // and a message box is shown.
                    if (gpioReservationsModel.IsAvailable(adrv9001_GpioPin_e.ADRV9001_GPIO_DIGITAL_09)
                        && gpioReservationsModel.IsAvailable(adrv9001_GpioPin_e.ADRV9001_GPIO_DIGITAL_10) &&
                        gpioReservationsModel.IsAvailable(adrv9001_GpioPin_e.ADRV9001_GPIO_DIGITAL_11))
                    {
                        gpioReservationsModel.Reserve(adrv9001_GpioPin_e.ADRV9001_GPIO_DIGITAL_09);
                        gpioReservationsModel.Reserve(adrv9001_GpioPin_e.ADRV9001_GPIO_DIGITAL_10);
                        gpioReservationsModel.Reserve(adrv9001_GpioPin_e.ADRV9001_GPIO_DIGITAL_11);
                    }
                    else
                    {
                        MessageBox.Show("SPI Main with digital source requires that digital GPIOs 09, 10, and 11 be available.");
                    }
                }
                else
                {
                    // Runs on every false assignment and frees the three pins regardless of who
                    // reserved them.
                    gpioReservationsModel.Free(adrv9001_GpioPin_e.ADRV9001_GPIO_DIGITAL_09);
                    gpioReservationsModel.Free(adrv9001_GpioPin_e.ADRV9001_GPIO_DIGITAL_10);
                    gpioReservationsModel.Free(adrv9001_GpioPin_e.ADRV9001_GPIO_DIGITAL_11);
                }
            }
        }
    }
}
