/*
 * Lazily builds and caches the spur list and the figures derived from it for an analysis of type
 * T, computing each from the wrapped instance on first read. SpursWithoutAmplitudes asks the band
 * provider once, warns about overlapping harmonics and orders the spurs by the instance's spectrum
 * iterator. Spurs then attaches amplitudes to those entries in place, and Fundamentals filters out
 * the fundamental spurs. Carrier amplitude and THD come from the injected calculators, and the
 * worst other spur from a new WorstOtherCalc.
 */
using DortaTor.Shared.Analysis.Structs;
using DortaTor.Shared.FftAnalysis.Interfaces;
using DortaTor.Shared.FftAnalysis.Mixins;
using DortaTor.Shared.FftAnalysis.Strategies;
using DortaTor.Shared.FftAnalysis.Strategies.PerformanceSpecs;
using static DortaTor.Shared.FftAnalysis.Warning;
using System;
using System.Collections.Generic;
using System.Linq;

namespace DortaTor.Shared.FftAnalysis.Mixins
{
	class HasExcludeBandsAnalyzer<T> where T : IHasSpurs
	{
		T _hasExcludeBandsInstance;
		protected ISpurProvider<T> BandProvider { get; }
		/// <summary>
		/// Guards Spurs so that amplitudes are attached only once.
		/// </summary>
		bool _spursHaveAmplitudes;
		protected IPerformanceSpecCalc<T> THDCalculator { get; }
		protected IPerformanceSpecCalc<IHasSpurs> CarrierWaveAmplitudeCalculator { get; }
		bool _fundamentalsHaveAmplitudes;
		double _carrierWaveAmplitudeRaw;
		double _thd;
		Analysis.Structs.Spur _worstOther;

		public HasExcludeBandsAnalyzer(T hasExcludeBandsInstance,
						  ISpurProvider<T> bandProvider,
						  IPerformanceSpecCalc<IHasSpurs> carrierWaveAmplitudeCalculator,
						  IPerformanceSpecCalc<T> thdCalculator)
		{
			_hasExcludeBandsInstance = hasExcludeBandsInstance;
			BandProvider = bandProvider;
			THDCalculator = thdCalculator;
			CarrierWaveAmplitudeCalculator = carrierWaveAmplitudeCalculator;
			_spursHaveAmplitudes = false;
			_fundamentalsHaveAmplitudes = false;
		}

		/// <summary>
		/// Zero marks a value that has not been computed yet, so a carrier amplitude that really is
		/// zero is calculated again on every read.
		/// </summary>
		public double CarrierWaveAmplitudeRaw { get { if (0 == _carrierWaveAmplitudeRaw) _carrierWaveAmplitudeRaw = CarrierWaveAmplitudeCalculator.Calculate(_hasExcludeBandsInstance); return _carrierWaveAmplitudeRaw; } }
		/// <summary>
		/// Uses the same zero marker, so a THD of exactly zero is never cached.
		/// </summary>
		public double THD { get { if (0 == _thd) _thd = THDCalculator.Calculate(_hasExcludeBandsInstance); return _thd; } }
		/// <summary>
		/// Null marks a value that has not been computed yet; a new WorstOtherCalc is made for the
		/// one calculation.
		/// </summary>
		public Analysis.Structs.Spur WorstOther { get { if (_worstOther == null) _worstOther = new WorstOtherCalc<T>().Calculate(_hasExcludeBandsInstance); return _worstOther; } }

		public ISpur[] Spurs
		{
			get
			{
				if (!_spursHaveAmplitudes)
				{
					for (int i = 0; i < _hasExcludeBandsInstance.SpursWithoutAmplitudes.Length; i++)
					{
						var spur = _hasExcludeBandsInstance.SpursWithoutAmplitudes[i];
						// Replaces each entry of the array returned by the instance's
						// SpursWithoutAmplitudes with a Spur built against the instance. The
						// results persist only if that getter returns the same array every time,
						// as the getter below does with its cached array.
						_hasExcludeBandsInstance.SpursWithoutAmplitudes[i] = Analysis.Structs.Spur.Build(spur, _hasExcludeBandsInstance);
					}
				}
				// Set after the loop, so Build runs once per spur and later reads return the array
				// that already holds the built spurs.
				_spursHaveAmplitudes = true;
				return _hasExcludeBandsInstance.SpursWithoutAmplitudes;
			}
		}
		public ISpur[] Fundamentals
		{
			get
			{
				// Counts first and then fills, so the result is exactly sized and keeps the order
				// SpursWithoutAmplitudes gives. A new array is built on every read, and it is
				// empty when no spur is a fundamental.
				int size = 0;
				foreach (var spur in SpursWithoutAmplitudes)
					if (SpurTypes.Fundamental == spur.Type) ++size;

				ISpur[] ret = new ISpur[size];
				size = 0;
				foreach (var spur in SpursWithoutAmplitudes)
					if (SpurTypes.Fundamental == spur.Type)
					{
						ret[size] = spur;
						++size;
					}

				return ret;
			}
		}

		public ISpur[] SpursWithoutAmplitudes
		{
			get
			{
				if (_spurs == null)
				{
					ISpur[] bands = BandProvider.GetBands(_hasExcludeBandsInstance);
					// Overlap is checked with the static test on HarmonicSpurProvider, whatever
					// the band provider is.
					if (HarmonicSpurProvider<IHasSpurs>.DoSpursOverlap(bands, _hasExcludeBandsInstance.AmplitudeSpectrumLength))
					{
						// Only zero or one untransformed fundamental tones raise the warning; with
						// two or more tones an overlap goes unreported.
						switch (_hasExcludeBandsInstance.UntransformedFundamentalTones.Length)
						{
							case 0:
							case 1:
								var warning = new OverlappingHarmonicsWarning("Some harmonics may overlap the fundamental tone, or each other."
									+ "This occurs when the input frequency is very low, causing all harmonics to cluster close to the fundamental tone, or when"
									+ " the frequency plan is bad, causing harmonics to alias back onto the fundamental, or when there are not enough samples"
									+ " in the FFT. Try adjusting your input frequency or increasing the number of samples in your FFT.");
								_hasExcludeBandsInstance.Warn(warning);
								break;
						}
					}
					// Reorders the bands into the order bins come out of SpectrumIterator. Each
					// step moves every remaining band centered on that bin, keeping their relative
					// order, and the loop stops once none is left. Bands whose CenterBin never
					// comes up are dropped. Example: bands centered on 40, 10 and 40, with an
					// iterator from 0 to 63, come out as 10, 40, 40.
					var ret = new List<ISpur>(bands.Length);
					var wip = new List<ISpur>(bands);
					foreach (int ii in _hasExcludeBandsInstance.SpectrumIterator)
					{
						ret.AddRange(wip.Where(s => s.CenterBin == ii));
						wip.RemoveAll(s => s.CenterBin == ii);
						if (!wip.Any()) break;
					}
					_spurs = ret.ToArray();
				}
				return _spurs;
			}
		}

		/// <summary>
		/// Cache for SpursWithoutAmplitudes; it stays null until the first read.
		/// </summary>
		ISpur[] _spurs;
	}

}
