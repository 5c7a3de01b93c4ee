/*
 * Contract for producing an amplitude spectrum from an analysis, set up with a windowing routine,
 * UseCgScale and PreserveData.
 */
namespace DortaTor.Shared.FftAnalysis.Interfaces
{
	public interface IAmplitudeSpectrumProvider
	{
		bool PreserveData { get; set; }
		IWindowingRoutine WindowingRoutine { get; set; }
		bool UseCgScale { get; set; }
		double[] GetAmplitudeSpectrum(IFFTAnalysisWrapper fftAnalysis);
	}
}
