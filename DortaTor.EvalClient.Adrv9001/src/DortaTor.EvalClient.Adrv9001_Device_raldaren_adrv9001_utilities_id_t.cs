/*
 * Numbers the utilities operations 0 through 9 with explicit values.
 */
namespace DortaTor.EvalClient.Adrv9001
{
    internal enum _adrv9001_utilities_ids
    {
        /// <summary>
        /// The load operations take 0 to 3, in the order ArmImage, StreamImage, RxGainTable,
        /// TxAttenTable.
        /// </summary>
        kadrv9001_Utilities_ArmImage_Load_id = 0,
        kadrv9001_Utilities_StreamImage_Load_id = 1,
        kadrv9001_Utilities_RxGainTable_Load_id = 2,
        kadrv9001_Utilities_TxAttenTable_Load_id = 3,
        kadrv9001_Utilities_WaitMs_id = 4,
        kadrv9001_Utilities_SystemDebugPreCalibrate_id = 5,
        kadrv9001_Utilities_SystemDebugPostCalibrate_id = 6,
        /// <summary>
        /// Values 7 to 9 are warm-boot coefficient chunk operations, separate from the whole-array
        /// warm-boot identifiers in the cals enum.
        /// </summary>
        kadrv9001_Utilities_InitCals_WarmBoot_Coefficients_VectTblChunkRead_id = 7,
        kadrv9001_Utilities_InitCals_WarmBoot_Coefficients_MaxArrayChunk_Get_id = 8,
        kadrv9001_Utilities_InitCals_WarmBoot_Coefficients_MaxArrayChunk_Set_id = 9,
    }
}
