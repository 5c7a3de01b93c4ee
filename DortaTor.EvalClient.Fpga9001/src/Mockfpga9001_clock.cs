/*
 * Supplies a do-nothing clock feature: Status_Get returns 0 and leaves the Out-marked status
 * object untouched, so callers read back whatever they passed in.
 */
namespace DortaTor.EvalClient.Fpga9001 {
    public class Mockfpga9001_clock : DortaTor.Peitho.FeatureSet, Ifpga9001_clock {
        
        public Mockfpga9001_clock(DortaTor.Peitho.ExecutionContextBase executionContext) : 
                base(executionContext) {
        }
        
        [DortaTor.Peitho.OriginalName("raldaren_fpga9001_clock_Status_Get")]
        public virtual int Status_Get([DortaTor.Peitho.ParameterDirectionAttribute(DortaTor.Peitho.ParameterDirectionAttribute.Direction.Out)] fpga9001_ClockStatus_t status) {
            return 0;
        }
    }
}
