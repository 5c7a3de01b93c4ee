/*
 * Drives auxiliary DAC 0 through console script lines on the UI thread. Setting the ideal voltage
 * to its top value must give the full twelve-bit code, and the earlier code is put back afterward.
 */
using System;
using System.Linq;

using Raldaren.Thisavros.Transactions;
using Xunit;

namespace Navassa.Periplous.Tests
{
    /// <summary>
    /// The voltage box of an auxiliary DAC, through its console lines.
    /// </summary>
    [Collection("Argo")]
    public class AuxDacVoltageTests
    {
        private readonly RunningArgo running;

        public AuxDacVoltageTests(RunningArgo _running)
        {
            running = _running;
        }

        private static string run(string line) => TransactionUtilities.ProcessScriptLine(line);

        [Fact]
        public void HighestVoltageGivesTheHighestTwelveBitCode()
        {
            // The current code is saved first so the finally block can restore it.
            string code = running.OnUiThread(() => run("get AuxDAC0.Code"));
            try
            {
                Assert.Equal("4095", running.OnUiThread(() => { run("set AuxDAC0.ideal voltage 1.75"); return run("get AuxDAC0.Code"); }));
                // Read back, the voltage is the one code 4095 gives, 1.749585, not the 1.75 that
                // was asked for.
                Assert.Equal("1.749585", running.OnUiThread(() => run("get AuxDAC0.ideal voltage")));
            }
            finally
            {
                running.OnUiThread(() => run($"set AuxDAC0.Code {code}"));
            }
        }
    }
}
