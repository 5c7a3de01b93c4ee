/*
 * Extends an analysis with the carrier amplitude, the inconstant error and the largest spur, each
 * raw and in dBFS or dBc, plus a raw-to-dBc conversion.
 */
using DortaTor.Shared.Analysis.Structs;

namespace DortaTor.Shared.FftAnalysis.Interfaces
{
	public interface IHasKnownCarrierWave : IFFTAnalysisWrapper
    {
        double CarrierWaveAmplitudeRaw { get; }
        double CarrierWaveAmplitudeDBFS { get; }
        double InconstantErrorRaw { get; }
        double InconstantErrorDBc { get; }
        double LargestSpurAmplitudeRaw { get; }
        double LargestSpurAmplitudeDBc { get; }
        double ConvertRawAmplitudeToDBc(double rawAmplitude);
    }
}
