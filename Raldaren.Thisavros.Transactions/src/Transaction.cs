/*
 * Wraps a delegate under a text name so it can be found and run by name with string arguments.
 * Construction registers the instance with TransactionUtilities, and each Invoke records a
 * TransactionInvocation, checks the argument count and blanks, then calls the delegate
 * dynamically.
 */
using System;
using System.Linq;

namespace Raldaren.Thisavros.Transactions {
	public class Transaction {
		public string _name { get; }
		private Delegate _operation { get; }
		private int _numParams { get; }

		public Transaction ( Delegate operation, string name ) {
			_operation = operation;
			_name = name;

			// Arity is read from the delegate type's Invoke signature, so a SetterDelegate gives 1
			// and a GetterDelegate gives 0.
			_numParams = _operation.GetType().GetMethod("Invoke").GetParameters().Length;
			TransactionUtilities.RegisterTransaction(this);
		}

		public object Invoke ( params string[] arguments ) {
			if ( arguments == null ) return TransactionUtilities.InvalidNumberOfParametersSingleton;

			var invocation = new TransactionInvocation(_name, arguments);
			TransactionUtilities.LogTransactionInvocation(invocation);

			if (
				_numParams == arguments.Length &&
				arguments.ToList().TrueForAll(x => !string.IsNullOrWhiteSpace(x))
			)
			{
				if ( !invocation.TransactionName.StartsWith("get") )
					TransactionUtilities.Logger?.WriteLine($"{invocation.TransactionName} {string.Join(" ", invocation.Arguments)}");
				return this._operation.DynamicInvoke(arguments);
			}
			else
				return TransactionUtilities.InvalidNumberOfParametersSingleton;
		}
	}
}
