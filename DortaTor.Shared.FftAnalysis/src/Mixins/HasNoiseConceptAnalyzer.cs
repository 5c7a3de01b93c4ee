/*
 * Gives a noise-aware analysis its noise figures by delegating to an injected noise floor
 * calculator, caching total noise and spectral density after first use. It also measures a spur's
 * amplitude from the bins under it.
 */
using DortaTor.Shared.FftAnalysis.Interfaces;
using DortaTor.Shared.FftAnalysis.Static;

namespace DortaTor.Shared.FftAnalysis.Mixins
{
	class HasNoiseConceptAnalyzer<T> where T : IHasNoiseConcept
	{
		T _hasNoiseConceptInstance;
		INoiseFloorCalc<T> _noiseFloorCalculator;
		/// <summary>
		/// Nullable, so a computed zero is still cached, unlike the zero markers used in the other
		/// analyzers.
		/// </summary>
		double? _totalNoiseAmplitude;
		double? _nsd;

		public HasNoiseConceptAnalyzer(T hasNoiseConceptInstance, INoiseFloorCalc<T> noiseFloorCalculator)
		{
			_hasNoiseConceptInstance = hasNoiseConceptInstance;
			_noiseFloorCalculator = noiseFloorCalculator;
		}

		/// <summary>
		/// Not cached: every call goes to the calculator.
		/// </summary>
		public double GetNoiseFloorAtBin(uint binLocation) { return _noiseFloorCalculator.GetNoiseFloorAtBin(_hasNoiseConceptInstance, binLocation); }
		public double TotalNoiseAmplitudeRaw { get { if (null == _totalNoiseAmplitude) _totalNoiseAmplitude = _noiseFloorCalculator.GetTotalNoiseAmplitude(_hasNoiseConceptInstance); return (double)_totalNoiseAmplitude; } }
		public double NoiseSpectralDensity { get { if (null == _nsd) _nsd = _noiseFloorCalculator.GetNoiseSpectralDensity(_hasNoiseConceptInstance); return (double)_nsd; } }

		/// <summary>
		/// Sums the spur's cone of bins, compensated for the window like the noise total, and
		/// takes off the noise floor under each bin when the analysis asks for it.
		/// </summary>
		public double CalculateSpurAmplitude(ISpur spur)
		{
			double amplitude = 0;
			double noise = 0;
			// The range is inclusive; if LeftBin exceeds RightBin the loop is skipped and the
			// result is zero.
			for (int bin = spur.LeftBin; bin <= spur.RightBin; bin++)
			{
				amplitude += _hasNoiseConceptInstance.GetBinValue(bin);
				if (_hasNoiseConceptInstance.SubtractNoiseFromSpurAmplitude)
					noise += GetNoiseFloorAtBin((uint)SpectralAnalysis.ArrayWrap(bin, _hasNoiseConceptInstance.AmplitudeSpectrumLength));
			}
			// Only the summed bins are divided by the compensation; noise is taken off afterwards
			// and can make the result negative. Example: values 1, 2 and 1 over bins 10 to 12, a
			// compensation of 2 and noise of 0.1 per bin give 4 / 2 - 0.3 = 1.7.
			return amplitude / _hasNoiseConceptInstance.WindowScaleCompensation - noise;
		}
	}
}
