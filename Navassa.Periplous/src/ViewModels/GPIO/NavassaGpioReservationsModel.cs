/*
 * Tracks which ADRV9001 digital GPIO pins are reserved and extends this to crumbs, which are pairs
 * of adjacent pins that are checked, reserved and freed together. The base class receives the pin
 * list from PinViewModel and holds the reservation state. Every crumb operation goes through
 * ToPins, which turns a crumb into its two pins before calling the single-pin methods. ToFpgaPin
 * converts a pin to the FPGA pin enumeration by an offset of one.
 */
using DortaTor.Argo.Models.GPIO;
using DortaTor.EvalClient.Adrv9001;
using DortaTor.EvalClient.Fpga9001;
using System;
using System.Linq;

namespace Navassa.Periplous.ViewModels.GPIO
{
    public class NavassaGpioReservationsModel : GpioReservationsModel<NavassaGpioReservationsModel, adrv9001_GpioPin_e>, IGpioReservationsModel<adrv9001_GpioPinCrumbSel_e>
    {
        public override adrv9001_GpioPin_e UNASSIGNED => adrv9001_GpioPin_e.ADRV9001_GPIO_UNASSIGNED;
        adrv9001_GpioPinCrumbSel_e IGpioReservationsModel<adrv9001_GpioPinCrumbSel_e>.UNASSIGNED => adrv9001_GpioPinCrumbSel_e.ADRV9001_GPIO_PIN_CRUMB_UNASSIGNED;

        /// <summary>
        /// The base is given seventeen pins, the unassigned value followed by digital pins 00
        /// through 15, in the order PinViewModels lists them.
        /// </summary>
        public NavassaGpioReservationsModel()
            : base(PinViewModel.PinViewModels().Select((PinViewModel viewModel) => { return viewModel.Enum; } ).ToArray()) { }

        /// <summary>
        /// A crumb is available only when both of its pins are; if the first pin is taken,
        /// &amp;&amp; skips checking the second.
        /// </summary>
        public bool IsAvailable(adrv9001_GpioPinCrumbSel_e crumbSelection)
            => IsAvailable(ToPins(crumbSelection).Item1) && IsAvailable(ToPins(crumbSelection).Item2);

        /// <summary>
        /// Reserves the higher-numbered pin first and then the lower one; Free releases them in the
        /// same order.
        /// </summary>
        public void Reserve(adrv9001_GpioPinCrumbSel_e crumb)
        {
            Reserve(ToPins(crumb).Item1);
            Reserve(ToPins(crumb).Item2);
        }

        public void Free(adrv9001_GpioPinCrumbSel_e crumb)
        {
            Free(ToPins(crumb).Item1);
            Free(ToPins(crumb).Item2);
        }

        /// <summary>
        /// Item1 is the higher-numbered pin and Item2 the lower, so CRUMB_05_04 gives (DIGITAL_05,
        /// DIGITAL_04). The unassigned crumb maps to the unassigned pin twice, and any value not
        /// listed throws.
        /// </summary>
        public static Tuple<adrv9001_GpioPin_e, adrv9001_GpioPin_e> ToPins(adrv9001_GpioPinCrumbSel_e crumbSelection)
        {
            switch (crumbSelection)
            {
                case adrv9001_GpioPinCrumbSel_e.ADRV9001_GPIO_PIN_CRUMB_01_00:
                    return new Tuple<adrv9001_GpioPin_e, adrv9001_GpioPin_e>(adrv9001_GpioPin_e.ADRV9001_GPIO_DIGITAL_01, adrv9001_GpioPin_e.ADRV9001_GPIO_DIGITAL_00);
                case adrv9001_GpioPinCrumbSel_e.ADRV9001_GPIO_PIN_CRUMB_03_02:
                    return new Tuple<adrv9001_GpioPin_e, adrv9001_GpioPin_e>(adrv9001_GpioPin_e.ADRV9001_GPIO_DIGITAL_03, adrv9001_GpioPin_e.ADRV9001_GPIO_DIGITAL_02);
                case adrv9001_GpioPinCrumbSel_e.ADRV9001_GPIO_PIN_CRUMB_05_04:
                    return new Tuple<adrv9001_GpioPin_e, adrv9001_GpioPin_e>(adrv9001_GpioPin_e.ADRV9001_GPIO_DIGITAL_05, adrv9001_GpioPin_e.ADRV9001_GPIO_DIGITAL_04);
                case adrv9001_GpioPinCrumbSel_e.ADRV9001_GPIO_PIN_CRUMB_07_06:
                    return new Tuple<adrv9001_GpioPin_e, adrv9001_GpioPin_e>(adrv9001_GpioPin_e.ADRV9001_GPIO_DIGITAL_07, adrv9001_GpioPin_e.ADRV9001_GPIO_DIGITAL_06);
                case adrv9001_GpioPinCrumbSel_e.ADRV9001_GPIO_PIN_CRUMB_09_08:
                    return new Tuple<adrv9001_GpioPin_e, adrv9001_GpioPin_e>(adrv9001_GpioPin_e.ADRV9001_GPIO_DIGITAL_09, adrv9001_GpioPin_e.ADRV9001_GPIO_DIGITAL_08);
                case adrv9001_GpioPinCrumbSel_e.ADRV9001_GPIO_PIN_CRUMB_11_10:
                    return new Tuple<adrv9001_GpioPin_e, adrv9001_GpioPin_e>(adrv9001_GpioPin_e.ADRV9001_GPIO_DIGITAL_11, adrv9001_GpioPin_e.ADRV9001_GPIO_DIGITAL_10);
                case adrv9001_GpioPinCrumbSel_e.ADRV9001_GPIO_PIN_CRUMB_13_12:
                    return new Tuple<adrv9001_GpioPin_e, adrv9001_GpioPin_e>(adrv9001_GpioPin_e.ADRV9001_GPIO_DIGITAL_13, adrv9001_GpioPin_e.ADRV9001_GPIO_DIGITAL_12);
                case adrv9001_GpioPinCrumbSel_e.ADRV9001_GPIO_PIN_CRUMB_15_14:
                    return new Tuple<adrv9001_GpioPin_e, adrv9001_GpioPin_e>(adrv9001_GpioPin_e.ADRV9001_GPIO_DIGITAL_15, adrv9001_GpioPin_e.ADRV9001_GPIO_DIGITAL_14);
                case adrv9001_GpioPinCrumbSel_e.ADRV9001_GPIO_PIN_CRUMB_UNASSIGNED:
                    return new Tuple<adrv9001_GpioPin_e, adrv9001_GpioPin_e>(adrv9001_GpioPin_e.ADRV9001_GPIO_UNASSIGNED, adrv9001_GpioPin_e.ADRV9001_GPIO_UNASSIGNED);
                default:
                    throw new Exception("Unknown GPIO crumb: " + crumbSelection.ToString());
            }
        }

        public static fpga9001_GpioPin_e ToFpgaPin(adrv9001_GpioPin_e adrv9001Pin)
        {
            // Subtracts one from the pin's integer value, so a pin whose value is 5 becomes the
            // FPGA pin with value 4.
            return (fpga9001_GpioPin_e)((int)adrv9001Pin - 1);
        }

        adrv9001_GpioPinCrumbSel_e IGpioReservationsModel<adrv9001_GpioPinCrumbSel_e>.NextAvailable()
        {
            throw new NotImplementedException();
        }

        public bool RequestContiguousPins(adrv9001_GpioPinCrumbSel_e[] pins)
        {
            throw new NotImplementedException();
        }
    }
}
