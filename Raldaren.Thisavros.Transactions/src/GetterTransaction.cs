/*
 * Wraps a string getter, with or without one string parameter, under the name "get <property>", a
 * name that Transaction never logs. Get returns the result as text, or null when the result is
 * null.
 */
namespace Raldaren.Thisavros.Transactions {
	public sealed class GetterTransaction : Transaction {
		public GetterTransaction ( GetterDelegate modelValueGetter, string propertyName ) : base( modelValueGetter, "get " + propertyName ) {}
		public GetterTransaction ( ParameterGetterDelegate parameterizedModelValueGetter, string propertyName ) : base( parameterizedModelValueGetter, "get " + propertyName ) {}
		public string Get () { return Invoke()?.ToString(); }
	}
}
