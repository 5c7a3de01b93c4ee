/*
 * An amplitude spectrum provider that can also produce the phase spectrum.
 */
namespace DortaTor.Shared.FftAnalysis.Interfaces
{
	public interface IPhaseSpectrumProvider : IAmplitudeSpectrumProvider
    {

        double[] GetPhaseSpectrum(IFFTAnalysisWrapper fftAnalysis);
    }
}
