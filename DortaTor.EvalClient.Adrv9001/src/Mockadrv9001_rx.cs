/*
 * Implements the Iadrv9001_rx receive-path calls with bodies that do no work: every method returns
 * status 0 and fills each out parameter with a fixed value. Most out values are zero, false or the
 * enum default, while the three interface-gain getters all report
 * ADRV9001_RX_INTERFACE_GAIN_18_DB. The only flow between members is in the two gain-table pairs,
 * where the shorter overload computes the array size from the array and forwards to the longer
 * one. There are no fields, so calls share no state and may come in any order; for example,
 * Gain_Set with index 5 followed by Gain_Get still yields 0.
 */
using DortaTor.EvalClient.Adrv9001ProfileTypes;
using DortaTor.Peitho;
namespace DortaTor.EvalClient.Adrv9001
{
	#pragma warning disable CS3016
	/// <summary>
	/// Adds nothing to FeatureSet beyond these methods. Every method is virtual, so a subclass can
	/// override single calls to return chosen values or a nonzero status while keeping the rest.
	/// </summary>
	public class Mockadrv9001_rx : FeatureSet, Iadrv9001_rx
	{
		/// <summary>
		/// Passes the context straight to the FeatureSet base; this class neither stores nor checks
		/// it.
		/// </summary>
		public Mockadrv9001_rx(ExecutionContextBase executionContext) : base(executionContext)
		{
		}

		/// <summary>
		/// Because this overload forwards through the virtual seven-argument overload, a subclass
		/// that overrides only that one also changes what this overload returns.
		/// </summary>
		[OriginalName("raldaren_adrv9001_Rx_GainTable_Write")]
		public virtual int GainTable_Write([ParameterDirection(ParameterDirectionAttribute.Direction.IN)]common_Port_e port, [ParameterDirection(ParameterDirectionAttribute.Direction.IN)]common_ChannelNumber_e channel, [ParameterDirection(ParameterDirectionAttribute.Direction.IN)]byte gainIndexOffset, [ParameterDirection(ParameterDirectionAttribute.Direction.IN)]adrv9001_RxGainTableRow_t[] gainTableRows, [ParameterDirection(ParameterDirectionAttribute.Direction.IN)]adrv9001_RxLnaConfig_t lnaConfig, [ParameterDirection(ParameterDirectionAttribute.Direction.IN)]adrv9001_RxGainTableType_e gainTableType)
		{
			// The size is derived from the array, so a 12-row array forwards arraySize 12. A null
			// array throws NullReferenceException at the Length read before anything is forwarded.
			return GainTable_Write(port, channel, gainIndexOffset, gainTableRows, (uint)gainTableRows.Length, lnaConfig, gainTableType);
		}
		/// <summary>
		/// Returns 0 whatever it receives: arraySize is never compared with gainTableRows.Length,
		/// so a count of 20 with a 12-row array, or a null array, passes here without error.
		/// </summary>
		[OriginalName("raldaren_adrv9001_Rx_GainTable_Write")]
		public virtual int GainTable_Write([ParameterDirection(ParameterDirectionAttribute.Direction.IN)]common_Port_e port, [ParameterDirection(ParameterDirectionAttribute.Direction.IN)]common_ChannelNumber_e channel, [ParameterDirection(ParameterDirectionAttribute.Direction.IN)]byte gainIndexOffset, [ParameterDirection(ParameterDirectionAttribute.Direction.IN)]adrv9001_RxGainTableRow_t[] gainTableRows, [ParameterDirection(ParameterDirectionAttribute.Direction.IN)]uint arraySize, [ParameterDirection(ParameterDirectionAttribute.Direction.IN)]adrv9001_RxLnaConfig_t lnaConfig, [ParameterDirection(ParameterDirectionAttribute.Direction.IN)]adrv9001_RxGainTableType_e gainTableType)
		{
			return 0;
		}

		/// <summary>
		/// Read-side counterpart of the write pair: the request size comes from the caller's
		/// buffer, so a null buffer throws at the Length read instead of reaching the longer
		/// overload.
		/// </summary>
		[OriginalName("raldaren_adrv9001_Rx_GainTable_Read")]
		public virtual int GainTable_Read([ParameterDirection(ParameterDirectionAttribute.Direction.IN)]common_ChannelNumber_e channel, [ParameterDirection(ParameterDirectionAttribute.Direction.IN)]byte gainIndexOffset, [ParameterDirection(ParameterDirectionAttribute.Direction.INOUT)]adrv9001_RxGainTableRow_t[] gainTableRows, [ParameterDirection(ParameterDirectionAttribute.Direction.OUT)]out ushort numGainIndicesRead)
		{
			// An 8-row buffer forwards arraySize 8. The out count is passed straight through, so
			// the caller gets whatever the longer overload assigns.
			return GainTable_Read(channel, gainIndexOffset, gainTableRows, (uint)gainTableRows.Length, out numGainIndicesRead);
		}
		[OriginalName("raldaren_adrv9001_Rx_GainTable_Read")]
		public virtual int GainTable_Read([ParameterDirection(ParameterDirectionAttribute.Direction.IN)]common_ChannelNumber_e channel, [ParameterDirection(ParameterDirectionAttribute.Direction.IN)]byte gainIndexOffset, [ParameterDirection(ParameterDirectionAttribute.Direction.INOUT)]adrv9001_RxGainTableRow_t[] gainTableRows, [ParameterDirection(ParameterDirectionAttribute.Direction.IN)]uint arraySize, [ParameterDirection(ParameterDirectionAttribute.Direction.OUT)]out ushort numGainIndicesRead)
		{
			// Reports that no rows were read and leaves every entry of gainTableRows as the caller
			// supplied it, so a caller looping up to numGainIndicesRead processes nothing.
			numGainIndicesRead = 0;
			return 0;
		}

		/// <summary>
		/// The requested index is discarded; nothing records it for Gain_Get.
		/// </summary>
		[OriginalName("raldaren_adrv9001_Rx_Gain_Set")]
		public virtual int Gain_Set([ParameterDirection(ParameterDirectionAttribute.Direction.IN)]common_ChannelNumber_e channel, [ParameterDirection(ParameterDirectionAttribute.Direction.IN)]byte gainIndex)
		{
			return 0;
		}

		[OriginalName("raldaren_adrv9001_Rx_Gain_Get")]
		public virtual int Gain_Get([ParameterDirection(ParameterDirectionAttribute.Direction.IN)]common_ChannelNumber_e channel, [ParameterDirection(ParameterDirectionAttribute.Direction.OUT)]out byte gainIndex)
		{
			// Index 0 is reported for every channel, whatever Gain_Set last received.
			gainIndex = 0;
			return 0;
		}

		[OriginalName("raldaren_adrv9001_Rx_Rssi_Read")]
		public virtual int Rssi_Read([ParameterDirection(ParameterDirectionAttribute.Direction.IN)]common_ChannelNumber_e channel, [ParameterDirection(ParameterDirectionAttribute.Direction.OUT)]out uint rxRssiPower_mdB)
		{
			// Zero power is reported for any channel, independent of any earlier call.
			rxRssiPower_mdB = 0;
			return 0;
		}

		[OriginalName("raldaren_adrv9001_Rx_DecimatedPower_Get")]
		public virtual int DecimatedPower_Get([ParameterDirection(ParameterDirectionAttribute.Direction.IN)]common_ChannelNumber_e channel, [ParameterDirection(ParameterDirectionAttribute.Direction.OUT)]out ushort rxDecPower_mdBFS)
		{
			// Zero is reported, as with the RSSI read above.
			rxDecPower_mdBFS = 0;
			return 0;
		}

		/// <summary>
		/// The configuration object is accepted and dropped, so InterfaceGain_Inspect cannot return
		/// it later.
		/// </summary>
		[OriginalName("raldaren_adrv9001_Rx_InterfaceGain_Configure")]
		public virtual int InterfaceGain_Configure([ParameterDirection(ParameterDirectionAttribute.Direction.IN)]common_ChannelNumber_e channel, [ParameterDirection(ParameterDirectionAttribute.Direction.IN)]adrv9001_RxInterfaceGainCtrl_t rxInterfaceGainConfig)
		{
			return 0;
		}

		[OriginalName("raldaren_adrv9001_Rx_InterfaceGain_Set")]
		public virtual int InterfaceGain_Set([ParameterDirection(ParameterDirectionAttribute.Direction.IN)]common_ChannelNumber_e channel, [ParameterDirection(ParameterDirectionAttribute.Direction.IN)]adrv9001_RxInterfaceGain_e gain)
		{
			return 0;
		}

		/// <summary>
		/// rxInterfaceGainConfig is a plain parameter, not out, and this method writes nothing into
		/// it, so the caller's value comes back unchanged. Only gainTableType is assigned.
		/// </summary>
		[OriginalName("raldaren_adrv9001_Rx_InterfaceGain_Inspect")]
		public virtual int InterfaceGain_Inspect([ParameterDirection(ParameterDirectionAttribute.Direction.IN)]common_ChannelNumber_e channel, [ParameterDirection(ParameterDirectionAttribute.Direction.OUT)]adrv9001_RxInterfaceGainCtrl_t rxInterfaceGainConfig, [ParameterDirection(ParameterDirectionAttribute.Direction.OUT)]out adrv9001_RxGainTableType_e gainTableType)
		{
			// default yields the enum's numeric value 0, whichever member, if any, carries it.
			gainTableType = default(adrv9001_RxGainTableType_e);
			return 0;
		}

		[OriginalName("raldaren_adrv9001_Rx_InterfaceGain_Get")]
		public virtual int InterfaceGain_Get([ParameterDirection(ParameterDirectionAttribute.Direction.IN)]common_ChannelNumber_e channel, [ParameterDirection(ParameterDirectionAttribute.Direction.OUT)]out adrv9001_RxInterfaceGain_e gain)
		{
			// Unlike the zero defaults elsewhere, a named member is returned. The seed and
			// end-of-frame getters use the same member, so all three agree no matter what
			// InterfaceGain_Set or SeedGain_Set received.
			gain = adrv9001_RxInterfaceGain_e.ADRV9001_RX_INTERFACE_GAIN_18_DB;
			return 0;
		}

		[OriginalName("raldaren_adrv9001_Rx_InterfaceGain_SeedGain_Set")]
		public virtual int InterfaceGain_SeedGain_Set([ParameterDirection(ParameterDirectionAttribute.Direction.IN)]common_ChannelNumber_e channel, [ParameterDirection(ParameterDirectionAttribute.Direction.IN)]adrv9001_RxInterfaceGain_e seedGain)
		{
			return 0;
		}

		[OriginalName("raldaren_adrv9001_Rx_InterfaceGain_SeedGain_Get")]
		public virtual int InterfaceGain_SeedGain_Get([ParameterDirection(ParameterDirectionAttribute.Direction.IN)]common_ChannelNumber_e channel, [ParameterDirection(ParameterDirectionAttribute.Direction.OUT)]out adrv9001_RxInterfaceGain_e seedGain)
		{
			seedGain = adrv9001_RxInterfaceGain_e.ADRV9001_RX_INTERFACE_GAIN_18_DB;
			return 0;
		}

		[OriginalName("raldaren_adrv9001_Rx_InterfaceGain_EndOfFrameGain_Get")]
		public virtual int InterfaceGain_EndOfFrameGain_Get([ParameterDirection(ParameterDirectionAttribute.Direction.IN)]common_ChannelNumber_e channel, [ParameterDirection(ParameterDirectionAttribute.Direction.OUT)]out adrv9001_RxInterfaceGain_e endOfFrameGain)
		{
			endOfFrameGain = adrv9001_RxInterfaceGain_e.ADRV9001_RX_INTERFACE_GAIN_18_DB;
			return 0;
		}

		/// <summary>
		/// Both the offset and the immediate flag are ignored, and this class has no call that
		/// reads the correction back.
		/// </summary>
		[OriginalName("raldaren_adrv9001_Rx_FrequencyCorrection_Set")]
		public virtual int FrequencyCorrection_Set([ParameterDirection(ParameterDirectionAttribute.Direction.IN)]common_ChannelNumber_e channel, [ParameterDirection(ParameterDirectionAttribute.Direction.IN)]int frequencyOffset_Hz, [ParameterDirection(ParameterDirectionAttribute.Direction.IN)]bool immediate)
		{
			return 0;
		}

		[OriginalName("raldaren_adrv9001_Rx_AdcSwitchEnable_Set")]
		public virtual int AdcSwitchEnable_Set([ParameterDirection(ParameterDirectionAttribute.Direction.IN)]common_ChannelNumber_e channel, [ParameterDirection(ParameterDirectionAttribute.Direction.IN)]bool enable)
		{
			return 0;
		}

		[OriginalName("raldaren_adrv9001_Rx_AdcSwitchEnable_Get")]
		public virtual int AdcSwitchEnable_Get([ParameterDirection(ParameterDirectionAttribute.Direction.IN)]common_ChannelNumber_e channel, [ParameterDirection(ParameterDirectionAttribute.Direction.OUT)]out bool enable)
		{
			// Reports false even right after AdcSwitchEnable_Set(channel, true).
			enable = false;
			return 0;
		}

		[OriginalName("raldaren_adrv9001_Rx_AdcSwitch_Configure")]
		public virtual int AdcSwitch_Configure([ParameterDirection(ParameterDirectionAttribute.Direction.IN)]common_ChannelNumber_e channel, [ParameterDirection(ParameterDirectionAttribute.Direction.IN)]adrv9001_AdcSwitchCfg_t switchConfig)
		{
			return 0;
		}

		/// <summary>
		/// switchConfig is not an out parameter and is left unwritten, as in the PortSwitch and
		/// Loid inspect calls, so callers see their own object exactly as they passed it.
		/// </summary>
		[OriginalName("raldaren_adrv9001_Rx_AdcSwitch_Inspect")]
		public virtual int AdcSwitch_Inspect([ParameterDirection(ParameterDirectionAttribute.Direction.IN)]common_ChannelNumber_e channel, [ParameterDirection(ParameterDirectionAttribute.Direction.OUT)]adrv9001_AdcSwitchCfg_t switchConfig)
		{
			return 0;
		}

		[OriginalName("raldaren_adrv9001_Rx_AdcType_Get")]
		public virtual int AdcType_Get([ParameterDirection(ParameterDirectionAttribute.Direction.IN)]common_ChannelNumber_e channel, [ParameterDirection(ParameterDirectionAttribute.Direction.OUT)]out adrv9001_AdcType_e adcType)
		{
			// The enum's zero value is returned for any channel.
			adcType = default(adrv9001_AdcType_e);
			return 0;
		}

		/// <summary>
		/// The pin configuration is discarded; no call here reads it back.
		/// </summary>
		[OriginalName("raldaren_adrv9001_Rx_GainIndex_Gpio_Configure")]
		public virtual int GainIndex_Gpio_Configure([ParameterDirection(ParameterDirectionAttribute.Direction.IN)]common_ChannelNumber_e channel, [ParameterDirection(ParameterDirectionAttribute.Direction.IN)]adrv9001_GainIndexPinCfg_t gainIndexPinCfg)
		{
			return 0;
		}

		[OriginalName("raldaren_adrv9001_Rx_PortSwitch_Configure")]
		public virtual int PortSwitch_Configure([ParameterDirection(ParameterDirectionAttribute.Direction.IN)]adrv9001_RxPortSwitchCfg_t switchConfig)
		{
			return 0;
		}

		/// <summary>
		/// Like the other inspect calls, this writes nothing into switchConfig and always returns
		/// 0.
		/// </summary>
		[OriginalName("raldaren_adrv9001_Rx_PortSwitch_Inspect")]
		public virtual int PortSwitch_Inspect([ParameterDirection(ParameterDirectionAttribute.Direction.OUT)]adrv9001_RxPortSwitchCfg_t switchConfig)
		{
			return 0;
		}

		[OriginalName("raldaren_adrv9001_Rx_ExternalLna_Configure")]
		public virtual int ExternalLna_Configure([ParameterDirection(ParameterDirectionAttribute.Direction.IN)]common_ChannelNumber_e channel, [ParameterDirection(ParameterDirectionAttribute.Direction.IN)]adrv9001_RxLnaConfig_t lnaConfig, [ParameterDirection(ParameterDirectionAttribute.Direction.IN)]adrv9001_RxGainTableType_e gainTableType)
		{
			return 0;
		}

		/// <summary>
		/// The delay and table type are dropped, so the matching getter below still returns 0
		/// after, for example, a delay of 40 is set here.
		/// </summary>
		[OriginalName("raldaren_adrv9001_Rx_ExternalLna_DigitalGainDelay_Set")]
		public virtual int ExternalLna_DigitalGainDelay_Set([ParameterDirection(ParameterDirectionAttribute.Direction.IN)]common_ChannelNumber_e channel, [ParameterDirection(ParameterDirectionAttribute.Direction.IN)]ushort lnaDigitalGainDelay, [ParameterDirection(ParameterDirectionAttribute.Direction.IN)]adrv9001_RxGainTableType_e gainTableType)
		{
			return 0;
		}

		[OriginalName("raldaren_adrv9001_Rx_ExternalLna_DigitalGainDelay_Get")]
		public virtual int ExternalLna_DigitalGainDelay_Get([ParameterDirection(ParameterDirectionAttribute.Direction.IN)]common_ChannelNumber_e channel, [ParameterDirection(ParameterDirectionAttribute.Direction.OUT)]out ushort lnaDigitalGainDelay)
		{
			// Zero regardless of what ExternalLna_DigitalGainDelay_Set received.
			lnaDigitalGainDelay = 0;
			return 0;
		}

		[OriginalName("raldaren_adrv9001_Rx_Loid_Configure")]
		public virtual int Loid_Configure([ParameterDirection(ParameterDirectionAttribute.Direction.IN)]common_ChannelNumber_e channel, [ParameterDirection(ParameterDirectionAttribute.Direction.IN)]adrv9001_RxrfdcLoidCfg_t loidConfig)
		{
			return 0;
		}

		[OriginalName("raldaren_adrv9001_Rx_Loid_Inspect")]
		public virtual int Loid_Inspect([ParameterDirection(ParameterDirectionAttribute.Direction.IN)]common_ChannelNumber_e channel, [ParameterDirection(ParameterDirectionAttribute.Direction.OUT)]adrv9001_RxrfdcLoidCfg_t loidConfig)
		{
			return 0;
		}

		/// <summary>
		/// rssiInterval is ignored and manualRssiReadStatus is not written, so its contents stay as
		/// the caller created them; the status getter below behaves the same way.
		/// </summary>
		[OriginalName("raldaren_adrv9001_Rx_Rssi_Manual_Configure")]
		public virtual int Rssi_Manual_Configure([ParameterDirection(ParameterDirectionAttribute.Direction.IN)]common_ChannelNumber_e channel, [ParameterDirection(ParameterDirectionAttribute.Direction.IN)]uint rssiInterval, [ParameterDirection(ParameterDirectionAttribute.Direction.OUT)]adrv9001_ManualRssiReadStatus_t manualRssiReadStatus)
		{
			return 0;
		}

		[OriginalName("raldaren_adrv9001_Rx_Rssi_Manual_Status_Get")]
		public virtual int Rssi_Manual_Status_Get([ParameterDirection(ParameterDirectionAttribute.Direction.IN)]common_ChannelNumber_e channel, [ParameterDirection(ParameterDirectionAttribute.Direction.IN)]adrv9001_ManualRssiReadMode_e manualRssiReadMode, [ParameterDirection(ParameterDirectionAttribute.Direction.OUT)]adrv9001_ManualRssiReadStatus_t manualRssiReadStatus)
		{
			return 0;
		}

		[OriginalName("raldaren_adrv9001_Rx_ActivePortSwitch_Set")]
		public virtual int ActivePortSwitch_Set([ParameterDirection(ParameterDirectionAttribute.Direction.IN)]common_ChannelNumber_e channel, [ParameterDirection(ParameterDirectionAttribute.Direction.IN)]adrv9001_RxRfInputSel_e nextActivePort)
		{
			return 0;
		}

		/// <summary>
		/// Reports the enum's zero value, not the port last passed to ActivePortSwitch_Set.
		/// </summary>
		[OriginalName("raldaren_adrv9001_Rx_ActivePortSwitch_Get")]
		public virtual int ActivePortSwitch_Get([ParameterDirection(ParameterDirectionAttribute.Direction.IN)]common_ChannelNumber_e channel, [ParameterDirection(ParameterDirectionAttribute.Direction.OUT)]out adrv9001_RxRfInputSel_e nextActivePort)
		{
			nextActivePort = default(adrv9001_RxRfInputSel_e);
			return 0;
		}

	}
	#pragma warning restore CS3016
}
