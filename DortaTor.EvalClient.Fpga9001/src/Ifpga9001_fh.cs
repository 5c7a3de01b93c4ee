/*
 * Declares one call that takes a TDD configuration, a hops-per-dynamic-load choice and a per-frame
 * byte count. It gives back trigger timing in spiTriggerConfig and a frame count in numberFrames.
 * numberFrames is the only true out parameter in these interfaces, so the callee must assign it.
 */
using Newtonsoft.Json;
using DortaTor.EvalClient.Adrv9001;
using DortaTor.Peitho;

namespace DortaTor.EvalClient.Fpga9001
{
    public interface Ifpga9001_fh
    {
        [OriginalName("raldaren_fpga9001_fh_Generate_SpiDma_Trigger")]
        int Generate_SpiDma_Trigger(
            [ParameterDirection(ParameterDirectionAttribute.Direction.Input)] fpga9001_TddConfig_t tddConfig,
            [ParameterDirection(ParameterDirectionAttribute.Direction.Input)] fpga9001_FhPerDynamicLoad_e numberHopsPerDynamicLoad,
            [ParameterDirection(ParameterDirectionAttribute.Direction.Input)] uint bytesPerFrame,
            [ParameterDirection(ParameterDirectionAttribute.Direction.Output)] fpga9001_TddEnableTiming_t spiTriggerConfig,
            [ParameterDirection(ParameterDirectionAttribute.Direction.Output)]out uint numberFrames);
    }
}
