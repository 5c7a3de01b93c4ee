/*
 * Checks two details of the Python generator on types declared in this file: an enum with a byte
 * underlying type still gets its member values, and a parameter named after a Python keyword is
 * renamed. Wrap builds a fresh Plophis for each call, limited to Link and LinkRate, with one
 * Doxygen provider serving every doc role. It then preprocesses and wraps only the type it is
 * asked for.
 */
using DortaTor.CodeGeneration.Documentation.Navassa.ScraperDocStringProviders;
using DortaTor.Plophis.TypeDiscriminators;
using Xunit;

namespace DortaTor.CodeGeneration.Tests
{
    public enum LinkRate : byte
    {
        Low = 1,
        /// <summary>
        /// 200 is above the signed byte maximum of 127, so this value shows the generator reads the
        /// underlying byte as unsigned.
        /// </summary>
        High = 200,
    }

    public class Link
    {
        public int Route(int from, int to) => to - from;
    }

    public class PlophisEnumValueAndKeywordTests
    {
        private static string Wrap(System.Type type)
        {
            var plophis = new DortaTor.Plophis.Plophis();
            plophis.TypeDiscriminator = new ExplicitTypeDiscriminator(new[] { typeof(Link), typeof(LinkRate) });
            var docs = new NavassaDoxygenScraperStringProviderFactory().CreateMultiTypeDocProvider(new[] { DoxygenDocstringTests.DoxygenDir });
            plophis.ClassDocProvider = docs;
            plophis.MethodDocProvider = docs;
            plophis.ConstructorDocProvider = docs;
            plophis.EnumDocProvider = docs;
            plophis.Preprocess(type);
            return plophis.WrapType(type, "out").ToString().Replace("\r", "");
        }

        [Fact]
        public void EnumWithByteUnderlyingTypeGetsItsValues()
        {
            var python = Wrap(typeof(LinkRate));

            Assert.Contains("class LinkRate(Flag):", python);
            Assert.Contains("    Low = 1\n", python);
            Assert.Contains("    High = 200\n", python);
        }

        [Fact]
        public void ParameterNamedAfterAPythonKeywordIsRenamed()
        {
            var python = Wrap(typeof(Link));

            // from is a Python keyword and gets the _not_keyword suffix; to is not a keyword and
            // keeps its name.
            Assert.Contains("def route(self, from_not_keyword: int, to: int) -> int:", python);
        }
    }
}
