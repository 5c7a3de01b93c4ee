/*
 * Combines the carrier and noise views, adding total noise in dBc.
 */
namespace DortaTor.Shared.FftAnalysis.Interfaces
{
    public interface IHasNoiseAndCarrierWave : IHasKnownCarrierWave, IFFTAnalysisWrapper, IHasNoiseConcept
    {
        double TotalNoiseAmplitudeDBc { get; }
    }
}
