using DortaTor.Shared.FftAnalysis.Enums;
using System.Collections.Generic;
using System.Collections.ObjectModel;

namespace DortaTor.Shared.FftAnalysis.Interfaces
{
	public interface IFFTAnalysisWrapper
	{
		bool IsComplex { get; }
		bool IsComplexToReal { get; }
		bool IsHalfSpectrum { get; }
		double WindowScaleCompensation { get; }
		Symmetries SpectrumSymmetry { get; }
		double SampleRate { get; }
		double FullScaleAmplitude { get; }
		/// <summary>
		/// Returns a new copy on every access, so avoid it inside loops.
		/// </summary>
		double[] PerformanceIntensiveAmplitudeSpectrumClone { get; }
		double[] AmplitudeSpectrum { get; }
		/// <summary>
		/// Shared read-only view; callers that need to sort or modify it must copy it first.
		/// </summary>
		ReadOnlyCollection<double> OriginalAmplitudeSpectrumDoNotMutate { get; }
		double[] PerformanceIntensivePhaseSpectrumClone { get; }
		ReadOnlyCollection<double> OriginalPhaseSpectrumDoNotMutate { get; }
		double GetBinValue(int index);
		int AmplitudeSpectrumLength { get; }
		/// <summary>
		/// Gives the bin order that spur ordering relies on.
		/// </summary>
		IEnumerable<int> SpectrumIterator { get; }
		double SpectralLengthInHertz { get; }
		double TotalAmplitude { get; }
		double BinWidth { get; }
		ISpurWithAmplitude DCSpur { get; }
		int DCBin { get; }
		double DCFrequency { get; }
		double DCAmplitudeRaw { get; }
		int FrequencyToBinLocation(double frequency);
		double BinLocationToFrequency(int binLocation);
		double CalculateSpurAmplitude(ISpur spur);
		/// <summary>
		/// Returns the bin range that is summed for a spur's amplitude.
		/// </summary>
		void CalculateSpurAmplitudeCone(ISpur spur, out int leftBin, out int rightBin);
		/// <summary>
		/// Performs any mathematical transformations on freqency which are necessary in order to convert it to the region of the FFT output.
		/// ex. Translates an input tone from the first Nyquist zone into the DC to Nyquist Zone 2 region of the FFT, or does any other transformations likewise.
		/// </summary>
		/// <param name="frequency">The input frequency, specified in Hertz.</param>
		/// <returns>The frequency in Hertz transformed to the region of the FFT output, or unchanged if no transformation is necessary.</returns>
		double TransformFrequency(double frequency);

		/// <summary>
		/// Inverts the transformation performed by TransformFrequency(double frequency).
		/// </summary>
		/// <param name="frequency"></param>
		/// <returns></returns>
		double InverseTransform(double frequency);

		/// <summary>
		/// Performs a mathmatical transformation on a frequency in order to return its aliased counterpart.
		/// </summary>
		/// <param name="frequency"></param>
		/// <returns></returns>
		double Alias(double frequency);
		/// <summary>
		/// Relative to FullScaleAmplitude, so the full-scale amplitude maps to 0 dBFS.
		/// </summary>
		double ConvertRawAmplitudeToDBFS(double rawAmplitude);
		void Warn(Warning warning);
		ReadOnlyCollection<Warning> Warnings { get; }
	}
}
