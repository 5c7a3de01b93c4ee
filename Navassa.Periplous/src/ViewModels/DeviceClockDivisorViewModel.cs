using System;
using System.Linq;
using DortaTor.EvalClient.Adrv9001;
using Raldaren.Thisavros.Transactions;
using Navassa.Periplous.Models;

namespace Navassa.Periplous.ViewModels
{
    /// <summary>
    /// View-model for device clock divisor.
    /// </summary>
    public class DeviceClockDivisorViewModel : EnumViewModel<adrv9001_DeviceClockDivisor_e>
    {
        /// <summary>
        /// Default constructor.
        /// </summary>
        public DeviceClockDivisorViewModel()
        {
        }

    }

    /// <summary>
    /// View-model provider for device clock divisor.
    /// </summary>
    public class DeviceClockDivisorViewModelProvider
    {
        /// <summary>
        /// Constant list of device clock divisor view-models.
        /// </summary>
        /// <returns>An array of view-models.</returns>
        public DeviceClockDivisorViewModel[] DeviceClockDivisorViewModels()
        {
            return new DeviceClockDivisorViewModel[]
            {
                new DeviceClockDivisorViewModel { Enum = adrv9001_DeviceClockDivisor_e.ADRV9001_DEVICE_CLOCK_DIVISOR_1, Label = "1" },
                new DeviceClockDivisorViewModel { Enum = adrv9001_DeviceClockDivisor_e.ADRV9001_DEVICE_CLOCK_DIVISOR_2, Label = "2" },
                new DeviceClockDivisorViewModel { Enum = adrv9001_DeviceClockDivisor_e.ADRV9001_DEVICE_CLOCK_DIVISOR_4, Label = "4" },
                new DeviceClockDivisorViewModel { Enum = adrv9001_DeviceClockDivisor_e.ADRV9001_DEVICE_CLOCK_DIVISOR_8, Label = "8" },
                new DeviceClockDivisorViewModel { Enum = adrv9001_DeviceClockDivisor_e.ADRV9001_DEVICE_CLOCK_DIVISOR_16, Label = "16" },
                new DeviceClockDivisorViewModel { Enum = adrv9001_DeviceClockDivisor_e.ADRV9001_DEVICE_CLOCK_DIVISOR_32, Label = "32" },
                new DeviceClockDivisorViewModel { Enum = adrv9001_DeviceClockDivisor_e.ADRV9001_DEVICE_CLOCK_DIVISOR_64, Label = "64" }
            };
        }

        /// <summary>
        /// Gray out unsuitable divisor choices.
        /// </summary>
        /// <param name="divisor">Divisor due to be validated.</param>
        /// <param name="DeviceModel">NavassaContext.DeviceModel.</param>
        /// <returns>true if the divisor is outside the permissible range.</returns>
        public static bool IsDisabled(adrv9001_DeviceClockDivisor_e divisor, NavassaDeviceModel DeviceModel)
        {
            // The enum's integer value is compared as a power-of-two exponent: index n means a
            // divisor of 2^n, e.g. index 3 is divisor 8.
            return (int) divisor < MinDivisor(DeviceModel) || (int) divisor > MaxDivisor(DeviceModel);
        }

        /// <summary>
        /// Find the maximum permissible divisor.
        /// </summary>
        /// <param name="DeviceModel">SUT base model.</param>
        /// <returns>Maximum divisor enumeration index.</returns>
        public static int MaxDivisor(NavassaDeviceModel DeviceModel)
        {
            // Largest n with clock / 2^n at least 10 MHz, e.g. a 153.6 MHz clock gives log2(15.36)
            // = 3.94, so n = 3.
            double upperLimit = Math.Log((1.0 * DeviceModel.DeviceClockFrequency_Hz) / 10000000.0) / Math.Log(2);
            // Capped at 6, the index of divisor 64, the last entry offered.
            return (int) Math.Min(6, Math.Floor(upperLimit));
        }

        /// <summary>
        /// Find the minimum permissible divisor.
        /// </summary>
        /// <param name="DeviceModel">SUT base model.</param>
        /// <returns>Minimum divisor enumeration index.</returns>
        public static int MinDivisor(NavassaDeviceModel DeviceModel)
        {
            const int HARD_CONSTRAINT_DEVICE_CLOCK_MINIMUM_FREQUENCY_HZ = 80000000;
            // Smallest n with clock / 2^n at most 80 MHz, e.g. a 153.6 MHz clock gives log2(1.92)
            // = 0.94, so n = 1.
            double lowerLimit = Math.Log((1.0 * DeviceModel.DeviceClockFrequency_Hz) / HARD_CONSTRAINT_DEVICE_CLOCK_MINIMUM_FREQUENCY_HZ) / Math.Log(2);
            // Clocks at or below 80 MHz give a negative log, clamped to 0, which is divisor 1.
            return (int)Math.Max(0, Math.Ceiling(lowerLimit));
        }

        /// <summary>
        /// Constrain a possible DeviceClockDivisor based on fundamental principles.
        /// </summary>
        /// <param name="DeviceModel">SUT base model.</param>
        /// <returns>The divisor, limited to the permissible range.</returns>
        public static adrv9001_DeviceClockDivisor_e Constrain(NavassaDeviceModel DeviceModel)
        {
            // The maximum is checked first, so if the minimum exceeds the maximum the result is
            // the maximum.
            if ((int)DeviceModel.DeviceClockDivisor > MaxDivisor(DeviceModel))
            {
                return (adrv9001_DeviceClockDivisor_e)MaxDivisor(DeviceModel);
            }
            if ((int)DeviceModel.DeviceClockDivisor < MinDivisor(DeviceModel))
            {
                return (adrv9001_DeviceClockDivisor_e)MinDivisor(DeviceModel);
            }
            return DeviceModel.DeviceClockDivisor;
        }

    }
}
