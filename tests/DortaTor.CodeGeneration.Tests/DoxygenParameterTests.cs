/*
 * Checks that the Doxygen-scraped doc provider builds a method docstring in two cases: for
 * Widget.Gain_Set, whose entry lists parameter items, and for Gadget.Mode_Set, whose entry lists
 * none. Gadget is declared here and carries OriginalName attributes in the same way as the sample
 * Widget does.
 */
using DortaTor.CodeGeneration.Documentation.Navassa.ScraperDocStringProviders;
using DortaTor.CodeGeneration.Tests.Samples;
using DortaTor.Peitho;
using Xunit;

namespace DortaTor.CodeGeneration.Tests
{
    [OriginalName("raldaren_gadget")]
    public class Gadget
    {
        [OriginalName("raldaren_gadget_Mode_Set")]
        public int Mode_Set(uint mode) => 0;
    }

    public class DoxygenParameterTests
    {
        [Fact]
        public void FunctionsWithAndWithoutParamItemsBothGetDocstrings()
        {
            // DoxygenDir comes from DoxygenDocstringTests, so this test reads the same scraped
            // Doxygen output as those tests.
            var docs = new NavassaDoxygenScraperStringProviderFactory().CreateMultiTypeDocProvider(new[] { DoxygenDocstringTests.DoxygenDir });

            Assert.Contains("Gain index to apply.", docs.GetMethodDocstring(typeof(Widget).GetMethod(nameof(Widget.Gain_Set))));
            // No @param items: the parameter gets its type line alone.
            Assert.Contains("mode : `System.UInt32`", docs.GetMethodDocstring(typeof(Gadget).GetMethod(nameof(Gadget.Mode_Set))));
        }
    }
}
