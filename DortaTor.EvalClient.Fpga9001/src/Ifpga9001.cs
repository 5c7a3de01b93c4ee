/*
 * Declares the two core calls of the fpga9001 service. Each returns an int, and its attributes
 * give the name it is tagged with and whether each argument is read or filled.
 */
using DortaTor.Peitho;
using DortaTor.EvalClient.Adrv9001ProfileTypes;

namespace DortaTor.EvalClient.Fpga9001
{
    public interface Ifpga9001
    {
        [OriginalName("raldaren_fpga9001_VersionGet")]
        int VersionGet
        (
            [ParameterDirection(ParameterDirectionAttribute.Direction.Output)] fpga9001_Version_t fpgaVersion
        );

        /// <summary>
        /// All three arguments are inputs only: device init settings, SSI calibration settings and
        /// a clock output divisor.
        /// </summary>
        [OriginalName("raldaren_fpga9001_Initialize")]
        int Initialize
        (
            [ParameterDirection(ParameterDirectionAttribute.Direction.Input)] adrv9001_Init_t init, 
            [ParameterDirection(ParameterDirectionAttribute.Direction.Input)] fpga9001_SsiCalibrationCfg_t ssiCalibration, 
            [ParameterDirection(ParameterDirectionAttribute.Direction.Input)] fpga9001_Mmcm_ClockOutput_Divisor_e adrv9001DeviceClockDivisor
        );
    }
}
