using System;
using DortaTor.EvalClient.Adrv9001;
using Raldaren.Thisavros.Transactions;
using DortaTor.Adrv9001;

namespace Navassa.Periplous.ViewModels
{
    /// <summary>
    /// View-Model for an ADRV9001 GPIO pin.
    /// </summary>
    public class PinViewModel : EnumViewModel<adrv9001_GpioPin_e>
    {
        /// <summary>
        /// Permanently static view-model manifest.
        /// Create view-model objects just one time.
        /// </summary>
        protected static PinViewModel[] permanent = PinViewModels();

        /// <summary>
        /// Permanent view-model manifest as array of PinViewModel.
        /// </summary>
        /// <returns>An array of PinViewModel objects.</returns>
        public static PinViewModel[] PinViewModels()
        {
            // Labels are zero-based while the enum names are one-based, so GPIO_PIN_01 is shown as
            // "Pin 00".
            return new PinViewModel[] {
                new PinViewModel { Enum = adrv9001_GpioPin_e.ADRV9001_GPIO_UNASSIGNED, Label = "Unassigned" },
                new PinViewModel { Enum = adrv9001_GpioPin_e.ADRV9001_GPIO_DIGITAL_00, Label = "Pin 00" },
                new PinViewModel { Enum = adrv9001_GpioPin_e.ADRV9001_GPIO_DIGITAL_01, Label = "Pin 01" },
                new PinViewModel { Enum = adrv9001_GpioPin_e.ADRV9001_GPIO_DIGITAL_02, Label = "Pin 02" },
                new PinViewModel { Enum = adrv9001_GpioPin_e.ADRV9001_GPIO_DIGITAL_03, Label = "Pin 03" },
                new PinViewModel { Enum = adrv9001_GpioPin_e.ADRV9001_GPIO_DIGITAL_04, Label = "Pin 04" },
                new PinViewModel { Enum = adrv9001_GpioPin_e.ADRV9001_GPIO_DIGITAL_05, Label = "Pin 05" },
                new PinViewModel { Enum = adrv9001_GpioPin_e.ADRV9001_GPIO_DIGITAL_06, Label = "Pin 06" },
                new PinViewModel { Enum = adrv9001_GpioPin_e.ADRV9001_GPIO_DIGITAL_07, Label = "Pin 07" },
                new PinViewModel { Enum = adrv9001_GpioPin_e.ADRV9001_GPIO_DIGITAL_08, Label = "Pin 08" },
                new PinViewModel { Enum = adrv9001_GpioPin_e.ADRV9001_GPIO_DIGITAL_09, Label = "Pin 09" },
                new PinViewModel { Enum = adrv9001_GpioPin_e.ADRV9001_GPIO_DIGITAL_10, Label = "Pin 10" },
                new PinViewModel { Enum = adrv9001_GpioPin_e.ADRV9001_GPIO_DIGITAL_11, Label = "Pin 11" },
            };
        }

        /// <summary>
        /// Look up a PinViewModel using an index.
        /// </summary>
        /// <param name="index">0-based pin index.</param>
        /// <returns>a Pin Enumeration.</returns>
        public static adrv9001_GpioPin_e IndexToPin(int index)
        {
            // The index is the position in the array above: 0 is Unassigned and 1 is GPIO_PIN_01;
            // an index past the last entry throws.
            return permanent[index].Enum;
        }

    }
}
