using Xunit;
using Vg = Raldaren.VectorGeneration;

namespace Raldaren.Libraries.Tests
{
    public class CoherentBufferLengthTests
    {
        [Fact]
        public void LongPeriodKeepsTheLargestWholeNumberOfPeriodsThatFits()
        {
            // 1 kHz with a 2 Hz tone: 500-sample periods; two fit in 1100, a third would not.
            bool coherent = false;
            Assert.Equal(1000ul, Vg.StaticMath.OptimumBufferLength(1024, 1100, 1000ul, ref coherent, 2));
            Assert.True(coherent);

            // 1 kHz with a 2.5 Hz tone: 400-sample periods, two fit in 1100.
            coherent = false;
            Assert.Equal(800ul, Vg.StaticMath.OptimumBufferLength(1024, 1100, 1000m, ref coherent, 2.5m));
            Assert.True(coherent);
        }
    }
}
