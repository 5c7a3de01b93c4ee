/*
 * Numbers the Ssi operations 0 through 9. The Tx TestMode status has only an Inspect at 2, while
 * Delay, PowerDown and Rx GainSelect each take an adjacent pair.
 */
namespace DortaTor.EvalClient.Adrv9001
{
    internal enum _adrv9001_ssi_ids
    {
        kadrv9001_Ssi_Rx_TestMode_Configure_id = 0,
        kadrv9001_Ssi_Tx_TestMode_Configure_id = 1,
        kadrv9001_Ssi_Tx_TestMode_Status_Inspect_id = 2,
        kadrv9001_Ssi_Loopback_Set_id = 3,
        kadrv9001_Ssi_Delay_Configure_id = 4,
        kadrv9001_Ssi_Delay_Inspect_id = 5,
        kadrv9001_Ssi_PowerDown_Set_id = 6,
        kadrv9001_Ssi_PowerDown_Get_id = 7,
        kadrv9001_Ssi_Rx_GainSelect_Configure_id = 8,
        kadrv9001_Ssi_Rx_GainSelect_Inspect_id = 9,
    }
}
