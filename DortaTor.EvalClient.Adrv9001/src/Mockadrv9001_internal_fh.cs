/*
 * Implements the calibration-configuration pair of its interface: Calibration_Config accepts a
 * configuration object, and Calibration_Config_Inspect leaves its Output-marked argument
 * unwritten. Both return 0 and hold no state, so an inspect after a configure does not echo the
 * earlier settings.
 */
using DortaTor.Peitho;
using static DortaTor.Peitho.ParameterDirectionAttribute;

namespace DortaTor.EvalClient.Adrv9001
{
    public class Mockadrv9001_internal_fh : FeatureSet, Iadrv9001_internal_fh
    {
        public Mockadrv9001_internal_fh(ExecutionContextBase executionContext) : base(executionContext) { }

        [OriginalName("raldaren_adrv9001_internal_fh_Calibration_Config")]
        public virtual int Calibration_Config(
            [ParameterDirection(Direction.Input)] adrv9001_FhCalibrationCfg_t fhCalibrationCfg)
        {
            return 0;
        }

        [OriginalName("raldaren_adrv9001_internal_fh_Calibration_Config_Inspect")]
        public virtual int Calibration_Config_Inspect(
            [ParameterDirection(Direction.Output)] adrv9001_FhCalibrationCfg_t fhCalibrationCfg)
        {
            return 0;
        }
    }
}
