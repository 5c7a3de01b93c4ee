using DortaTor.Argo.Interfaces;
using Navassa.Periplous.Models.GPIO;
using DortaTor.Argo.Core;
using DortaTor.Argo.Models.GPIO;
using DortaTor.Argo.ViewModels;
using DortaTor.EvalClient;
using DortaTor.EvalClient.Adrv9001;
using DortaTor.EvalClient.Fpga9001;

namespace Navassa.Periplous.ViewModels.GPIO
{
    /// <summary>
    /// Navassa gets to use this class alone, so we choose a default value for our constructor's
    /// _supplement parameter if the user did not supply.  That way I don't need to define another class.
    /// </summary>
    public class NavassaGpioPinViewModel : GpioPinViewModel<adrv9001_GpioPin_e>
    {
        /// <summary>
        /// On each toggle, every assigned pin is configured as a serial-mode FPGA output driving
        /// the requested level. Unassigned pins are skipped, and the optional supplement runs after
        /// the FPGA write in both cases.
        /// </summary>
        public NavassaGpioPinViewModel(NavassaPeriplous _plugin, string parentPrefix,
            IHasGpioFeaturesModel<adrv9001_GpioPin_e> _hasGpioFeatures, string _gpioFeature,
            GpioPinToggleDelegate<adrv9001_GpioPin_e> _supplement = null)
            : base(parentPrefix, _hasGpioFeatures, _gpioFeature, (adrv9001_GpioPin_e pin, GpioPinState level) => Write(_plugin, _supplement, pin, level))
        {
            plugin = _plugin;
            supplement = _supplement;
        }

        private readonly NavassaPeriplous plugin;
        private readonly GpioPinToggleDelegate<adrv9001_GpioPin_e> supplement;

        private static void Write(NavassaPeriplous _plugin, GpioPinToggleDelegate<adrv9001_GpioPin_e> _supplement, adrv9001_GpioPin_e pin, GpioPinState level)
            {
                switch (pin)
                {
                    default:
                        {
                            _plugin.Platform.Fpga9001Device.gpio.pin_Configure(new fpga9001_GpioPinCfg_t()
                            {
                                pin = NavassaDigitalGpioReservationsModel.ToFpgaPin(pin),
                                dataOut = ToFpgaSource(level),
                                direction = fpga9001_GpioDirection_e.FPGA9001_GPIO_DIRECTION_OUTPUT,
                                mode = fpga9001_GpioMode_e.FPGA9001_GPIO_MODE_SOFTWARE,
                                hwSourceMode = (fpga9001_GpioHWSourceModes_e)0
                            });
                        }
                        break;
                    case adrv9001_GpioPin_e.ADRV9001_GPIO_UNASSIGNED: break;
                }
                // The supplement also runs for unassigned pins. If pin_Configure throws, the
                // supplement does not run.
                _supplement?.Invoke(pin, level);
            }

        /// <summary>
        /// Comparison of our names:
        /// fpga9001_GpioDataOut_e.FPGA9001_GPIO_DATA_OUT_LOW  / GpioPinState.LOW
        /// fpga9001_GpioDataOut_e.FPGA9001_GPIO_DATA_OUT_HIGH / GpioPinState.HIGH
        /// </summary>
        /// <param name="pinState"></param>
        /// <returns></returns>
        public static fpga9001_GpioDataOut_e ToFpgaSource(GpioPinState pinState)
        {
            // Any state other than LOW or HIGH throws, so the toggle never writes an undefined
            // level to the FPGA.
            switch (pinState)
            {
                case GpioPinState.PIN_LOW: return fpga9001_GpioDataOut_e.FPGA9001_GPIO_DATAOUT_CLEAR;
                case GpioPinState.PIN_HIGH: return fpga9001_GpioDataOut_e.FPGA9001_GPIO_DATAOUT_SET;
            }
            throw new System.Exception(string.Format("Unrecognized GPIO pin state: {0}.", pinState));
        }

        /// <summary>
        /// Flips the level, driving the pin.
        /// </summary>
        public void Toggle()
        {
            Level = GpioPinState.PIN_HIGH == Level ? GpioPinState.PIN_LOW : GpioPinState.PIN_HIGH;
        }

        /// <summary>
        /// Drives the pin to the level even when the level already holds it.
        /// </summary>
        public void ForceTo(GpioPinState level)
        {
            if (Level != level)
                Level = level;
            else
                Write(plugin, supplement, HasGpioFeatures.GpioAssignments[GpioFeature], level);
        }

        /// <summary>
        /// An edge that ends at the level: the pin goes to the other level first.
        /// </summary>
        public void EdgeTo(GpioPinState level)
        {
            Level = GpioPinState.PIN_HIGH == level ? GpioPinState.PIN_LOW : GpioPinState.PIN_HIGH;
            Level = level;
        }

        /// <summary>
        /// One pulse on the pin: driven high, then low.
        /// </summary>
        public void Pulse()
        {
            Level = GpioPinState.PIN_HIGH;
            Level = GpioPinState.PIN_LOW;
        }
    }
}
