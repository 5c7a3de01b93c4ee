using System;
using System.Linq;
using System.Numerics;
using Raldaren.Utilities;
using Xunit;

namespace Raldaren.Libraries.Tests
{
    public class DspTests
    {
        // A complex tone at bin +64 of 1024 at half of 16-bit full scale, interleaved I/Q.
        internal static short[] HalfScaleTone()
        {
            var iq = new short[2048];
            for (int n = 0; n < 1024; n++)
            {
                iq[2 * n] = (short)Math.Round(16384 * Math.Cos(2 * Math.PI * 64 * n / 1024));
                iq[2 * n + 1] = (short)Math.Round(16384 * Math.Sin(2 * Math.PI * 64 * n / 1024));
            }
            return iq;
        }

        [Fact]
        public void NiFftOfToneFindsItsBinFrequencyAndPower()
        {
            NiFft.FftAnalysis analysis;
            double[] spectrum = NiFft.ComplexFftAndScale(HalfScaleTone(), 100, 16, true, out analysis);

            // DC sits at bin 512, so +64 bins is bin 576; 6.25 MHz at 100 MHz / 1024.
            Assert.Equal(576, Array.IndexOf(spectrum, spectrum.Max()));
            // Hanning peak: -6.02 dBFS less 10·log10(1.5) for the noise bandwidth scaling.
            Assert.Equal(-6.02 - 1.76, spectrum[576], 1);
            Assert.Equal(6.25, analysis.FundamentalFrequency_MHz, 9);
            Assert.Equal(-6.02, analysis.FundamentalPower_dBFS, 1);
            Assert.True(analysis.ImagePower_dBFS < -100);
        }

        [Fact]
        public void DspFftOfToneHasItsAmplitudeAtItsBin()
        {
            var data = Enumerable.Range(0, 256).Select(n => Complex.FromPolarCoordinates(0.5, 2 * Math.PI * -10 * n / 256)).ToArray();
            Dsp.Fft(ref data, true);

            // Unnormalized, so the tone's bin holds N·A = 128; with DC at 128, bin -10 is index 118.
            double[] magnitudes = data.Select(c => c.Magnitude).ToArray();
            Assert.Equal(118, Array.IndexOf(magnitudes, magnitudes.Max()));
            Assert.Equal(128, magnitudes[118], 6);
            Assert.True(magnitudes.Where((m, i) => i != 118).All(m => m < 1e-6));
        }

        [Fact]
        public void FirlsLowPassPassesDcAndStopsTheHighBand()
        {
            // The fit is least squares over the given points: a grid over the pass band (to 0.2) and the
            // stop band (from 0.3), in units of half the sample rate.
            double[] f = Enumerable.Range(0, 101).Select(i => i / 100.0).Where(x => x <= 0.2 || x >= 0.3).ToArray();
            double[] taps = Dsp.Firls(30, f, f.Select(x => x <= 0.2 ? 1.0 : 0.0).ToArray());

            Func<double, double> gain = x => Complex.Abs(taps.Select((t, n) => t * Complex.Exp(new Complex(0, -Math.PI * x * n))).Aggregate(Complex.Zero, (s, c) => s + c));
            Assert.Equal(31, taps.Length);
            Assert.Equal(taps, Enumerable.Reverse(taps));
            Assert.Equal(1, gain(0), 9);
            Assert.InRange(gain(0.1), 0.95, 1.05);
            Assert.InRange(gain(0.5), 0, 0.05);
            Assert.InRange(gain(0.9), 0, 0.05);
        }
    }
}
