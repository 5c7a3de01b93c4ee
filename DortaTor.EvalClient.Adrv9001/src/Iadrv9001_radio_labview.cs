/*
 * Extends the radio interface with _labview-suffixed copies of the five channel-list calls that
 * take an explicit uint length. Each copy keeps the parameter list of the base overload it mirrors
 * but has its own name instead of sharing an overloaded one. Unlike the base members, these carry
 * only ParameterDirection tags and no OriginalName attribute.
 */
using DortaTor.Peitho;

namespace DortaTor.EvalClient.Adrv9001
{
    /// <summary>
    /// An implementer must also supply every Iadrv9001_radio member, so this interface adds to the
    /// base set rather than replacing it.
    /// </summary>
    public interface Iadrv9001_radio_labview : Iadrv9001_radio
    {
                /// <summary>
                /// Takes the same inputs in the same order as the four-argument base
                /// Channels_Prime: ports, channels, length, then the flag.
                /// </summary>
                int Channels_Prime_labview([ParameterDirection(ParameterDirectionAttribute.Direction.Input)] common_Port_e[] ports, [ParameterDirection(ParameterDirectionAttribute.Direction.Input)] common_ChannelNumber_e[] channels, [ParameterDirection(ParameterDirectionAttribute.Direction.Input)] uint length, [ParameterDirection(ParameterDirectionAttribute.Direction.Input)] bool prime);
                int Channels_EnableRf_labview([ParameterDirection(ParameterDirectionAttribute.Direction.Input)] common_Port_e[] ports, [ParameterDirection(ParameterDirectionAttribute.Direction.Input)] common_ChannelNumber_e[] channels, [ParameterDirection(ParameterDirectionAttribute.Direction.Input)] uint length, [ParameterDirection(ParameterDirectionAttribute.Direction.Input)] bool enable);
                int Channels_PowerDown_labview([ParameterDirection(ParameterDirectionAttribute.Direction.Input)] common_Port_e[] ports, [ParameterDirection(ParameterDirectionAttribute.Direction.Input)] common_ChannelNumber_e[] channels, [ParameterDirection(ParameterDirectionAttribute.Direction.Input)] uint length);
                int Channels_PowerUp_labview([ParameterDirection(ParameterDirectionAttribute.Direction.Input)] common_Port_e[] ports, [ParameterDirection(ParameterDirectionAttribute.Direction.Input)] common_ChannelNumber_e[] channels, [ParameterDirection(ParameterDirectionAttribute.Direction.Input)] uint length);
                /// <summary>
                /// Returns a byte, as the base MailboxChannelMask_Get does, where the other four
                /// calls here return int.
                /// </summary>
                byte MailboxChannelMask_Get_labview([ParameterDirection(ParameterDirectionAttribute.Direction.Input)] common_Port_e[] ports, [ParameterDirection(ParameterDirectionAttribute.Direction.Input)] common_ChannelNumber_e[] channels, [ParameterDirection(ParameterDirectionAttribute.Direction.Input)] uint length);
    }
}
