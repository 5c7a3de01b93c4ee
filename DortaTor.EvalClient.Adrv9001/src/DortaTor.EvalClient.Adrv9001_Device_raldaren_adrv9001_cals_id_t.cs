/*
 * Assigns the cals operations contiguous identifiers 0 through 16. The values are written out
 * explicitly, so a member's number does not depend on its position, and adding a member elsewhere
 * leaves the existing numbers unchanged.
 */
namespace DortaTor.EvalClient.Adrv9001
{
    internal enum _adrv9001_cals_ids
    {
        kadrv9001_cals_InitCals_Run_id = 0,
        kadrv9001_cals_InitCalsBuildDefault_id = 1,
        kadrv9001_cals_Tracking_Set_id = 2,
        kadrv9001_cals_Tracking_Get_id = 3,
        kadrv9001_cals_ExternalPathDelay_Run_id = 4,
        kadrv9001_cals_ExternalMinusInternalPathDelay_Measure_id = 5,
        kadrv9001_cals_ExternalPathDelay_Calibrate_id = 6,
        kadrv9001_cals_ExternalPathDelay_Set_id = 7,
        kadrv9001_cals_ExternalPathDelay_Get_id = 8,
        kadrv9001_cals_InternalPathDelay_Get_id = 9,
        kadrv9001_cals_LastInitCal_CarrierFrequency_Get_id = 10,
        kadrv9001_cals_Dynamic_profiles_calibrate_id = 11,
        /// <summary>
        /// Values 12 to 16 form the warm-boot group: one query of enabled cals at 12, then the two
        /// coefficient-array Get identifiers at 13 and 14, followed by their two Set counterparts
        /// at 15 and 16.
        /// </summary>
        kadrv9001_cals_InitCals_WarmBoot_UniqueEnabledCals_Get_id = 12,
        kadrv9001_cals_InitCals_WarmBoot_Coefficients_MaxArray_Get_id = 13,
        kadrv9001_cals_InitCals_WarmBoot_Coefficients_UniqueArray_Get_id = 14,
        kadrv9001_cals_InitCals_WarmBoot_Coefficients_MaxArray_Set_id = 15,
        kadrv9001_cals_InitCals_WarmBoot_Coefficients_UniqueArray_Set_id = 16,
    }
}
