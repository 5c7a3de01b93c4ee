/*
 * Assigns the int ids for PortSwitch: Configure is 1 and Inspect is 2.
 */
namespace DortaTor.EvalClient.Adrv9001
{
    internal enum _adrv9001_rx_c0_ids : int
    {
        kadrv9001_Rx_C0_PortSwitch_Configure_id = 1,
        kadrv9001_Rx_C0_PortSwitch_Inspect_id = 2,
    }
}
