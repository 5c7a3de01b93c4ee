/*
 * Tests two signal builders from different namespaces. The VectorGeneration one sums two cosine
 * tones into a complex analog signal, forcing each tone to be coherent with the buffer length. The
 * Utilities one turns a full-scale cosine into 16-bit digital codes without clipping.
 */
using System;
using System.Linq;
using Xunit;
using Utl = Raldaren.Utilities;
using Vg = Raldaren.VectorGeneration;

namespace Raldaren.Libraries.Tests
{
    public class SignalTests
    {
        [Fact]
        public void TwoToneComplexSignalIsTheSumOfCoherentTones()
        {
            var first = new Vg.CosineWave { FrequencyHz = 110, AmplitudeScalar = 0.5 };
            var second = new Vg.CosineWave { FrequencyHz = -250, AmplitudeScalar = 0.25, PhaseOffsetDegrees = 90 };
            var signal = (Vg.ComplexAnalogSignal)new Vg.SignalBuilder().SetSampleRateHz(1000).SetIsComplex()
                .AddSignalGenerator(first).AddSignalGenerator(second).BuildAnalogSignal(20);

            // 110 Hz is 2.2 cycles in 20 samples at 1 kHz: forced coherent, it becomes 2 cycles, 100 Hz.
            Assert.Equal(100, first.CoherentFrequencyHz, 9);
            Assert.Equal(40, signal.Length);
            for (int n = 0; n < 20; n++)
            {
                // -250 Hz is exactly -5 cycles in 20 samples at 1 kHz, so it stays unchanged; its
                // 90° offset is π/2.
                double a = 2 * Math.PI * 100 * n / 1000, b = 2 * Math.PI * -250 * n / 1000 + Math.PI / 2;
                Assert.Equal(0.5 * Math.Cos(a) + 0.25 * Math.Cos(b), signal.InPhaseSamples[n], 9);
                Assert.Equal(0.5 * Math.Sin(a) + 0.25 * Math.Sin(b), signal.QuadratureSamples[n], 9);
            }
        }

        [Fact]
        public void FullScaleCosineDigitizesToSixteenBitCodes()
        {
            var tone = new Utl.CosineWave { FrequencyHz = 1, AmplitudeDBFS = 0 };
            bool clipping;
            Utl.DigitalSignal signal = new Utl.SignalBuilder().SetSampleRateHz(8).AddSignalGenerator(tone)
                .BuildDigitalSignal(8, 16, out clipping);

            Assert.False(clipping);
            // 1 Hz at 8 samples per second steps 45° per sample; 32767 × cos 45° ≈ 23169.8, which
            // rounds to 23170, and 0 dBFS maps to the largest code, 32767, without clipping.
            Assert.Equal(new[] { 32767, 23170, 0, -23170, -32767, -23170, 0, 23170 }, signal.Samples);
        }
    }
}
