/*
 * Numbers the Tx operations 0 through 22 with explicit, gap-free values.
 */
namespace DortaTor.EvalClient.Adrv9001
{
    internal enum _adrv9001_tx_ids
    {
        /// <summary>
        /// Attenuation has two pairs near the start: Configure/Inspect at 0–1 and Set/Get at 4–5,
        /// with AttenuationMode Set/Get between them at 2–3.
        /// </summary>
        kadrv9001_Tx_Attenuation_Configure_id = 0,
        kadrv9001_Tx_Attenuation_Inspect_id = 1,
        kadrv9001_Tx_AttenuationMode_Set_id = 2,
        kadrv9001_Tx_AttenuationMode_Get_id = 3,
        kadrv9001_Tx_Attenuation_Set_id = 4,
        kadrv9001_Tx_Attenuation_Get_id = 5,
        kadrv9001_Tx_OutputPowerBoost_Set_id = 6,
        kadrv9001_Tx_OutputPowerBoost_Get_id = 7,
        kadrv9001_Tx_AttenuationTable_Write_id = 8,
        kadrv9001_Tx_AttenuationTable_Read_id = 9,
        /// <summary>
        /// Values 10 to 19 are five Configure/Inspect pairs in a row: PaProtection,
        /// InternalToneGeneration, SlewRateLimiter, PaRamp and Attenuation_PinControl.
        /// </summary>
        kadrv9001_Tx_PaProtection_Configure_id = 10,
        kadrv9001_Tx_PaProtection_Inspect_id = 11,
        kadrv9001_Tx_InternalToneGeneration_Configure_id = 12,
        kadrv9001_Tx_InternalToneGeneration_Inspect_id = 13,
        kadrv9001_Tx_SlewRateLimiter_Configure_id = 14,
        kadrv9001_Tx_SlewRateLimiter_Inspect_id = 15,
        kadrv9001_Tx_PaRamp_Configure_id = 16,
        kadrv9001_Tx_PaRamp_Inspect_id = 17,
        kadrv9001_Tx_Attenuation_PinControl_Configure_id = 18,
        kadrv9001_Tx_Attenuation_PinControl_Inspect_id = 19,
        /// <summary>
        /// FrequencyCorrection_Set at 20 and DataPath_Loopback_Set at 21 have no matching Get in
        /// this enum.
        /// </summary>
        kadrv9001_Tx_FrequencyCorrection_Set_id = 20,
        kadrv9001_Tx_DataPath_Loopback_Set_id = 21,
        kadrv9001_Tx_LolActuatorFilterDcOffset_Status_Get_id = 22,
    }
}
