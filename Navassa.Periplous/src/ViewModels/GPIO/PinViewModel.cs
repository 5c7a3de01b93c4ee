/*
 * Pairs each ADRV9001 GPIO pin with a display label and offers lookups over that fixed list.
 * PinViewModels builds a new seventeen-entry array on every call, with the unassigned entry first
 * and then pins 00 through 15. The static permanent array holds one such list built at type
 * initialization and serves index lookups. AvailablePins filters the list through a reservation
 * model, and GetModel finds the entry for one pin.
 */
using DortaTor.EvalClient.Adrv9001;
using Raldaren.Thisavros.Transactions;
using System.Linq;

namespace Navassa.Periplous.ViewModels.GPIO
{
    public class PinViewModel : EnumViewModel<adrv9001_GpioPin_e>
    {
        /// <summary>
        /// Index 0 holds the unassigned entry and index n+1 holds digital pin n.
        /// </summary>
        protected static PinViewModel[] permanent = PinViewModels();

        public static PinViewModel[] AvailablePins(NavassaGpioReservationsModel assignments)
        {
            // Builds a new list and keeps its order, so the labels of the available pins appear in
            // ascending order.
            return PinViewModels().Where(vm => assignments.IsAvailable(vm.Enum)).ToArray();
        }

        public static PinViewModel GetModel(adrv9001_GpioPin_e pin)
        {
            // First throws InvalidOperationException when no entry matches, for example for a pin
            // value that is not in the list.
            return PinViewModels().Where(vm => vm.Enum.Equals(pin)).First();
        }

        public static PinViewModel[] PinViewModels()
        {
            return new PinViewModel[] {
                new PinViewModel(){ Enum = adrv9001_GpioPin_e.ADRV9001_GPIO_UNASSIGNED, Label = "Unassigned" },
                new PinViewModel(){ Enum = adrv9001_GpioPin_e.ADRV9001_GPIO_DIGITAL_00, Label = "Pin 00" },
                new PinViewModel(){ Enum = adrv9001_GpioPin_e.ADRV9001_GPIO_DIGITAL_01, Label = "Pin 01" },
                new PinViewModel(){ Enum = adrv9001_GpioPin_e.ADRV9001_GPIO_DIGITAL_02, Label = "Pin 02" },
                new PinViewModel(){ Enum = adrv9001_GpioPin_e.ADRV9001_GPIO_DIGITAL_03, Label = "Pin 03" },
                new PinViewModel(){ Enum = adrv9001_GpioPin_e.ADRV9001_GPIO_DIGITAL_04, Label = "Pin 04" },
                new PinViewModel(){ Enum = adrv9001_GpioPin_e.ADRV9001_GPIO_DIGITAL_05, Label = "Pin 05" },
                new PinViewModel(){ Enum = adrv9001_GpioPin_e.ADRV9001_GPIO_DIGITAL_06, Label = "Pin 06" },
                new PinViewModel(){ Enum = adrv9001_GpioPin_e.ADRV9001_GPIO_DIGITAL_07, Label = "Pin 07" },
                new PinViewModel(){ Enum = adrv9001_GpioPin_e.ADRV9001_GPIO_DIGITAL_08, Label = "Pin 08" },
                new PinViewModel(){ Enum = adrv9001_GpioPin_e.ADRV9001_GPIO_DIGITAL_09, Label = "Pin 09" },
                new PinViewModel(){ Enum = adrv9001_GpioPin_e.ADRV9001_GPIO_DIGITAL_10, Label = "Pin 10" },
                new PinViewModel(){ Enum = adrv9001_GpioPin_e.ADRV9001_GPIO_DIGITAL_11, Label = "Pin 11" },
                new PinViewModel(){ Enum = adrv9001_GpioPin_e.ADRV9001_GPIO_DIGITAL_12, Label = "Pin 12" },
                new PinViewModel(){ Enum = adrv9001_GpioPin_e.ADRV9001_GPIO_DIGITAL_13, Label = "Pin 13" },
                new PinViewModel(){ Enum = adrv9001_GpioPin_e.ADRV9001_GPIO_DIGITAL_14, Label = "Pin 14" },
                new PinViewModel(){ Enum = adrv9001_GpioPin_e.ADRV9001_GPIO_DIGITAL_15, Label = "Pin 15" },
            };
        }

        public static adrv9001_GpioPin_e IndexToPin(int index)
        {
            // Valid indexes run from 0 to 16: IndexToPin(3) returns DIGITAL_02, and 17 or above
            // throws IndexOutOfRangeException.
            return permanent[index].Enum;
        }

        public PinViewModel() { }
    }
}
