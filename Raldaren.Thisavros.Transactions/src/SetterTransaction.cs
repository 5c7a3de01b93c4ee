/*
 * Names a one-string setter "set <property>"; Set passes the value through Transaction.Invoke.
 */
namespace Raldaren.Thisavros.Transactions {
	public sealed class SetterTransaction : Transaction {
		public SetterTransaction ( SetterDelegate operation, string propertyName ) : base( operation, "set " + propertyName ) {}
		public void Set ( string value ) { Invoke(value); }
	}
}
