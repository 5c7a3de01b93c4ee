/*
 * Declares the transmit-side calls for the device as an interface, and every method returns an int
 * whose meaning the implementing class defines. Most settings come as a setter or Configure call
 * paired with a Get or Inspect call on the same data type. A name attribute gives each method a
 * prefixed function name, and a direction tag on each parameter says whether data goes in, comes
 * out, or both. Most calls take one channel enum value, while the table write takes a uint mask.
 */
using DortaTor.EvalClient.Adrv9001ProfileTypes;
using DortaTor.Peitho;

namespace DortaTor.EvalClient.Adrv9001
{
    /// <summary>
    /// The direction tags say how each argument moves, and the C# signature does not always show
    /// this: several Output parameters are not declared out.
    /// </summary>
    public interface Iadrv9001_tx
    {
        /// <summary>
        /// Configure and Inspect share adrv9001_TxAttenuationConfig_t, so a value read back by
        /// Attenuation_Inspect has the same shape that Attenuation_Configure accepts for the same
        /// channel.
        /// </summary>
        [OriginalName("raldaren_adrv9001_Tx_Attenuation_Configure")]
        int Attenuation_Configure([ParameterDirection(ParameterDirectionAttribute.Direction.Input)] common_ChannelNumber_e channel, [ParameterDirection(ParameterDirectionAttribute.Direction.Input)] adrv9001_TxAttenuationConfig_t config);
        /// <summary>
        /// The config argument is tagged Output but passed without out or ref, unlike the scalar
        /// getters below, so the caller supplies the argument.
        /// </summary>
        [OriginalName("raldaren_adrv9001_Tx_Attenuation_Inspect")]
        int Attenuation_Inspect([ParameterDirection(ParameterDirectionAttribute.Direction.Input)] common_ChannelNumber_e channel, [ParameterDirection(ParameterDirectionAttribute.Direction.Output)] adrv9001_TxAttenuationConfig_t config);
        [OriginalName("raldaren_adrv9001_Tx_AttenuationMode_Set")]
        int AttenuationMode_Set([ParameterDirection(ParameterDirectionAttribute.Direction.Input)] common_ChannelNumber_e channel, [ParameterDirection(ParameterDirectionAttribute.Direction.Input)] adrv9001_TxAttenuationControlMode_e mode);
        /// <summary>
        /// The mode comes back through out, so the caller does not need to create it first.
        /// </summary>
        [OriginalName("raldaren_adrv9001_Tx_AttenuationMode_Get")]
        int AttenuationMode_Get([ParameterDirection(ParameterDirectionAttribute.Direction.Input)] common_ChannelNumber_e channel, [ParameterDirection(ParameterDirectionAttribute.Direction.Output)] out adrv9001_TxAttenuationControlMode_e mode);
        /// <summary>
        /// attenuation_mdB is a ushort, so values below 0 or above 65535 cannot be expressed; in an
        /// unchecked context an int of 70000 cast to ushort wraps to 4464, so range-check before
        /// casting.
        /// </summary>
        [OriginalName("raldaren_adrv9001_Tx_Attenuation_Set")]
        int Attenuation_Set([ParameterDirection(ParameterDirectionAttribute.Direction.Input)] common_ChannelNumber_e channel, [ParameterDirection(ParameterDirectionAttribute.Direction.Input)] ushort attenuation_mdB);
        [OriginalName("raldaren_adrv9001_Tx_Attenuation_Get")]
        int Attenuation_Get([ParameterDirection(ParameterDirectionAttribute.Direction.Input)] common_ChannelNumber_e channel, [ParameterDirection(ParameterDirectionAttribute.Direction.Output)] out ushort attenuation_mdB);
        [OriginalName("raldaren_adrv9001_Tx_OutputPowerBoost_Set")]
        int OutputPowerBoost_Set([ParameterDirection(ParameterDirectionAttribute.Direction.Input)] common_ChannelNumber_e channel, [ParameterDirection(ParameterDirectionAttribute.Direction.Input)] bool boostEnable);
        [OriginalName("raldaren_adrv9001_Tx_OutputPowerBoost_Get")]
        int OutputPowerBoost_Get([ParameterDirection(ParameterDirectionAttribute.Direction.Input)] common_ChannelNumber_e channel, [ParameterDirection(ParameterDirectionAttribute.Direction.Output)] out bool boostEnabled);
        /// <summary>
        /// channelMask is a uint rather than a channel enum, so one write is addressed by a mask,
        /// while the read overloads take a single channel enum value; indexOffset is sent along
        /// with the rows.
        /// </summary>
        [OriginalName("raldaren_adrv9001_Tx_AttenuationTable_Write")]
        int AttenuationTable_Write([ParameterDirection(ParameterDirectionAttribute.Direction.Input)] uint channelMask, [ParameterDirection(ParameterDirectionAttribute.Direction.Input)] uint indexOffset, [ParameterDirection(ParameterDirectionAttribute.Direction.Input)] adrv9001_TxAttenTableRow_t[] attenTableRows);
        /// <summary>
        /// This overload has the same name attribute as the one above and adds arraySize; the two
        /// differ only in parameter count.
        /// </summary>
        [OriginalName("raldaren_adrv9001_Tx_AttenuationTable_Write")]
        int AttenuationTable_Write([ParameterDirection(ParameterDirectionAttribute.Direction.Input)] uint channelMask, [ParameterDirection(ParameterDirectionAttribute.Direction.Input)] uint indexOffset, [ParameterDirection(ParameterDirectionAttribute.Direction.Input)] adrv9001_TxAttenTableRow_t[] attenTableRows, [ParameterDirection(ParameterDirectionAttribute.Direction.Input)] uint arraySize);
        /// <summary>
        /// Here the row array is tagged InputOutput and numAttenIndicesRead comes back through out,
        /// so that count, not the array length, tells how many entries were read.
        /// </summary>
        [OriginalName("raldaren_adrv9001_Tx_AttenuationTable_Read")]
        int AttenuationTable_Read([ParameterDirection(ParameterDirectionAttribute.Direction.Input)] common_ChannelNumber_e channel, [ParameterDirection(ParameterDirectionAttribute.Direction.Input)] uint indexOffset, [ParameterDirection(ParameterDirectionAttribute.Direction.InputOutput)] adrv9001_TxAttenTableRow_t[] attenTableRows, [ParameterDirection(ParameterDirectionAttribute.Direction.Output)] out ushort numAttenIndicesRead);
        /// <summary>
        /// The sized overload tags the same array Output only and adds arraySize as an input.
        /// </summary>
        [OriginalName("raldaren_adrv9001_Tx_AttenuationTable_Read")]
        int AttenuationTable_Read([ParameterDirection(ParameterDirectionAttribute.Direction.Input)] common_ChannelNumber_e channel, [ParameterDirection(ParameterDirectionAttribute.Direction.Input)] uint indexOffset, [ParameterDirection(ParameterDirectionAttribute.Direction.Output)] adrv9001_TxAttenTableRow_t[] attenTableRows, [ParameterDirection(ParameterDirectionAttribute.Direction.Input)] uint arraySize, [ParameterDirection(ParameterDirectionAttribute.Direction.Output)] out ushort numAttenIndicesRead);
        /// <summary>
        /// PaProtection, InternalToneGeneration, SlewRateLimiter, PaRamp and Attenuation_PinControl
        /// follow one pattern: Configure sends a config for one channel, and Inspect takes an
        /// object of the same type tagged Output.
        /// </summary>
        [OriginalName("raldaren_adrv9001_Tx_PaProtection_Configure")]
        int PaProtection_Configure([ParameterDirection(ParameterDirectionAttribute.Direction.Input)] common_ChannelNumber_e channel, [ParameterDirection(ParameterDirectionAttribute.Direction.Input)] adrv9001_TxPaProtectCfg_t config);
        [OriginalName("raldaren_adrv9001_Tx_PaProtection_Inspect")]
        int PaProtection_Inspect([ParameterDirection(ParameterDirectionAttribute.Direction.Input)] common_ChannelNumber_e channel, [ParameterDirection(ParameterDirectionAttribute.Direction.Output)] adrv9001_TxPaProtectCfg_t config);
        [OriginalName("raldaren_adrv9001_Tx_InternalToneGeneration_Configure")]
        int InternalToneGeneration_Configure([ParameterDirection(ParameterDirectionAttribute.Direction.Input)] common_ChannelNumber_e channel, [ParameterDirection(ParameterDirectionAttribute.Direction.Input)] adrv9001_TxInternalToneGeneration_t tone);
        [OriginalName("raldaren_adrv9001_Tx_InternalToneGeneration_Inspect")]
        int InternalToneGeneration_Inspect([ParameterDirection(ParameterDirectionAttribute.Direction.Input)] common_ChannelNumber_e channel, [ParameterDirection(ParameterDirectionAttribute.Direction.Output)] adrv9001_TxInternalToneGeneration_t tone);
        [OriginalName("raldaren_adrv9001_Tx_SlewRateLimiter_Configure")]
        int SlewRateLimiter_Configure([ParameterDirection(ParameterDirectionAttribute.Direction.Input)] common_ChannelNumber_e channel, [ParameterDirection(ParameterDirectionAttribute.Direction.Input)] adrv9001_SlewRateLimiterCfg_t config);
        [OriginalName("raldaren_adrv9001_Tx_SlewRateLimiter_Inspect")]
        int SlewRateLimiter_Inspect([ParameterDirection(ParameterDirectionAttribute.Direction.Input)] common_ChannelNumber_e channel, [ParameterDirection(ParameterDirectionAttribute.Direction.Output)] adrv9001_SlewRateLimiterCfg_t config);
        [OriginalName("raldaren_adrv9001_Tx_PaRamp_Configure")]
        int PaRamp_Configure([ParameterDirection(ParameterDirectionAttribute.Direction.Input)] common_ChannelNumber_e channel, [ParameterDirection(ParameterDirectionAttribute.Direction.Input)] adrv9001_PaRampCfg_t paRampCfg);
        [OriginalName("raldaren_adrv9001_Tx_PaRamp_Inspect")]
        int PaRamp_Inspect([ParameterDirection(ParameterDirectionAttribute.Direction.Input)] common_ChannelNumber_e channel, [ParameterDirection(ParameterDirectionAttribute.Direction.Output)] adrv9001_PaRampCfg_t paRampCfg);
        [OriginalName("raldaren_adrv9001_Tx_Attenuation_PinControl_Configure")]
        int Attenuation_PinControl_Configure([ParameterDirection(ParameterDirectionAttribute.Direction.Input)] common_ChannelNumber_e channel, [ParameterDirection(ParameterDirectionAttribute.Direction.Input)] adrv9001_TxAttenuationPinControlCfg_t config);
        [OriginalName("raldaren_adrv9001_Tx_Attenuation_PinControl_Inspect")]
        int Attenuation_PinControl_Inspect([ParameterDirection(ParameterDirectionAttribute.Direction.Input)] common_ChannelNumber_e channel, [ParameterDirection(ParameterDirectionAttribute.Direction.Output)] adrv9001_TxAttenuationPinControlCfg_t config);
        /// <summary>
        /// frequencyOffset_Hz is a signed int, so offsets on either side of zero can be passed;
        /// immediate is a separate flag sent with it.
        /// </summary>
        [OriginalName("raldaren_adrv9001_Tx_FrequencyCorrection_Set")]
        int FrequencyCorrection_Set([ParameterDirection(ParameterDirectionAttribute.Direction.Input)] common_ChannelNumber_e channel, [ParameterDirection(ParameterDirectionAttribute.Direction.Input)] int frequencyOffset_Hz, [ParameterDirection(ParameterDirectionAttribute.Direction.Input)] bool immediate);
        [OriginalName("raldaren_adrv9001_Tx_DataPath_Loopback_Set")]
        int DataPath_Loopback_Set([ParameterDirection(ParameterDirectionAttribute.Direction.Input)] common_ChannelNumber_e channel, [ParameterDirection(ParameterDirectionAttribute.Direction.Input)] bool loopbackEnable);
        /// <summary>
        /// This method takes no channel or mask, so its Output status object is its only argument.
        /// </summary>
        [OriginalName("raldaren_adrv9001_Tx_LolActuatorFilterDcOffset_Status_Get")]
        int LolActuatorFilterDcOffset_Status_Get([ParameterDirection(ParameterDirectionAttribute.Direction.Output)] adrv9001_TxlolActuatorFilterDcOffsetStatus_t status);
    }
}
