/*
 * Numbers the internal utilities operations 0 through 13 with explicit values.
 */
namespace DortaTor.EvalClient.Adrv9001
{
    internal enum _adrv9001_internal_utilities_ids
    {
        kadrv9001_internal_utilities_RamDriveCapture_Configure_id = 0,
        kadrv9001_internal_utilities_RamDriveCapture_Start_id = 1,
        kadrv9001_internal_utilities_DeviceMemory_Read_id = 2,
        kadrv9001_internal_utilities_DeviceMemory_Write_id = 3,
        kadrv9001_internal_utilities_ControlOutMux_Configure_id = 4,
        /// <summary>
        /// Values 5 to 8 form the Firmware_Debug block. Each of these is an enable or configure
        /// operation, and none has a matching Inspect or Get in this enum.
        /// </summary>
        kadrv9001_internal_utilities_Firmware_Debug_Rx_Ssi_Enable_id = 5,
        kadrv9001_internal_utilities_Firmware_Debug_Rx_Datapath_Configure_id = 6,
        kadrv9001_internal_utilities_Firmware_Debug_Ilb_Calibration_Tone_Configure_id = 7,
        kadrv9001_internal_utilities_Firmware_Debug_Generic_Configure_id = 8,
        kadrv9001_internal_utilities_Cal_Status_Get_id = 9,
        kadrv9001_internal_utilities_ArmMemory_Dump_id = 10,
        /// <summary>
        /// The EmulatedPartNumber Set and Get operations take the adjacent values 11 and 12.
        /// </summary>
        kadrv9001_internal_utilities_EmulatedPartNumber_Set_id = 11,
        kadrv9001_internal_utilities_EmulatedPartNumber_Get_id = 12,
        kadrv9001_internal_utilities_PowerManagement_Configure_id = 13,
    }
}
