/*
 * Names a command "do <name>" and runs it with no arguments, for example from event handlers
 * through Do.
 */
namespace Raldaren.Thisavros.Transactions {
	public sealed class DoTransaction : Transaction {
		public DoTransaction ( System.Delegate command, string commandName ) : base( command, "do " + commandName ) {}
		public void Do ( object sender, System.EventArgs e ) { Invoke(); }
	}
}
