/*
 * Collects signal generators and settings through chainable setters. It then sums every
 * generator's output into one buffer and wraps it as a real or complex, analog or digital signal.
 * Each generator reads the builder's sample rate, coherence and complex flags while producing
 * samples, so settings must be made before building. Digital builds pass the summed values through
 * a quantizer that reports clipping.
 */
using System;
using System.Collections.Generic;

namespace Raldaren.VectorGeneration {
    public class SignalBuilder {
        public SignalBuilder() {
            // Defaults are coherent tones, real output and a sample rate of 1 Hz until changed.
            ForceCoherent = true;
            IsComplex = false;
            SampleRateHz = 1.0;
            _signalGenerators = new List<AnalogSignalGenerator>();
        }
        public double SampleRateHz { get; private set; }
        public SignalBuilder SetSampleRateHz(double sampleRateHz) {
            // Zero and negative rates are rejected before anything is stored.
            if (0.0 >= sampleRateHz) {
                throw new Exception("Sample rate must be a positive real value. Value supplied was " + sampleRateHz + ".");
            }
            SampleRateHz = sampleRateHz;
            return this;
        }
        public bool IsComplex { get; private set; }
        public SignalBuilder SetIsComplex(bool isComplex) {
            IsComplex = isComplex;
            return this;
        }
        public SignalBuilder SetIsComplex() {
            IsComplex = true;
            return this;
        }
        public bool ForceCoherent { get; private set; }
        public SignalBuilder SetForceCoherent(bool forceCoherent) {
            ForceCoherent = forceCoherent;
            return this;
        }
        /// <summary>
        /// STRICTLY_COHERENT moves every tone onto a whole number of periods in the buffer, as
        /// ForceCoherent does.
        /// </summary>
        public SignalBuilder SetCoherency(SignalCoherency coherency) {
            // Any other coherency value turns forcing off.
            return SetForceCoherent(SignalCoherency.STRICTLY_COHERENT == coherency);
        }
        private List<AnalogSignalGenerator> _signalGenerators { get; set; }
        public System.Collections.ObjectModel.ReadOnlyCollection<AnalogSignalGenerator> SignalGenerators {
            get {
                // Each read wraps the live list without copying, so generators added later appear
                // in an already returned view.
                return new System.Collections.ObjectModel.ReadOnlyCollection<AnalogSignalGenerator>(_signalGenerators);
            }
        }
        public SignalBuilder AddSignalGenerator(AnalogSignalGenerator generator) {
            // Nothing filters duplicates, so adding the same generator twice sums its output
            // twice.
            _signalGenerators.Add(generator);
            return this;
        }
        private double[] GenerateAnalogSamples(uint numberOfSamples) {
            // Complex output holds interleaved in-phase and quadrature pairs, so 100 requested
            // samples need 200 slots.
            uint numberOfOutputSamplesToGenerate = IsComplex ? 2 * numberOfSamples : numberOfSamples;
            double[] summation = new double[numberOfOutputSamplesToGenerate];
            foreach (AnalogSignalGenerator generator in SignalGenerators) {
                double[] generator_samples = generator.GetSamples(this, numberOfSamples);
                // Each generator must return at least the full output length, and with no
                // generators the result is all zeros.
                for (int index = 0; index < numberOfOutputSamplesToGenerate; index++) {
                    summation[index] += generator_samples[index];
                }
            }
            return summation;
        }
        public AnalogSignal BuildAnalogSignal(uint numberOfSamples) {
            double[] samples = GenerateAnalogSamples(numberOfSamples);
            if (IsComplex) {
                return new ComplexAnalogSignal(samples, SampleRateHz);
            } else {
                return new RealAnalogSignal(samples, SampleRateHz);
            }
        }
        public DigitalSignal BuildDigitalSignal(uint numberOfSamples, uint numberOfBits, out bool isClipping) {
            // Unlike the analog build, zero samples or zero bits are refused here.
            if (0 == numberOfSamples) {
                throw new Exception("Number of samples must be a positive integer. Value supplied was zero.");
            }
            if (0 == numberOfBits) {
                throw new Exception("Number of bits must be a positive integer. Value supplied was zero.");
            }
            // Reset before the quantizer sees it, so the flag reports only this build.
            isClipping = false;
            double[] analog_samples = GenerateAnalogSamples(numberOfSamples);
            int[] digital = StaticMath.AnalogToDigital(numberOfBits, analog_samples, ref isClipping);
            if (IsComplex) {
                return new ComplexDigitalSignal(digital, SampleRateHz, numberOfBits);
            } else {
                return new RealDigitalSignal(digital, SampleRateHz, numberOfBits);
            }
        }
    }
}
