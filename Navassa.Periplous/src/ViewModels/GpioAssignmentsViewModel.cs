using System;
using DortaTor.EvalClient.Adrv9001;
using DortaTor.EvalClient.Fpga9001;
using DortaTor.Argo.ViewModels;
namespace Navassa.Periplous.ViewModels
{
    /// <summary>
    /// Make sure that each PinViewModels is reserved at most once.
    /// </summary>
    public class GpioAssignmentsViewModel
    {
        /// <summary>
        /// Array of booleans - one per GPIO.
        /// </summary>
        protected bool[] reservations = new bool[17];

        /// <summary>
        /// Default constructor.
        /// </summary>
        public GpioAssignmentsViewModel()
        { }

        /// <summary>
        /// View-Model for a Pin is available?
        /// </summary>
        /// <param name="pinSelection">adrv9001_GpioPin_e enumeration value.</param>
        /// <returns>true if available, else false.</returns>
        public bool IsAvailable(adrv9001_GpioPin_e pinSelection)
        {
            // Unassigned is never stored in the reservations array, so it is always reported as
            // available and many selections may share it.
            if (pinSelection == adrv9001_GpioPin_e.ADRV9001_GPIO_UNASSIGNED)
            {
                return true;
            }
            // The enum value is used directly as the array index; any pin value at or above 17
            // would throw IndexOutOfRangeException.
            return !reservations[(int)pinSelection];
        }

        /// <summary>
        /// View-Model for a GpioPinCrumb is available?
        /// </summary>
        /// <param name="crumbSelection">adrv9001_GpioPinCrumbSel_e Enumeration.</param>
        /// <returns>true if available, else false.</returns>
        public bool IsAvailable(adrv9001_GpioPinCrumbSel_e crumbSelection)
        {
            // A crumb is available only when both of its pins are free; an unassigned crumb maps
            // to two unassigned pins and so is always available.
            return IsAvailable(ToPins(crumbSelection).Item1) && IsAvailable(ToPins(crumbSelection).Item2);
        }

        /// <summary>
        /// Claim a GPIO pin assignment.
        /// </summary>
        /// <param name="pinSelection">adrv9001_GpioPin_e Enumeration.</param>
        public void Reserve(adrv9001_GpioPin_e pinSelection)
        {
            // Reserving is idempotent: a pin already reserved stays reserved, with no count kept
            // of how many callers claimed it.
            reservations[(int)pinSelection] = true;
        }

        /// <summary>
        /// Claim a GPIO crumb assignment.
        /// </summary>
        /// <param name="crumb">adrv9001_GpioPinCrumbSel_e Enumeration.</param>
        public void Reserve(adrv9001_GpioPinCrumbSel_e crumb)
        {
            // Both pins of the crumb are marked, so a later single-pin query sees either pin as
            // taken.
            Reserve(ToPins(crumb).Item1);
            Reserve(ToPins(crumb).Item2);
        }

        /// <summary>
        /// Free up a GPIO pin assignment.
        /// </summary>
        /// <param name="pinSelection">adrv9001_GpioPin_e Enumeration.</param>
        public void Free(adrv9001_GpioPin_e pinSelection)
        {
            reservations[(int)pinSelection] = false;
        }

        /// <summary>
        /// Free up a GPIO crumb assignment.
        /// </summary>
        /// <param name="crumb">adrv9001_GpioPinCrumbSel_e Enumeration.</param>
        public void Free(adrv9001_GpioPinCrumbSel_e crumb)
        {
            // Freeing a crumb releases both pins even if one of them was reserved separately as a
            // single pin.
            Free(ToPins(crumb).Item1);
            Free(ToPins(crumb).Item2);
        }

        /// <summary>
        /// Convert from a GPIO crumb selection to a pair of pins.
        /// </summary>
        /// <param name="crumbSelection">GPIO Crumb.</param>
        /// <returns>Pair of pins.</returns>
        public static Tuple<adrv9001_GpioPin_e, adrv9001_GpioPin_e> ToPins(adrv9001_GpioPinCrumbSel_e crumbSelection)
        {
            // Each crumb maps to the pair with the higher-numbered pin first, e.g.
            // GPIO_PIN_CRUMB_01_00 gives (GPIO_PIN_02, GPIO_PIN_01).
            switch (crumbSelection)
            {
                case adrv9001_GpioPinCrumbSel_e.ADRV9001_GPIO_PIN_CRUMB_01_00: return new Tuple<adrv9001_GpioPin_e, adrv9001_GpioPin_e>(adrv9001_GpioPin_e.ADRV9001_GPIO_DIGITAL_01, adrv9001_GpioPin_e.ADRV9001_GPIO_DIGITAL_00);
                case adrv9001_GpioPinCrumbSel_e.ADRV9001_GPIO_PIN_CRUMB_03_02: return new Tuple<adrv9001_GpioPin_e, adrv9001_GpioPin_e>(adrv9001_GpioPin_e.ADRV9001_GPIO_DIGITAL_03, adrv9001_GpioPin_e.ADRV9001_GPIO_DIGITAL_02);
                case adrv9001_GpioPinCrumbSel_e.ADRV9001_GPIO_PIN_CRUMB_05_04: return new Tuple<adrv9001_GpioPin_e, adrv9001_GpioPin_e>(adrv9001_GpioPin_e.ADRV9001_GPIO_DIGITAL_05, adrv9001_GpioPin_e.ADRV9001_GPIO_DIGITAL_04);
                case adrv9001_GpioPinCrumbSel_e.ADRV9001_GPIO_PIN_CRUMB_07_06: return new Tuple<adrv9001_GpioPin_e, adrv9001_GpioPin_e>(adrv9001_GpioPin_e.ADRV9001_GPIO_DIGITAL_07, adrv9001_GpioPin_e.ADRV9001_GPIO_DIGITAL_06);
                case adrv9001_GpioPinCrumbSel_e.ADRV9001_GPIO_PIN_CRUMB_09_08: return new Tuple<adrv9001_GpioPin_e, adrv9001_GpioPin_e>(adrv9001_GpioPin_e.ADRV9001_GPIO_DIGITAL_09, adrv9001_GpioPin_e.ADRV9001_GPIO_DIGITAL_08);
                case adrv9001_GpioPinCrumbSel_e.ADRV9001_GPIO_PIN_CRUMB_11_10: return new Tuple<adrv9001_GpioPin_e, adrv9001_GpioPin_e>(adrv9001_GpioPin_e.ADRV9001_GPIO_DIGITAL_11, adrv9001_GpioPin_e.ADRV9001_GPIO_DIGITAL_10);
                case adrv9001_GpioPinCrumbSel_e.ADRV9001_GPIO_PIN_CRUMB_13_12: return new Tuple<adrv9001_GpioPin_e, adrv9001_GpioPin_e>(adrv9001_GpioPin_e.ADRV9001_GPIO_DIGITAL_13, adrv9001_GpioPin_e.ADRV9001_GPIO_DIGITAL_12);
                case adrv9001_GpioPinCrumbSel_e.ADRV9001_GPIO_PIN_CRUMB_15_14: return new Tuple<adrv9001_GpioPin_e, adrv9001_GpioPin_e>(adrv9001_GpioPin_e.ADRV9001_GPIO_DIGITAL_15, adrv9001_GpioPin_e.ADRV9001_GPIO_DIGITAL_14);
                case adrv9001_GpioPinCrumbSel_e.ADRV9001_GPIO_PIN_CRUMB_UNASSIGNED: return new Tuple<adrv9001_GpioPin_e, adrv9001_GpioPin_e>(adrv9001_GpioPin_e.ADRV9001_GPIO_UNASSIGNED, adrv9001_GpioPin_e.ADRV9001_GPIO_UNASSIGNED);
                // Any crumb value not listed here throws, so new crumb values must be added to
                // this switch.
                default: throw new Exception("Unknown GPIO crumb: " + crumbSelection);
            }
        }

        /// <summary>
        /// Convert an ADRV9001 GPIO Pin Enumeration to an FPGA GPIO Pin Enumeration.
        /// </summary>
        /// <param name="adrv9001Pin">ADRV9001 GPIO Pin Enumeration.</param>
        /// <returns>FPGA GPIO Pin Enumeration.</returns>
        public static fpga9001_GpioPin_e ToFpgaPin(adrv9001_GpioPin_e adrv9001Pin)
        {
            // The FPGA enumeration is offset by one from the ADRV9001 one, e.g. GPIO_PIN_02
            // becomes the FPGA value one lower.
            return (fpga9001_GpioPin_e)((int)(adrv9001Pin - 1));
        }

        /// <summary>
        /// Convert an ADRV9001 GPIO Pin State to an FPGA GPIO Pin State.
        /// </summary>
        /// <param name="pinState">ADRV9001 GPIO Pin State Enumeration.</param>
        /// <returns>FPGA GPIO Source Mode Enumeration</returns>
        public static fpga9001_GpioSourceModes_e ToFpgaSource(GpioPinState pinState)
        {
            switch (pinState)
            {
                // Low maps to ARM-to-pad and High to pad-to-ARM; any other state throws.
                case GpioPinState.PIN_LOW: return fpga9001_GpioSourceModes_e.FPGA9001_GPIO_SOURCE_MODE_OUTPUT_CONSTANT_ZERO;
                case GpioPinState.PIN_HIGH: return fpga9001_GpioSourceModes_e.FPGA9001_GPIO_SOURCE_MODE_OUTPUT_CONSTANT_ONE;
                default: throw new Exception(String.Format("Unrecognized GPIO pin state: {0}.", pinState));
            }
        }

    }
}
