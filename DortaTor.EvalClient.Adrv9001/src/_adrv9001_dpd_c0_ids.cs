/*
 * Assigns the int ids for fh_regions: Configure is 1 and Inspect is 2.
 */
namespace DortaTor.EvalClient.Adrv9001
{
    internal enum _adrv9001_dpd_c0_ids : int
    {
        kadrv9001_dpd_c0_fh_regions_Configure_id = 1,
        kadrv9001_dpd_c0_fh_regions_Inspect_id = 2,
    }
}
