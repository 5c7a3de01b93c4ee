// Stands in for NationalInstruments.Analysis.Dsp (Measurement Studio Analysis): windows, FFT and convolution,
// computed with MathNet.Numerics.
using System;
using System.Linq;
using System.Numerics;
using MathNet.Numerics.IntegralTransforms;

namespace NationalInstruments.Analysis.Dsp
{
    /// <summary>
    /// A window scaled by its coherent gain, so that an amplitude spectrum of the windowed signal reads the
    /// tone amplitudes as they are.
    /// </summary>
    public class ScaledWindow
    {
        private readonly Func<int, double[]> _coefficients;

        private ScaledWindow(Func<int, double[]> coefficients, double equivalentNoiseBandwidth, double coherentGain)
        {
            _coefficients = coefficients;
            EquivalentNoiseBandwidth = equivalentNoiseBandwidth;
            CoherentGain = coherentGain;
        }

        /// <summary>Hanning (periodic Hann) window: ENBW 1.5 bins, coherent gain 0.5.</summary>
        public static ScaledWindow CreateHanningWindow() =>
            new ScaledWindow(MathNet.Numerics.Window.HannPeriodic, 1.5, 0.5);

        public double EquivalentNoiseBandwidth { get; }
        public double CoherentGain { get; }

        /// <summary>Windows the data in place and divides it by the coherent gain.</summary>
        public void Apply(ComplexDouble[] data)
        {
            double[] w = _coefficients(data.Length);
            for (int i = 0; i < data.Length; i++)
            {
                double scale = w[i] / CoherentGain;
                data[i] = new ComplexDouble(data[i].Real * scale, data[i].Imaginary * scale);
            }
        }
    }

    public static class UnscaledWindow
    {
        /// <summary>Multiplies the data in place by a Hanning (periodic Hann) window.</summary>
        public static void Hanning(double[] data)
        {
            double[] w = MathNet.Numerics.Window.HannPeriodic(data.Length);
            for (int i = 0; i < data.Length; i++)
                data[i] *= w[i];
        }
    }

    public static class Transforms
    {
        /// <summary>
        /// Unnormalized forward DFT (any length). With shift, DC moves to index n/2 (negative frequencies first).
        /// </summary>
        public static ComplexDouble[] Fft(ComplexDouble[] data, bool shift)
        {
            Complex[] x = data.Select(d => d.ToComplex()).ToArray();
            Fourier.Forward(x, FourierOptions.Matlab);
            int n = x.Length;
            var result = new ComplexDouble[n];
            for (int k = 0; k < n; k++)
                result[k] = ComplexDouble.FromComplex(shift ? x[(k + n / 2) % n] : x[k]);
            return result;
        }
    }

    public static class SignalProcessing
    {
        /// <summary>Full linear convolution, x.Length + y.Length - 1 values.</summary>
        public static double[] Convolve(double[] x, double[] y)
        {
            if (x.Length == 0 || y.Length == 0)
                return new double[0];
            var result = new double[x.Length + y.Length - 1];
            for (int i = 0; i < x.Length; i++)
                for (int j = 0; j < y.Length; j++)
                    result[i + j] += x[i] * y[j];
            return result;
        }
    }
}

// Namespaces the project imports without using a type from them.
namespace NationalInstruments.Analysis.Dsp.Filters { internal static class NamespaceAnchor { } }
namespace NationalInstruments.Analysis.SignalGeneration { internal static class NamespaceAnchor { } }
namespace NationalInstruments.Analysis.Conversion { internal static class NamespaceAnchor { } }
namespace NationalInstruments.Restricted { internal static class NamespaceAnchor { } }
