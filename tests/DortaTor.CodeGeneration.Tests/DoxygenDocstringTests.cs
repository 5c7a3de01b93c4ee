/*
 * Checks that the Navassa Doxygen scraper, pointed at the Doxygen folder beside the test binaries,
 * gives the docstrings of the sample Widget class, its Gain_Set method, and the WidgetMode enum
 * and its values.
 */
using System;
using System.IO;
using DortaTor.CodeGeneration.Documentation.Navassa.ScraperDocStringProviders;
using DortaTor.CodeGeneration.Tests.Samples;
using Xunit;

namespace DortaTor.CodeGeneration.Tests
{
    public class DoxygenDocstringTests
    {
        /// <summary>
        /// Resolved from the app domain's base directory, so the Doxygen XML must sit next to the
        /// test assembly.
        /// </summary>
        internal static string DoxygenDir => Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Doxygen");

        [Fact]
        public void DoxygenXmlGivesClassMethodAndEnumDocstringsOfMatchingTypes()
        {
            var docs = new NavassaDoxygenScraperStringProviderFactory().CreateMultiTypeDocProvider(new[] { DoxygenDir });

            // Carriage returns are stripped so that the expected text matches whichever line
            // endings the scraper produces.
            Assert.Equal("Widget control API.\n\nConfigures the widget block of the transceiver.",
                docs.GetClassDocstring(typeof(Widget)).Replace("\r", ""));
            Assert.Equal("Operating modes of the widget.", docs.GetEnumDocstring(typeof(WidgetMode)));
            Assert.Equal("Full rate.", docs.GetEnumValueDocstring(typeof(WidgetMode), nameof(WidgetMode.Fast)));

            // The method docstring lists each parameter as name : `type`, followed by its
            // description, and documents the return value the same way.
            var method = docs.GetMethodDocstring(typeof(Widget).GetMethod(nameof(Widget.Gain_Set))).Replace("\r", "");
            Assert.StartsWith("Sets the receive gain.", method);
            Assert.Contains("gain : `System.UInt32`\n", method);
            Assert.Contains("Gain index to apply.", method);
            // The method's own result is documented from the Doxygen return section.
            Assert.Contains("return : `System.Int32`\n\n    Code indicating success or failure.", method);
        }
    }
}
