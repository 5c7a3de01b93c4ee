/*
 * Implements Ifpga9001_refclk: frequency_set accepts any value in hertz, stores nothing and
 * returns 0.
 */
using DortaTor.Peitho;

namespace DortaTor.EvalClient.Fpga9001
{
    public class Mockfpga9001_refclk : FeatureSet, Ifpga9001_refclk
    {
        public Mockfpga9001_refclk(ExecutionContextBase executionContext) : base(executionContext)
        {
        }

        #region WrapperFunctions
        [OriginalName("raldaren_fpga9001_refclk_frequency_set")]
        public virtual int frequency_set([ParameterDirectionAttribute(ParameterDirectionAttribute.Direction.Input)] uint frequency_hz)
        {
            // There is no range check, so 0 or any other value is accepted.
            return 0;
        }
        #endregion
    }
}
