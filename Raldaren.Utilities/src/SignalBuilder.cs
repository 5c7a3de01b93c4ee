/*
 * Collects a sample rate, a real-or-complex flag, a coherence flag and analog generators through
 * chainable setters, then builds a signal by asking each generator for samples and adding them
 * element by element. Generators read the builder's settings at build time, so settings apply only
 * if made before BuildAnalogSignal or BuildDigitalSignal. The digital build converts the summed
 * samples with StaticMath.AnalogToDigital and wraps the integers with their bit width.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;

namespace Raldaren.Utilities {
  public class SignalBuilder {
    /// <summary>
    /// Creates a new signal builder.
    /// 
    /// Defaults:
    ///   ForceCoherent = true;
    ///   IsComplex = false;
    ///   SampleRateHz = 1.0;
    /// </summary>
    public SignalBuilder() {
      ForceCoherent = true;
      IsComplex = false;
      SampleRateHz = 1.0;
      _signalGenerators = new List<AnalogSignalGenerator>();
    }

    public double SampleRateHz { get; private set; }

    public SignalBuilder SetSampleRateHz(double sampleRateHz) {
      if (0 >= sampleRateHz)
        throw new System.Exception(
          @"Sample rate must be a positive real value. Value supplied was " 
            + @sampleRateHz + @".");

      SampleRateHz = sampleRateHz;
      return this;
    }

    public bool IsComplex { get; private set; }

    public SignalBuilder SetIsComplex(bool isComplex) {
      IsComplex = isComplex;
      return this;
    }

    public SignalBuilder SetIsComplex() { return SetIsComplex(true); }

    public bool ForceCoherent { get; private set; }

    public SignalBuilder SetForceCoherent(bool forceCoherent) {
      ForceCoherent = forceCoherent;
      return this;
    }

    private List<AnalogSignalGenerator> _signalGenerators { get; set; }

    /// <summary>
    /// Wraps the live list on each read, so later additions show through but callers cannot change
    /// it.
    /// </summary>
    public ReadOnlyCollection<AnalogSignalGenerator> SignalGenerators {
      get {
        return new ReadOnlyCollection<AnalogSignalGenerator>(
          _signalGenerators);
      }
    }

    /// <summary>
    /// Duplicates are kept and each copy is summed again; a null entry makes the next build throw
    /// NullReferenceException.
    /// </summary>
    public SignalBuilder AddSignalGenerator(AnalogSignalGenerator generator) {
      _signalGenerators.Add(generator);
      return this;
    }

    private double[] GenerateAnalogSamples(uint numberOfSamples) {
      // Complex output holds interleaved I/Q pairs, so 100 requested samples give a 200-entry
      // array.
      uint numberOfOutputSamples =
          IsComplex == true ? 2 * numberOfSamples : numberOfSamples;
      double[] outputSamples = new double[numberOfOutputSamples];

      // With no generators the result is all zeros.
      foreach (AnalogSignalGenerator signalGenerator in SignalGenerators) {
        // Generators receive the per-component count and must return interleaved data when
        // IsComplex is set; a shorter array makes the loop throw IndexOutOfRangeException, and
        // extra entries are ignored.
        double[] curSamples = signalGenerator.GetSamples(
          builder: this,
          numberOfSamples: numberOfSamples);
        // note: sample summation here assumes that the signal generator
        // should output the correct number of samples.
        for (int i = 0; i < numberOfOutputSamples; i++)
          outputSamples[i] += curSamples[i];
      }

      return outputSamples;
    }

    public AnalogSignal BuildAnalogSignal(
      uint numberOfSamples
    ) {
      double[] outputSamples = GenerateAnalogSamples(numberOfSamples);

      if (IsComplex == true)
        return new ComplexAnalogSignal(
          samples: outputSamples,
          sampleRateHz: SampleRateHz);
      else
        return new RealAnalogSignal(
          samples: outputSamples,
          sampleRateHz: SampleRateHz);
    }

    public DigitalSignal BuildDigitalSignal(
      uint numberOfSamples,
      uint numberOfBits,
      out bool isClipping
    ) {
      // Only the digital path rejects zero samples; BuildAnalogSignal returns an empty signal for
      // zero.
      if (0 == numberOfSamples)
        throw new System.Exception(
          @"Number of samples must be a positive integer. Value supplied was zero.");
      if (0 == numberOfBits)
        throw new System.Exception(
          @"Number of bits must be a positive integer. Value supplied was zero.");

      // Must be assigned before it is passed by ref; AnalogToDigital may then set it.
      isClipping = false;

      double[] analogSamples = GenerateAnalogSamples(numberOfSamples);
      int[] digitalSamples = Utilities.StaticMath.AnalogToDigital(
        numberOfBits,
        analogSamples,
        ref isClipping);

      if (IsComplex == true)
        return new ComplexDigitalSignal(
          samples: digitalSamples,
          sampleRateHz: SampleRateHz,
          numberOfBits: numberOfBits);
      else
        return new RealDigitalSignal(
          samples: digitalSamples,
          sampleRateHz: SampleRateHz,
          numberOfBits: numberOfBits);
    }
  }
}
