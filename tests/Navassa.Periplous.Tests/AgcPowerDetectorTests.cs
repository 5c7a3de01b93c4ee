/*
 * Builds the device gain control setup from a fresh AGC model and checks its power detector part.
 * Each build runs on the UI thread and uses a new prefix. It sets the thresholds and timing,
 * assigns the overrange and underrange crumbs, and converts the model through AgcModelHelper. The
 * two tests differ only in the detection mode they pass in.
 */
using System;

using DortaTor.EvalClient.Adrv9001;
using Navassa.Periplous.Models.GPIO;
using Navassa.Periplous.Models.Rx;
using Navassa.Periplous.ViewModels.GPIO;
using Xunit;

namespace Navassa.Periplous.Tests
{
    /// <summary>
    /// The gain control setup sent to the device, built from an AGC model of its own on the
    /// running plug-in.
    /// </summary>
    [Collection("Argo")]
    public class AgcPowerDetectorTests
    {
        private readonly RunningArgo running;

        public AgcPowerDetectorTests(RunningArgo _running)
        {
            running = _running;
        }

        private adrv9001_GainControlCfg_t build(adrv9001_RxGainControlDetectionMode_e mode) => running.OnUiThread(() =>
        {
            // A new GUID gives every build a prefix that no earlier build used.
            string prefix = "AgcPowerDetectorTests" + Guid.NewGuid().ToString("N");
            var agc = new AgcModel((NavassaPeriplous)running.Argo.LoadedPluginIfAny, new NavassaDigitalGpioReservationsModel(), prefix,
                new MinMaxGainIndexModel(prefix, common_ChannelNumber_e.CHANNEL_1, common_Port_e.RX))
            {
                Mode = mode,
                PowerOverloadThreshold = -12,
                PowerUnderloadThreshold = -30,
                MeasurementDelay_us = 10,
                MeasurementDuration_us = 100,
            };
            // Overrange goes to crumb 03_02 and underrange to crumb 05_04; the peak-mode test
            // looks for both on the power detector.
            agc.DetectionPinConfiguration.AssignGpio(GainControlDetectionPinConfigurationModel.OVERRANGE_CRUMB, adrv9001_GpioPinCrumbSel_e.ADRV9001_GPIO_PIN_CRUMB_03_02);
            agc.DetectionPinConfiguration.AssignGpio(GainControlDetectionPinConfigurationModel.UNDERRANGE_CRUMB, adrv9001_GpioPinCrumbSel_e.ADRV9001_GPIO_PIN_CRUMB_05_04);
            return AgcModelHelper.BuildAgcCfg(agc);
        });

        [Fact]
        public void PowerModeSendsTheChosenPowerThresholdsAndTiming()
        {
            var power = build(adrv9001_RxGainControlDetectionMode_e.ADRV9001_RX_GAIN_CONTROL_DETECTION_MODE_PEAK_AND_POWER).power;

            // The thresholds were set as -12 and -30 and arrive as their magnitudes, 12 and 30.
            Assert.Equal(12, power.overRangeLowPowerThresh);
            Assert.Equal(30, power.underRangeHighPowerThresh);
            // 10 us at 184.32 MHz in steps of 32 clocks, and 100 us as a power of two of 8 clocks.
            Assert.Equal(58, power.powerMeasurementDelay);
            // Trace: 10 us at 184.32 MHz is 1843.2 clocks, and 1843.2 / 32 = 57.6, sent as 58. 100
            // us is 18432 clocks, or 2304 units of 8, and 2^11 = 2048 is the largest power of two
            // not above 2304.
            Assert.Equal(11, power.powerMeasurementDuration);
        }

        [Fact]
        public void PeakModeStillCarriesTheDetectionPinsOnThePowerDetector()
        {
            var power = build(adrv9001_RxGainControlDetectionMode_e.ADRV9001_RX_GAIN_CONTROL_DETECTION_MODE_PEAK).power;

            // The overrange crumb lands in feedback_apd_high_apd_low and the underrange crumb in
            // feedback_inner_high_inner_low, even though power detection is off.
            Assert.Equal(adrv9001_GpioPinCrumbSel_e.ADRV9001_GPIO_PIN_CRUMB_03_02, power.feedback_apd_high_apd_low);
            Assert.Equal(adrv9001_GpioPinCrumbSel_e.ADRV9001_GPIO_PIN_CRUMB_05_04, power.feedback_inner_high_inner_low);
        }
    }
}
