/*
 * Tracks which analog GPIO pins are reserved, and lets callers check, reserve and free them one
 * pin at a time, in pairs (crumbs) or in groups of four (nibbles). Pin-level state lives in the
 * base GpioReservationsModel, which is seeded with the pin values from
 * AnalogPinViewModel.PinViewModels. A crumb operation maps to its two pins through ToPins. A
 * nibble operation maps to two crumbs through ToCrumbs, which then become four pins. Only the
 * nibble form of NextAvailable searches for free pins; the crumb NextAvailable and both
 * RequestContiguousPins overloads throw NotSupportedException.
 */
using System;
using System.Linq;
using DortaTor.Argo.Models.GPIO;
using DortaTor.EvalClient.Adrv9001;
using DortaTor.EvalClient.Adrv9001ProfileTypes;
using DortaTor.EvalClient.Fpga9001;

namespace Navassa.Periplous.ViewModels.GPIO
{
    public class NavassaAnalogGpioReservationsModel : GpioReservationsModel<NavassaAnalogGpioReservationsModel, adrv9001_GpioPin_e>,
        IGpioReservationsModel<adrv9001_GpioPinCrumbSel_e>,
        IGpioReservationsModel<adrv9001_GpioAnalogPinNibbleSel_e>
    {
        /// <summary>
        /// Pin-level sentinel. The crumb and nibble sentinels below are explicit interface members,
        /// so they can only be reached through a cast to that interface, as NextAvailable does.
        /// </summary>
        public override adrv9001_GpioPin_e UNASSIGNED
        {
            get { return adrv9001_GpioPin_e.ADRV9001_GPIO_UNASSIGNED; }
        }

        adrv9001_GpioPinCrumbSel_e IGpioReservationsModel<adrv9001_GpioPinCrumbSel_e>.UNASSIGNED
        {
            get { return adrv9001_GpioPinCrumbSel_e.ADRV9001_GPIO_PIN_CRUMB_UNASSIGNED; }
        }

        adrv9001_GpioAnalogPinNibbleSel_e IGpioReservationsModel<adrv9001_GpioAnalogPinNibbleSel_e>.UNASSIGNED
        {
            get { return adrv9001_GpioAnalogPinNibbleSel_e.ADRV9001_GPIO_ANALOG_PIN_NIBBLE_UNASSIGNED; }
        }

        /// <summary>
        /// The set of pins this model tracks is taken from AnalogPinViewModel's table. Only the
        /// enum values are kept; the view model objects are discarded.
        /// </summary>
        public NavassaAnalogGpioReservationsModel() : base(AnalogPinViewModel.PinViewModels().Select(viewModel => viewModel.Enum).ToArray())
        {
        }


        /// <summary>
        /// A crumb is available only when both of its pins are. The UNASSIGNED crumb maps to two
        /// UNASSIGNED pins, so its result follows whatever the base reports for UNASSIGNED.
        /// </summary>
        public bool IsAvailable(adrv9001_GpioPinCrumbSel_e crumbSelection)
        {
            return IsAvailable(ToPins(crumbSelection).Item1) && IsAvailable(ToPins(crumbSelection).Item2);
        }

        /// <summary>
        /// Reserves the higher pin (Item1) and then the lower pin, without checking either one, so
        /// callers test IsAvailable first.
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
        /// Item1 is the odd, higher-numbered pin and Item2 the even one below it: CRUMB_05_04 gives
        /// (ANALOG_05, ANALOG_04). Only crumbs up to 11_10 exist for analog pins, so CRUMB_13_12
        /// and CRUMB_15_14 fall to the default case and throw.
        /// </summary>
        public static Tuple<adrv9001_GpioPin_e, adrv9001_GpioPin_e> ToPins(adrv9001_GpioPinCrumbSel_e crumbSelection)
        {
            switch (crumbSelection)
            {
                case adrv9001_GpioPinCrumbSel_e.ADRV9001_GPIO_PIN_CRUMB_01_00:
                    return new Tuple<adrv9001_GpioPin_e, adrv9001_GpioPin_e>(adrv9001_GpioPin_e.ADRV9001_GPIO_ANALOG_01, adrv9001_GpioPin_e.ADRV9001_GPIO_ANALOG_00);
                case adrv9001_GpioPinCrumbSel_e.ADRV9001_GPIO_PIN_CRUMB_03_02:
                    return new Tuple<adrv9001_GpioPin_e, adrv9001_GpioPin_e>(adrv9001_GpioPin_e.ADRV9001_GPIO_ANALOG_03, adrv9001_GpioPin_e.ADRV9001_GPIO_ANALOG_02);
                case adrv9001_GpioPinCrumbSel_e.ADRV9001_GPIO_PIN_CRUMB_05_04:
                    return new Tuple<adrv9001_GpioPin_e, adrv9001_GpioPin_e>(adrv9001_GpioPin_e.ADRV9001_GPIO_ANALOG_05, adrv9001_GpioPin_e.ADRV9001_GPIO_ANALOG_04);
                case adrv9001_GpioPinCrumbSel_e.ADRV9001_GPIO_PIN_CRUMB_07_06:
                    return new Tuple<adrv9001_GpioPin_e, adrv9001_GpioPin_e>(adrv9001_GpioPin_e.ADRV9001_GPIO_ANALOG_07, adrv9001_GpioPin_e.ADRV9001_GPIO_ANALOG_06);
                case adrv9001_GpioPinCrumbSel_e.ADRV9001_GPIO_PIN_CRUMB_09_08:
                    return new Tuple<adrv9001_GpioPin_e, adrv9001_GpioPin_e>(adrv9001_GpioPin_e.ADRV9001_GPIO_ANALOG_09, adrv9001_GpioPin_e.ADRV9001_GPIO_ANALOG_08);
                case adrv9001_GpioPinCrumbSel_e.ADRV9001_GPIO_PIN_CRUMB_11_10:
                    return new Tuple<adrv9001_GpioPin_e, adrv9001_GpioPin_e>(adrv9001_GpioPin_e.ADRV9001_GPIO_ANALOG_11, adrv9001_GpioPin_e.ADRV9001_GPIO_ANALOG_10);
                case adrv9001_GpioPinCrumbSel_e.ADRV9001_GPIO_PIN_CRUMB_UNASSIGNED:
                    return new Tuple<adrv9001_GpioPin_e, adrv9001_GpioPin_e>(adrv9001_GpioPin_e.ADRV9001_GPIO_UNASSIGNED, adrv9001_GpioPin_e.ADRV9001_GPIO_UNASSIGNED);                
                default:
                    throw new Exception("Unknown GPIO crumb: " + crumbSelection.ToString());
            }
        }

        /// <summary>
        /// Here Item1 is the lower crumb, which is the reverse of the pin order in ToPins.
        /// NIBBLE_07_04 gives (CRUMB_05_04, CRUMB_07_06), which expands to pins 05, 04, 07 and 06.
        /// </summary>
        public static Tuple<adrv9001_GpioPinCrumbSel_e, adrv9001_GpioPinCrumbSel_e> ToCrumbs(adrv9001_GpioAnalogPinNibbleSel_e nibbleSelection)
        {
            switch (nibbleSelection)
            {
                case adrv9001_GpioAnalogPinNibbleSel_e.ADRV9001_GPIO_ANALOG_PIN_NIBBLE_03_00:
                    return new Tuple<adrv9001_GpioPinCrumbSel_e, adrv9001_GpioPinCrumbSel_e>(adrv9001_GpioPinCrumbSel_e.ADRV9001_GPIO_PIN_CRUMB_01_00, adrv9001_GpioPinCrumbSel_e.ADRV9001_GPIO_PIN_CRUMB_03_02);
                case adrv9001_GpioAnalogPinNibbleSel_e.ADRV9001_GPIO_ANALOG_PIN_NIBBLE_07_04:
                    return new Tuple<adrv9001_GpioPinCrumbSel_e, adrv9001_GpioPinCrumbSel_e>(adrv9001_GpioPinCrumbSel_e.ADRV9001_GPIO_PIN_CRUMB_05_04, adrv9001_GpioPinCrumbSel_e.ADRV9001_GPIO_PIN_CRUMB_07_06);
                case adrv9001_GpioAnalogPinNibbleSel_e.ADRV9001_GPIO_ANALOG_PIN_NIBBLE_11_08:
                    return new Tuple<adrv9001_GpioPinCrumbSel_e, adrv9001_GpioPinCrumbSel_e>(adrv9001_GpioPinCrumbSel_e.ADRV9001_GPIO_PIN_CRUMB_09_08, adrv9001_GpioPinCrumbSel_e.ADRV9001_GPIO_PIN_CRUMB_11_10);
                case adrv9001_GpioAnalogPinNibbleSel_e.ADRV9001_GPIO_ANALOG_PIN_NIBBLE_UNASSIGNED:
                    return new Tuple<adrv9001_GpioPinCrumbSel_e, adrv9001_GpioPinCrumbSel_e>(adrv9001_GpioPinCrumbSel_e.ADRV9001_GPIO_PIN_CRUMB_UNASSIGNED, adrv9001_GpioPinCrumbSel_e.ADRV9001_GPIO_PIN_CRUMB_UNASSIGNED);
                default:
                    throw new Exception("Unknown GPIO crumb: " + nibbleSelection.ToString());
            }
        }

        /// <summary>
        /// Converts by numeric value minus one, so ADRV9001 enum value n becomes FPGA enum value
        /// n-1, with no separate handling for UNASSIGNED.
        /// </summary>
        public static fpga9001_GpioPin_e ToFpgaPin(adrv9001_GpioPin_e adrv9001Pin)
        {
            return (fpga9001_GpioPin_e)((int)adrv9001Pin - 1);
        }

        /// <summary>
        /// There is no search for a free analog crumb; callers must test crumbs with IsAvailable
        /// themselves.
        /// </summary>
        adrv9001_GpioPinCrumbSel_e IGpioReservationsModel<adrv9001_GpioPinCrumbSel_e>.NextAvailable()
        {
            throw new NotSupportedException();
        }

        public bool RequestContiguousPins(adrv9001_GpioPinCrumbSel_e[] pins)
        {
            throw new NotSupportedException();
        }

        /// <summary>
        /// Available only when all four pins of both crumbs are available.
        /// </summary>
        public bool IsAvailable(adrv9001_GpioAnalogPinNibbleSel_e nibbleSelection)
        {
            return IsAvailable(ToCrumbs(nibbleSelection).Item1) && IsAvailable(ToCrumbs(nibbleSelection).Item2);
        }

        /// <summary>
        /// Reserves the four pins crumb by crumb, lower crumb first, with no availability check.
        /// </summary>
        public void Reserve(adrv9001_GpioAnalogPinNibbleSel_e nibbleSelection)
        {
            Reserve(ToCrumbs(nibbleSelection).Item1);
            Reserve(ToCrumbs(nibbleSelection).Item2);
        }

        public void Free(adrv9001_GpioAnalogPinNibbleSel_e nibbleSelection)
        {
            Free(ToCrumbs(nibbleSelection).Item1);
            Free(ToCrumbs(nibbleSelection).Item2);
        }

        /// <summary>
        /// Scans nibbles in Enum.GetValues order, which is sorted by underlying value, and returns
        /// the first available one that is not UNASSIGNED. If none is free it returns UNASSIGNED.
        /// </summary>
        adrv9001_GpioAnalogPinNibbleSel_e IGpioReservationsModel<adrv9001_GpioAnalogPinNibbleSel_e>.NextAvailable()
        {
            // The cast is needed because the public UNASSIGNED property is the pin sentinel, not
            // the nibble one.
            adrv9001_GpioAnalogPinNibbleSel_e unassigned = ((IGpioReservationsModel<adrv9001_GpioAnalogPinNibbleSel_e>)this).UNASSIGNED;
            foreach (adrv9001_GpioAnalogPinNibbleSel_e nibble in Enum.GetValues(typeof(adrv9001_GpioAnalogPinNibbleSel_e)))
            {
                // IsAvailable runs before the UNASSIGNED test, so every defined nibble value
                // passes through ToCrumbs, and any value that ToCrumbs does not handle would throw
                // during the scan.
                if (IsAvailable(nibble) && !unassigned.Equals(nibble))
                {
                    return nibble;
                }
            }
            return unassigned;
        }

        public bool RequestContiguousPins(adrv9001_GpioAnalogPinNibbleSel_e[] nibbles)
        {
            throw new NotSupportedException();
        }
    }
}
