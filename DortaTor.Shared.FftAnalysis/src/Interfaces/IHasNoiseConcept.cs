/*
 * Adds noise measures to an analysis: total noise, a per-bin noise floor, spectral density,
 * average bin noise, and whether spur amplitudes have noise removed.
 */
using DortaTor.Shared.Analysis.Structs;

namespace DortaTor.Shared.FftAnalysis.Interfaces
{
    public interface IHasNoiseConcept : IFFTAnalysisWrapper
    {
        double TotalNoiseAmplitudeRaw { get; }
        double TotalNoiseAmplitudeDBFS { get; }
        double GetNoiseFloorAtBin(uint binLocation);
        double NoiseSpectralDensity { get; }
        double AvgBinNoise { get; }
        bool SubtractNoiseFromSpurAmplitude { get; }
    }
}
