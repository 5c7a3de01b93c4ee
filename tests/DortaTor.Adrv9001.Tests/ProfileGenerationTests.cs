/*
 * Exercises the ADRV9001 profile pipeline, starting from one blueprint builder. CreateBlueprint
 * fills an Adrv9001Blueprint with channel 1 enabled and channel 2 disabled. Each test changes that
 * blueprint as needed, then reads isViable, develops a profile, or queries LO mappings and
 * calibration masks. Profile_Develop fills a Profile and a DesignSummary passed by ref and returns
 * an ErrorCode, and ToInit turns the profile into an adrv9001_Init_t for field checks. Errors are
 * read back through static ErrorHandler calls, so a check of the last message relies on nothing
 * else reporting between the failing call and the read.
 */
using System;
using System.IO;
using System.Linq;
using DortaTor.Adrv9001;
using DortaTor.EvalClient.Adrv9001;
using DortaTor.EvalClient.Adrv9001ProfileTypes;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using Newtonsoft.Json.Linq;
using Xunit;

namespace DortaTor.Adrv9001.Tests
{
    /// <summary>
    /// Every test starts from a fresh blueprint returned by CreateBlueprint; no state is kept in
    /// fields between tests.
    /// </summary>
    public class ProfileGenerationTests
    {
        /// <summary>
        /// Builds a blueprint the way ProfileBuilder.CreateBlueprint does: an LTE-like TDD setup,
        /// Rx1/Tx1 enabled at 15.36 MHz, channel 2 off.
        /// </summary>
        private static Adrv9001Blueprint CreateBlueprint(uint rx1Rate_Hz = 15360000, Duplex duplex = Duplex.TDD, bool diversity = false)
        {
            // The clock settings stay the same in every test: a 38.4 MHz device clock, a high ADC
            // rate and a processor clock divisor of 2. Only diversity and duplex come from the
            // arguments; tests change any other field after the blueprint is returned.
            Adrv9001Blueprint blueprint = new Adrv9001Blueprint()
            {
                adcRate = AdcRate.High,
                allowPllRetuning = false,
                clockPllMode = ClockPllMode.ONE_MULTIPLIER,
                clockPllPower = adrv9001_ComponentPowerLevel_e.ADRV9001_COMPONENT_POWER_LEVEL_HIGH,
                deviceClockInput_kHz = 38400,
                diversity = diversity,
                duplex = duplex,
                expandedSearchEnable = false,
                pllCalibration = adrv9001_PllCalibration_e.ADRV9001_PLL_CALIBRATION_NORMAL,
                processorClockDivisor = ProcessorClockDivisor.x2,
                swapExternalLoMapping = false,
                warmBootEnable = false
            };
            // Both channels get identical settings apart from the enable flag, so a disabled
            // channel 2 still carries a complete Rx and Tx description.
            foreach (common_ChannelNumber_e channel in new[] { common_ChannelNumber_e.CHANNEL_1, common_ChannelNumber_e.CHANNEL_2 })
            {
                // Channel 1 is the only enabled channel. The same flag also sets orxEnabled, which
                // the Rx init mask in the first test reflects.
                bool enabled = common_ChannelNumber_e.CHANNEL_1 == channel;
                // The filter corner works out to 9000 kHz times 1.414, about 12726 kHz, with the
                // cast dropping any fraction. Both the sampling rate and the SSI interface rate
                // follow rx1Rate_Hz on both channels, so an impossible rate reaches the SSI
                // setting too.
                blueprint.RxChannels_Set(new RxChannelBlueprint()
                {
                    analogFilterOrder = AnalogFilterOrder.Second,
                    channelSignalType = adrv9001_RxSignalType_e.ADRV9001_RX_IQ,
                    channelSignalSetup = RxChannelSignalSetup.Standard,
                    adcType = adrv9001_AdcType_e.ADRV9001_ADC_HP,
                    analogFilterCorner_kHz = (uint)(0.001 * 9000000 * 1.414),
                    enabled = enabled,
                    gainTableType = adrv9001_RxGainTableType_e.ADRV9001_RX_GAIN_CORRECTION_TABLE,
                    ncoEnable = false,
                    intermediateFrequency_Hz = 0,
                    channelFilter = null,
                    channelFilterType = ChannelFilterType.EnabledDefaultFilter,
                    loSource = LoSource.Internal,
                    frequencyOffsetCorrectionEnable = false,
                    lowPassFilterPower = adrv9001_ComponentPowerLevel_e.ADRV9001_COMPONENT_POWER_LEVEL_HIGH,
                    rfChannelBandwidth_Hz = 9000000,
                    rfInput = adrv9001_RxRfInputSel_e.ADRV9001_RX_A,
                    samplingRate_Hz = rx1Rate_Hz,
                    ssiDataFormat = adrv9001_SsiDataFormat_e.ADRV9001_SSI_FORMAT_16_BIT_I_Q_DATA,
                    ssiDataRate = SsiDataRate.Double,
                    ssiInterfaceRate_Hz = rx1Rate_Hz,
                    ssiNumLane = adrv9001_SsiNumLane_e.ADRV9001_SSI_2_LANE,
                    ssiStrobeType = adrv9001_SsiStrobeType_e.ADRV9001_SSI_SHORT_STROBE,
                    ssiType = adrv9001_SsiType_e.ADRV9001_SSI_TYPE_LVDS
                }, channel);
                // Tx rates stay at 15.36 MHz whatever rx1Rate_Hz is, so the impossible-rate test
                // breaks only Rx1. The interpolation given here as a raw enum value is replaced by
                // named values in the Tx rate test.
                blueprint.TxChannels_Set(new TxChannelBlueprint()
                {
                    channelFilter = null,
                    channelFilterType = ChannelFilterType.EnabledDefaultFilter,
                    channelFilterInterpolation = (ChannelFilterInterpolation)1,
                    channelSignalType = adrv9001_TxSignalType_e.ADRV9001_TX_IQ,
                    enabled = enabled,
                    frequencyDeviation_Hz = 0,
                    loSource = LoSource.Internal,
                    lowPassFilterPower = adrv9001_ComponentPowerLevel_e.ADRV9001_COMPONENT_POWER_LEVEL_HIGH,
                    orxEnabled = enabled,
                    rfChannelBandwidth_Hz = 9000000,
                    samplingRate_Hz = 15360000,
                    ssiDataFormat = adrv9001_SsiDataFormat_e.ADRV9001_SSI_FORMAT_16_BIT_I_Q_DATA,
                    ssiDataRate = SsiDataRate.Double,
                    ssiInterfaceRate_Hz = 15360000,
                    ssiNumLane = adrv9001_SsiNumLane_e.ADRV9001_SSI_2_LANE,
                    ssiRefClockPin = adrv9001_SsiTxRefClockPin_e.ADRV9001_SSI_TX_REF_CLOCK_PIN_DISABLED,
                    ssiStrobeType = adrv9001_SsiStrobeType_e.ADRV9001_SSI_SHORT_STROBE,
                    ssiType = adrv9001_SsiType_e.ADRV9001_SSI_TYPE_LVDS,
                    elbType = ElbType.None,
                    peakLoopbackPower_dBm = 0
                }, channel);
            }
            // The Rx port impedance feature is enabled with both flags false. The session-file
            // test expects it in the blueprint JSON under features.rxPortImpedanceControl.
            blueprint.Feature_Enable(new RxPortImpedanceControlFeature(false, false));
            return blueprint;
        }

        /// <summary>
        /// Channel 1's rates and bandwidth must carry through to the init structure, and channel
        /// 2's Tx rate must stay 0 because that channel is disabled. The channel masks, device
        /// clock and duplex mode must follow the blueprint.
        /// </summary>
        [Fact]
        public void BlueprintAsProfileBuilderBuildsItGivesProfileWithRatesAndEnables()
        {
            Adrv9001Blueprint blueprint = CreateBlueprint();
            // A non-viable blueprint makes Profile_Develop return NOT_VIABLE, as the next test
            // shows.
            Assert.True(blueprint.isViable);

            ProfileArchitect profileArchitect = new ProfileArchitect();
            DesignSummary designSummary = new DesignSummary();
            Profile profile = new Profile();
            Assert.Equal(ErrorCode.SUCCESS, profileArchitect.Profile_Develop(ref profile, ref designSummary, blueprint));

            adrv9001_Init_t init = profile.ToInit();
            adrv9001_RxProfile_t rx1 = init.rx.rxChannelCfg[0].profile;
            Assert.Equal(15360000u, rx1.rxOutputRate_Hz);
            Assert.Equal(15360000u, rx1.rxInterfaceSampleRate_Hz);
            Assert.Equal(9000000u, rx1.primarySigBandwidth_Hz);
            Assert.Equal(adrv9001_SsiType_e.ADRV9001_SSI_TYPE_LVDS, rx1.rxSsiConfig.ssiType);
            // The blueprint's SsiDataRate.Double is expected to show up as ddrEn set in the Rx SSI
            // config.
            Assert.True(rx1.rxSsiConfig.ddrEn);
            Assert.Equal(15360000u, init.tx.txProfile[0].txInterfaceSampleRate_Hz);
            Assert.Equal(0u, init.tx.txProfile[1].txInterfaceSampleRate_Hz);
            Assert.Equal(0x1u | 0x10u, init.rx.rxInitChannelMask); // Rx1 and ORx1
            Assert.Equal(0x4u, init.tx.txInitChannelMask); // Tx1
            Assert.Equal(38400u, init.clocks.deviceClock_kHz);
            Assert.Equal(adrv9001_DuplexMode_e.ADRV9001_TDD_MODE, init.sysConfig.duplexMode);
            // Tx1 runs at the same 15.36 MHz, and its interpolation is expected to equal the Rx
            // decimation of 12.
            Assert.Equal(12u, profile.rxChannels[0].decimation);    // 184.32 MHz ADC clock / 15.36 MHz
            Assert.Equal(12u, profile.txChannels[0].interpolation);
            Assert.Equal(552960000u, profile.systemClockFrequency_Hz); // 1105.92 MHz / 2
            // The design summary records a channel filter for channel 1, which the blueprint
            // requests through EnabledDefaultFilter. isDesigned is expected to be set once
            // Profile_Develop has succeeded.
            Assert.True(designSummary.channelFilters[0]);
            Assert.True(blueprint.isDesigned);
        }

        /// <summary>
        /// A 25 kHz Rx1 rate is rejected at every stage. isViable is already false, Profile_Develop
        /// returns NOT_VIABLE, and the error handler keeps the text that ThrowLastError later
        /// raises.
        /// </summary>
        [Fact]
        public void ImpossibleRateFailsWithTheReportedError()
        {
            Adrv9001Blueprint blueprint = CreateBlueprint(rx1Rate_Hz: 25000);
            Assert.False(blueprint.isViable);

            Profile profile = new Profile();
            DesignSummary designSummary = new DesignSummary();
            ErrorCode rc = new ProfileArchitect().Profile_Develop(ref profile, ref designSummary, blueprint);

            Assert.Equal(ErrorCode.NOT_VIABLE, rc);
            // The last recorded message names the channel and the rejected rate in hertz.
            string message = ErrorHandler.Messages().Last();
            Assert.Contains("Rx1 sampling rate 25000 Hz", message);
            // ThrowLastError raises the last error as a ProfileGenException carrying the same
            // message and the same code that Profile_Develop returned.
            ProfileGenException thrown = Assert.Throws<ProfileGenException>(() => ErrorHandler.ThrowLastError());
            Assert.Equal(message, thrown.Message);
            Assert.Equal(ErrorCode.NOT_VIABLE, thrown.Code);
        }

        /// <summary>
        /// The three files are written in the save order named in the comment below. profile.json
        /// is deserialized back into adrv9001_Init_t and compared whole, while the stream and
        /// blueprint files are checked key by key.
        /// </summary>
        [Fact]
        public void BlueprintProfileAndStreamSettingsAreSavedAsSessionFiles()
        {
            Adrv9001Blueprint blueprint = CreateBlueprint();
            Profile profile = new Profile();
            DesignSummary designSummary = new DesignSummary();
            Assert.Equal(ErrorCode.SUCCESS, new ProfileArchitect().Profile_Develop(ref profile, ref designSummary, blueprint));

            // The folder name includes a GUID in its 32-digit N form, so separate runs do not
            // share a folder. The finally block deletes the folder recursively even when an
            // assertion fails.
            string directory = Path.Combine(Path.GetTempPath(), "h8-session-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(directory);
            try
            {
                // As NavassaPeriplous.SaveSessionFiles: SaveProfileFile, SaveStreamSettings, SaveBlueprintFile.
                Adrv9001Init saved = profile;
                // Assigning the profile to an Adrv9001Init gives the object whose Save and
                // StreamSettings_Save write the profile and stream files.
                saved.Save(Path.Combine(directory, "profile.json"));
                saved.StreamSettings_Save(Path.Combine(directory, "stream.json"));
                File.WriteAllText(Path.Combine(directory, "blueprint.json"), blueprint.ToJson());

                // StringEnumConverter reads back enum fields written as names. The comparison
                // below uses the equality operator of adrv9001_Init_t.
                adrv9001_Init_t reread = JsonConvert.DeserializeObject<adrv9001_Init_t>(
                    File.ReadAllText(Path.Combine(directory, "profile.json")), new StringEnumConverter());
                Assert.True(profile.ToInit() == reread);

                JObject stream = JObject.Parse(File.ReadAllText(Path.Combine(directory, "stream.json")));
                // rx1IntLo and rx1A are expected true, in line with channel 1's internal LO source
                // and RX_A input. pll1LockWait is compared against a fixed 750.
                Assert.True((bool)stream["rx1IntLo"]);
                Assert.True((bool)stream["rx1A"]);
                Assert.Equal(750, (int)stream["pll1LockWait"]);

                JObject json = JObject.Parse(File.ReadAllText(Path.Combine(directory, "blueprint.json")));
                // The blueprint JSON stores duplex as its name. It keeps the disabled channel 2
                // with enabled set to false rather than leaving the channel out.
                Assert.Equal("TDD", (string)json["duplex"]);
                Assert.Equal(15360000u, (uint)json["rxChannel1"]["samplingRate_Hz"]);
                Assert.False((bool)json["rxChannel2"]["enabled"]);
                Assert.NotNull(json["features"]["rxPortImpedanceControl"]);
            }
            finally
            {
                Directory.Delete(directory, true);
            }
        }

        /// <summary>
        /// Each row gives duplex, diversity and swap, then the expected LO for Rx1, Rx2, Tx1 and
        /// Tx2. In TDD without diversity, each channel's Rx and Tx share one LO (1, 2, 1, 2). FDD,
        /// or TDD with diversity, puts both Rx on LO1 and both Tx on LO2. Swapping in FDD exchanges
        /// them to 2, 2, 1, 1.
        /// </summary>
        [Theory]
        [InlineData(Duplex.TDD, false, false, 1, 2, 1, 2)]
        [InlineData(Duplex.FDD, false, false, 1, 1, 2, 2)]
        [InlineData(Duplex.TDD, true, false, 1, 1, 2, 2)]
        [InlineData(Duplex.FDD, false, true, 2, 2, 1, 1)]
        public void LoMappingFollowsDuplexDiversityAndSwap(Duplex duplex, bool diversity, bool swap, int rx1, int rx2, int tx1, int tx2)
        {
            Adrv9001Blueprint blueprint = CreateBlueprint(duplex: duplex, diversity: diversity);
            blueprint.swapExternalLoMapping = swap;
            LoMapping mapping = new LoMapping();
            Assert.Equal(ErrorCode.SUCCESS, blueprint.LoMapping_Get(ref mapping));
            // Rx entries come before Tx entries in the concatenation. The cast to int compares the
            // LO selector enum values directly with 1 and 2.
            Assert.Equal(new[] { rx1, rx2, tx1, tx2 }, mapping.rxChannels.Concat(mapping.txChannels).Select(x => (int)x).ToArray());
        }

        /// <summary>
        /// After an overwrite, LoMapping_Get returns the overwritten Tx assignment instead of one
        /// derived from duplex. The external flags come back as false then true after only Tx1 was
        /// switched to an external source.
        /// </summary>
        [Fact]
        public void OverwrittenLoMappingAndExternalLoAreKept()
        {
            Adrv9001Blueprint blueprint = CreateBlueprint();
            blueprint.txChannel1.loSource = LoSource.External;
            LoMapping overwrite = new LoMapping
            {
                txChannels = new[] { adrv9001_LoSel_e.ADRV9001_LOSEL_LO2, adrv9001_LoSel_e.ADRV9001_LOSEL_LO2 },
                rxChannels = new[] { adrv9001_LoSel_e.ADRV9001_LOSEL_LO1, adrv9001_LoSel_e.ADRV9001_LOSEL_LO1 }
            };
            blueprint.LoMapping_Overwrite(ref overwrite);

            LoMapping mapping = new LoMapping();
            blueprint.LoMapping_Get(ref mapping);
            Assert.Equal(adrv9001_LoSel_e.ADRV9001_LOSEL_LO2, mapping.txChannels[0]);
            Assert.Equal(new[] { false, true }, mapping.isLoExternal);
        }

        /// <summary>
        /// Channel 1 uses an HP ADC, so its init mask must include the HP ADC flash calibration and
        /// Tx QEC but not the LP ADC calibration. Channel 2 is fully disabled and must get empty
        /// init and tracking masks.
        /// </summary>
        [Fact]
        public void CalibrationMasksFollowEnablesAndAdcType()
        {
            Adrv9001Blueprint blueprint = CreateBlueprint();
            adrv9001_InitCals_t initCals = new adrv9001_InitCals_t();
            Assert.Equal(ErrorCode.SUCCESS, blueprint.SupportedInitCalMask_Get(ref initCals));
            Assert.True(initCals.chanInitCalMask[0].HasFlag(adrv9001_InitCalibrations_e.ADRV9001_INIT_CAL_RX_HPADC_FLASH));
            Assert.False(initCals.chanInitCalMask[0].HasFlag(adrv9001_InitCalibrations_e.ADRV9001_INIT_CAL_RX_LPADC));
            Assert.True(initCals.chanInitCalMask[0].HasFlag(adrv9001_InitCalibrations_e.ADRV9001_INIT_CAL_TX_QEC));
            Assert.Equal((adrv9001_InitCalibrations_e)0, initCals.chanInitCalMask[1]);

            adrv9001_TrackingCals_t trackingCals = new adrv9001_TrackingCals_t();
            blueprint.SupportedTrackingCalMask_Get(ref trackingCals);
            // Channel 1 has orxEnabled set, and its tracking mask is expected to carry the ORx QEC
            // wideband polynomial calibration.
            Assert.True(trackingCals.chanTrackingCalMask[0].HasFlag(adrv9001_TrackingCalibrations_e.ADRV9001_TRACKING_CAL_ORX_QEC_WBPOLY));
            Assert.Equal((adrv9001_TrackingCalibrations_e)0, trackingCals.chanTrackingCalMask[1]);
        }

        /// <summary>
        /// isViable is evaluated again on each read. At 61.44 MHz, x4 interpolation fails and the
        /// message names both the rate and the factor. The same rate with x1 passes, with Nominal
        /// operational bandwidth.
        /// </summary>
        [Fact]
        public void TxRateMustDivideDacClockWithPfirInterpolation()
        {
            Adrv9001Blueprint blueprint = CreateBlueprint();
            blueprint.txChannel1.samplingRate_Hz = 61440000;
            blueprint.txChannel1.rfChannelBandwidth_Hz = 40000000;
            blueprint.txChannel1.channelFilterInterpolation = ChannelFilterInterpolation.x4; // 245.76 MHz > DAC clock
            Assert.False(blueprint.isViable);
            Assert.Contains("Tx1 sampling rate 61440000 Hz (x4)", ErrorHandler.Messages().Last());

            blueprint.txChannel1.channelFilterInterpolation = ChannelFilterInterpolation.x1;
            Assert.True(blueprint.isViable);
            Assert.Equal(OperationalBandwidth.Nominal, blueprint.txChannel1.operationalBandwidth);
        }
    }
}
