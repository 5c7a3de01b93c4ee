/*
 * Keeps one static table of analog GPIO pin choices: Unassigned, then Pins 00 to 11. PinViewModels
 * builds it once when the class initializes. AvailablePins filters that table through the
 * reservations model, GetModel finds an entry by pin value, and IndexToPin maps a table position
 * back to its pin. All three read the same shared instances, while PinViewModels returns fresh
 * ones on each call.
 */
using Raldaren.Thisavros.Transactions;
using DortaTor.Argo.Models.GPIO;
using DortaTor.EvalClient.Adrv9001;
using System.Linq;

namespace Navassa.Periplous.ViewModels.GPIO
{
    public class AnalogPinViewModel : EnumViewModel<adrv9001_GpioPin_e>
    {
        /// <summary>
        /// Table order sets the indexes that IndexToPin uses: 0 is Unassigned and 1 to 12 are Pins
        /// 00 to 11.
        /// </summary>
        protected static AnalogPinViewModel[] permanent = PinViewModels();

        public AnalogPinViewModel() { }



        /// <summary>
        /// Keeps table order, so the result is a subsequence of the permanent entries. Whether
        /// Unassigned is included depends only on IsAvailable.
        /// </summary>
        public static AnalogPinViewModel[] AvailablePins(NavassaDigitalGpioReservationsModel assignments)
        {
            return permanent.Where((AnalogPinViewModel vm) =>
            {
                return assignments.IsAvailable(vm.Enum);

            }).ToArray();
        }

        /// <summary>
        /// First throws InvalidOperationException when no entry matches, for example for a pin
        /// value outside the table.
        /// </summary>
        public static AnalogPinViewModel GetModel(adrv9001_GpioPin_e pin)
        {
            return permanent.Where(
                    (AnalogPinViewModel vm) =>
                    {
                        return vm.Enum.Equals(pin);
                    }

                ).First();
        }

        public static AnalogPinViewModel[] PinViewModels()
        {
            return new AnalogPinViewModel[]
            {
                new AnalogPinViewModel() { Enum = adrv9001_GpioPin_e.ADRV9001_GPIO_UNASSIGNED, Label = "Unassigned" },

                new AnalogPinViewModel() { Enum = adrv9001_GpioPin_e.ADRV9001_GPIO_ANALOG_00, Label = "Pin 00" },
                new AnalogPinViewModel() { Enum = adrv9001_GpioPin_e.ADRV9001_GPIO_ANALOG_01, Label = "Pin 01" },
                new AnalogPinViewModel() { Enum = adrv9001_GpioPin_e.ADRV9001_GPIO_ANALOG_02, Label = "Pin 02" },
                new AnalogPinViewModel() { Enum = adrv9001_GpioPin_e.ADRV9001_GPIO_ANALOG_03, Label = "Pin 03" },
                new AnalogPinViewModel() { Enum = adrv9001_GpioPin_e.ADRV9001_GPIO_ANALOG_04, Label = "Pin 04" },
                new AnalogPinViewModel() { Enum = adrv9001_GpioPin_e.ADRV9001_GPIO_ANALOG_05, Label = "Pin 05" },
                new AnalogPinViewModel() { Enum = adrv9001_GpioPin_e.ADRV9001_GPIO_ANALOG_06, Label = "Pin 06" },
                new AnalogPinViewModel() { Enum = adrv9001_GpioPin_e.ADRV9001_GPIO_ANALOG_07, Label = "Pin 07" },
                new AnalogPinViewModel() { Enum = adrv9001_GpioPin_e.ADRV9001_GPIO_ANALOG_08, Label = "Pin 08" },
                new AnalogPinViewModel() { Enum = adrv9001_GpioPin_e.ADRV9001_GPIO_ANALOG_09, Label = "Pin 09" },
                new AnalogPinViewModel() { Enum = adrv9001_GpioPin_e.ADRV9001_GPIO_ANALOG_10, Label = "Pin 10" },
                new AnalogPinViewModel() { Enum = adrv9001_GpioPin_e.ADRV9001_GPIO_ANALOG_11, Label = "Pin 11" },
            };
        }



        /// <summary>
        /// The index is into the full table, not into a list filtered by AvailablePins. Index 0
        /// gives Unassigned and 3 gives Pin 02, while any index outside 0 to 12 throws
        /// IndexOutOfRangeException.
        /// </summary>
        public static adrv9001_GpioPin_e IndexToPin(int index)
        {
            return permanent[index].Enum;
        }

    }
}
