namespace Raldaren.Thisavros.Transactions {
	/// <summary>
	/// The extension form of TransactionUtilities.ReduceAndPrefix, e.g. 2400000000.ReduceAndPrefix()
	/// gives "2.4 G".
	/// </summary>
	public static class TransactionUtilitiesExtensions {
		public static string ReduceAndPrefix ( this ulong valueInBaseUnit ) { return TransactionUtilities.ReduceAndPrefix(valueInBaseUnit); }
		public static string ReduceAndPrefix ( this long valueInBaseUnit ) { return TransactionUtilities.ReduceAndPrefix(valueInBaseUnit); }
	}
}
