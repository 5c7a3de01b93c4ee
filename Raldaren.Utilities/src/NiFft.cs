/*
 * Turns I/Q samples into dB magnitude spectra with a Hanning window and the National Instruments
 * FFT, and can measure a spectrum's strongest tone, its mirror image and DC. Each transform pairs
 * inputs into ComplexDouble values, normalizes them, windows them and takes FFT magnitudes. With
 * runAnalysis set those linear magnitudes go to analyzeFft before 20*log10; otherwise the out
 * struct is all zeros.
 */
using System;
using System.Linq;
using NationalInstruments;
using NationalInstruments.Analysis.Dsp;


namespace Raldaren.Utilities {

  public static class NiFft {

    private enum INPUT_UNIT {
      VOLTS,
      VOLTS_SQUARED,
    };

    private enum OUTPUT_UNIT {
      LINEARMAG,
      LINEARPOWER,
      DB,
    };
    /// <summary>
    /// Results of analyzeFft; all zero when analysis is skipped. Frequencies use the units of the
    /// sample rate passed in.
    /// </summary>
    public struct FftAnalysis {

      public double FundamentalPeak_dBFS;
      public double FundamentalPower_dBFS;
      public double FundamentalFrequency_MHz;
      public double ImagePower_dBFS;
      /// <summary>
      /// Filled with fundamental power minus image power, so it holds a ratio in dB rather than an
      /// absolute level.
      /// </summary>
      public double ImagePower_dBm;
      public double DcOffset_dBFS;

    };

    //this is a wrapper around NiFFT to call windowed complex FFT on interleaved time-domain complex data and scale by 20*log10 
    public static double[] ComplexFftAndScale(Int16[] timeDataInterleavedIq, double sampleRate_MHz, Byte sampleBitWidth, bool runAnalysis, out NiFft.FftAnalysis analysisData) {


      // An odd-length array drops its last entry; 2049 entries give 1024 complex samples.
      int numberOfSamples = timeDataInterleavedIq.Length / 2;
      // Half the code range of a signed sample, e.g. 32768 for 16-bit data.
      double fullScalePower = Math.Pow(2, sampleBitWidth - 1);

      ScaledWindow window = ScaledWindow.CreateHanningWindow();

      ComplexDouble[] complexData = new ComplexDouble[numberOfSamples];

      ComplexDouble windowPower = new ComplexDouble(fullScalePower * numberOfSamples * Math.Sqrt(window.EquivalentNoiseBandwidth), 0);

      for (int i = 0; i < complexData.Length; i++) {
        complexData[i] = new ComplexDouble(timeDataInterleavedIq[i * 2], timeDataInterleavedIq[i * 2 + 1]);
        complexData[i] = complexData[i].Divide(windowPower);
      }

      window.Apply(complexData);

      double[] magnitudes = ComplexDouble.GetMagnitudes(
          Transforms.Fft(complexData, true)
      );

      if (runAnalysis) {
        analysisData = analyzeFft(magnitudes, sampleRate_MHz);
      } else {
        analysisData = new NiFft.FftAnalysis();
      }

      double[] magnitudesdB = new double[numberOfSamples];
      for (int i = 0; i < numberOfSamples; i++) {
        magnitudesdB[i] = 20 * Math.Log10(magnitudes[i]);
      }

      return magnitudesdB;
    }


    //this is a wrapper around NiFFT to call windowed complex FFT on complex-pairs of time-domain data (overloaded independent of array type) and scale by 20*log10 
    public static double[] ComplexFftAndScale(Array dataReal, Array dataImaginary, double sampleRate_MHz, Byte sampleBitWidth, bool runAnalysis, out NiFft.FftAnalysis analysisData) {

      int numberOfSamples = 0;
      if (dataReal.Length != dataImaginary.Length) {
        throw new System.ArgumentException("Lenght of Real and Imaginary arrays are not equal");
      }
      numberOfSamples = dataReal.Length;
      double fullScalePower = Math.Pow(2, sampleBitWidth - 1);

      ScaledWindow window = ScaledWindow.CreateHanningWindow();

      ComplexDouble[] complexData = new ComplexDouble[numberOfSamples];

      ComplexDouble windowPower = new ComplexDouble(fullScalePower * numberOfSamples * Math.Sqrt(window.EquivalentNoiseBandwidth), 0);

      Type realType = dataReal.GetType();
      Type imagType = dataImaginary.GetType();

      if (realType != imagType) {
        throw new System.ArgumentException("Data type of real and imaginary arrays do not match");
      }

      // Each branch repeats the same pairing and normalization for one element type; any other
      // type skips every branch, leaving complexData as zeros so each returned value is negative
      // infinity.
      if (realType == typeof(double[])) {
        double[] testarr = (double[])dataReal;
        double[] testarri = (double[])dataImaginary;
        for (int i = 0; i < complexData.Length; i++) {
          complexData[i] = new ComplexDouble(testarr[i], testarri[i]);
          complexData[i] = complexData[i].Divide(windowPower);
        }
      } else if (realType == typeof(int[])) {
        int[] testarr = (int[])dataReal;
        int[] testarri = (int[])dataImaginary;
        for (int i = 0; i < complexData.Length; i++) {
          complexData[i] = new ComplexDouble(testarr[i], testarri[i]);
          complexData[i] = complexData[i].Divide(windowPower);
        }
      } else if (realType == typeof(Int16[])) {
        Int16[] testarr = (Int16[])dataReal;
        Int16[] testarri = (Int16[])dataImaginary;
        for (int i = 0; i < complexData.Length; i++) {
          complexData[i] = new ComplexDouble(testarr[i], testarri[i]);
          complexData[i] = complexData[i].Divide(windowPower);
        }
      } else if (realType == typeof(Byte[])) {
        Byte[] testarr = (Byte[])dataReal;
        Byte[] testarri = (Byte[])dataImaginary;
        for (int i = 0; i < complexData.Length; i++) {
          complexData[i] = new ComplexDouble(testarr[i], testarri[i]);
          complexData[i] = complexData[i].Divide(windowPower);
        }
      }

      window.Apply(complexData);

      double[] magnitudes = ComplexDouble.GetMagnitudes(
          Transforms.Fft(complexData, true)
      );

      if (runAnalysis) {
        analysisData = analyzeFft(magnitudes, sampleRate_MHz);
      } else {
        analysisData = new NiFft.FftAnalysis();
      }

      double[] magnitudesdB = new double[numberOfSamples];
      for (int i = 0; i < numberOfSamples; i++) {
        magnitudesdB[i] = 20 * Math.Log10(magnitudes[i]);
      }

      return magnitudesdB;
    }


    /// <summary>
    /// Treats the spectrum as centred, bin 0 at -fs/2 and bin fftLen/2 at DC, finds the strongest
    /// non-DC bin, then sums squared magnitudes over five bins around that peak, its mirror and DC.
    /// </summary>
    public static NiFft.FftAnalysis analyzeFft(double[] fftMagnitude, double sampleRate_MHz) {

      int fftLen = fftMagnitude.Length;

      double peakAmplitude = 0;
      double peakFrequencyIndex = 0;

      NiFft.FftAnalysis analysisData = new NiFft.FftAnalysis();

      // Strict comparison keeps the first of equal maxima; bins fftLen/2 - 1 to fftLen/2 + 1 (511
      // to 513 for 1024 points) are skipped. An all-zero spectrum leaves amplitude 0, giving
      // negative infinity.
      for (int i = 0; i < fftLen; i++) {
        if (fftMagnitude[i] > peakAmplitude) {
          if (i < fftLen / 2 - 1 || i > fftLen / 2 + 1) {
            peakAmplitude = fftMagnitude[i];
            peakFrequencyIndex = i;
          }
        }

      }

      // compute fundamental power in dbFS

      double spectrumStart = -1 * sampleRate_MHz / 2;
      // For 100 MHz and 1024 bins the step is 0.09765625 MHz, so peak bin 612 maps to -50 + 612 *
      // 0.09765625 = 9.765625 MHz.
      double freqResolution = sampleRate_MHz / fftLen;

      analysisData.FundamentalPeak_dBFS = 20 * Math.Log10(peakAmplitude);
      analysisData.FundamentalFrequency_MHz = spectrumStart + peakFrequencyIndex * freqResolution;

      int numBins = 5;

      // numBins / 2 is integer division, so the window spans peak - 2 to peak + 2, clamped to the
      // array bounds.
      int i_fundStart = (int)(peakFrequencyIndex - (System.Math.Floor((double)(numBins / 2))));
      int i_fundEnd = (int)(peakFrequencyIndex + (System.Math.Floor((double)(numBins / 2))));

      if (i_fundStart < 0) { i_fundStart = 0; }
      if (i_fundEnd >= fftMagnitude.Length) { i_fundEnd = fftMagnitude.Length - 1; }

      double totalPower = 0;

      // Bins in the DC region are left out even when they fall inside the five-bin window.
      for (int i = i_fundStart; i <= i_fundEnd; i++) {
        if (i < fftLen / 2 - 1 || i > fftLen / 2 + 1) {
          totalPower += (fftMagnitude[i] * fftMagnitude[i]);
        }

      }

      analysisData.FundamentalPower_dBFS = 10 * Math.Log10(totalPower);

      // compute image power

      int idx_image = (int)(((analysisData.FundamentalFrequency_MHz * -1) - spectrumStart) / freqResolution);

      numBins = 5;

      i_fundStart = (int)(idx_image - (System.Math.Floor((double)(numBins / 2))));
      i_fundEnd = (int)(idx_image + (System.Math.Floor((double)(numBins / 2))));

      if (i_fundStart < 0) { i_fundStart = 0; }
      if (i_fundEnd >= fftMagnitude.Length) { i_fundEnd = fftMagnitude.Length - 1; }

      totalPower = 0;

      for (int i = i_fundStart; i <= i_fundEnd; i++) {
        if (i < fftLen / 2 - 1 || i > fftLen / 2 + 1) {
          totalPower += (fftMagnitude[i] * fftMagnitude[i]);
        }

      }

      analysisData.ImagePower_dBFS = 10 * Math.Log10(totalPower);

      // compute image suppression in dB
      analysisData.ImagePower_dBm = analysisData.FundamentalPower_dBFS - analysisData.ImagePower_dBFS;

      // compute dc power
      int idx_dc = fftLen / 2;

      numBins = 5;

      i_fundStart = (int)(idx_dc - (System.Math.Floor((double)(numBins / 2))));
      i_fundEnd = (int)(idx_dc + (System.Math.Floor((double)(numBins / 2))));

      if (i_fundStart < 0) { i_fundStart = 0; }
      if (i_fundEnd >= fftMagnitude.Length) { i_fundEnd = fftMagnitude.Length - 1; }

      totalPower = 0;

      for (int i = i_fundStart; i <= i_fundEnd; i++) {

        totalPower += (fftMagnitude[i] * fftMagnitude[i]);
      }

      analysisData.DcOffset_dBFS = 10 * Math.Log10(totalPower);

      return analysisData;
    }

    /// <summary>
    /// Splits the data into consecutive segments of segmentSize complex samples and adds each
    /// segment's FFT magnitudes bin by bin; with numSegments in the divisor the sum equals the
    /// mean. Leftover samples are ignored: 5000 pairs with segmentSize 1024 give 4 segments and
    /// drop 904. Zero segments leave every bin at zero, and a segmentSize of zero throws
    /// DivideByZeroException.
    /// </summary>
    public static double[] pWelch(Int16[] timeDataInterleavedIq, double sampleRate_MHz, Byte sampleBitWidth, bool runAnalysis, out NiFft.FftAnalysis analysisData, int segmentSize) {

      //Segment data by segmentSize
      int numSegments = timeDataInterleavedIq.Length / 2 / segmentSize;
      double[] fftDataSum;
      double fullScalePower = Math.Pow(2, sampleBitWidth - 1);

      ScaledWindow window = ScaledWindow.CreateHanningWindow();

      ComplexDouble[] complexData = new ComplexDouble[segmentSize];

      // Accumulator across segments; new arrays start zero-filled.
      double[] phaseData = new double[segmentSize];

      ComplexDouble windowPower = new ComplexDouble(fullScalePower * segmentSize * numSegments * Math.Sqrt(window.EquivalentNoiseBandwidth), 0);

      // Add in the normalization at this stage so values dont go out of range later

      for (int i = 0; i < numSegments; i++) {

        for (int j = 0; j < complexData.Length; j++) {

          // Pair j of segment i starts at entry 2 * (i * segmentSize + j); segment 1, pair 0 with
          // segmentSize 1024 reads entries 2048 and 2049.
          complexData[j] = new ComplexDouble(
              timeDataInterleavedIq[2 * i * segmentSize + j * 2],
              timeDataInterleavedIq[2 * i * segmentSize + (j * 2 + 1)]);
          complexData[j] = complexData[j].Divide(windowPower);
        }

        window.Apply(complexData);

        fftDataSum = ComplexDouble.GetMagnitudes(
            Transforms.Fft(complexData, true)
        );

        for (int j = 0; j < segmentSize; j++) {
          phaseData[j] += fftDataSum[j];
        }
      }


      if (runAnalysis) {
        analysisData = analyzeFft(phaseData, sampleRate_MHz);
      } else {
        analysisData = new NiFft.FftAnalysis();
      }

      double[] phaseDataDb = new double[segmentSize];
      for (int i = 0; i < segmentSize; i++) {
        phaseDataDb[i] = 20 * Math.Log10(phaseData[i]);
      }

      return phaseDataDb;
    }


    //this is a wrapper around NiFFT to call windowed PSD on interleaved time-domain complex data and scale by 10*log10 
    public static double[] ComplexPsdAndScale(Int16[] timeDataInterleavedIq, double sampleRate_MHz, Byte sampleBitWidth, bool runAnalysis, out NiFft.FftAnalysis analysisData) {


      int numberOfSamples = timeDataInterleavedIq.Length / 2;
      int LF = numberOfSamples;
      double fullScalePower = Math.Pow(2, sampleBitWidth - 1);

      ScaledWindow window = ScaledWindow.CreateHanningWindow();

      ComplexDouble[] complexData = new ComplexDouble[LF];

      ComplexDouble windowPower = new ComplexDouble(fullScalePower * numberOfSamples * Math.Sqrt(window.EquivalentNoiseBandwidth), 0);

      for (int i = 0; i < numberOfSamples; i++) {
        complexData[i] = new ComplexDouble(timeDataInterleavedIq[i * 2], timeDataInterleavedIq[i * 2 + 1]);
        complexData[i] = complexData[i].Divide(windowPower);
      }

      window.Apply(complexData);

      ComplexDouble[] fftData = Transforms.Fft(complexData, true);
      // A 17-point Hanning kernel, made by windowing an array of ones and scaled to sum 1 so
      // smoothing keeps a flat spectrum's level.
      double[] smoothingWindow = new double[17];

      for (int i = 0; i < smoothingWindow.Length; i++) {
        smoothingWindow[i] = 1;
      }

      UnscaledWindow.Hanning(smoothingWindow);

      double sum = smoothingWindow.Sum();
      for (int i = 0; i < smoothingWindow.Length; i++) {
        smoothingWindow[i] /= sum;
      }

      double[] magnitudes = ComplexDouble.GetMagnitudes(fftData);

      // Analysis uses the unsmoothed magnitudes, matching ComplexFftAndScale for the same input.
      if (runAnalysis) {
        analysisData = analyzeFft(magnitudes, sampleRate_MHz);
      } else {
        analysisData = new NiFft.FftAnalysis();
      }

      magnitudes = SignalProcessing.Convolve(magnitudes, smoothingWindow);
      // Skipping the first 8 convolution outputs (17 / 2) aligns output bin i with the centre of
      // its 17-bin average.
      int smoothingShift = (int)(smoothingWindow.Length / 2);

      double[] magnitudesdB = new double[LF];
      for (int i = 0; i < LF; i++) {
        magnitudesdB[i] = 20 * Math.Log10(magnitudes[i + smoothingShift]);
      }

      return magnitudesdB;
    }

  } // class NiFft

} // namespace Raldaren.Utilities
