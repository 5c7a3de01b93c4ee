/*
 * Checks two parts of Python script generation. One test checks the pythonnet loading and sleep
 * statements emitted when the client DLLs target .NET Framework. The other checks float literals
 * from a non-public method reached by reflection. Grafeas builds a fresh generator for the device
 * and profile-type assemblies on every call.
 */
using System.Reflection;

using DortaTor.Adrv9001.Rosetta;
using DortaTor.EvalClient.Adrv9001.Device;
using DortaTor.EvalClient.Adrv9001ProfileTypes;
using DortaTor.Rosetta.Core;
using DortaTor.Rosetta.Grafoi;
using DortaTor.Rosetta.Ophis;
using DortaTor.Rosetta.webRPC.SpecialEntries;
using Xunit;

namespace DortaTor.Rosetta.Languages.Tests
{
    public class PythonScriptStatementsTests
    {
        private static NavassaOphisGrafeas Grafeas() => NavassaOphisGrafeas.Create("", typeof(Adrv9001DeviceB0).Assembly, typeof(adrv9001_RxLnaConfig_t).Assembly);

        [Fact]
        public void SingleScriptForFrameworkClientsImportsLoadAndSleepsThroughTheTimeModule()
        {
            var logger = new DefaultLogger();
            logger.RecordLogEntry(new SleepLogEntry(0.5));
            var grafeas = Grafeas();
            grafeas.ClientDLLsDotNetVersion = DotNetVersion.DotNetFramework;

            // A single module is built for a task whose only entry is a sleep, and its builder
            // text is taken as the whole script.
            string script = grafeas.BuildModule(new CodeTask("pause", logger.Log)).Builder.ToString();

            int import = script.IndexOf("from pythonnet import load\n");
            Assert.True(import >= 0 && script.IndexOf("load(\"coreclr\")") > import, script);
            Assert.Contains("import time\n", script);
            Assert.Contains("time.sleep(0.5)", script);
            // The newline before sleep( rules out a bare sleep call at the start of a line, so the
            // sleep must go through the time module.
            Assert.DoesNotContain("\nsleep(", script);
        }

        /// <summary>
        /// 3.0 keeps its ".0", so Python reads a float and not an int. 1e-7 is written in exponent
        /// form, which Python also reads as a float.
        /// </summary>
        [Theory]
        [InlineData(1e-7, "1E-07")]
        [InlineData(3.0, "3.0")]
        public void FloatArgumentsArePythonFloatLiterals(double value, string literal)
        {
            // PrimitiveToExplicitValue is not public, so it is found with NonPublic | Instance and
            // invoked on a fresh grafeas.
            var explicitValue = typeof(OphisGrafeas).GetMethod("PrimitiveToExplicitValue", BindingFlags.NonPublic | BindingFlags.Instance);

            Assert.Equal(literal, explicitValue.Invoke(Grafeas(), new object[] { typeof(double), value }));
        }
    }
}
