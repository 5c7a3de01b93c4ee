/*
 * Keeps a static registry of named transactions and runs them from text commands.
 * ProcessScriptLine strips comments, splits a line into words and quoted phrases, finds the
 * shortest leading word sequence that names a registered transaction, and invokes it with the
 * remaining tokens as arguments. Names match case-insensitively, and the first transaction
 * registered under a name keeps it until ClearTransactions. Also holds the shared logger and the
 * invocation history, and formats numbers with metric prefixes.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace Raldaren.Thisavros.Transactions {
	public class TransactionUtilities {
		/// <summary>
		/// These are instance fields, so this command and the atlas loader are built and registered
		/// only when a TransactionUtilities object is created; "do sleep" parses its single
		/// argument as milliseconds.
		/// </summary>
		public readonly Transaction WaitCommand = new DoTransaction(new SetterDelegate(x => System.Threading.Thread.Sleep(int.Parse(x))), "sleep");

		/// <summary>
		/// Runs each line of the named file as a script line and returns true only if every line
		/// reported success; a missing file returns false.
		/// </summary>
		private readonly Transaction LoadAtlasCommand = new DoTransaction(
			new BoolWithStringDelegate((filename) => {
				bool success = true;
				Logger?.WriteLine($"# Searching for Atlas file {filename}");
				if ( File.Exists(filename) ) {
					Logger?.WriteLine("# Loading Atlas file");
					foreach ( var line in File.ReadAllLines(filename) ) {
						string response = string.Empty;
						bool commandSuccess = ProcessScriptLine(line, ref response);
						success &= commandSuccess;
					}
				} else {
					Logger?.WriteLine("# File not found");
					return false;
				}
				return success;
			}),
			"load atlas" );

		/// <summary>
		/// Returned in place of a result when the argument count or content is rejected; callers
		/// compare it by reference.
		/// </summary>
		public static readonly object InvalidNumberOfParametersSingleton = new object();

		public static ILogger Logger { get; set; }

		private static List<TransactionInvocation> invocationHistory = new List<TransactionInvocation>();

		/// <summary>
		/// The list starts empty, so clearing or listing before the first registration finds
		/// nothing.
		/// </summary>
		public static void ClearTransactions () { _registeredTransactions.Clear(); }

		public static string[] NamedTransactions () { return _registeredTransactions.Select(transaction => transaction._name).ToArray();
		}

		private static List<Transaction> _registeredTransactions { get; set; } = new List<Transaction>();

		public static bool ExecuteSynchronously () { return false; }

		// Reduce and Prefix types
		public static double ReduceAndPrefix ( ulong valueInBaseUnit, ref string unitPrefix, ref string inversePrefix )
		{
			if ( valueInBaseUnit == 0 ) {
				unitPrefix = string.Empty;
				inversePrefix = string.Empty;
				return 0;
			}
			// Each power of a thousand moves one prefix: 1500 has log10 about 3.18, giving index
			// 1, "k" and 1.5; 5e12 gives 4, clamped to 3, so "G" and 5000.
			var index = ( (int)Math.Log10(valueInBaseUnit) ) / 3;
			index = Math.Max(0, index);
			index = Math.Min(3, index);
			unitPrefix = new string[] { string.Empty, "k", "M", "G" }[index];
			inversePrefix = new string[] { string.Empty, "m", "μ", "n" }[index];
			return valueInBaseUnit / Math.Pow(10, index * 3);
		}

		public static double Reduce ( ulong valueInBaseUnit ) { string dummy = string.Empty; return ReduceAndPrefix(valueInBaseUnit, ref dummy, ref dummy); }

		public static string ReduceAndPrefix ( ulong valueInBaseUnit )
		{
			string unitPrefix = string.Empty;
			string inversePrefix = string.Empty;
			return ReduceAndPrefix(valueInBaseUnit, ref unitPrefix, ref inversePrefix).ToString() + " " + unitPrefix;
		}

		public static string ReduceAndPrefix ( long valueInBaseUnit )
		{
			// For long.MinValue the unchecked negation wraps back to itself, and its ulong cast is
			// 2^63, the correct magnitude.
			if ( valueInBaseUnit >= 0 ) return ReduceAndPrefix(unchecked((ulong)valueInBaseUnit));
			else return "-" + ReduceAndPrefix(unchecked((ulong)-valueInBaseUnit));
		}

		private static object executeRegisteredTransaction ( string name, params string[] arguments )
		{
			foreach ( var transaction in _registeredTransactions ) {
				if ( string.Equals(transaction._name, name, StringComparison.CurrentCultureIgnoreCase) ) {
					return transaction.Invoke(arguments);
				}
			}
			throw new Exception("No transaction found matching " + name);
		}

		private static bool transactionExists ( string name )
		{
			foreach ( var transaction in _registeredTransactions ) {
				if ( string.Equals(transaction._name, name, StringComparison.CurrentCultureIgnoreCase) ) {
					return true;
				}
			}
			return false;
		}

		public static void RegisterTransaction ( Transaction transaction )
		{
			if ( _registeredTransactions == null ) _registeredTransactions = new List<Transaction>();
			// A later transaction whose name matches an existing one case-insensitively is not
			// added.
			if ( !transactionExists(transaction._name) )
				_registeredTransactions.Add(transaction);
		}

		public static void LogTransactionInvocation ( TransactionInvocation invocation )
		{
			invocationHistory.Add(invocation);
		}

		public static string ProcessScriptLine ( string command )
		{
			string response = string.Empty;
			return ProcessScriptLine(command, ref response) ? response : "Invalid command: " + command;
		}

		public static bool ProcessScriptLine ( string command, ref string response )
		{
			if ( command == null ) return false;

			// Everything from the first # onward is a comment, even inside quotes.
			if ( command.Contains("#") )
				command = command.Substring(0, command.IndexOf('#'));
			command = command.Trim();
			if ( string.IsNullOrEmpty(command) ) return false;

			// Splitting on quotes puts quoted text at odd indexes, kept whole, while the rest
			// splits on spaces: set name "a b" becomes set, name and a b.
			var tokenized =
				command
					.Split('"')
					.Select((element, index) => index % 2 == 0 ? element.Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries) : new[] { element })
					.SelectMany(element => element)
					.ToArray();

			var immediateMatch = string.Empty;
			// Words are joined one at a time, so the shortest matching prefix wins: with "set
			// name" registered, set name x runs it with the argument x.
			for ( int i = 0; i < tokenized.Length; i++ ) {
				immediateMatch += tokenized[i];
				if ( transactionExists(immediateMatch) ) {
					var arguments = new string[tokenized.Length - i - 1];
					for ( int j = 0; j < arguments.Length; j++ )
						arguments[j] = tokenized[j + i + 1];

					var result = executeRegisteredTransaction(immediateMatch, arguments);
					// A rejected call counts as failure; a null result succeeds and leaves
					// response unchanged.
					if ( InvalidNumberOfParametersSingleton == result ) return false;
					if ( result != null )
						response = result.ToString();
					return true;
				}

				immediateMatch += " ";
			}

			return false;
		}
	}
}
