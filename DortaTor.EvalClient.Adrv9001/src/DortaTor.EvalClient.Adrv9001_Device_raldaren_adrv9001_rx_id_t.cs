/*
 * Numbers the Rx operations 0 through 30 with explicit, gap-free values.
 */
namespace DortaTor.EvalClient.Adrv9001
{
    internal enum _adrv9001_rx_ids
    {
        kadrv9001_Rx_GainTable_Write_id = 0,
        kadrv9001_Rx_GainTable_Read_id = 1,
        kadrv9001_Rx_Gain_Set_id = 2,
        kadrv9001_Rx_Gain_Get_id = 3,
        kadrv9001_Rx_Rssi_Read_id = 4,
        kadrv9001_Rx_DecimatedPower_Get_id = 5,
        /// <summary>
        /// InterfaceGain spans 6 to 12: Configure/Set at 6–7, Inspect/Get at 8–9, SeedGain Set/Get
        /// at 10–11, and EndOfFrameGain Get alone at 12.
        /// </summary>
        kadrv9001_Rx_InterfaceGain_Configure_id = 6,
        kadrv9001_Rx_InterfaceGain_Set_id = 7,
        kadrv9001_Rx_InterfaceGain_Inspect_id = 8,
        kadrv9001_Rx_InterfaceGain_Get_id = 9,
        kadrv9001_Rx_InterfaceGain_SeedGain_Set_id = 10,
        kadrv9001_Rx_InterfaceGain_SeedGain_Get_id = 11,
        kadrv9001_Rx_InterfaceGain_EndOfFrameGain_Get_id = 12,
        kadrv9001_Rx_FrequencyCorrection_Set_id = 13,
        /// <summary>
        /// AdcSwitchEnable Set/Get at 14–15 and AdcSwitch Configure/Inspect at 16–17 are separate
        /// pairs, and AdcType_Get follows them at 18.
        /// </summary>
        kadrv9001_Rx_AdcSwitchEnable_Set_id = 14,
        kadrv9001_Rx_AdcSwitchEnable_Get_id = 15,
        kadrv9001_Rx_AdcSwitch_Configure_id = 16,
        kadrv9001_Rx_AdcSwitch_Inspect_id = 17,
        kadrv9001_Rx_AdcType_Get_id = 18,
        kadrv9001_Rx_GainIndex_Gpio_Configure_id = 19,
        /// <summary>
        /// PortSwitch Configure/Inspect at 20–21 and ActivePortSwitch Set/Get at 29–30 are numbered
        /// apart, with the external LNA, Loid and manual Rssi members in between.
        /// </summary>
        kadrv9001_Rx_PortSwitch_Configure_id = 20,
        kadrv9001_Rx_PortSwitch_Inspect_id = 21,
        kadrv9001_Rx_ExternalLna_Configure_id = 22,
        kadrv9001_Rx_ExternalLna_DigitalGainDelay_Set_id = 23,
        kadrv9001_Rx_ExternalLna_DigitalGainDelay_Get_id = 24,
        kadrv9001_Rx_Loid_Configure_id = 25,
        kadrv9001_Rx_Loid_Inspect_id = 26,
        kadrv9001_Rx_Rssi_Manual_Configure_id = 27,
        kadrv9001_Rx_Rssi_Manual_Status_Get_id = 28,
        kadrv9001_Rx_ActivePortSwitch_Set_id = 29,
        kadrv9001_Rx_ActivePortSwitch_Get_id = 30,
    }
}
