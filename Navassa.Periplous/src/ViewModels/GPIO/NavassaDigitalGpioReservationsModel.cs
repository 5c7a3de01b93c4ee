/*
 * Tracks reservations of the ADRV9001 digital GPIO pins and lets callers check, reserve and free
 * them singly (through the base GpioReservationsModel) or as pairs called crumbs. ToPins turns
 * each crumb, from 01_00 through 15_14, into its two pins, and the crumb-level IsAvailable,
 * Reserve and Free act on both pins of the pair. There is no nibble support, and asking for the
 * next free crumb or for contiguous pins throws NotSupportedException.
 */
using System;
using System.Linq;
using DortaTor.Argo.Models.GPIO;
using DortaTor.EvalClient.Adrv9001;
using DortaTor.EvalClient.Fpga9001;

namespace Navassa.Periplous.ViewModels.GPIO
{
    public class NavassaDigitalGpioReservationsModel : GpioReservationsModel<NavassaDigitalGpioReservationsModel, adrv9001_GpioPin_e>, IGpioReservationsModel<adrv9001_GpioPinCrumbSel_e>
    {
        public override adrv9001_GpioPin_e UNASSIGNED
        {
            get { return adrv9001_GpioPin_e.ADRV9001_GPIO_UNASSIGNED; }
        }

        adrv9001_GpioPinCrumbSel_e IGpioReservationsModel<adrv9001_GpioPinCrumbSel_e>.UNASSIGNED
        {
            get { return adrv9001_GpioPinCrumbSel_e.ADRV9001_GPIO_PIN_CRUMB_UNASSIGNED; }
        }

        /// <summary>
        /// Passes the base the seventeen enum values from DigitalPinViewModel's table, including
        /// ADRV9001_GPIO_UNASSIGNED. A fresh set of view models is built just to read their Enum
        /// values.
        /// </summary>
        public NavassaDigitalGpioReservationsModel() : base(DigitalPinViewModel.PinViewModels().Select(viewModel => viewModel.Enum).ToArray())
        {
        }

        /// <summary>
        /// True only when both pins of the pair are free. The UNASSIGNED crumb checks
        /// ADRV9001_GPIO_UNASSIGNED twice.
        /// </summary>
        public bool IsAvailable(adrv9001_GpioPinCrumbSel_e crumbSelection)
        {
            return IsAvailable(ToPins(crumbSelection).Item1) && IsAvailable(ToPins(crumbSelection).Item2);
        }

        /// <summary>
        /// Reserves the higher pin first and then the lower one. Neither is checked here, so
        /// callers confirm IsAvailable beforehand.
        /// </summary>
        public void Reserve(adrv9001_GpioPinCrumbSel_e crumb)
        {
            Reserve(ToPins(crumb).Item1);
            Reserve(ToPins(crumb).Item2);
        }

        /// <summary>
        /// Frees both pins of the pair in the same order as Reserve.
        /// </summary>
        public void Free(adrv9001_GpioPinCrumbSel_e crumb)
        {
            Free(ToPins(crumb).Item1);
            Free(ToPins(crumb).Item2);
        }

        /// <summary>
        /// The eight crumbs cover DIGITAL_00 to DIGITAL_15, with the odd pin as Item1: CRUMB_13_12
        /// gives (DIGITAL_13, DIGITAL_12). Any crumb value not listed throws.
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

        /// <summary>
        /// Uses the same minus-one numeric offset as the analog model, since digital and analog
        /// pins share the adrv9001_GpioPin_e enum: value n maps to FPGA value n-1.
        /// </summary>
        public static fpga9001_GpioPin_e ToFpgaPin(adrv9001_GpioPin_e adrv9001Pin)
        {
            return (fpga9001_GpioPin_e)((int)adrv9001Pin - 1);
        }

        /// <summary>
        /// The digital model offers no search for a free crumb; callers scan crumbs with
        /// IsAvailable instead.
        /// </summary>
        adrv9001_GpioPinCrumbSel_e IGpioReservationsModel<adrv9001_GpioPinCrumbSel_e>.NextAvailable()
        {
            throw new NotSupportedException();
        }

        public bool RequestContiguousPins(adrv9001_GpioPinCrumbSel_e[] pins)
        {
            throw new NotSupportedException();
        }
    }
}
