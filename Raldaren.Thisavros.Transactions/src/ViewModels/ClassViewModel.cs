/*
 * Pairs any reference-type object with a display label.
 */
namespace Raldaren.Thisavros.Transactions.ViewModels {
	public class ClassViewModel<T> where T : class {
		public string Label { get; set; }
		public T Object { get; set; }
	}
}
