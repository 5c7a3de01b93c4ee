/*
 * Holds a count in a base unit and renders it scaled by a metric prefix.
 */
namespace Raldaren.Thisavros.Transactions {
	public class ReduceAndPrefixViewModel {
		public ulong Value { get; set; }
		public string BaseUnit { get; }
		public string Label => this.ToString();

		public ReduceAndPrefixViewModel ( string baseUnit ) { BaseUnit = baseUnit; }

		public override string ToString () { return ToString(Value, BaseUnit); }

		/// <summary>
		/// For 1500 and "Hz", ReduceAndPrefix returns 1.5 with prefix "k", giving "1.5 kHz"; the
		/// inverse prefix is ignored.
		/// </summary>
		public static string ToString ( ulong value, string baseUnit )
		{
			string unitPrefix = string.Empty;
			string inversePrefix = string.Empty;
			return TransactionUtilities.ReduceAndPrefix(value, ref unitPrefix, ref inversePrefix).ToString() + " " + unitPrefix + baseUnit;
		}
	}
}
