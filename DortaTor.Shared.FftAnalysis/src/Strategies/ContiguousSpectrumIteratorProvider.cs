/*
 * Picks which FFT bins an analysis walks over, and how many hertz that span covers, from a window
 * given as fractions of half the amplitude spectrum. Both methods read the same two bounds. For
 * complex data, the same window is mirrored onto the other half of the spectrum.
 */
using DortaTor.Shared.FftAnalysis.Enums;
using DortaTor.Shared.FftAnalysis.Interfaces;
using System;
using System.Collections.Generic;
using System.Linq;

namespace DortaTor.Shared.FftAnalysis.Strategies
{
    public class ContiguousSpectrumIteratorProvider<T> : ISpectrumIteratorProvider<T> where T : IFFTAnalysisWrapper
    {

        private readonly double left;
        private readonly double right;

        public ContiguousSpectrumIteratorProvider(double leftBoundAsProportion = 0.0, double rightBoundAsProportion = 1.0)
        {
            left = leftBoundAsProportion;
            right = rightBoundAsProportion;
        }

        public IEnumerable<int> GetSpectrumIterator(T fftAnalysis)
        {
            var fftSize = fftAnalysis.AmplitudeSpectrumLength;
            // The bounds are fractions of half the spectrum. With 1024 bins, left 0 and right 1,
            // lb is 0 and rb is 512.
            var lb = (int)(fftSize * left / 2.0);
            var rb = (int)(fftSize * right / 2.0);

            // With 1024 bins and a full window, the ranges come out as follows. Complex data
            // symmetric about Nyquist walks 0..511 and then 512..1023. Other complex data walks
            // 512..1023 and then 0..511. Real data symmetric about Nyquist walks 0..512. Other
            // real data walks 511..1023.
            return fftAnalysis.IsComplex
                ? Symmetries.SymmetricAboutNyquist == fftAnalysis.SpectrumSymmetry
                    ? Enumerable.Concat(Enumerable.Range(lb, rb - lb), Enumerable.Range(fftSize - rb, rb - lb)) // widely spaced harmonics
                    : Enumerable.Concat(Enumerable.Range((fftSize / 2) + lb, rb - lb), Enumerable.Range((fftSize / 2) - rb, rb - lb)) // closely spaced harmonics
                : Symmetries.SymmetricAboutNyquist == fftAnalysis.SpectrumSymmetry
                    ? Enumerable.Range(lb, rb - lb + 1) // widely spaced harmonics
                    : Enumerable.Range((fftSize / 2) + lb - 1, rb - lb + 1); // closely spaced harmonics
        }

        public double GetSpectralLengthInHertz(T fftAnalysis)
        {
            int sampleFactor = fftAnalysis.IsComplex ? 2 : 1;
            // Complex data doubles the span because both halves are walked. For example, 1024 bins
            // at a 1 Hz bin width with a full window give 512 Hz for real data and 1024 Hz for
            // complex data.
            return sampleFactor * (right - left) * fftAnalysis.BinWidth * fftAnalysis.AmplitudeSpectrumLength / 2.0;
        }
    }
}
