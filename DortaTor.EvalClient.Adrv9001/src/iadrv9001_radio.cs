/*
 * Declares the radio control calls as interface methods, each tied to a name string by an
 * OriginalName attribute, with every parameter tagged Input or Output through ParameterDirection.
 * Single-channel calls take a port and a channel number. The plural Channels_ calls and
 * MailboxChannelMask_Get take port and channel arrays in two overloads that share one name string,
 * one of which adds a uint length. Results come back through the return value, through C# out
 * parameters for enums, bools and uints, or by filling a structure the caller passes tagged
 * Output. Most Configure or Set calls pair with an Inspect or Get call that takes the same key and
 * the same structure type.
 */
using DortaTor.Peitho;
using DortaTor.EvalClient.Adrv9001ProfileTypes;

namespace DortaTor.EvalClient.Adrv9001
{
    /// <summary>
    /// Only signatures and attributes are fixed here. Class-typed Output arguments carry no out
    /// keyword, so the ParameterDirection tag is the only mark separating them from Input ones of
    /// the same type.
    /// </summary>
    public interface Iadrv9001_radio
    {
        /// <summary>
        /// The carrier structure is tagged Input here, while Carrier_Inspect takes the same port,
        /// channel and adrv9001_Carrier_t with the structure tagged Output.
        /// </summary>
        [OriginalName("raldaren_adrv9001_Radio_Carrier_Configure")]
        int Carrier_Configure([ParameterDirection(ParameterDirectionAttribute.Direction.Input)] common_Port_e port, [ParameterDirection(ParameterDirectionAttribute.Direction.Input)] common_ChannelNumber_e channel, [ParameterDirection(ParameterDirectionAttribute.Direction.Input)] adrv9001_Carrier_t carrier);
        [OriginalName("raldaren_adrv9001_Radio_Carrier_Inspect")]
        int Carrier_Inspect([ParameterDirection(ParameterDirectionAttribute.Direction.Input)] common_Port_e port, [ParameterDirection(ParameterDirectionAttribute.Direction.Input)] common_ChannelNumber_e channel, [ParameterDirection(ParameterDirectionAttribute.Direction.Output)] adrv9001_Carrier_t carrier);
        /// <summary>
        /// Keyed by the PLL enum alone, with no port or channel, as are PllStatus_Get,
        /// PllLoopFilter_Set/Get and RfLogenDivider_Get.
        /// </summary>
        [OriginalName("raldaren_adrv9001_Radio_Pll_Configure")]
        int Pll_Configure([ParameterDirection(ParameterDirectionAttribute.Direction.Input)] adrv9001_Pll_e pllId, [ParameterDirection(ParameterDirectionAttribute.Direction.Input)] adrv9001_PllConfig_t pllConfig);
        /// <summary>
        /// Like the other Inspect and Get calls, pllConfig here is marked Output, so the call fills
        /// in the instance the caller passes.
        /// </summary>
        [OriginalName("raldaren_adrv9001_Radio_Pll_Inspect")]
        int Pll_Inspect([ParameterDirection(ParameterDirectionAttribute.Direction.Input)] adrv9001_Pll_e pllId, [ParameterDirection(ParameterDirectionAttribute.Direction.Output)] adrv9001_PllConfig_t pllConfig);
        /// <summary>
        /// Uses a C# out bool, so unlike Pll_Inspect the caller supplies no instance to be filled.
        /// </summary>
        [OriginalName("raldaren_adrv9001_Radio_PllStatus_Get")]
        int PllStatus_Get([ParameterDirection(ParameterDirectionAttribute.Direction.Input)] adrv9001_Pll_e pll, [ParameterDirection(ParameterDirectionAttribute.Direction.Output)] out bool locked);
        /// <summary>
        /// The mode is keyed by port and channel, and ChannelEnableMode_Get hands it back through
        /// an out enum rather than a caller-supplied object.
        /// </summary>
        [OriginalName("raldaren_adrv9001_Radio_ChannelEnableMode_Set")]
        int ChannelEnableMode_Set([ParameterDirection(ParameterDirectionAttribute.Direction.Input)] common_Port_e port, [ParameterDirection(ParameterDirectionAttribute.Direction.Input)] common_ChannelNumber_e channel, [ParameterDirection(ParameterDirectionAttribute.Direction.Input)] adrv9001_ChannelEnableMode_e mode);
        [OriginalName("raldaren_adrv9001_Radio_ChannelEnableMode_Get")]
        int ChannelEnableMode_Get([ParameterDirection(ParameterDirectionAttribute.Direction.Input)] common_Port_e port, [ParameterDirection(ParameterDirectionAttribute.Direction.Input)] common_ChannelNumber_e channel, [ParameterDirection(ParameterDirectionAttribute.Direction.Output)] out adrv9001_ChannelEnableMode_e mode);
        /// <summary>
        /// Takes no port or channel, so the whole radio state lands in the caller's
        /// adrv9001_RadioState_t, while Channel_State_Get below reports a single channel as an out
        /// enum.
        /// </summary>
        [OriginalName("raldaren_adrv9001_Radio_State_Get")]
        int State_Get([ParameterDirection(ParameterDirectionAttribute.Direction.Output)] adrv9001_RadioState_t radioState);
        [OriginalName("raldaren_adrv9001_Radio_Channel_State_Get")]
        int Channel_State_Get([ParameterDirection(ParameterDirectionAttribute.Direction.Input)] common_Port_e port, [ParameterDirection(ParameterDirectionAttribute.Direction.Input)] common_ChannelNumber_e channel, [ParameterDirection(ParameterDirectionAttribute.Direction.Output)] out adrv9001_ChannelState_e channelState);
        /// <summary>
        /// One bool covers both directions instead of separate prime and unprime calls, and both
        /// Channels_Prime overloads carry the same flag.
        /// </summary>
        [OriginalName("raldaren_adrv9001_Radio_Channel_Prime")]
        int Channel_Prime([ParameterDirection(ParameterDirectionAttribute.Direction.Input)] common_Port_e port, [ParameterDirection(ParameterDirectionAttribute.Direction.Input)] common_ChannelNumber_e channel, [ParameterDirection(ParameterDirectionAttribute.Direction.Input)] bool prime);
        /// <summary>
        /// The two Channels_Prime overloads share one name string and differ only by the uint
        /// length placed before the bool, so positional callers must keep the order ports,
        /// channels, length, prime.
        /// </summary>
        [OriginalName("raldaren_adrv9001_Radio_Channels_Prime")]
        int Channels_Prime([ParameterDirection(ParameterDirectionAttribute.Direction.Input)] common_Port_e[] ports, [ParameterDirection(ParameterDirectionAttribute.Direction.Input)] common_ChannelNumber_e[] channels, [ParameterDirection(ParameterDirectionAttribute.Direction.Input)] bool prime);
        [OriginalName("raldaren_adrv9001_Radio_Channels_Prime")]
        int Channels_Prime([ParameterDirection(ParameterDirectionAttribute.Direction.Input)] common_Port_e[] ports, [ParameterDirection(ParameterDirectionAttribute.Direction.Input)] common_ChannelNumber_e[] channels, [ParameterDirection(ParameterDirectionAttribute.Direction.Input)] uint length, [ParameterDirection(ParameterDirectionAttribute.Direction.Input)] bool prime);
        /// <summary>
        /// Follows the same single-channel shape as Channel_Prime: port, channel, then a bool
        /// naming the direction.
        /// </summary>
        [OriginalName("raldaren_adrv9001_Radio_Channel_EnableRf")]
        int Channel_EnableRf([ParameterDirection(ParameterDirectionAttribute.Direction.Input)] common_Port_e port, [ParameterDirection(ParameterDirectionAttribute.Direction.Input)] common_ChannelNumber_e channel, [ParameterDirection(ParameterDirectionAttribute.Direction.Input)] bool enable);
        /// <summary>
        /// As with Channels_Prime, the length overload inserts the uint before the bool, and both
        /// overloads share one name string.
        /// </summary>
        [OriginalName("raldaren_adrv9001_Radio_Channels_EnableRf")]
        int Channels_EnableRf([ParameterDirection(ParameterDirectionAttribute.Direction.Input)] common_Port_e[] ports, [ParameterDirection(ParameterDirectionAttribute.Direction.Input)] common_ChannelNumber_e[] channels, [ParameterDirection(ParameterDirectionAttribute.Direction.Input)] bool enable);
        [OriginalName("raldaren_adrv9001_Radio_Channels_EnableRf")]
        int Channels_EnableRf([ParameterDirection(ParameterDirectionAttribute.Direction.Input)] common_Port_e[] ports, [ParameterDirection(ParameterDirectionAttribute.Direction.Input)] common_ChannelNumber_e[] channels, [ParameterDirection(ParameterDirectionAttribute.Direction.Input)] uint length, [ParameterDirection(ParameterDirectionAttribute.Direction.Input)] bool enable);
        /// <summary>
        /// Takes no flag, unlike Prime and EnableRf, so powering down and powering up each get
        /// their own single and list calls.
        /// </summary>
        [OriginalName("raldaren_adrv9001_Radio_Channel_PowerDown")]
        int Channel_PowerDown([ParameterDirection(ParameterDirectionAttribute.Direction.Input)] common_Port_e port, [ParameterDirection(ParameterDirectionAttribute.Direction.Input)] common_ChannelNumber_e channel);
        /// <summary>
        /// The array overload without length and the one with length share one name string; the
        /// same pattern holds for Channels_PowerUp below.
        /// </summary>
        [OriginalName("raldaren_adrv9001_Radio_Channels_PowerDown")]
        int Channels_PowerDown([ParameterDirection(ParameterDirectionAttribute.Direction.Input)] common_Port_e[] ports, [ParameterDirection(ParameterDirectionAttribute.Direction.Input)] common_ChannelNumber_e[] channels);
        [OriginalName("raldaren_adrv9001_Radio_Channels_PowerDown")]
        int Channels_PowerDown([ParameterDirection(ParameterDirectionAttribute.Direction.Input)] common_Port_e[] ports, [ParameterDirection(ParameterDirectionAttribute.Direction.Input)] common_ChannelNumber_e[] channels, [ParameterDirection(ParameterDirectionAttribute.Direction.Input)] uint length);
        [OriginalName("raldaren_adrv9001_Radio_Channel_PowerUp")]
        int Channel_PowerUp([ParameterDirection(ParameterDirectionAttribute.Direction.Input)] common_Port_e port, [ParameterDirection(ParameterDirectionAttribute.Direction.Input)] common_ChannelNumber_e channel);
        [OriginalName("raldaren_adrv9001_Radio_Channels_PowerUp")]
        int Channels_PowerUp([ParameterDirection(ParameterDirectionAttribute.Direction.Input)] common_Port_e[] ports, [ParameterDirection(ParameterDirectionAttribute.Direction.Input)] common_ChannelNumber_e[] channels);
        [OriginalName("raldaren_adrv9001_Radio_Channels_PowerUp")]
        int Channels_PowerUp([ParameterDirection(ParameterDirectionAttribute.Direction.Input)] common_Port_e[] ports, [ParameterDirection(ParameterDirectionAttribute.Direction.Input)] common_ChannelNumber_e[] channels, [ParameterDirection(ParameterDirectionAttribute.Direction.Input)] uint length);
        /// <summary>
        /// ToCalibrated, ToPrimed and ToRfEnabled each fix the target in the method name, while
        /// Channel_ToState takes it as a parameter.
        /// </summary>
        [OriginalName("raldaren_adrv9001_Radio_Channel_ToCalibrated")]
        int Channel_ToCalibrated([ParameterDirection(ParameterDirectionAttribute.Direction.Input)] common_Port_e port, [ParameterDirection(ParameterDirectionAttribute.Direction.Input)] common_ChannelNumber_e channel);
        [OriginalName("raldaren_adrv9001_Radio_Channel_ToPrimed")]
        int Channel_ToPrimed([ParameterDirection(ParameterDirectionAttribute.Direction.Input)] common_Port_e port, [ParameterDirection(ParameterDirectionAttribute.Direction.Input)] common_ChannelNumber_e channel);
        [OriginalName("raldaren_adrv9001_Radio_Channel_ToRfEnabled")]
        int Channel_ToRfEnabled([ParameterDirection(ParameterDirectionAttribute.Direction.Input)] common_Port_e port, [ParameterDirection(ParameterDirectionAttribute.Direction.Input)] common_ChannelNumber_e channel);
        /// <summary>
        /// The target uses adrv9001_ChannelState_e, the same enum Channel_State_Get reports, so a
        /// state read back there can be passed here unchanged.
        /// </summary>
        [OriginalName("raldaren_adrv9001_Radio_Channel_ToState")]
        int Channel_ToState([ParameterDirection(ParameterDirectionAttribute.Direction.Input)] common_Port_e port, [ParameterDirection(ParameterDirectionAttribute.Direction.Input)] common_ChannelNumber_e channel, [ParameterDirection(ParameterDirectionAttribute.Direction.Input)] adrv9001_ChannelState_e state);
        /// <summary>
        /// The loop filter structure is tagged Input here and Output in PllLoopFilter_Get, keyed
        /// only by the PLL.
        /// </summary>
        [OriginalName("raldaren_adrv9001_Radio_PllLoopFilter_Set")]
        int PllLoopFilter_Set([ParameterDirection(ParameterDirectionAttribute.Direction.Input)] adrv9001_Pll_e pll, [ParameterDirection(ParameterDirectionAttribute.Direction.Input)] adrv9001_PllLoopFilterCfg_t pllLoopFilterConfig);
        [OriginalName("raldaren_adrv9001_Radio_PllLoopFilter_Get")]
        int PllLoopFilter_Get([ParameterDirection(ParameterDirectionAttribute.Direction.Input)] adrv9001_Pll_e pll, [ParameterDirection(ParameterDirectionAttribute.Direction.Output)] adrv9001_PllLoopFilterCfg_t pllLoopFilterConfig);
        /// <summary>
        /// Returns its byte result directly, as do both MailboxChannelMask_Get overloads, while the
        /// other members return int.
        /// </summary>
        [OriginalName("raldaren_adrv9001_Radio_MailboxChannel_Get")]
        byte MailboxChannel_Get([ParameterDirection(ParameterDirectionAttribute.Direction.Input)] common_Port_e port, [ParameterDirection(ParameterDirectionAttribute.Direction.Input)] common_ChannelNumber_e channel);
        /// <summary>
        /// Takes port and channel arrays where MailboxChannel_Get takes a single pair, and reuses
        /// one name string for both overloads.
        /// </summary>
        [OriginalName("raldaren_adrv9001_Radio_MailboxChannelMask_Get")]
        byte MailboxChannelMask_Get([ParameterDirection(ParameterDirectionAttribute.Direction.Input)] common_Port_e[] ports, [ParameterDirection(ParameterDirectionAttribute.Direction.Input)] common_ChannelNumber_e[] channels);
        [OriginalName("raldaren_adrv9001_Radio_MailboxChannelMask_Get")]
        byte MailboxChannelMask_Get([ParameterDirection(ParameterDirectionAttribute.Direction.Input)] common_Port_e[] ports, [ParameterDirection(ParameterDirectionAttribute.Direction.Input)] common_ChannelNumber_e[] channels, [ParameterDirection(ParameterDirectionAttribute.Direction.Input)] uint length);
        /// <summary>
        /// Pairs with ChannelEnablementDelays_Inspect, which takes the same port, channel and
        /// delays type with the structure tagged Output.
        /// </summary>
        [OriginalName("raldaren_adrv9001_Radio_ChannelEnablementDelays_Configure")]
        int ChannelEnablementDelays_Configure([ParameterDirection(ParameterDirectionAttribute.Direction.Input)] common_Port_e port, [ParameterDirection(ParameterDirectionAttribute.Direction.Input)] common_ChannelNumber_e channel, [ParameterDirection(ParameterDirectionAttribute.Direction.Input)] adrv9001_ChannelEnablementDelays_t delays);
        [OriginalName("raldaren_adrv9001_Radio_ChannelEnablementDelays_Inspect")]
        int ChannelEnablementDelays_Inspect([ParameterDirection(ParameterDirectionAttribute.Direction.Input)] common_Port_e port, [ParameterDirection(ParameterDirectionAttribute.Direction.Input)] common_ChannelNumber_e channel, [ParameterDirection(ParameterDirectionAttribute.Direction.Output)] adrv9001_ChannelEnablementDelays_t delays);
        /// <summary>
        /// The only member with no parameters at all: it names no port, channel or PLL.
        /// </summary>
        [OriginalName("raldaren_adrv9001_Radio_ToMcsReady")]
        int ToMcsReady();
        /// <summary>
        /// The divider comes back through an out uint selected by the PLL enum, so the caller
        /// passes no instance.
        /// </summary>
        [OriginalName("raldaren_adrv9001_Radio_RfLogenDivider_Get")]
        int RfLogenDivider_Get([ParameterDirection(ParameterDirectionAttribute.Direction.Input)] adrv9001_Pll_e pll, [ParameterDirection(ParameterDirectionAttribute.Direction.Output)] out uint RfLogenDivider);
        /// <summary>
        /// Puts the coefficient buffer and bank selector before port and channel, the reverse of
        /// the other per-channel calls, which lead with port and channel. This call has no Get or
        /// Inspect counterpart among these members.
        /// </summary>
        [OriginalName("raldaren_adrv9001_Radio_PfirWbNbCompChFilter_Set")]
        int PfirWbNbCompChFilter_Set([ParameterDirection(ParameterDirectionAttribute.Direction.Input)] adrv9001_PfirWbNbBuffer_t pfirCoeff, [ParameterDirection(ParameterDirectionAttribute.Direction.Input)] adrv9001_PfirBank_e bankSel, [ParameterDirection(ParameterDirectionAttribute.Direction.Input)] common_Port_e port, [ParameterDirection(ParameterDirectionAttribute.Direction.Input)] common_ChannelNumber_e channel);
    }
}
