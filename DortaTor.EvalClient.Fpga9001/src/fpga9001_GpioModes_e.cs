/*
 * Chooses between two pin modes, numbered zero and one.
 */
namespace DortaTor.EvalClient.Fpga9001
{
    public enum fpga9001_GpioModes_e
    {
        FPGA9001_GPIO_MODE_NORMAL = 0,
        FPGA9001_GPIO_MODE_JTAG = 1
    }
}
