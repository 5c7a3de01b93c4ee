/*
 * Checks that a byte enum with aliased values is written in C as a cast of its number to the type
 * name that the supplied function returns.
 */
using DortaTor.Rosetta.C;
using Xunit;

namespace DortaTor.Rosetta.Tests
{
    public class CAmbiguousEnumCastTests
    {
        /// <summary>
        /// Low and Min share the value 1, which makes the enum aliased. High, at 200, has no alias
        /// but is still written as a number.
        /// </summary>
        public enum ByteLevel : byte { Low = 1, Min = 1, High = 200 }

        [Fact]
        public void AliasedByteEnumIsWrittenAsACastOfItsNumber()
        {
            var provider = new CCastAmbiguousEnumValueProvider();

            Assert.True(provider.CanHandle(typeof(ByteLevel), ByteLevel.High, typeof(CGrafeas)));
            Assert.Equal("(level_e) 200", provider.EnumToExplicitValue(typeof(ByteLevel), ByteLevel.High, (t, o) => "level_e"));
        }
    }
}
