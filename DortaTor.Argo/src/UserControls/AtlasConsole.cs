/*
 * Buffers console lines and flushes them on a 100 ms timer. WriteLine only enqueues under a lock;
 * each tick drains the queue into the read-only output pane and, once SetLog has supplied a log,
 * appends the same lines to a file next to it. The constructor installs the control as
 * TransactionUtilities.Logger. Pressing Return in the input pane runs the trimmed text through
 * TransactionUtilities.ProcessScriptLine and echoes any non-blank response back through WriteLine,
 * so it reaches the pane on a later tick.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DortaTor.Argo.Utilities;
using Raldaren.Thisavros.Forms;
using Raldaren.Thisavros.Transactions;

namespace DortaTor.Argo.UserControls
{
    public partial class AtlasConsole : UserControl, ILogger
    {
        private Timer _timer { get; }

        public AtlasConsole()
        {
            InitializeComponent();
            TransactionUtilities.Logger = this;
            _queue = new Queue<String>();
            _timer = new Timer { Interval = 100 };
            _timer.Tick += clearQueue;
            _timer.Start();
        }

        private Utilities.Log _log { get; set; }

        public void SetLog(Utilities.Log log)
        {
            _log = log;
        }

        private Queue<String> _queue { get; }

        /// <summary>
        /// The text is gathered under the lock but appended to the pane after the lock is released,
        /// so WriteLine callers are not held up while the pane updates.
        /// </summary>
        private void clearQueue(object sender, EventArgs e)
        {
            var allLines = string.Empty;
            lock (_queue)
                {
                try
                    {
                    allLines = string.Join(Environment.NewLine, _queue);
                    if (_log != null)
                        {
                        // The output file is named after the log file, with ".txt" swapped out:
                        // "session.txt" becomes "session.atlas".
                        System.IO.File.AppendAllLines(_log.FileName.Replace(".txt", ".atlas"), _queue);
                        }
                    // If the file append throws, this Clear is skipped and the lines stay queued
                    // for the next tick.
                    _queue.Clear();
                    }
                catch(Exception ex)
                    {
                    _log.LogException(ex);
                    }
                }

            // An empty or whitespace-only batch leaves the pane untouched.
            if (!string.IsNullOrWhiteSpace(allLines))
                {
                TrivialDelegate transaction = delegate
                    {
                    scriptingOutputPane.AppendText(allLines + Environment.NewLine);
                    };

                ControlUtilities.ExecuteThreadSafe(this, transaction);
                }
        }

        public void WriteLine(string newLine)
        {
            lock (_queue)
                {
                _queue.Enqueue(newLine);
                }
        }

        private void scriptingInputPane_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyData includes modifier keys, so only a bare Return matches; Shift+Return does
            // not.
            if (Equals(Keys.Return, e.KeyData))
                {
                var command = scriptingInputPane.Text;
                command = command.Trim();

                var results = TransactionUtilities.ProcessScriptLine(command);
                
                if (!string.IsNullOrWhiteSpace(results))
                    {
                    // For command "help" and response "ok" this queues: # command: `help`;
                    // response: `ok`.
                    WriteLine("# command: `" + command + "`; response: `" + results + "`");
                    }
                
                // The input is cleared even when the command returned nothing.
                scriptingInputPane.Text = string.Empty;
                }
        }

        private ConsoleManager _consoleManager { get; set; }

        public void RegisterConsoleManager(ConsoleManager consoleManager)
        {
            _consoleManager = consoleManager;
        }

        public void LogException(Exception ex)
        {
            _log?.LogException(ex);
        }
    }
}
