/*
 * Checks that the upper half of a real FFT's output mirrors the lower half, both from
 * FourierTransforms.RealFFTW and in the analysis spectrum built from it.
 */
using System;
using System.Linq;
using DortaTor.Shared.FftAnalysis;
using DortaTor.Shared.FftAnalysis.Static;
using Xunit;

public class RealSpectrumUpperHalfTests
{
    // 1024 real samples at 1024 Hz: a 0.5 tone at 100 Hz and a 0.01 tone at 37 Hz, whose
    // images lie at 924 Hz and 987 Hz.
    static double[] Tones() => Enumerable.Range(0, 1024)
        .Select(i => 0.5 * Math.Cos(2 * Math.PI * 100 * i / 1024) + 0.01 * Math.Sin(2 * Math.PI * 37 * i / 1024)).ToArray();

    [Fact]
    public void UpperHalfMirrorsTheLowerHalf()
    {
        var phase = new double[1024];
        var spectrum = FourierTransforms.RealFFTW(Tones(), phase);

        // Bin k pairs with 1024 - k, so only bins 1 to 511 are compared; DC and bin 512 have no
        // partner.
        for (int k = 1; k < 512; k++)
        {
            Assert.Equal(spectrum[k], spectrum[1024 - k], 12);
        }
        // The values are squared amplitudes: 0.5² = 0.25 at 924, and 0.01² = 1e-4 at 987.
        Assert.Equal(0.25, spectrum[924], 9);
        Assert.Equal(1e-4, spectrum[987], 9);
        // The image of a real tone is the complex conjugate, so its phase is negated.
        Assert.Equal(-phase[37], phase[987], 9);
    }

    [Fact]
    public void AnalysisSpectrumShowsTheImageOfARealTone()
    {
        var analysis = new FourierAnalysisBuilder().SampleRate(1024).NumberOfTones(1).TimeDomainData(Tones()).Build();

        // The spectrum keeps all 1024 bins rather than the 513 unique ones.
        Assert.Equal(1024, analysis.AmplitudeSpectrum.Length);
        Assert.Equal(analysis.ConvertRawAmplitudeToDBFS(analysis.AmplitudeSpectrum[100]),
            analysis.ConvertRawAmplitudeToDBFS(analysis.AmplitudeSpectrum[924]), 9);
    }
}
