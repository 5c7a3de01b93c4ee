/*
 * Numbers the fh operations 0 through 10 with explicit, gap-free values.
 */
namespace DortaTor.EvalClient.Adrv9001
{
    internal enum _adrv9001_fh_ids
    {
        kadrv9001_fh_Configure_id = 0,
        kadrv9001_fh_Configuration_Inspect_id = 1,
        /// <summary>
        /// HopTable operations occupy 2 to 5 plus 8 and 9, so they do not form one contiguous
        /// block.
        /// </summary>
        kadrv9001_fh_HopTable_Static_Configure_id = 2,
        kadrv9001_fh_HopTable_Inspect_id = 3,
        kadrv9001_fh_HopTable_Set_id = 4,
        kadrv9001_fh_HopTable_Get_id = 5,
        kadrv9001_fh_FrameInfo_Inspect_id = 6,
        kadrv9001_fh_Hop_id = 7,
        kadrv9001_fh_HopTable_Dynamic_Configure_id = 8,
        kadrv9001_fh_HopTable_BytesPerTable_Get_id = 9,
        kadrv9001_fh_RxOffsetFrequency_Set_id = 10,
    }
}
