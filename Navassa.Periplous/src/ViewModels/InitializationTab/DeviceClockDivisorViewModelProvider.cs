/*
 * Lists the device clock divisors from 1 to 64 and works out which of them the current device
 * clock frequency allows. MinDivisor and MaxDivisor return log2 exponents clamped to the range 0
 * to 6. IsDisabled and Constrain compare the divisor enum's numeric value against those exponents,
 * and Constrain casts a bound back to the enum. For example, a 1,000,000,000 Hz clock gives a
 * minimum of ceil(log2 12.5) = 4 and a maximum of min(6, floor(log2 100)) = 6, so only 16, 32 and
 * 64 remain enabled.
 */
using DortaTor.EvalClient.Adrv9001;
using Navassa.Periplous.Models;
using System;

namespace Navassa.Periplous.ViewModels.InitializationTab
{
    public class DeviceClockDivisorViewModelProvider
    {
        /// <summary>
        /// Builds a new array on each call, in ascending divisor order, so callers may change the
        /// entries freely.
        /// </summary>
        public DeviceClockDivisorViewModel[] DeviceClockDivisorViewModels()
        {
            return new DeviceClockDivisorViewModel[]{
                new DeviceClockDivisorViewModel()
                {
                     Enum = adrv9001_DeviceClockDivisor_e.ADRV9001_DEVICE_CLOCK_DIVISOR_1  ,
                     Label = "1"
                },
                new DeviceClockDivisorViewModel()
                {
                     Enum = adrv9001_DeviceClockDivisor_e.ADRV9001_DEVICE_CLOCK_DIVISOR_2  ,
                     Label = "2"
                },
                new DeviceClockDivisorViewModel()
                {
                     Enum = adrv9001_DeviceClockDivisor_e.ADRV9001_DEVICE_CLOCK_DIVISOR_4  ,
                     Label = "4"
                },
                new DeviceClockDivisorViewModel()
                {
                     Enum = adrv9001_DeviceClockDivisor_e.ADRV9001_DEVICE_CLOCK_DIVISOR_8  ,
                     Label = "8"
                },
                new DeviceClockDivisorViewModel()
                {
                     Enum = adrv9001_DeviceClockDivisor_e.ADRV9001_DEVICE_CLOCK_DIVISOR_16  ,
                     Label = "16"
                },
                new DeviceClockDivisorViewModel()
                {
                     Enum = adrv9001_DeviceClockDivisor_e.ADRV9001_DEVICE_CLOCK_DIVISOR_32  ,
                     Label = "32"
                },
                new DeviceClockDivisorViewModel()
                {
                     Enum = adrv9001_DeviceClockDivisor_e.ADRV9001_DEVICE_CLOCK_DIVISOR_64  ,
                     Label = "64"
                },
            };
        }

        public static Boolean IsDisabled(adrv9001_DeviceClockDivisor_e divisor, NavassaDeviceModel DeviceModel)
        {
            // An option is disabled when its numeric value lies outside the inclusive exponent
            // range for the current clock frequency.
            return (Int32)divisor < MinDivisor(DeviceModel)
                || (Int32)divisor > MaxDivisor(DeviceModel);
        }
        
        public static Int32 MaxDivisor(NavassaDeviceModel DeviceModel)
        {
            // floor(log2(f / 10 MHz)), capped at 6. For 38,400,000 Hz: log2 3.84 ≈ 1.94, which
            // floors to 1. Below 10 MHz the result is negative, so every divisor counts as
            // disabled.
            Double maxDoubleValue = Math.Log(1.0 * DeviceModel.DeviceClockFrequency_Hz/10000000)/Math.Log(2);
            return (Int32)Math.Min(6, Math.Floor(maxDoubleValue));
        }

        public static Int32 MinDivisor(NavassaDeviceModel DeviceModel)
        {
            // ceil(log2(f / 80 MHz)), raised to at least 0. For 38,400,000 Hz: log2 0.48 ≈ −1.06,
            // which ceils to −1 and is then raised to 0.
            Double minDoubleValue = Math.Log(1.0 * DeviceModel.DeviceClockFrequency_Hz / 80000000) / Math.Log(2);
            return (Int32)Math.Max(0, Math.Ceiling(minDoubleValue));
        }

        public static adrv9001_DeviceClockDivisor_e Constrain(NavassaDeviceModel DeviceModel)
        {
            // The upper bound is checked first. An in-range divisor is returned unchanged; one
            // outside the range is clamped to the nearest bound.
            if ((Int32)DeviceModel.DeviceClockDivisor > MaxDivisor(DeviceModel))
            {
                return (adrv9001_DeviceClockDivisor_e)MaxDivisor(DeviceModel);
            }
            else if ((Int32)DeviceModel.DeviceClockDivisor < MinDivisor(DeviceModel))
            {
                return (adrv9001_DeviceClockDivisor_e)MinDivisor(DeviceModel);
            }
            else
            {
                return DeviceModel.DeviceClockDivisor;
            }
        }
    }
}
