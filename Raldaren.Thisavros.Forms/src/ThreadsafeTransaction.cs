/*
 * Wraps any delegate as a transaction named "do" plus the command name. When Do is called, it runs
 * that delegate through ControlUtilities on the given control's thread.
 */
using System;
using System.Windows.Forms;

using Raldaren.Thisavros.Transactions;

namespace Raldaren.Thisavros.Forms
{
    public sealed class ThreadsafeTransaction : Transaction
    {
        private Control control { get; }

        public ThreadsafeTransaction(
            Control _control,
            Delegate command,
            string commandName
        )
            : base(command, $"do {commandName}")
            => control = _control;

        public void Do()
        {
            ControlUtilities.ExecuteThreadSafe(
                control,
                () => Invoke()
            );
        }
    }
}
