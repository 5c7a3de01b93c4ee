/*
 * Implements the Ifpga9001_tdd interface for enable control, configuration and start/stop. Every
 * call returns 0 and nothing is stored, so Start and Stop can be called in any order or
 * repeatedly. Enable_Get reports the low mode for every selector, and Inspect leaves the passed
 * configuration untouched.
 */
using DortaTor.Peitho;

namespace DortaTor.EvalClient.Fpga9001
{
    public class Mockfpga9001_tdd : FeatureSet, Ifpga9001_tdd
    {
        public Mockfpga9001_tdd(ExecutionContextBase executionContext) : base(executionContext)
        {
        }

        #region WrapperFunctions
        [OriginalName("raldaren_fpga9001_Tdd_Enable_Set")]
        public virtual int Enable_Set([ParameterDirectionAttribute(ParameterDirectionAttribute.Direction.Input)] fpga9001_TddSelect_e tddSelect, [ParameterDirectionAttribute(ParameterDirectionAttribute.Direction.Input)] fpga9001_TddMode_e mode)
        {
            // The mode is discarded, so Enable_Get never reflects it.
            return 0;
        }

        [OriginalName("raldaren_fpga9001_Tdd_Enable_Get")]
        public virtual int Enable_Get([ParameterDirectionAttribute(ParameterDirectionAttribute.Direction.Input)] fpga9001_TddSelect_e tddSelect, [ParameterDirectionAttribute(ParameterDirectionAttribute.Direction.Output)] out fpga9001_TddMode_e mode)
        {
            // The mode is fixed at low regardless of tddSelect or any earlier Enable_Set call.
            mode = fpga9001_TddMode_e.FPGA9001_TDD_ENABLE_LOW;
            return 0;
        }

        [OriginalName("raldaren_fpga9001_Tdd_Configure")]
        public virtual int Configure([ParameterDirectionAttribute(ParameterDirectionAttribute.Direction.Input)] fpga9001_TddConfig_t tddConfig)
        {
            return 0;
        }

        [OriginalName("raldaren_fpga9001_Tdd_Inspect")]
        public virtual int Inspect([ParameterDirectionAttribute(ParameterDirectionAttribute.Direction.Output)] fpga9001_TddConfig_t tddConfig)
        {
            // tddConfig is never written, so settings given to Configure are not returned here.
            return 0;
        }

        [OriginalName("raldaren_fpga9001_Tdd_Start")]
        public virtual int Start()
        {
            return 0;
        }

        [OriginalName("raldaren_fpga9001_Tdd_Stop")]
        public virtual int Stop()
        {
            return 0;
        }
        #endregion
    }
}
