/*
 * Holds a channel and port's frequency correction settings: an enable flag, an immediate-apply
 * flag defaulting to true and a correction frequency in hertz. They are stored under the parent
 * prefix plus ".FrequencyCorrection".
 */
using Raldaren.Thisavros.Forms;
using Raldaren.Thisavros.Transactions;
using DortaTor.EvalClient.Adrv9001;

namespace Navassa.Periplous.Models.Rx
{
	public class FrequencyCorrectionModel : AbstractPortSpecificModel<FrequencyCorrectionModel>
	{
		public const string ENABLE = "Enable";
		public const string IS_IMMEDIATE = "IsImmediate";
		public const string FREQ_HZ = "Freq_Hz";
		protected override string SettingsPrefix { get; }
		public FrequencyCorrectionModel(string parentPrefix, common_ChannelNumber_e channel, common_Port_e port) : base(channel, port)
		{
			SettingsPrefix = parentPrefix + ".FrequencyCorrection";
			// IsImmediate is set before its setter transaction exists. The transaction writes back
			// through the property and is keyed on the prefixed IsImmediate name.
			IsImmediate = true;
			IsImmediateSet = new ComboBoxBooleanViewModelSetterTransaction(x => IsImmediate = x, PrefixedProperty(IS_IMMEDIATE));
		}

		#region Enable

		private bool _enable;
		public bool Enable
		{
			get => _enable;
			set { if (_enable != value) { _enable = value; PropertyChanged(ENABLE); } }
		}

		#endregion

		#region IsImmediate
		public ComboBoxBooleanViewModelSetterTransaction IsImmediateSet { get; }

		private bool _isImmediate;
		public bool IsImmediate
		{
			get => _isImmediate;
			set { if (_isImmediate != value) { _isImmediate = value; PropertyChanged(IS_IMMEDIATE); } }
		}
		#endregion

		#region FreQ


		private int _freq_Hz;
		public int Freq_Hz
		{
			get => _freq_Hz;
			// Like the other setters, this notifies only on an actual change, so repeating a value
			// sends nothing.
			set { if (_freq_Hz != value) { _freq_Hz = value; PropertyChanged(nameof(Freq_Hz)); } }
		}
		#endregion
	}
}
