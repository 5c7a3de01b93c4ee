/*
 * Holds the AGC and extant gain index limits for a channel and port, stored directly under the
 * parent prefix. Setting the extant maximum also sets the AGC maximum. Marking the model dirty
 * also marks its AGC and pin-control flags.
 */
using DortaTor.EvalClient.Adrv9001;

namespace Navassa.Periplous.Models.Rx
{
	public class MinMaxGainIndexModel : AbstractPortSpecificModel<MinMaxGainIndexModel>
	{
		public const byte MIN_ACCURATE_GAIN_INDEX = 0xc3;
		public bool IsDirtyAgc { get; set; }
		public bool IsDirtyPinControl { get; set; }
		public override bool IsDirty
		{
			get => base.IsDirty;
			set
			{
				base.IsDirty = value;
				if (value)
				{
					// Only setting true cascades; clearing IsDirty leaves both sub-flags as they
					// were.
					IsDirtyAgc = true;
					IsDirtyPinControl = true;
				}
			}
		}
		protected override string SettingsPrefix { get; }
		public MinMaxGainIndexModel(string parentPrefix, common_ChannelNumber_e channel, common_Port_e port) : base(channel, port)
		{
			SettingsPrefix = parentPrefix;
			// Through the setter cascade this also sets MaxAgcGainIndex to 0xff. The minimum
			// extant index does not cascade, so MinAgcGainIndex is set on its own.
			MaxExtantGainIndex = 0xff;
			MinExtantGainIndex = 0xbb;
			MinAgcGainIndex = 0xc3;
		}

		private byte _maxAgcGainIndex;
		public byte MaxAgcGainIndex
		{
			get => _maxAgcGainIndex;
			set { if (_maxAgcGainIndex != value) { _maxAgcGainIndex = value; PropertyChanged(nameof(MaxAgcGainIndex)); } }
		}
		private byte _minAgcGainIndex;
		public byte MinAgcGainIndex
		{
			get => _minAgcGainIndex;
			set { if (_minAgcGainIndex != value) { _minAgcGainIndex = value; PropertyChanged(nameof(MinAgcGainIndex)); } }
		}
		private byte _maxExtantGainIndex;
		public byte MaxExtantGainIndex
		{
			get => _maxExtantGainIndex;
			set { if (_maxExtantGainIndex != value) { _maxExtantGainIndex = value; PropertyChanged(nameof(MaxExtantGainIndex)); MaxAgcGainIndex = value; } }
		}
		private byte _minExtantGainIndex;
		public byte MinExtantGainIndex
		{
			get => _minExtantGainIndex;
			set { if (_minExtantGainIndex != value) { _minExtantGainIndex = value; PropertyChanged(nameof(MinExtantGainIndex)); } }
		}
	}
}
