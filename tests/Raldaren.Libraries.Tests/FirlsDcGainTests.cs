/*
 * Designs 31-tap high-pass filters by least squares, once unweighted and once with the stop band
 * weighted ten times. Each design must keep every tap in [-1, 1], with a response near zero at DC
 * and near one in the pass band.
 */
using System;
using System.Linq;
using System.Numerics;
using Raldaren.Utilities;
using Xunit;

namespace Raldaren.Libraries.Tests
{
    public class FirlsDcGainTests
    {
        /// <summary>
        /// Magnitude of Σ tₙ·e^(−iπxn); x is in units of half the sample rate, so x = 1 is Nyquist
        /// and x = 0 gives |Σ tₙ|.
        /// </summary>
        static double Gain(double[] taps, double x) =>
            Complex.Abs(taps.Select((t, n) => t * Complex.Exp(new Complex(0, -Math.PI * x * n))).Aggregate(Complex.Zero, (s, c) => s + c));

        // A high pass: stop band to 0.2, pass band from 0.3, in units of half the sample rate.
        static double[] Band => Enumerable.Range(0, 101).Select(i => i / 100.0).Where(x => x <= 0.2 || x >= 0.3).ToArray();

        [Fact]
        public void HighPassKeepsItsPassBandGain()
        {
            double[] f = Band;
            // Order 30 gives 31 taps; the desired response is 0 up to 0.2 and 1 from 0.3.
            double[] taps = Dsp.Firls(30, f, f.Select(x => x <= 0.2 ? 0.0 : 1.0).ToArray());

            Assert.All(taps, t => Assert.InRange(t, -1, 1));
            Assert.InRange(Gain(taps, 0), 0, 0.05);
            Assert.InRange(Gain(taps, 0.6), 0.95, 1.05);
            Assert.InRange(Gain(taps, 0.9), 0.95, 1.05);
        }

        [Fact]
        public void WeightedHighPassKeepsItsPassBandGain()
        {
            double[] f = Band;
            // Stop-band points weigh 10 and pass-band points 1 in the least-squares fit.
            double[] taps = Dsp.Firls(30, f, f.Select(x => x <= 0.2 ? 0.0 : 1.0).ToArray(), f.Select(x => x <= 0.2 ? 10.0 : 1.0).ToArray());

            Assert.All(taps, t => Assert.InRange(t, -1, 1));
            Assert.InRange(Gain(taps, 0), 0, 0.05);
            Assert.InRange(Gain(taps, 0.6), 0.95, 1.05);
        }
    }
}
