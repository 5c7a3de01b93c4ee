/*
 * Numbers the powerSavingAndMonitorMode operations 0 through 15 with explicit, gap-free values.
 * The enum type name is all lower case, while its members keep mixed case.
 */
namespace DortaTor.EvalClient.Adrv9001
{
    internal enum _adrv9001_powersavingandmonitormode_ids
    {
        /// <summary>
        /// Values 0 to 5 are three power-saving Configure/Inspect or Set/Get pairs:
        /// ChannelPowerSaving, SystemPowerSavingAndMonitorMode and SystemPowerSavingMode. Every
        /// value from 6 to 15 begins with MonitorMode_ after the group prefix.
        /// </summary>
        kadrv9001_powerSavingAndMonitorMode_ChannelPowerSaving_Configure_id = 0,
        kadrv9001_powerSavingAndMonitorMode_ChannelPowerSaving_Inspect_id = 1,
        kadrv9001_powerSavingAndMonitorMode_SystemPowerSavingAndMonitorMode_Configure_id = 2,
        kadrv9001_powerSavingAndMonitorMode_SystemPowerSavingAndMonitorMode_Inspect_id = 3,
        kadrv9001_powerSavingAndMonitorMode_SystemPowerSavingMode_Set_id = 4,
        kadrv9001_powerSavingAndMonitorMode_SystemPowerSavingMode_Get_id = 5,
        kadrv9001_powerSavingAndMonitorMode_MonitorMode_Pattern_Configure_id = 6,
        kadrv9001_powerSavingAndMonitorMode_MonitorMode_Vector_Configure_id = 7,
        kadrv9001_powerSavingAndMonitorMode_MonitorMode_Vector_Inspect_id = 8,
        kadrv9001_powerSavingAndMonitorMode_MonitorMode_Rssi_Configure_id = 9,
        kadrv9001_powerSavingAndMonitorMode_MonitorMode_Rssi_Inspect_id = 10,
        /// <summary>
        /// RxDmrPd has four identifiers in a row, 11 to 14, in the order Prepare, Run, Calibrate,
        /// Get.
        /// </summary>
        kadrv9001_powerSavingAndMonitorMode_MonitorMode_RxDmrPd_Prepare_id = 11,
        kadrv9001_powerSavingAndMonitorMode_MonitorMode_RxDmrPd_Run_id = 12,
        kadrv9001_powerSavingAndMonitorMode_MonitorMode_RxDmrPd_Calibrate_id = 13,
        kadrv9001_powerSavingAndMonitorMode_MonitorMode_RxDmrPd_Get_id = 14,
        kadrv9001_powerSavingAndMonitorMode_MonitorMode_DmrSearch_Configure_id = 15,
    }
}
