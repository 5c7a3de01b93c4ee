/*
 * Holds a static table of analog pin nibble choices: Unassigned, then nibbles 03-00, 07-04 and
 * 11-08. NibbleViewModels builds it once. IndexToNibble maps a table position back to its value.
 */
using Raldaren.Thisavros.Transactions;
using DortaTor.EvalClient.Adrv9001ProfileTypes;
using System;

namespace Navassa.Periplous.ViewModels.GPIO
{
    public class NibbleViewModel : EnumViewModel<adrv9001_GpioAnalogPinNibbleSel_e>
    {
        protected static NibbleViewModel[] permanent = NibbleViewModels();

        public static NibbleViewModel[] NibbleViewModels()
        {
            return new NibbleViewModel[]
            {
                new NibbleViewModel() { Enum = adrv9001_GpioAnalogPinNibbleSel_e.ADRV9001_GPIO_ANALOG_PIN_NIBBLE_UNASSIGNED, Label = "Unassigned" },
                new NibbleViewModel() { Enum = adrv9001_GpioAnalogPinNibbleSel_e.ADRV9001_GPIO_ANALOG_PIN_NIBBLE_03_00, Label = "Nibble 03-00" },
                new NibbleViewModel() { Enum = adrv9001_GpioAnalogPinNibbleSel_e.ADRV9001_GPIO_ANALOG_PIN_NIBBLE_07_04, Label = "Nibble 07-04" },
                new NibbleViewModel() { Enum = adrv9001_GpioAnalogPinNibbleSel_e.ADRV9001_GPIO_ANALOG_PIN_NIBBLE_11_08, Label = "Nibble 11-08" }
            };
        }

        /// <summary>
        /// Index 0 gives Unassigned and 3 gives Nibble 11-08. Anything outside 0 to 3 throws
        /// IndexOutOfRangeException.
        /// </summary>
        public static adrv9001_GpioAnalogPinNibbleSel_e IndexToNibble(int index)
        {
            return permanent[index].Enum;
        }
    }
}
