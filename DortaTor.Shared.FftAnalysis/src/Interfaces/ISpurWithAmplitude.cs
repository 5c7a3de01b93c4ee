/*
 * A spur that carries its amplitude both raw and in dBFS.
 */
namespace DortaTor.Shared.FftAnalysis.Interfaces
{
    public interface ISpurWithAmplitude : ISpur
    {
        double AmplitudeRaw { get; }
        double AmplitudeDBFS { get; }
    }
}
