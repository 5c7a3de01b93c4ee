namespace DortaTor.EvalClient.Fpga9001
{
    /// <summary>
    /// The (pin, source mode) form of pin_Configure: drives one pin from software, as an input or
    /// as an output held at the source mode's constant level, through the one-structure call.
    /// </summary>
    public static class Ifpga9001_gpioExtensions
    {
        public static int pin_Configure(this Ifpga9001_gpio gpio, fpga9001_GpioPin_e pin, fpga9001_GpioSourceModes_e sourceMode)
        {
            bool input = sourceMode <= fpga9001_GpioSourceModes_e.FPGA9001_GPIO_SOURCE_MODE_INPUT_GAIN_INDEX_DATA;
            return gpio.pin_Configure(new fpga9001_GpioPinCfg_t
            {
                pin = pin,
                mode = fpga9001_GpioMode_e.FPGA9001_GPIO_MODE_SOFTWARE,
                direction = input ? fpga9001_GpioDirection_e.FPGA9001_GPIO_DIRECTION_INPUT : fpga9001_GpioDirection_e.FPGA9001_GPIO_DIRECTION_OUTPUT,
                dataOut = sourceMode == fpga9001_GpioSourceModes_e.FPGA9001_GPIO_SOURCE_MODE_OUTPUT_CONSTANT_ONE ? fpga9001_GpioDataOut_e.FPGA9001_GPIO_DATAOUT_SET : fpga9001_GpioDataOut_e.FPGA9001_GPIO_DATAOUT_CLEAR,
            });
        }
    }
}
