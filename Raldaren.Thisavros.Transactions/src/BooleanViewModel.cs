/*
 * Pairs a boolean value with a display label.
 */
namespace Raldaren.Thisavros.Transactions {
	public class BooleanViewModel {
		public string Label { get; set; }
		public bool Value { get; set; }
	}
}
