/*
 * Record of one Transaction.Invoke call: the transaction name, the arguments as passed, the
 * calling managed thread and the UTC time of creation.
 */
using System;
using System.Threading;

namespace Raldaren.Thisavros.Transactions {
	public class TransactionInvocation {
		public string TransactionName { get; }
		public int ThreadID { get; }
		public DateTime InvocationTime { get; }
		public string[] Arguments { get; }

		public TransactionInvocation ( string _transactionName, string[] arguments ) {
			TransactionName = _transactionName;
			ThreadID = Thread.CurrentThread.ManagedThreadId;
			InvocationTime = DateTime.UtcNow;
			Arguments = arguments;
		}
	}
}
