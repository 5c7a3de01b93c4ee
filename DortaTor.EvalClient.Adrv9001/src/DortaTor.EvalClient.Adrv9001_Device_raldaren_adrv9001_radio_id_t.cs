/*
 * Numbers the radio operations 0 through 29 with explicit, gap-free values.
 */
namespace DortaTor.EvalClient.Adrv9001
{
    internal enum _adrv9001_radio_ids
    {
        kadrv9001_Radio_Carrier_Configure_id = 0,
        kadrv9001_Radio_Carrier_Inspect_id = 1,
        kadrv9001_Radio_Pll_Configure_id = 2,
        kadrv9001_Radio_Pll_Inspect_id = 3,
        kadrv9001_Radio_PllStatus_Get_id = 4,
        kadrv9001_Radio_ChannelEnableMode_Set_id = 5,
        kadrv9001_Radio_ChannelEnableMode_Get_id = 6,
        kadrv9001_Radio_State_Get_id = 7,
        kadrv9001_Radio_Channel_State_Get_id = 8,
        /// <summary>
        /// Values 9 to 16 alternate single-channel and multi-channel forms. Each Channel_ member is
        /// immediately followed by its Channels_ counterpart: Prime at 9/10, EnableRf at 11/12,
        /// PowerDown at 13/14 and PowerUp at 15/16.
        /// </summary>
        kadrv9001_Radio_Channel_Prime_id = 9,
        kadrv9001_Radio_Channels_Prime_id = 10,
        kadrv9001_Radio_Channel_EnableRf_id = 11,
        kadrv9001_Radio_Channels_EnableRf_id = 12,
        kadrv9001_Radio_Channel_PowerDown_id = 13,
        kadrv9001_Radio_Channels_PowerDown_id = 14,
        kadrv9001_Radio_Channel_PowerUp_id = 15,
        kadrv9001_Radio_Channels_PowerUp_id = 16,
        /// <summary>
        /// Values 17 to 20 are the Channel_To members. ToMcsReady, at 27, sits outside this block
        /// and lacks the Channel_ segment.
        /// </summary>
        kadrv9001_Radio_Channel_ToCalibrated_id = 17,
        kadrv9001_Radio_Channel_ToPrimed_id = 18,
        kadrv9001_Radio_Channel_ToRfEnabled_id = 19,
        kadrv9001_Radio_Channel_ToState_id = 20,
        kadrv9001_Radio_PllLoopFilter_Set_id = 21,
        kadrv9001_Radio_PllLoopFilter_Get_id = 22,
        kadrv9001_Radio_MailboxChannel_Get_id = 23,
        kadrv9001_Radio_MailboxChannelMask_Get_id = 24,
        kadrv9001_Radio_ChannelEnablementDelays_Configure_id = 25,
        kadrv9001_Radio_ChannelEnablementDelays_Inspect_id = 26,
        kadrv9001_Radio_ToMcsReady_id = 27,
        kadrv9001_Radio_RfLogenDivider_Get_id = 28,
        kadrv9001_Radio_PfirWbNbCompChFilter_Set_id = 29,
    }
}
