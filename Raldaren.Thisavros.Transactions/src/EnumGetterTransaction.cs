/*
 * Exposes an enum getter as a string transaction: the value travels as its name, and Get parses
 * that name back into K.
 */
using System;

namespace Raldaren.Thisavros.Transactions {
	public sealed class EnumGetterTransaction<K> : Transaction where K : struct, IConvertible
	{
		public EnumGetterTransaction ( EnumGetterDelegate<K> modelValueGetter, string propertyName ) : base( new GetterDelegate(() => modelValueGetter().ToString()), "get " + propertyName ) {}
		public K Get () { return (K)Enum.Parse(typeof(K), Invoke().ToString()); }
	}
}
