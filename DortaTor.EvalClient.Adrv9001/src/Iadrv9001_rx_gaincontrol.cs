/*
 * Declares per-channel gain control operations as Set/Get and Configure/Inspect pairs: the mode, a
 * full adrv9001_GainControlCfg_t, the minimum and maximum gain index, and the pin-mode settings,
 * plus a reset. Every method returns an int and carries its own OriginalName, and every parameter
 * is tagged with a direction attribute.
 */
using DortaTor.Peitho;
using DortaTor.EvalClient.Adrv9001ProfileTypes;

namespace DortaTor.EvalClient.Adrv9001 {
    /// <summary>
    /// Iadrv9001_rx has no base interface, and this one is not listed as a base either, so
    /// implementing Iadrv9001_rx does not bring in these members.
    /// </summary>
    public interface Iadrv9001_rx_gaincontrol
    {
        [OriginalName("raldaren_adrv9001_Rx_GainControl_Mode_Set")]
        int Mode_Set(
                [ParameterDirectionAttribute(ParameterDirectionAttribute.Direction.Input)]common_ChannelNumber_e channel,
                [ParameterDirectionAttribute(ParameterDirectionAttribute.Direction.Input)]adrv9001_RxGainControlMode_e mode);

        [OriginalName("raldaren_adrv9001_Rx_GainControl_Mode_Get")]
        int Mode_Get(
                [ParameterDirectionAttribute(ParameterDirectionAttribute.Direction.Input)]common_ChannelNumber_e channel,
                [ParameterDirectionAttribute(ParameterDirectionAttribute.Direction.Output)]out adrv9001_RxGainControlMode_e mode);

        [OriginalName("raldaren_adrv9001_Rx_GainControl_Configure")]
        int Configure(
            [ParameterDirectionAttribute(ParameterDirectionAttribute.Direction.Input)]common_ChannelNumber_e channel,
            [ParameterDirectionAttribute(ParameterDirectionAttribute.Direction.Input)]adrv9001_GainControlCfg_t agcCfg);

        /// <summary>
        /// agcCfg is marked Output but has no out keyword, so the caller passes the configuration
        /// instance in; PinMode_Inspect follows the same rule.
        /// </summary>
        [OriginalName("raldaren_adrv9001_Rx_GainControl_Inspect")]
        int Inspect(
            [ParameterDirectionAttribute(ParameterDirectionAttribute.Direction.Input)]common_ChannelNumber_e channel,
            [ParameterDirectionAttribute(ParameterDirectionAttribute.Direction.Output)]adrv9001_GainControlCfg_t agcCfg);
        
        /// <summary>
        /// Both bounds are bytes, so each is limited to 0–255; MinMaxGainIndex_Get returns the pair
        /// as two out values in the same order.
        /// </summary>
        [OriginalName("raldaren_adrv9001_Rx_GainControl_MinMaxGainIndex_Set")]
        int MinMaxGainIndex_Set(
                [ParameterDirectionAttribute(ParameterDirectionAttribute.Direction.Input)]common_ChannelNumber_e channel,
                [ParameterDirectionAttribute(ParameterDirectionAttribute.Direction.Input)]byte minGainIndex,
                [ParameterDirectionAttribute(ParameterDirectionAttribute.Direction.Input)]byte maxGainIndex
                );

        [OriginalName("raldaren_adrv9001_Rx_GainControl_MinMaxGainIndex_Get")]
        int MinMaxGainIndex_Get(
                [ParameterDirectionAttribute(ParameterDirectionAttribute.Direction.Input)]common_ChannelNumber_e channel,
                [ParameterDirectionAttribute(ParameterDirectionAttribute.Direction.Output)]out byte minGainIndex,
                [ParameterDirectionAttribute(ParameterDirectionAttribute.Direction.Output)]out byte maxGainIndex
                );

        /// <summary>
        /// Takes only the channel, so no configuration is passed with the reset.
        /// </summary>
        [OriginalName("raldaren_adrv9001_Rx_GainControl_Reset")]
        int Reset(
            [ParameterDirectionAttribute(ParameterDirectionAttribute.Direction.Input)]common_ChannelNumber_e channel
        );

        [OriginalName("raldaren_adrv9001_Rx_GainControl_PinMode_Configure")]
        int PinMode_Configure(
            [ParameterDirectionAttribute(ParameterDirectionAttribute.Direction.Input)]common_ChannelNumber_e channel,
            [ParameterDirectionAttribute(ParameterDirectionAttribute.Direction.Input)]adrv9001_RxGainControlPinCfg_t config
        );

        [OriginalName("raldaren_adrv9001_Rx_GainControl_PinMode_Inspect")]
        int PinMode_Inspect(
            [ParameterDirectionAttribute(ParameterDirectionAttribute.Direction.Input)]common_ChannelNumber_e channel,
            [ParameterDirectionAttribute(ParameterDirectionAttribute.Direction.Output)]adrv9001_RxGainControlPinCfg_t config
        );
    }
}
