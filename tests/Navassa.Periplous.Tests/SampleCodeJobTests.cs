/*
 * Runs the application offline with its plugin connected, changes two receiver settings through
 * script lines, then has it generate a C# and a Python sample program into a fresh temp directory.
 * The C# project is compiled in memory against the assemblies listed as hint paths in its project
 * file, and its source text is checked for both settings. The Python connection file is scanned
 * for uses of `platform` and `serverManager`, and each use is matched by name and argument count
 * against BasePlatform or ServerManager. The shared RunningArgo fixture owns the application, so
 * model changes and script lines go through its UI thread.
 */
using System;
using System.CodeDom.Compiler;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Threading;

using DortaTor.Argo.Models;
using DortaTor.EvalClient;
using DortaTor.EvalClient.ServerInterface;
using Microsoft.CSharp;
using Raldaren.Thisavros.Transactions;
using Xunit;

namespace Navassa.Periplous.Tests
{
    [Collection("Argo")]
    public class SampleCodeJobTests
    {
        private readonly RunningArgo running;

        public SampleCodeJobTests(RunningArgo _running)
        {
            running = _running;
        }

        [Fact]
        public void GeneratedCSharpBuildsAgainstTheClientLibrariesAndPythonCallsOnlyTheirMembers()
        {
            var connection = running.Argo.LoadedPluginIfAny.ConnectionModel;
            // Offline is set on the UI thread before connecting; if Connect fails, the assertion
            // message is the console output.
            running.OnUiThread(() => connection.Offline = true);
            Assert.True(running.Connect(), running.ConsoleOutput);

            // A GUID name keeps runs apart; the directory is deleted only at the end, so a failed
            // assertion leaves it behind.
            string dir = Path.Combine(Path.GetTempPath(), "h16-" + Guid.NewGuid().ToString("N"));
            // The settings run before the generate commands so the generated code carries them.
            foreach (var line in new[] { "set Rx1.CarrierFrequency_MHz 2450", "set Rx1.Gain.InitRxGain 200", $"do generate csharp code {dir}/cs", $"do generate python code {dir}/py" })
                running.OnUiThread(() => TransactionUtilities.ProcessScriptLine(line));

            // The C# builds against the client libraries its project file names, and carries the two changes.
            var references = Regex.Matches(File.ReadAllText(Path.Combine(dir, "cs", "Program.csproj")), "<HintPath>(.*)</HintPath>").Cast<Match>().Select(m => m.Groups[1].Value);
            string[] files = Directory.GetFiles(Path.Combine(dir, "cs"), "*.cs");
            // System.dll is added to the project's hint paths; the output assembly goes to the
            // directory root, not into cs, and is removed with it.
            var results = new CSharpCodeProvider().CompileAssemblyFromFile(new CompilerParameters(references.Concat(new[] { "System.dll" }).ToArray(), Path.Combine(dir, "Program.exe")), files);
            Assert.False(results.Errors.HasErrors, string.Join("\n", results.Errors.Cast<CompilerError>()));
            string code = string.Concat(files.Select(File.ReadAllText));
            // 2450 MHz × 1,000,000 = 2450000000 Hz, written as an unsigned long literal.
            Assert.Contains("carrierFrequency_Hz = 2450000000UL", code);
            Assert.Contains("rx.Gain_Set(common_ChannelNumber_e.CHANNEL_1, 200);", code);

            // Each member the Python connection calls on the platform or the server manager exists, with as many arguments.
            foreach (Match call in Regex.Matches(File.ReadAllText(Path.Combine(dir, "py", "connection.py")), @"\b(platform|serverManager)\.(\w+)(\((.*?)\))?"))
            {
                // Group 1 is the receiver, group 2 the member name, group 3 the optional
                // parenthesized arguments and group 4 their text; GetMember returns every overload
                // of that name.
                var members = (call.Groups[1].Value == "platform" ? typeof(BasePlatform) : typeof(ServerManager)).GetMember(call.Groups[2].Value);
                // A use without parentheses passes if any member of that name exists; a call
                // passes if one overload has as many parameters as there are comma-separated
                // arguments, with empty text counting as zero, so `platform.f(a, b)` needs a
                // two-parameter overload.
                Assert.True(members.Any(m => !call.Groups[3].Success || ((MethodInfo)m).GetParameters().Length == (call.Groups[4].Value == "" ? 0 : call.Groups[4].Value.Split(',').Length)), call.Value);
            }
            Directory.Delete(dir, true);
        }
    }
}
