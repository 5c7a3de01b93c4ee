/*
 * Strategy that computes, for an analysis of type T, the noise floor at one bin, the total noise
 * amplitude and the noise spectral density.
 */
namespace DortaTor.Shared.FftAnalysis.Interfaces
{
    public interface INoiseFloorCalc<T> where T : IFFTAnalysisWrapper
    {
        double GetNoiseFloorAtBin(T fftAnalysis, uint binLocation);
        double GetTotalNoiseAmplitude(T fftAnalysis);
        double GetNoiseSpectralDensity(T fftAnalysis);
    }
}
