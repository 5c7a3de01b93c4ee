/*
 * Lazily computes and caches the largest spur and the inconstant error of a carrier-wave analysis
 * through injected calculators. It also converts raw amplitudes to dBc against the instance's
 * carrier amplitude.
 */
using DortaTor.Shared.Analysis.Structs;
using DortaTor.Shared.FftAnalysis.Interfaces;
using DortaTor.Shared.FftAnalysis.Static;

namespace DortaTor.Shared.FftAnalysis.Mixins
{
	class HasKnownCarrierWaveAnalyzer<T> where T : IHasKnownCarrierWave
	{
		T _hasKnownCarrierWaveInstance;
		ILargestSpurCalc<T> _largestSpurCalculator;
		IPerformanceSpecCalc<T> _inconstantErrorCalculator;
		Spur _largestSpur;
		double _inconstantErrorRaw;

		public HasKnownCarrierWaveAnalyzer(T hasKnownCarrierWaveInstance, ILargestSpurCalc<T> largestSpurCalc, IPerformanceSpecCalc<T> inconstantErrorCalculator)
		{
			_hasKnownCarrierWaveInstance = hasKnownCarrierWaveInstance;
			_largestSpurCalculator = largestSpurCalc;
			_inconstantErrorCalculator = inconstantErrorCalculator;
		}

		/// <summary>
		/// Null means the spur has not been computed yet, so it is calculated once and then reused.
		/// </summary>
		public Spur LargestSpur { get { if (_largestSpur == null) _largestSpur = _largestSpurCalculator.Calculate(_hasKnownCarrierWaveInstance); return _largestSpur; } }

		public double InconstantErrorRaw
		{
			get
			{
				// Zero is the marker for a value not yet computed, so a true zero is calculated
				// again on each read.
				if (0 == _inconstantErrorRaw)
					_inconstantErrorRaw = _inconstantErrorCalculator.Calculate(_hasKnownCarrierWaveInstance);
				return _inconstantErrorRaw;
			}
		}

		/// <summary>
		/// Reads the carrier amplitude from the instance on every call and converts the ratio; for
		/// example, a raw amplitude of 0.5 against a carrier of 1 passes 0.5 to dB. A zero carrier
		/// makes the ratio infinite or NaN.
		/// </summary>
		public double ConvertRawAmplitudeToDBc(double rawAmplitude) { return SpectralAnalysis.dB(rawAmplitude / _hasKnownCarrierWaveInstance.CarrierWaveAmplitudeRaw); }
	}

}
