/*
 * Implements the Tx control interface as methods that take channel, configuration or table
 * arguments and return a status of 0 without storing anything, so calls share no state and can run
 * in any order. Getters with C# out parameters give fixed values: bypass attenuation mode, 0
 * attenuation, boost off and zero table rows read. Configuration objects and arrays tagged as
 * outputs come back exactly as the caller passed them. Each table method has a short overload that
 * takes the row count from the array length and forwards to the full overload. Every method is
 * virtual, so a subclass can override any of them to return other codes or data.
 */
using DortaTor.Peitho;
using DortaTor.EvalClient.Adrv9001ProfileTypes;

namespace DortaTor.EvalClient.Adrv9001
{
    /// <summary>
    /// Tx Control
    /// </summary>
    public class Mockadrv9001_tx : FeatureSet, Iadrv9001_tx
    {
        
        
		/// <summary>
		/// Hands the execution context to the FeatureSet base. The class declares no fields of its
		/// own, so nothing else is set up here.
		/// </summary>
		public Mockadrv9001_tx(ExecutionContextBase executionContext) : base(executionContext)
        {
        }
        
		/// <summary>
		/// Returns 0 for any channel and config, including a null config, because neither argument
		/// is read. A caller checking the status therefore sees success for every input.
		/// </summary>
		[OriginalName("raldaren_adrv9001_Tx_Attenuation_Configure")]
		public virtual int Attenuation_Configure(
                    [ParameterDirection(ParameterDirectionAttribute.Direction.In)] 
				common_ChannelNumber_e channel, 
                    [ParameterDirection(ParameterDirectionAttribute.Direction.In)] 
				adrv9001_TxAttenuationConfig_t config		)
		{
			return 0;  			
		}
        
		/// <summary>
		/// Although config is tagged as an output, the body writes nothing into it. The caller gets
		/// back the same object with whatever fields it held before the call, plus a status of 0.
		/// </summary>
		[OriginalName("raldaren_adrv9001_Tx_Attenuation_Inspect")]
		public virtual int Attenuation_Inspect(
                    [ParameterDirection(ParameterDirectionAttribute.Direction.In)] 
				common_ChannelNumber_e channel, 
                    [ParameterDirection(ParameterDirectionAttribute.Direction.Out)] 
				adrv9001_TxAttenuationConfig_t config		)
		{
			return 0;  			
		}
        
		/// <summary>
		/// The mode is discarded rather than stored, so a later AttenuationMode_Get still reports
		/// bypass whatever was passed here.
		/// </summary>
		[OriginalName("raldaren_adrv9001_Tx_AttenuationMode_Set")]
		public virtual int AttenuationMode_Set(
                    [ParameterDirection(ParameterDirectionAttribute.Direction.In)] 
				common_ChannelNumber_e channel, 
                    [ParameterDirection(ParameterDirectionAttribute.Direction.In)] 
				adrv9001_TxAttenuationControlMode_e mode		)
		{
			return 0;  			
		}
        
		[OriginalName("raldaren_adrv9001_Tx_AttenuationMode_Get")]
		public virtual int AttenuationMode_Get(
                    [ParameterDirection(ParameterDirectionAttribute.Direction.In)] 
				common_ChannelNumber_e channel, 
                    [ParameterDirection(ParameterDirectionAttribute.Direction.Out)] 
				out adrv9001_TxAttenuationControlMode_e mode		)
		{
			// An out parameter must be assigned before the method returns. Here it is bypass
			// regardless of channel and of any earlier AttenuationMode_Set call.
			mode = adrv9001_TxAttenuationControlMode_e.ADRV9001_TX_ATTENUATION_CONTROL_MODE_BYPASS;
			return 0;  			
		}
        
		/// <summary>
		/// Any ushort value from 0 through 65535 is accepted without a range check. The value is
		/// not kept, so Attenuation_Get does not reflect it.
		/// </summary>
		[OriginalName("raldaren_adrv9001_Tx_Attenuation_Set")]
		public virtual int Attenuation_Set(
                    [ParameterDirection(ParameterDirectionAttribute.Direction.In)] 
				common_ChannelNumber_e channel, 
                    [ParameterDirection(ParameterDirectionAttribute.Direction.In)] 
				ushort attenuation_mdB		)
		{
			return 0;  			
		}
        
		[OriginalName("raldaren_adrv9001_Tx_Attenuation_Get")]
		public virtual int Attenuation_Get(
                    [ParameterDirection(ParameterDirectionAttribute.Direction.In)] 
				common_ChannelNumber_e channel, 
                    [ParameterDirection(ParameterDirectionAttribute.Direction.Out)] 
				out ushort attenuation_mdB		)
		{
			// Always 0, whatever the channel or any value passed earlier to Attenuation_Set.
			attenuation_mdB = 0;
			return 0;  			
		}
        
		/// <summary>
		/// boostEnable is ignored, so OutputPowerBoost_Get keeps reporting false after either true
		/// or false is passed here.
		/// </summary>
		[OriginalName("raldaren_adrv9001_Tx_OutputPowerBoost_Set")]
		public virtual int OutputPowerBoost_Set(
                    [ParameterDirection(ParameterDirectionAttribute.Direction.In)] 
				common_ChannelNumber_e channel, 
                    [ParameterDirection(ParameterDirectionAttribute.Direction.In)] 
				bool boostEnable		)
		{
			return 0;  			
		}
        
		[OriginalName("raldaren_adrv9001_Tx_OutputPowerBoost_Get")]
		public virtual int OutputPowerBoost_Get(
                    [ParameterDirection(ParameterDirectionAttribute.Direction.In)] 
				common_ChannelNumber_e channel, 
                    [ParameterDirection(ParameterDirectionAttribute.Direction.Out)] 
				out bool boostEnabled		)
		{
			// Fixed at false for every channel.
			boostEnabled = false;
			return 0;  			
		}
        
		/// <summary>
		/// Derives arraySize from the array so callers need not pass it; for example, a 4-row array
		/// forwards arraySize 4. A null array throws NullReferenceException on the Length access
		/// before the full overload runs.
		/// </summary>
		[OriginalName("raldaren_adrv9001_Tx_AttenuationTable_Write")]
		public virtual int AttenuationTable_Write(
                    [ParameterDirection(ParameterDirectionAttribute.Direction.In)] 
				uint channelMask, 
                    [ParameterDirection(ParameterDirectionAttribute.Direction.In)] 
				uint indexOffset, 
                    [ParameterDirection(ParameterDirectionAttribute.Direction.In)] 
				adrv9001_TxAttenTableRow_t[] attenTableRows		)
		{
			return AttenuationTable_Write(channelMask, indexOffset, attenTableRows, (uint)attenTableRows.Length);
		}

		/// <summary>
		/// Returns 0 without using channelMask or indexOffset and without checking that arraySize
		/// matches attenTableRows.Length, so a mismatched size still succeeds. None of the rows is
		/// kept.
		/// </summary>
		[OriginalName("raldaren_adrv9001_Tx_AttenuationTable_Write")]
		public virtual int AttenuationTable_Write(
                    [ParameterDirection(ParameterDirectionAttribute.Direction.In)] 
				uint channelMask, 
                    [ParameterDirection(ParameterDirectionAttribute.Direction.In)] 
				uint indexOffset, 
                    [ParameterDirection(ParameterDirectionAttribute.Direction.In)] 
				adrv9001_TxAttenTableRow_t[] attenTableRows, 
                    [ParameterDirection(ParameterDirectionAttribute.Direction.In)] 
				uint arraySize		)
		{
			return 0;  			
		}
        
		/// <summary>
		/// Forwards the same way as the write overload: a 16-element buffer requests up to 16 rows,
		/// and the full overload supplies numAttenIndicesRead. This overload tags the array In|Out,
		/// while the full overload tags it Out only.
		/// </summary>
		[OriginalName("raldaren_adrv9001_Tx_AttenuationTable_Read")]
		public virtual int AttenuationTable_Read(
                    [ParameterDirection(ParameterDirectionAttribute.Direction.In)] 
				common_ChannelNumber_e channel, 
                    [ParameterDirection(ParameterDirectionAttribute.Direction.In)] 
				uint indexOffset, 
                    [ParameterDirection(ParameterDirectionAttribute.Direction.In | ParameterDirectionAttribute.Direction.Out)] 
				adrv9001_TxAttenTableRow_t[] attenTableRows, 
                    [ParameterDirection(ParameterDirectionAttribute.Direction.Out)] 
				out ushort numAttenIndicesRead		)
		{
			return AttenuationTable_Read(channel, indexOffset, attenTableRows, (uint)attenTableRows.Length, out numAttenIndicesRead);
		}

		[OriginalName("raldaren_adrv9001_Tx_AttenuationTable_Read")]
		public virtual int AttenuationTable_Read(
                    [ParameterDirection(ParameterDirectionAttribute.Direction.In)] 
				common_ChannelNumber_e channel, 
                    [ParameterDirection(ParameterDirectionAttribute.Direction.In)] 
				uint indexOffset, 
                    [ParameterDirection(ParameterDirectionAttribute.Direction.Out)] 
				adrv9001_TxAttenTableRow_t[] attenTableRows, 
                    [ParameterDirection(ParameterDirectionAttribute.Direction.In)] 
				uint arraySize, 
                    [ParameterDirection(ParameterDirectionAttribute.Direction.Out)] 
				out ushort numAttenIndicesRead		)
		{
			// Reports zero rows read for any offset and size and leaves every element of
			// attenTableRows as the caller supplied it. Callers should therefore go by
			// numAttenIndicesRead rather than the buffer contents.
			numAttenIndicesRead = 0;
			return 0;  			
		}
        
		/// <summary>
		/// Ignores both arguments and stores nothing, so PaProtection_Inspect cannot echo this
		/// config back.
		/// </summary>
		[OriginalName("raldaren_adrv9001_Tx_PaProtection_Configure")]
		public virtual int PaProtection_Configure(
                    [ParameterDirection(ParameterDirectionAttribute.Direction.In)] 
				common_ChannelNumber_e channel, 
                    [ParameterDirection(ParameterDirectionAttribute.Direction.In)] 
				adrv9001_TxPaProtectCfg_t config		)
		{
			return 0;  			
		}
        
		/// <summary>
		/// The config argument is returned unchanged despite its output tag.
		/// </summary>
		[OriginalName("raldaren_adrv9001_Tx_PaProtection_Inspect")]
		public virtual int PaProtection_Inspect(
                    [ParameterDirection(ParameterDirectionAttribute.Direction.In)] 
				common_ChannelNumber_e channel, 
                    [ParameterDirection(ParameterDirectionAttribute.Direction.Out)] 
				adrv9001_TxPaProtectCfg_t config		)
		{
			return 0;  			
		}
        
		/// <summary>
		/// The tone settings are neither applied nor kept, and the status is 0 for any channel.
		/// </summary>
		[OriginalName("raldaren_adrv9001_Tx_InternalToneGeneration_Configure")]
		public virtual int InternalToneGeneration_Configure(
                    [ParameterDirection(ParameterDirectionAttribute.Direction.In)] 
				common_ChannelNumber_e channel, 
                    [ParameterDirection(ParameterDirectionAttribute.Direction.In)] 
				adrv9001_TxInternalToneGeneration_t tone		)
		{
			return 0;  			
		}
        
		/// <summary>
		/// Leaves the tone object as passed and returns 0.
		/// </summary>
		[OriginalName("raldaren_adrv9001_Tx_InternalToneGeneration_Inspect")]
		public virtual int InternalToneGeneration_Inspect(
                    [ParameterDirection(ParameterDirectionAttribute.Direction.In)] 
				common_ChannelNumber_e channel, 
                    [ParameterDirection(ParameterDirectionAttribute.Direction.Out)] 
				adrv9001_TxInternalToneGeneration_t tone		)
		{
			return 0;  			
		}
        
		/// <summary>
		/// The slew-rate settings are discarded, so SlewRateLimiter_Inspect does not return them.
		/// </summary>
		[OriginalName("raldaren_adrv9001_Tx_SlewRateLimiter_Configure")]
		public virtual int SlewRateLimiter_Configure(
                    [ParameterDirection(ParameterDirectionAttribute.Direction.In)] 
				common_ChannelNumber_e channel, 
                    [ParameterDirection(ParameterDirectionAttribute.Direction.In)] 
				adrv9001_SlewRateLimiterCfg_t config		)
		{
			return 0;  			
		}
        
		/// <summary>
		/// config is left untouched, so its fields are whatever the caller set beforehand.
		/// </summary>
		[OriginalName("raldaren_adrv9001_Tx_SlewRateLimiter_Inspect")]
		public virtual int SlewRateLimiter_Inspect(
                    [ParameterDirection(ParameterDirectionAttribute.Direction.In)] 
				common_ChannelNumber_e channel, 
                    [ParameterDirection(ParameterDirectionAttribute.Direction.Out)] 
				adrv9001_SlewRateLimiterCfg_t config		)
		{
			return 0;  			
		}
        
		/// <summary>
		/// paRampCfg is not read or stored, and the status is 0.
		/// </summary>
		[OriginalName("raldaren_adrv9001_Tx_PaRamp_Configure")]
		public virtual int PaRamp_Configure(
                    [ParameterDirection(ParameterDirectionAttribute.Direction.In)] 
				common_ChannelNumber_e channel, 
                    [ParameterDirection(ParameterDirectionAttribute.Direction.In)] 
				adrv9001_PaRampCfg_t paRampCfg		)
		{
			return 0;  			
		}
        
		/// <summary>
		/// paRampCfg is returned as passed, with no fields filled in.
		/// </summary>
		[OriginalName("raldaren_adrv9001_Tx_PaRamp_Inspect")]
		public virtual int PaRamp_Inspect(
                    [ParameterDirection(ParameterDirectionAttribute.Direction.In)] 
				common_ChannelNumber_e channel, 
                    [ParameterDirection(ParameterDirectionAttribute.Direction.Out)] 
				adrv9001_PaRampCfg_t paRampCfg		)
		{
			return 0;  			
		}
        
		/// <summary>
		/// The pin-control settings are discarded for every channel.
		/// </summary>
		[OriginalName("raldaren_adrv9001_Tx_Attenuation_PinControl_Configure")]
		public virtual int Attenuation_PinControl_Configure(
                    [ParameterDirection(ParameterDirectionAttribute.Direction.In)] 
				common_ChannelNumber_e channel, 
                    [ParameterDirection(ParameterDirectionAttribute.Direction.In)] 
				adrv9001_TxAttenuationPinControlCfg_t config		)
		{
			return 0;  			
		}
        
		/// <summary>
		/// config keeps the caller's values, since nothing is written to it.
		/// </summary>
		[OriginalName("raldaren_adrv9001_Tx_Attenuation_PinControl_Inspect")]
		public virtual int Attenuation_PinControl_Inspect(
                    [ParameterDirection(ParameterDirectionAttribute.Direction.In)] 
				common_ChannelNumber_e channel, 
                    [ParameterDirection(ParameterDirectionAttribute.Direction.Out)] 
				adrv9001_TxAttenuationPinControlCfg_t config		)
		{
			return 0;  			
		}
        
		/// <summary>
		/// Accepts any int offset, negative, zero or positive, and either value of immediate. None
		/// of them changes state, and the call returns 0.
		/// </summary>
		[OriginalName("raldaren_adrv9001_Tx_FrequencyCorrection_Set")]
		public virtual int FrequencyCorrection_Set(
                    [ParameterDirection(ParameterDirectionAttribute.Direction.In)] 
				common_ChannelNumber_e channel, 
                    [ParameterDirection(ParameterDirectionAttribute.Direction.In)] 
				int frequencyOffset_Hz, 
                    [ParameterDirection(ParameterDirectionAttribute.Direction.In)] 
				bool immediate		)
		{
			return 0;  			
		}
        
		/// <summary>
		/// Enabling or disabling loopback has no effect here, and the status is 0 either way.
		/// </summary>
		[OriginalName("raldaren_adrv9001_Tx_DataPath_Loopback_Set")]
		public virtual int DataPath_Loopback_Set(
                    [ParameterDirection(ParameterDirectionAttribute.Direction.In)] 
				common_ChannelNumber_e channel, 
                    [ParameterDirection(ParameterDirectionAttribute.Direction.In)] 
				bool loopbackEnable		)
		{
			return 0;  			
		}
        
		/// <summary>
		/// Unlike the other getters, this one takes no channel. It writes nothing into status
		/// before returning 0.
		/// </summary>
		[OriginalName("raldaren_adrv9001_Tx_LolActuatorFilterDcOffset_Status_Get")]
		public virtual int LolActuatorFilterDcOffset_Status_Get(
                    [ParameterDirection(ParameterDirectionAttribute.Direction.Out)] 
				adrv9001_TxlolActuatorFilterDcOffsetStatus_t status		)
		{
			return 0;  			
		}
    }
}
