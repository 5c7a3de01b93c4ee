/*
 * Generates the Python wrapper for the sample Widget and checks its main parts: the import of the
 * .NET class under a Cs prefix, a constructor that creates the .NET object, a property for the
 * public Count field, and a dispatched gain_set method. The setup matches Wrap in
 * PlophisEnumValueAndKeywordTests, except that the discriminator lists Widget and WidgetMode.
 */
using DortaTor.CodeGeneration.Documentation.Navassa.ScraperDocStringProviders;
using DortaTor.CodeGeneration.Tests.Samples;
using DortaTor.Plophis.TypeDiscriminators;
using Xunit;

namespace DortaTor.CodeGeneration.Tests
{
    public class PlophisTests
    {
        [Fact]
        public void WrapTypeGivesPythonClass()
        {
            var plophis = new DortaTor.Plophis.Plophis();
            plophis.TypeDiscriminator = new ExplicitTypeDiscriminator(new[] { typeof(Widget), typeof(WidgetMode) });
            var docs = new NavassaDoxygenScraperStringProviderFactory().CreateMultiTypeDocProvider(new[] { DoxygenDocstringTests.DoxygenDir });
            plophis.ClassDocProvider = docs;
            plophis.MethodDocProvider = docs;
            plophis.ConstructorDocProvider = docs;
            plophis.EnumDocProvider = docs;
            plophis.Preprocess(typeof(Widget));

            var python = plophis.WrapType(typeof(Widget), "out").ToString().Replace("\r", "");

            Assert.Contains("from DortaTor.CodeGeneration.Tests.Samples import Widget as CsWidget", python);
            Assert.Contains("class Widget():", python);
            Assert.Contains("    def __init__(self):\n        self.__cs_object__ = CsWidget()", python);
            Assert.Contains("    @property\n    def count(self):", python);
            Assert.Contains("    @dispatch(int)\n    def gain_set(self, gain: int) -> int:", python);
            // The uint parameter goes in through CsUInt32, and the int result is converted back
            // with int() before it is returned.
            Assert.Contains("        result_cs = self.__cs_object__.Gain_Set(CsUInt32(gain_cs))\n        result = int(result_cs)\n        return result", python);
        }
    }
}
