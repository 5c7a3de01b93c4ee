/*
 * Gives the fpga9001 feature interface a do-nothing implementation on top of the shared
 * feature-set base. Both methods return 0 at once and ignore their arguments, so nothing is sent
 * to a device and no state changes.
 */
namespace DortaTor.EvalClient.Fpga9001 {
    public class Mockfpga9001 : DortaTor.Peitho.FeatureSet, Ifpga9001 {
        
        public Mockfpga9001(DortaTor.Peitho.ExecutionContextBase executionContext) : 
                base(executionContext) {
        }
        
        /// <summary>
        /// The Out-marked version object is handed back exactly as the caller passed it, and none
        /// of its fields are filled in.
        /// </summary>
        [DortaTor.Peitho.OriginalName("raldaren_fpga9001_VersionGet")]
        public virtual int VersionGet([DortaTor.Peitho.ParameterDirectionAttribute(DortaTor.Peitho.ParameterDirectionAttribute.Direction.Out)] fpga9001_Version_t fpgaVersion) {
            return 0;
        }
        
        /// <summary>
        /// Returns 0 for any init, calibration or divisor values, so callers see success without
        /// any device setup taking place.
        /// </summary>
        [DortaTor.Peitho.OriginalName("raldaren_fpga9001_Initialize")]
        public virtual int Initialize([DortaTor.Peitho.ParameterDirectionAttribute(DortaTor.Peitho.ParameterDirectionAttribute.Direction.In)] DortaTor.EvalClient.Adrv9001ProfileTypes.adrv9001_Init_t init, [DortaTor.Peitho.ParameterDirectionAttribute(DortaTor.Peitho.ParameterDirectionAttribute.Direction.In)] fpga9001_SsiCalibrationCfg_t ssiCalibration, [DortaTor.Peitho.ParameterDirectionAttribute(DortaTor.Peitho.ParameterDirectionAttribute.Direction.In)] fpga9001_Mmcm_ClockOutput_Divisor_e adrv9001DeviceClockDivisor) {
            return 0;
        }
    }
}
