/*
 * Declares the clock service's one call, which fills the passed status object and returns an int.
 */
using DortaTor.Peitho;

namespace DortaTor.EvalClient.Fpga9001
{
    public interface Ifpga9001_clock
    {
        [OriginalName("raldaren_fpga9001_clock_Status_Get")]
        int Status_Get
        (
            [ParameterDirection(ParameterDirectionAttribute.Direction.Output)] fpga9001_ClockStatus_t status
        );
    }
}
