/*
 * Numbers the dpd operations 0 through 9. Configure and Inspect sit in adjacent pairs at 0–1, 2–3
 * and 7–8, and the coefficients Set and Get pair sits at 4–5.
 */
namespace DortaTor.EvalClient.Adrv9001
{
    internal enum _adrv9001_dpd_ids
    {
        kadrv9001_dpd_Initial_Configure_id = 0,
        kadrv9001_dpd_Initial_Inspect_id = 1,
        kadrv9001_dpd_Configure_id = 2,
        kadrv9001_dpd_Inspect_id = 3,
        kadrv9001_dpd_coefficients_Set_id = 4,
        kadrv9001_dpd_coefficients_Get_id = 5,
        kadrv9001_dpd_CaptureData_Read_id = 6,
        kadrv9001_dpd_fh_regions_Configure_id = 7,
        kadrv9001_dpd_fh_regions_Inspect_id = 8,
        kadrv9001_dpd_channel_Status_Get_id = 9,
    }
}
