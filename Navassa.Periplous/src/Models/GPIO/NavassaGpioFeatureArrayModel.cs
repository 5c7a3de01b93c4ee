/*
 * Abstract base for digital features that claim several ADRV9001 pins, optionally required to be
 * contiguous, and turns their current assignments into the arrays that the device and FPGA calls
 * take.
 */
using DortaTor.Argo.Interfaces;
using DortaTor.Argo.Models.GPIO;
using DortaTor.EvalClient.Adrv9001;
using DortaTor.EvalClient.Fpga9001;
using Navassa.Periplous.ViewModels;
using Navassa.Periplous.ViewModels.GPIO;
using System.Linq;

namespace Navassa.Periplous.Models.GPIO
{
    /// <summary>
    /// Feature to support Navassa control pins allocation from the ADRV9001 device
    /// </summary>
    public abstract class NavassaGpioFeatureArrayModel<T> : GpioFeatureModel<T, adrv9001_GpioPin_e, NavassaDigitalGpioReservationsModel> where T : class, IModel
    {
        public NavassaGpioFeatureArrayModel(NavassaDigitalGpioReservationsModel _gpioReservationsModel, int numberOfMandatoryPins, bool _contiguous)
            : base(_gpioReservationsModel, numberOfMandatoryPins, _contiguous)
        {
        }

        /// <summary>
        /// Builds one adrv9001_GpioCfg_t per entry of GpioFeatures, in that order, with unknown
        /// master and normal polarity; features with no pin chosen still get an entry.
        /// </summary>
        public adrv9001_GpioCfg_t[] FeatureArray()
        {
            return GpioFeatures.Select(f => new adrv9001_GpioCfg_t()
            {
                master = adrv9001_GpioMaster_e.ADRV9001_GPIO_MASTER_UNKNOWN,
                pin = GpioAssignments[f],
                polarity = adrv9001_GpioPolarity_e.ADRV9001_GPIO_POLARITY_NORMAL,
            }).ToArray();
        }

        public fpga9001_GpioPin_e[] FpgaPinArray()
        {
            // Drops pins whose numeric value is 0 before mapping them with ToFpgaPin, so this
            // array can be shorter than FeatureArray and its positions need not line up with
            // GpioFeatures.
            return GpioFeatures.Select(f => GpioAssignments[f])
                .Where(f => ((int)(f) != 0))
                .Select(f => NavassaDigitalGpioReservationsModel.ToFpgaPin(f)).ToArray();
        }
    }
}
