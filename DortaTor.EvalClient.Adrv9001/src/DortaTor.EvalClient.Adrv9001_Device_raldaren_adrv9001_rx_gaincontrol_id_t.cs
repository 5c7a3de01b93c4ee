/*
 * Numbers the Rx gain control operations 0 through 8: Mode Set/Get at 0–1, Configure/Inspect at
 * 2–3, MinMaxGainIndex Set/Get at 4–5, Reset alone at 6 and PinMode Configure/Inspect at 7–8.
 */
namespace DortaTor.EvalClient.Adrv9001
{
    internal enum _adrv9001_rx_gaincontrol_ids
    {
        kadrv9001_Rx_GainControl_Mode_Set_id = 0,
        kadrv9001_Rx_GainControl_Mode_Get_id = 1,
        kadrv9001_Rx_GainControl_Configure_id = 2,
        kadrv9001_Rx_GainControl_Inspect_id = 3,
        kadrv9001_Rx_GainControl_MinMaxGainIndex_Set_id = 4,
        kadrv9001_Rx_GainControl_MinMaxGainIndex_Get_id = 5,
        kadrv9001_Rx_GainControl_Reset_id = 6,
        kadrv9001_Rx_GainControl_PinMode_Configure_id = 7,
        kadrv9001_Rx_GainControl_PinMode_Inspect_id = 8,
    }
}
