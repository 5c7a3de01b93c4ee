using System;
using System.Linq;
using DortaTor.Shared.Analysis.Structs;
using DortaTor.Shared.FftAnalysis;
using DortaTor.Shared.FftAnalysis.Wrappers;
using Xunit;

public class FftAnalysisTests
{
    // 1024 real samples at 1024 Hz, so bin k is k Hz: a 0.5 tone at 100 Hz, its 2nd harmonic
    // at 0.005 (-40 dBc) and three 0.001 tones off the harmonics, which count as noise.
    static double[] Tone(int n = 1024)
    {
        var x = new double[n];
        for (int i = 0; i < n; i++)
        {
            double t = 2 * Math.PI * i / n;
            x[i] = 0.5 * Math.Cos(100 * t) + 0.005 * Math.Cos(200 * t)
                 + 0.001 * (Math.Cos(37 * t) + Math.Cos(311 * t) + Math.Cos(450 * t));
        }
        return x;
    }

    [Fact]
    public void NToneAnalysisGivesSnrAndSpurs()
    {
        var analysis = (TypicalNToneAnalysis)new FourierAnalysisBuilder()
            .SampleRate(1024).FullScaleAmplitude(1).NumberOfTones(1)
            .TimeDomainData(Tone()).Build();

        // Fundamental power 0.25 (-6.02 dBFS). Noise power 3e-6 is averaged over the 513 bins
        // less the 7 spur bins (DC, 100, 200, 300, 400, 500 and 600 aliased to 424) and counted
        // over all 513; the fundamental loses one bin of that floor.
        double noise = 3e-6 * 513 / 506;
        Assert.Equal(100, analysis.Fundamentals.Single().Frequency, 6);
        Assert.Equal(-6.02, analysis.CarrierWaveAmplitudeDBFS, 2);
        Assert.Equal(10 * Math.Log10((0.25 - noise / 513) / noise), analysis.SNR, 3);
        var second = analysis.Spurs.OfType<SpurWithDBc>().Single(s => s.Type == SpurTypes.Harmonic && s.CenterBin == 200);
        Assert.Equal(-40.0, second.AmplitudeDBc, 1);
        Assert.Equal(40.0, analysis.SFDR, 1);
        Assert.Equal(-54.0, analysis.WorstOtherAmplitudeDBc, 1);
    }

    [Fact]
    public void WarnsWhenHarmonicsAliasOntoTheFundamental()
    {
        // At a quarter of the sample rate the 3rd harmonic (768 Hz) aliases back onto 256 Hz.
        var x = Enumerable.Range(0, 1024).Select(i => 0.5 * Math.Cos(2 * Math.PI * 256 * i / 1024)).ToArray();
        var analysis = (TypicalNToneAnalysis)new FourierAnalysisBuilder()
            .SampleRate(1024).NumberOfTones(1).TimeDomainData(x).Build();

        Assert.Equal(256, analysis.Fundamentals.Single().Frequency, 6);
        var warning = Assert.Single(analysis.Warnings);
        Assert.IsType<Warning.OverlappingHarmonicsWarning>(warning);
        Assert.Equal(Warning.WarningTypes.OverlappingHarmonics, warning.Type);
    }
}
