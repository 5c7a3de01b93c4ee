/*
 * Numbers two internal fh Calibration_Config operations, with configure as 0 and inspect as 1.
 */
namespace DortaTor.EvalClient.Adrv9001
{
    internal enum _adrv9001_internal_fh_ids
    {
        kadrv9001_internal_fh_Calibration_Config_id = 0,
        kadrv9001_internal_fh_Calibration_Config_Inspect_id = 1,
    }
}
