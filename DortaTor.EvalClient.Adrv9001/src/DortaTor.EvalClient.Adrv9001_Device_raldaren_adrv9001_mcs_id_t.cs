/*
 * Numbers the five Mcs operations 0 to 4, ending with the ChannelMcsDelay Set and Get pair at 3
 * and 4.
 */
namespace DortaTor.EvalClient.Adrv9001
{
    internal enum _adrv9001_mcs_ids
    {
        kadrv9001_Mcs_Status_Get_id = 0,
        kadrv9001_Mcs_SwStatus_Get_id = 1,
        kadrv9001_Mcs_TxMcsToStrobeSampleLatency_Get_id = 2,
        kadrv9001_Mcs_ChannelMcsDelay_Set_id = 3,
        kadrv9001_Mcs_ChannelMcsDelay_Get_id = 4,
    }
}
