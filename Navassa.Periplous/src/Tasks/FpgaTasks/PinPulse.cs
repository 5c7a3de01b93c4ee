/*
 * Produces one pulse on an FPGA GPIO pin by switching its source mode from constant zero to
 * constant one and back.
 */
using DortaTor.EvalClient.Fpga9001;
using DortaTor.EvalClient.Zc706Sd20.Platform;

namespace Navassa.Periplous.Tasks.FpgaTasks
{
public class PinPulse : BaseFpgaTask
{
    public PinPulse(NavassaPeriplous plugin) : base(plugin) { }

    public void PulsePin(fpga9001_GpioPin_e pin)
    {
        // Starting low ensures a rising and a falling edge follow. There is no wait between the
        // calls, so the high time is however long the second configure call takes, and the pin is
        // left low.
        platform.Fpga9001Device.gpio.pin_Configure(pin, fpga9001_GpioSourceModes_e.FPGA9001_GPIO_SOURCE_MODE_OUTPUT_CONSTANT_ZERO);
        platform.Fpga9001Device.gpio.pin_Configure(pin, fpga9001_GpioSourceModes_e.FPGA9001_GPIO_SOURCE_MODE_OUTPUT_CONSTANT_ONE);
        platform.Fpga9001Device.gpio.pin_Configure(pin, fpga9001_GpioSourceModes_e.FPGA9001_GPIO_SOURCE_MODE_OUTPUT_CONSTANT_ZERO);
    }
}
}
