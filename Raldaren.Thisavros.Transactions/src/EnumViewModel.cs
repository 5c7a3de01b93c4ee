/*
 * Pairs an enum value with its ToString text as a label; the parameterless BuildModels lists every
 * value of T in the order Enum.GetValues returns them.
 */
using System;
using System.Linq;

namespace Raldaren.Thisavros.Transactions {
	public class EnumViewModel<T> where T : struct, IConvertible {
		public string Label { get; set; }
		public T Enum { get; set; }

		public static EnumViewModel<T>[] BuildModels ( T[] values )
		{
			return values.Select(v => new EnumViewModel<T> { Enum = v, Label = v.ToString() } ).ToArray();
		}
		public static EnumViewModel<T>[] BuildModels ()
		{
			return BuildModels(System.Enum.GetValues(typeof(T)) as T[]);
		}
	}
}
