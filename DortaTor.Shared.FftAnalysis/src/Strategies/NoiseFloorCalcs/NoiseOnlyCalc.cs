/*
 * Gives the base noise-floor calculation a silencing step that blanks only a temporary DC spur, so
 * every other bin, tones included, counts as noise.
 */
using System;
using System.Collections.Generic;
using DortaTor.Shared.Analysis.Structs;
using DortaTor.Shared.FftAnalysis.Interfaces;
using DortaTor.Shared.FftAnalysis.Static;

namespace DortaTor.Shared.FftAnalysis.Strategies.NoiseFloorCalcs
{
    public class NoiseOnlyCalc<T> : BaseNoiseFloorCalc<T> where T : IFFTAnalysisWrapper
    {
        protected override List<Tuple<int, double>> GetSilencedBins(T fftAnalysis)
        {
            return SpectralAnalysis.SilenceBins(new ISpur[] { new AmplitudelessSpur(fftAnalysis, fftAnalysis.DCFrequency, "Temp DC Spur", SpurTypes.DC) }, fftAnalysis.AmplitudeSpectrum);
        }
    }
}
