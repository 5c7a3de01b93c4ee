/*
 * Lists identifiers named for arm operations as an internal enum without explicit values, so C#
 * numbers them from 0 in declaration order, from kadrv9001_arm_Enable_id at 0 up to
 * kadrv9001_arm_Stop_id at 30.
 */
using DortaTor.EvalClient.Adrv9001ProfileTypes;
using DortaTor.Peitho;

namespace DortaTor.EvalClient.Adrv9001
{
    /// <summary>
    /// Inserting, removing or reordering a member shifts every later value, so anything storing or
    /// comparing these numbers depends on this exact order.
    /// </summary>
    enum _adrv9001_arm_ids
    {
        kadrv9001_arm_Enable_id,
        kadrv9001_arm_Disable_id,
        kadrv9001_arm_AhbSpiBridge_Enable_id,
        kadrv9001_arm_AhbSpiBridge_Disable_id,
        kadrv9001_arm_StartStatus_Check_id,
        kadrv9001_arm_FwStatus_Check_id,
        kadrv9001_arm_Profile_Write_id,
        kadrv9001_arm_PfirProfiles_Write_id,
        kadrv9001_arm_Image_Write_id,
        kadrv9001_arm_WakeupInterrupt_Set_id,
        kadrv9001_arm_Memory_Read_id,
        kadrv9001_arm_Memory_Read32_id,
        kadrv9001_arm_Memory_Write_id,
        kadrv9001_arm_Memory_WriteFH_id,
        kadrv9001_arm_Config_Write_id,
        kadrv9001_arm_MailBox_Get_id,
        kadrv9001_arm_Config_Read_id,
        kadrv9001_arm_SystemError_Get_id,
        kadrv9001_arm_CmdStatus_Get_id,
        kadrv9001_arm_CmdStatusOpcode_Get_id,
        kadrv9001_arm_Cmd_Write_id,
        kadrv9001_arm_Profile_Program_id,
        kadrv9001_arm_System_Program_id,
        kadrv9001_arm_Version_id,
        kadrv9001_arm_ChecksumTable_Get_id,
        kadrv9001_arm_MailboxBusy_Get_id,
        kadrv9001_arm_NextDynamicProfile_Set_id,
        kadrv9001_arm_NextPfir_Set_id,
        kadrv9001_arm_Profile_Switch_id,
        kadrv9001_arm_Start_id,
        kadrv9001_arm_Stop_id,
    }
}
