/*
 * Holds a fixed table of digital GPIO choices for the UI: an Unassigned entry followed by pins 00
 * to 15, each pairing an adrv9001_GpioPin_e value with a display label. The static array permanent
 * is built once and is shared by the lookups: by enum value, by position, and filtered through a
 * NavassaDigitalGpioReservationsModel to the pins it reports as available. PinViewModels returns
 * newly built instances on every call, so its results are separate objects from those the lookups
 * return.
 */
using System;
using System.Linq;
using Raldaren.Thisavros.Transactions;
using DortaTor.Argo.Models.GPIO;
using DortaTor.EvalClient.Adrv9001;
using DortaTor.EvalClient.Fpga9001;

namespace Navassa.Periplous.ViewModels.GPIO
{
    public class DigitalPinViewModel : EnumViewModel<adrv9001_GpioPin_e>
    {
        public string NoGPIOPin { get; set; } = "";

        public static DigitalPinViewModel[] AvailablePins(NavassaDigitalGpioReservationsModel assignments)
        {
            // Returns the shared entries in table order, keeping only those that
            // assignments.IsAvailable accepts, so what the Unassigned entry does depends on how
            // the reservation model treats UNASSIGNED.
            return permanent.Where(vm => assignments.IsAvailable(vm.Enum)).ToArray();
        }

        public static DigitalPinViewModel GetModel(adrv9001_GpioPin_e pin)
        {
            // First throws InvalidOperationException if the pin value is not one of the seventeen
            // entries, for example an analog pin.
            return permanent.Where(vm => vm.Enum.Equals(pin)).First();
        }

        public static DigitalPinViewModel[] PinViewModels()
        {
            // Table order matters to IndexToPin: index 0 is Unassigned and index n+1 is digital
            // pin n. For example, position 3 gives ADRV9001_GPIO_DIGITAL_02.
            return new[] {
                new DigitalPinViewModel { Enum = adrv9001_GpioPin_e.ADRV9001_GPIO_UNASSIGNED, Label = "Unassigned" },
                new DigitalPinViewModel { Enum = adrv9001_GpioPin_e.ADRV9001_GPIO_DIGITAL_00, Label = "Pin 00" },
                new DigitalPinViewModel { Enum = adrv9001_GpioPin_e.ADRV9001_GPIO_DIGITAL_01, Label = "Pin 01" },
                new DigitalPinViewModel { Enum = adrv9001_GpioPin_e.ADRV9001_GPIO_DIGITAL_02, Label = "Pin 02" },
                new DigitalPinViewModel { Enum = adrv9001_GpioPin_e.ADRV9001_GPIO_DIGITAL_03, Label = "Pin 03" },
                new DigitalPinViewModel { Enum = adrv9001_GpioPin_e.ADRV9001_GPIO_DIGITAL_04, Label = "Pin 04" },
                new DigitalPinViewModel { Enum = adrv9001_GpioPin_e.ADRV9001_GPIO_DIGITAL_05, Label = "Pin 05" },
                new DigitalPinViewModel { Enum = adrv9001_GpioPin_e.ADRV9001_GPIO_DIGITAL_06, Label = "Pin 06" },
                new DigitalPinViewModel { Enum = adrv9001_GpioPin_e.ADRV9001_GPIO_DIGITAL_07, Label = "Pin 07" },
                new DigitalPinViewModel { Enum = adrv9001_GpioPin_e.ADRV9001_GPIO_DIGITAL_08, Label = "Pin 08" },
                new DigitalPinViewModel { Enum = adrv9001_GpioPin_e.ADRV9001_GPIO_DIGITAL_09, Label = "Pin 09" },
                new DigitalPinViewModel { Enum = adrv9001_GpioPin_e.ADRV9001_GPIO_DIGITAL_10, Label = "Pin 10" },
                new DigitalPinViewModel { Enum = adrv9001_GpioPin_e.ADRV9001_GPIO_DIGITAL_11, Label = "Pin 11" },
                new DigitalPinViewModel { Enum = adrv9001_GpioPin_e.ADRV9001_GPIO_DIGITAL_12, Label = "Pin 12" },
                new DigitalPinViewModel { Enum = adrv9001_GpioPin_e.ADRV9001_GPIO_DIGITAL_13, Label = "Pin 13" },
                new DigitalPinViewModel { Enum = adrv9001_GpioPin_e.ADRV9001_GPIO_DIGITAL_14, Label = "Pin 14" },
                new DigitalPinViewModel { Enum = adrv9001_GpioPin_e.ADRV9001_GPIO_DIGITAL_15, Label = "Pin 15" },
            };
        }

        public static adrv9001_GpioPin_e IndexToPin(int index)
        {
            // An index outside 0 to 16 throws IndexOutOfRangeException.
            return permanent[index].Enum;
        }

        /// <summary>
        /// Built once, when the type is first used, and shared by AvailablePins, GetModel and
        /// IndexToPin, so those methods return the same instances each time.
        /// </summary>
        protected static DigitalPinViewModel[] permanent = PinViewModels();
    }
}
