/*
 * Adds Nyquist-zone images to the harmonic spurs produced by the base class. Each fundamental gets
 * a +F and a -F image in each zone after the first, and every frequency is passed through the
 * analysis's `TransformFrequency`.
 */
using DortaTor.Shared.Analysis.Structs;
using DortaTor.Shared.FftAnalysis.Interfaces;
using System.Collections.Generic;

namespace DortaTor.Shared.FftAnalysis.Strategies
{
    public class DACHarmonicBandProvider<T> : HarmonicSpurProvider<T> where T : IHasMultipleNyquistZones, IHasSpurs
    {
        public DACHarmonicBandProvider(int maxSpurOrder) : base(maxSpurOrder) {}

        public override ISpur[] GetBands(T fftAnalysis)
        {
            var fundamentals = fftAnalysis.UntransformedFundamentalTones;
            var harmonicSpurs = base.GetBands(fftAnalysis);
            var nyqSpurList = new List<ISpur>(harmonicSpurs);
            // Zone 0 is skipped because its tones are already covered by the base harmonics. With
            // NyquistZones = 4, SampleRate = 1000 and F1 = 100, zone 1 adds 350 (labelled "F1, Nyq
            // 2") and 150 (labelled "-F1, Nyq 2").
            for (var nyqZone = 1; nyqZone < fftAnalysis.NyquistZones; nyqZone++)
            {
                for (var fundIndex = 0; fundIndex < fundamentals.Length; fundIndex++)
                {
                    nyqSpurList.Add(new AmplitudelessSpur(
                        fftAnalysis,
                        fftAnalysis.TransformFrequency(
                            fundamentals[fundIndex] + (nyqZone * fftAnalysis.SampleRate / fftAnalysis.NyquistZones)
                        ),
                        $"F{1 + fundIndex}, Nyq {nyqZone + 1}",
                        SpurTypes.Image
                    ));
                    nyqSpurList.Add(new AmplitudelessSpur(
                        fftAnalysis,
                        fftAnalysis.TransformFrequency(
                            (-1 * fundamentals[fundIndex]) + (nyqZone * fftAnalysis.SampleRate / fftAnalysis.NyquistZones)
                        ),
                        $"-F{1 + fundIndex}, Nyq {nyqZone + 1}",
                        SpurTypes.Image
                    ));
                }
            }
            // The result lists the base harmonic spurs first, then the images grouped zone by
            // zone, with a +F and -F pair for each fundamental.
            return nyqSpurList.ToArray();
        }
    }
}
