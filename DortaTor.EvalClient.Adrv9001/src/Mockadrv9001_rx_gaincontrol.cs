/*
 * Implements Iadrv9001_rx_gaincontrol with bodies that do no work: each method returns status 0
 * without using its arguments. The getters report fixed values: SPI mode and a gain-index range of
 * 0 to 0. No fields exist, so nothing carries over between calls, and Mode_Set followed by
 * Mode_Get still yields ADRV9001_RX_GAIN_CONTROL_MODE_SPI.
 */
using DortaTor.Peitho;
namespace DortaTor.EvalClient.Adrv9001
{
	#pragma warning disable CS3016
	/// <summary>
	/// Every method is virtual, so a subclass can override a single call to return another value or
	/// a nonzero status.
	/// </summary>
	public class Mockadrv9001_rx_gaincontrol : FeatureSet, Iadrv9001_rx_gaincontrol
	{
		/// <summary>
		/// Passes the context unchanged to FeatureSet and keeps nothing itself.
		/// </summary>
		public Mockadrv9001_rx_gaincontrol(ExecutionContextBase executionContext) : base(executionContext)
		{
		}

		[OriginalName("raldaren_adrv9001_Rx_GainControl_Mode_Set")]
		public virtual int Mode_Set([ParameterDirection(ParameterDirectionAttribute.Direction.IN)]common_ChannelNumber_e channel, [ParameterDirection(ParameterDirectionAttribute.Direction.IN)]adrv9001_RxGainControlMode_e mode)
		{
			return 0;
		}

		[OriginalName("raldaren_adrv9001_Rx_GainControl_Mode_Get")]
		public virtual int Mode_Get([ParameterDirection(ParameterDirectionAttribute.Direction.IN)]common_ChannelNumber_e channel, [ParameterDirection(ParameterDirectionAttribute.Direction.OUT)]out adrv9001_RxGainControlMode_e mode)
		{
			mode = adrv9001_RxGainControlMode_e.ADRV9001_RX_GAIN_CONTROL_MODE_SPI;
			return 0;
		}

		[OriginalName("raldaren_adrv9001_Rx_GainControl_Configure")]
		public virtual int Configure([ParameterDirection(ParameterDirectionAttribute.Direction.IN)]common_ChannelNumber_e channel, [ParameterDirection(ParameterDirectionAttribute.Direction.IN)]adrv9001_GainControlCfg_t agcCfg)
		{
			return 0;
		}

		/// <summary>
		/// agcCfg is not an out parameter and is left unwritten, so the caller's object comes back
		/// as supplied; Configure likewise discards what it receives.
		/// </summary>
		[OriginalName("raldaren_adrv9001_Rx_GainControl_Inspect")]
		public virtual int Inspect([ParameterDirection(ParameterDirectionAttribute.Direction.IN)]common_ChannelNumber_e channel, [ParameterDirection(ParameterDirectionAttribute.Direction.OUT)]adrv9001_GainControlCfg_t agcCfg)
		{
			return 0;
		}

		[OriginalName("raldaren_adrv9001_Rx_GainControl_MinMaxGainIndex_Set")]
		public virtual int MinMaxGainIndex_Set([ParameterDirection(ParameterDirectionAttribute.Direction.IN)]common_ChannelNumber_e channel, [ParameterDirection(ParameterDirectionAttribute.Direction.IN)]byte minGainIndex, [ParameterDirection(ParameterDirectionAttribute.Direction.IN)]byte maxGainIndex)
		{
			return 0;
		}

		[OriginalName("raldaren_adrv9001_Rx_GainControl_MinMaxGainIndex_Get")]
		public virtual int MinMaxGainIndex_Get([ParameterDirection(ParameterDirectionAttribute.Direction.IN)]common_ChannelNumber_e channel, [ParameterDirection(ParameterDirectionAttribute.Direction.OUT)]out byte minGainIndex, [ParameterDirection(ParameterDirectionAttribute.Direction.OUT)]out byte maxGainIndex)
		{
			// Both bounds are 0 even after MinMaxGainIndex_Set(channel, 180, 255), so a check that
			// min is at most max sees 0 against 0.
			minGainIndex = 0;
			maxGainIndex = 0;
			return 0;
		}

		/// <summary>
		/// Ignores the channel and changes nothing, since the class holds no state to clear.
		/// </summary>
		[OriginalName("raldaren_adrv9001_Rx_GainControl_Reset")]
		public virtual int Reset([ParameterDirection(ParameterDirectionAttribute.Direction.IN)]common_ChannelNumber_e channel)
		{
			return 0;
		}

		[OriginalName("raldaren_adrv9001_Rx_GainControl_PinMode_Configure")]
		public virtual int PinMode_Configure([ParameterDirection(ParameterDirectionAttribute.Direction.IN)]common_ChannelNumber_e channel, [ParameterDirection(ParameterDirectionAttribute.Direction.IN)]adrv9001_RxGainControlPinCfg_t config)
		{
			return 0;
		}

		/// <summary>
		/// config is left exactly as the caller passed it, as in Inspect.
		/// </summary>
		[OriginalName("raldaren_adrv9001_Rx_GainControl_PinMode_Inspect")]
		public virtual int PinMode_Inspect([ParameterDirection(ParameterDirectionAttribute.Direction.IN)]common_ChannelNumber_e channel, [ParameterDirection(ParameterDirectionAttribute.Direction.OUT)]adrv9001_RxGainControlPinCfg_t config)
		{
			return 0;
		}

	}
	#pragma warning restore CS3016
}
