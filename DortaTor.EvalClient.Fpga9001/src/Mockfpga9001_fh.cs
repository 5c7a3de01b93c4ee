/*
 * Implements Ifpga9001_fh with a fixed answer: Generate_SpiDma_Trigger ignores all of its inputs,
 * reports zero frames and returns 0.
 */
using DortaTor.Peitho;

namespace DortaTor.EvalClient.Fpga9001
{
    public class Mockfpga9001_fh : FeatureSet, Ifpga9001_fh
    {
        public Mockfpga9001_fh(ExecutionContextBase executionContext) : base(executionContext)
        {
        }

        #region WrapperFunctions
        [OriginalName("raldaren_fpga9001_fh_Generate_SpiDma_Trigger")]
        public virtual int Generate_SpiDma_Trigger([ParameterDirectionAttribute(ParameterDirectionAttribute.Direction.Input)] fpga9001_TddConfig_t tddConfig, [ParameterDirectionAttribute(ParameterDirectionAttribute.Direction.Input)] fpga9001_FhPerDynamicLoad_e numberHopsPerDynamicLoad, [ParameterDirectionAttribute(ParameterDirectionAttribute.Direction.Input)] uint bytesPerFrame, [ParameterDirectionAttribute(ParameterDirectionAttribute.Direction.Output)] fpga9001_TddEnableTiming_t spiTriggerConfig, [ParameterDirectionAttribute(ParameterDirectionAttribute.Direction.Output)] out uint numberFrames)
        {
            // The out count has to be assigned before returning, and zero means a caller looping
            // over numberFrames does no iterations; spiTriggerConfig is never written, so the
            // caller gets back the object it passed.
            numberFrames = 0;
            return 0;
        }
        #endregion
    }
}
