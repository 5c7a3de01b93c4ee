/*
 * Builds C sample code with CGrafeas from one logged Lock_Get call on a PllFeatures set nested in
 * ClockFeatures under NestedBoard. It checks that the call is written against the root board's
 * variable, never the intermediate feature set. It also checks that the char read back is printed.
 */
using System.Linq;
using System.Text;
using DortaTor.Peitho;
using DortaTor.Rosetta.C;
using DortaTor.Rosetta.Core;
using DortaTor.Rosetta.Grafoi;
using DortaTor.Rosetta.webRPC;
using Xunit;

namespace DortaTor.Rosetta.Tests
{
    public class NestedBoard : ExecutionContextBase
    {
        /// <summary>
        /// Passing null makes the board the top of the context chain; it then hands itself to Clock
        /// as parent.
        /// </summary>
        public NestedBoard() : base(null) { Clock = new ClockFeatures(this); }
        public ClockFeatures Clock { get; }
    }

    public class ClockFeatures : FeatureSet
    {
        /// <summary>
        /// Passing this makes ClockFeatures Pll's parent, so Pll sits two levels below the board.
        /// </summary>
        public ClockFeatures(ExecutionContextBase parent) : base(parent) { Pll = new PllFeatures(this); }
        public PllFeatures Pll { get; }
    }

    public class PllFeatures : FeatureSet
    {
        public PllFeatures(ExecutionContextBase parent) : base(parent) { }
        /// <summary>
        /// The ParameterDirection attribute marks state as an out parameter, which the generated C
        /// passes as &amp;state.
        /// </summary>
        public int Lock_Get([ParameterDirection(ParameterDirectionAttribute.Direction.Out)] out char state) { state = 'L'; return 0; }
    }

    /// <summary>
    /// C sample code (webRPC providers) for a call on a feature set nested in another feature set, with a char read back.
    /// </summary>
    public class CNestedFeatureSetAndReadBackTests
    {
        private static string BuildC()
        {
            // PrintStatements makes the sample print getter results instead of checking them.
            var grafeas = new CGrafeas { GetterReadbackMode = GetterReadbackMode.PrintStatements };
            grafeas.SupportWebRPC();
            var pll = new NestedBoard().Clock.Pll;
            // The argument and result arrays both hold 'L', the value Lock_Get writes.
            var entry = new MethodInvocationLogEntry(pll, typeof(PllFeatures).GetMethod("Lock_Get"), new object[] { 'L' }, new object[] { 'L' });
            // One task named steps produces the steps(...) call asserted below; every module's
            // files are flattened into one sequence.
            var files = grafeas.BuildTaskModules(new[] { new CodeTask("steps", new ILogEntry[] { entry }) }).SelectMany(m => m.Files());
            return string.Join("\n", files.Select(f => Encoding.UTF8.GetString(f.Value)));
        }

        [Fact]
        public void CallOnANestedFeatureSetGoesToTheRootDevice()
        {
            var board = new NestedBoard();
            // The root lookup climbs from Pll past ClockFeatures to the board itself.
            Assert.Same(board, new WebRPCContextObjectProvider().GetRootContextObject(board.Clock.Pll));

            string c = BuildC();
            // Both the task call and the API call take nestedBoard_0, and no variable is declared
            // for ClockFeatures.
            Assert.Contains("error_code = steps(nestedBoard_0);", c);
            Assert.Contains("error_code = raldaren_PllFeatures_Lock_Get(nestedBoard_0, &state);", c);
            Assert.DoesNotContain("clockFeatures_0", c);
        }

        [Fact]
        public void CharReadBackIsPrintedNotWrittenThrough()
        {
            string c = BuildC();
            Assert.Contains("printf(\"raldaren_PllFeatures_Lock_Get parameter 'state' read back as '%c' \\n\", state);", c);
            // The char is printed with %c, and no %n conversion appears anywhere in the output.
            Assert.DoesNotContain("%n", c);
        }
    }
}
