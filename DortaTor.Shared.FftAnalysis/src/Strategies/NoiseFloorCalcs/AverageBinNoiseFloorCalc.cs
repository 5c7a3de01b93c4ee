/*
 * Gives the base noise-floor calculation a silencing step that blanks the bins of the analysis's
 * SpursWithoutAmplitudes, so only the remaining bins count as noise.
 */
using DortaTor.Shared.Analysis.Structs;
using DortaTor.Shared.FftAnalysis.Interfaces;
using DortaTor.Shared.FftAnalysis.Static;
using System;
using System.Collections.Generic;

namespace DortaTor.Shared.FftAnalysis.Strategies.NoiseFloorCalcs
{
    public class AverageBinNoiseFloorCalc<T> : BaseNoiseFloorCalc<T> where T : IHasSpurs
    {     
        protected override List<Tuple<int, double>> GetSilencedBins(T fftAnalysis)
        {
            return SpectralAnalysis.SilenceBins( fftAnalysis.SpursWithoutAmplitudes, fftAnalysis.AmplitudeSpectrum );
        }
    }
}
