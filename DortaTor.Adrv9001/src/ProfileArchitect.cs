// The profile generator: turns an Adrv9001Blueprint into a Profile (the adrv9001_Init_t of
// DortaTor.EvalClient.Adrv9001ProfileTypes plus the per-channel results and stream settings). It stands
// in for the native generator, which is not in the tree.
//
// Computed for real, by plain arithmetic on the blueprint:
//  - the clock tree: device clock from the blueprint; CLK PLL VCO 8847.36 MHz, high-speed clock
//    VCO/4, clk1105 = high-speed/2, processor clock = clk1105 / processorClockDivisor (the system
//    clock), ADC clock = high-speed/12 (AdcRate.High) or /24 (AdcRate.Low), DAC clock = high-speed/12;
//  - per channel: output and interface rates, decimation (ADC clock / Rx rate) and interpolation
//    (DAC clock / Tx rate), bandwidths, 3 dB corners, NCO offset, signal types, SSI settings, power
//    levels, gain table, RF input, loopback, frequency deviation;
//  - the channel masks (Rx1/Rx2/ORx1/ORx2/ILB1/ILB2 and Tx1/Tx2) from the enables, the duplex mode,
//    hopping, dynamic profiles, MCS and warm boot in the system config, the external LNA settings;
//  - the LO mapping (FDD and TDD-with-diversity: Rx on LO1, Tx on LO2; TDD otherwise: channel 1 on
//    LO1, channel 2 on LO2; swapped on request; or as overwritten), external LO dividers and types;
//  - the calibrations each channel allows (by its enables and ADC type), the stream settings;
//  - the checks: device clock 10 MHz..1 GHz; for each enabled channel a sampling rate above zero
//    that divides its converter clock (Tx: together with the PFIR interpolation), an RF bandwidth
//    not above the sampling rate, and at most 128 channel-filter coefficients.
// Plain stand-ins (work no served package does): the default channel filter is a 64-tap
// Hamming-windowed sinc low-pass at half the RF bandwidth, scaled to a DC gain of 32768, instead of
// the native optimiser; the decimation/interpolation stage selections (rxDpProfile/txDpProfile)
// and the ADC/PFIR magnitude compensation buffers stay zero; the PLL lock time is a fixed 750 us
// (plus 100 us when the PLL may retune) and the phase-sync wait 0 us unless MCS asks for RF PLL
// phase sync (2000 us); the two-stage init-cal rule is "some Tx channel uses a loopback".
using System;
using DortaTor.EvalClient.Adrv9001;
using DortaTor.EvalClient.Adrv9001ProfileTypes;

namespace DortaTor.Adrv9001
{
    public class ProfileArchitect
    {
        /// <summary>
        /// Every clock below is an exact integer division of this VCO: 8,847,360 / 4 = 2,211,840
        /// kHz high-speed, / 2 = 1,105,920 kHz, and / 12 = 184,320 kHz for the DAC.
        /// </summary>
        public const uint ClkPllVco_kHz = 8847360;
        public const uint HighSpeedClock_kHz = ClkPllVco_kHz / 4;
        public const uint Clk1105_kHz = HighSpeedClock_kHz / 2;
        public const uint DacClock_kHz = HighSpeedClock_kHz / 12;
        public const int DefaultFilterTaps = 64;
        /// <summary>
        /// The target sum of the default filter's taps, and the single tap used when filtering is
        /// disabled.
        /// </summary>
        public const int FilterUnity = 32768;

        public static uint AdcClock_kHz(Native.AdcRate adcRate)
        {
            // High divides the high-speed clock by 12, giving 184,320 kHz. Low divides it by 24,
            // giving 92,160 kHz.
            return HighSpeedClock_kHz / (Native.AdcRate.High == adcRate ? 12u : 24u);
        }

        /// <summary>
        /// Checks the blueprint; reports the first fault to ErrorHandler and returns its code.
        /// </summary>
        public static unsafe ErrorCode Validate(Native.Adrv9001Blueprint* bp)
        {
            // Both bounds are inclusive, so 10,000 kHz and 1,000,000 kHz pass.
            if (bp->deviceClockInput_kHz < 10000 || bp->deviceClockInput_kHz > 1000000)
            {
                return ErrorHandler.Report(ErrorCode.INVALID_PARAMETER,
                    $"Device clock input {bp->deviceClockInput_kHz} kHz is outside 10 MHz to 1 GHz.");
            }
            // Converted to Hz in 64 bits so the divisibility test can use exact remainders.
            ulong adc_Hz = 1000UL * AdcClock_kHz(bp->adcRate);
            ulong dac_Hz = 1000UL * DacClock_kHz;
            // Indexing from rxChannel1 reaches rxChannel2 as rx[1]. The loop relies on the two
            // fields being adjacent, and the Tx pointer below does the same.
            Native.RxChannelBlueprint* rx = &bp->rxChannel1;
            for (int i = 0; i < 2; ++i)
            {
                // Disabled channels are skipped, so their rates may stay zero.
                if (!rx[i].enabled) continue;
                ErrorCode rc = CheckChannel($"Rx{i + 1}", rx[i].samplingRate_Hz, rx[i].rfChannelBandwidth_Hz, adc_Hz, 1, "ADC", rx[i].channelFilterLength);
                if (ErrorCode.SUCCESS != rc) return rc;
            }
            Native.TxChannelBlueprint* tx = &bp->txChannel1;
            for (int i = 0; i < 2; ++i)
            {
                if (!tx[i].enabled) continue;
                // Clamped to at least 1, so a zero interpolation value cannot zero the divisor.
                uint pfir = (uint)Math.Max(1, (int)tx[i].channelFilterInterpolation);
                ErrorCode rc = CheckChannel($"Tx{i + 1}", tx[i].samplingRate_Hz, tx[i].rfChannelBandwidth_Hz, dac_Hz, pfir, "DAC", tx[i].channelFilterLength);
                if (ErrorCode.SUCCESS != rc) return rc;
            }
            return ErrorCode.SUCCESS;
        }

        /// <summary>
        /// The checks run in order, and the first failure is reported and returned, so later
        /// problems stay hidden until it is resolved.
        /// </summary>
        private static ErrorCode CheckChannel(string name, uint rate_Hz, uint bandwidth_Hz, ulong converter_Hz, uint pfirFactor, string converter, int filterLength)
        {
            if (0 == rate_Hz)
            {
                return ErrorHandler.Report(ErrorCode.INVALID_PARAMETER, $"{name} sampling rate must be above 0 Hz.");
            }
            // The product is formed in 64 bits. Rx at 1,920,000 Hz against the 184,320,000 Hz High
            // ADC clock leaves remainder 0 (ratio 96). At 1,000,000 Hz it leaves 320,000 and fails
            // as NOT_VIABLE.
            if (0 != converter_Hz % ((ulong)rate_Hz * pfirFactor))
            {
                return ErrorHandler.Report(ErrorCode.NOT_VIABLE,
                    $"{name} sampling rate {rate_Hz} Hz (x{pfirFactor}) does not divide the {converter} clock of {converter_Hz} Hz.");
            }
            // A bandwidth equal to the rate is allowed.
            if (bandwidth_Hz > rate_Hz)
            {
                return ErrorHandler.Report(ErrorCode.NOT_VIABLE,
                    $"{name} RF bandwidth {bandwidth_Hz} Hz exceeds its sampling rate {rate_Hz} Hz.");
            }
            if (filterLength > Module1.MaxCoefficients)
            {
                return ErrorHandler.Report(ErrorCode.INVALID_PARAMETER,
                    $"{name} channel filter has {filterLength} coefficients; at most {Module1.MaxCoefficients} are allowed.");
            }
            return ErrorCode.SUCCESS;
        }

        /// <summary>
        /// Nominal while the RF bandwidth stays within 80 % of the sampling rate, else Extended;
        /// Unset without a rate.
        /// </summary>
        public static unsafe OperationalBandwidth TxOperationalBandwidth(Native.TxChannelBlueprint* tx)
        {
            if (0 == tx->samplingRate_Hz) return OperationalBandwidth.Unset;
            // Compares 10 times the bandwidth with 8 times the rate in 64-bit integers. For
            // example, 1.5 MHz at 1.92 MHz gives 15,000,000 against 15,360,000, so the result is
            // Nominal.
            return (10UL * tx->rfChannelBandwidth_Hz <= 8UL * tx->samplingRate_Hz) ? OperationalBandwidth.Nominal : OperationalBandwidth.Extended;
        }

        public static unsafe Native.LoMapping LoMapping_Compute(Native.Adrv9001Blueprint* bp)
        {
            Native.LoMapping m;
            // An overwritten mapping is used as stored and is not swapped.
            if (bp->loMappingOverwritten)
            {
                m = bp->loMapping;
            }
            else
            {
                const adrv9001_LoSel_e LO1 = adrv9001_LoSel_e.ADRV9001_LOSEL_LO1, LO2 = adrv9001_LoSel_e.ADRV9001_LOSEL_LO2;
                // FDD or diversity puts both Rx channels on LO1 and both Tx channels on LO2.
                // Otherwise channel 1 uses LO1 and channel 2 uses LO2.
                bool rxOnOneLo = Duplex.FDD == bp->duplex || bp->diversity;
                m = new Native.LoMapping
                {
                    rxChannel1 = LO1,
                    rxChannel2 = rxOnOneLo ? LO1 : LO2,
                    txChannel1 = rxOnOneLo ? LO2 : LO1,
                    txChannel2 = LO2,
                };
                // Swap exchanges LO1 and LO2 for every channel and leaves any other selection
                // unchanged.
                if (bp->swapExternalLoMapping)
                {
                    m.rxChannel1 = Swap(m.rxChannel1); m.rxChannel2 = Swap(m.rxChannel2);
                    m.txChannel1 = Swap(m.txChannel1); m.txChannel2 = Swap(m.txChannel2);
                }
            }
            // The external flags are recomputed each time, even for an overwritten mapping, from
            // the enabled channels whose LO source is External.
            m.isLo1External = m.isLo2External = false;
            Native.RxChannelBlueprint* rx = &bp->rxChannel1;
            Native.TxChannelBlueprint* tx = &bp->txChannel1;
            adrv9001_LoSel_e[] rxLo = { m.rxChannel1, m.rxChannel2 };
            adrv9001_LoSel_e[] txLo = { m.txChannel1, m.txChannel2 };
            for (int i = 0; i < 2; ++i)
            {
                // A disabled channel never marks its LO external. Either an Rx or a Tx channel on
                // the same LO is enough to mark it.
                if (rx[i].enabled && LoSource.External == rx[i].loSource) MarkExternal(ref m, rxLo[i]);
                if (tx[i].enabled && LoSource.External == tx[i].loSource) MarkExternal(ref m, txLo[i]);
            }
            return m;
        }

        private static adrv9001_LoSel_e Swap(adrv9001_LoSel_e lo)
        {
            if (adrv9001_LoSel_e.ADRV9001_LOSEL_LO1 == lo) return adrv9001_LoSel_e.ADRV9001_LOSEL_LO2;
            if (adrv9001_LoSel_e.ADRV9001_LOSEL_LO2 == lo) return adrv9001_LoSel_e.ADRV9001_LOSEL_LO1;
            return lo;
        }

        private static void MarkExternal(ref Native.LoMapping m, adrv9001_LoSel_e lo)
        {
            if (adrv9001_LoSel_e.ADRV9001_LOSEL_LO1 == lo) m.isLo1External = true;
            if (adrv9001_LoSel_e.ADRV9001_LOSEL_LO2 == lo) m.isLo2External = true;
        }

        public static unsafe ErrorCode SupportedInitCalMask_Get(Native.Adrv9001Blueprint* bp, adrv9001_InitCals_t initCals)
        {
            // The three high-performance ADC calibrations, which are dropped for a channel that
            // does not use the HP ADC.
            const adrv9001_InitCalibrations_e hpAdc = adrv9001_InitCalibrations_e.ADRV9001_INIT_CAL_RX_HPADC_RC
                | adrv9001_InitCalibrations_e.ADRV9001_INIT_CAL_RX_HPADC_FLASH | adrv9001_InitCalibrations_e.ADRV9001_INIT_CAL_RX_HPADC_DAC;
            Native.RxChannelBlueprint* rx = &bp->rxChannel1;
            Native.TxChannelBlueprint* tx = &bp->txChannel1;
            // The system calibrations are set to all, whatever the channel enables are.
            initCals.sysInitCalMask = adrv9001_InitCalibrations_e.ADRV9001_INIT_CAL_SYSTEM_ALL;
            for (int i = 0; i < 2; ++i)
            {
                adrv9001_InitCalibrations_e mask = 0;
                if (rx[i].enabled)
                {
                    mask |= adrv9001_InitCalibrations_e.ADRV9001_INIT_CAL_RX_ALL;
                    // An HP ADC channel loses the LP ADC calibration. Any other ADC type loses the
                    // three HP ADC calibrations.
                    mask &= adrv9001_AdcType_e.ADRV9001_ADC_HP == rx[i].adcType ? ~adrv9001_InitCalibrations_e.ADRV9001_INIT_CAL_RX_LPADC : ~hpAdc;
                }
                // Tx calibrations go into the same per-channel mask, so slot i combines Rx i and
                // Tx i.
                if (tx[i].enabled) mask |= adrv9001_InitCalibrations_e.ADRV9001_INIT_CAL_TX_ALL;
                initCals.chanInitCalMask[i] = mask;
            }
            return ErrorCode.SUCCESS;
        }

        public static unsafe ErrorCode SupportedTrackingCalMask_Get(Native.Adrv9001Blueprint* bp, adrv9001_TrackingCals_t trackingCals)
        {
            Native.RxChannelBlueprint* rx = &bp->rxChannel1;
            Native.TxChannelBlueprint* tx = &bp->txChannel1;
            for (int i = 0; i < 2; ++i)
            {
                adrv9001_TrackingCalibrations_e mask = 0;
                if (rx[i].enabled)
                {
                    mask |= adrv9001_TrackingCalibrations_e.ADRV9001_TRACKING_CAL_RX_HD2 | adrv9001_TrackingCalibrations_e.ADRV9001_TRACKING_CAL_RX_QEC_WBPOLY
                        | adrv9001_TrackingCalibrations_e.ADRV9001_TRACKING_CAL_RX_BBDC | adrv9001_TrackingCalibrations_e.ADRV9001_TRACKING_CAL_RX_RFDC
                        | adrv9001_TrackingCalibrations_e.ADRV9001_TRACKING_CAL_RX_QEC_FIC | adrv9001_TrackingCalibrations_e.ADRV9001_TRACKING_CAL_RX_GAIN_CONTROL_DETECTORS
                        | adrv9001_TrackingCalibrations_e.ADRV9001_TRACKING_CAL_RX_RSSI;
                }
                if (tx[i].enabled)
                {
                    mask |= adrv9001_TrackingCalibrations_e.ADRV9001_TRACKING_CAL_TX_QEC | adrv9001_TrackingCalibrations_e.ADRV9001_TRACKING_CAL_TX_LO_LEAKAGE
                        | adrv9001_TrackingCalibrations_e.ADRV9001_TRACKING_CAL_TX_LB_PD | adrv9001_TrackingCalibrations_e.ADRV9001_TRACKING_CAL_TX_PAC
                        | adrv9001_TrackingCalibrations_e.ADRV9001_TRACKING_CAL_TX_DPD_CLGC;
                    // The ORx calibration is offered only for an enabled Tx channel whose ORx is
                    // enabled.
                    if (tx[i].orxEnabled) mask |= adrv9001_TrackingCalibrations_e.ADRV9001_TRACKING_CAL_ORX_QEC_WBPOLY;
                }
                trackingCals.chanTrackingCalMask[i] = mask;
            }
            return ErrorCode.SUCCESS;
        }

        public static unsafe bool RequiresTwoStageInitCal(Native.Adrv9001Blueprint* bp)
        {
            return (bp->txChannel1.enabled && ElbType.None != bp->txChannel1.elbType)
                || (bp->txChannel2.enabled && ElbType.None != bp->txChannel2.elbType);
        }

        /// <summary>
        /// Designs a profile from the blueprint. On a fault the error is reported to ErrorHandler,
        /// its code returned and the profile left as it was.
        /// </summary>
        public unsafe ErrorCode Profile_Develop(ref Profile profile, ref DesignSummary designSummary, Adrv9001Blueprint blueprint)
        {
            // ToNative syncs the child channels before validation. If validation fails, nothing is
            // built and the caller's profile is untouched.
            Native.Adrv9001Blueprint* bp = blueprint.ToNative();
            ErrorCode rc = Validate(bp);
            if (ErrorCode.SUCCESS != rc) return rc;

            uint adcClk_kHz = AdcClock_kHz(bp->adcRate);
            // The clamp only guards against a zero value. With x2 the system clock becomes
            // 1,105,920 / 2 = 552,960 kHz.
            uint armDivisor = (uint)Math.Max(1, (int)bp->processorClockDivisor);
            // Computed once and reused for the LO selections, the PLL LO modes and the external
            // dividers.
            Native.LoMapping lo = LoMapping_Compute(bp);
            adrv9001_Init_t init = new adrv9001_Init_t();

            // Clocks
            adrv9001_ClockSettings_t clocks = init.clocks;
            clocks.deviceClock_kHz = bp->deviceClockInput_kHz;
            // The VCO in decahertz: 8,847,360 kHz times 100 gives 884,736,000 daHz.
            clocks.clkPllVcoFreq_daHz = ClkPllVco_kHz * 100;
            clocks.clkPllHsDiv = adrv9001_HsDiv_e.ADRV9001_HSDIV_4;
            clocks.clkPllMode = adrv9001_ClkPllMode_e.ADRV9001_CLK_PLL_HP_MODE;
            clocks.clk1105Div = adrv9001_InternalClock_Divisor_e.ADRV9001_INTERNAL_CLOCK_DIV_2;
            // Casts the numeric divisor directly, relying on the divisor enum's values matching.
            clocks.armClkDiv = (adrv9001_InternalClock_Divisor_e)armDivisor;
            clocks.armPowerSavingClkDiv = 1;
            clocks.clkPllPower = bp->clockPllPower;
            // The aux PLL takes the same power level as the clock PLL.
            clocks.auxPllPower = bp->clockPllPower;
            clocks.rfPll1LoMode = lo.isLo1External ? adrv9001_PllLoMode_e.ADRV9001_EXT_LO_INPUT1 : adrv9001_PllLoMode_e.ADRV9001_INT_LO1;
            clocks.rfPll2LoMode = lo.isLo2External ? adrv9001_PllLoMode_e.ADRV9001_EXT_LO_INPUT2 : adrv9001_PllLoMode_e.ADRV9001_INT_LO2;
            clocks.ext1LoType = bp->loExternal1.loSignalingType;
            clocks.ext2LoType = bp->loExternal2.loSignalingType;
            // A divider is written only for an LO marked external. Otherwise it is 0.
            clocks.extLo1Divider = lo.isLo1External ? bp->loExternal1.loDivisor : (ushort)0;
            clocks.extLo2Divider = lo.isLo2External ? bp->loExternal2.loDivisor : (ushort)0;
            clocks.rx1RfInputSel = bp->rxChannel1.rfInput;
            clocks.rx2RfInputSel = bp->rxChannel2.rfInput;
            clocks.rx1LoSelect = lo.rxChannel1;
            clocks.rx2LoSelect = lo.rxChannel2;
            clocks.tx1LoSelect = lo.txChannel1;
            clocks.tx2LoSelect = lo.txChannel2;
            // Phase sync needs MCS to be enabled and in its RF-PLL-phase mode. Either one alone
            // gives NOSYNC.
            clocks.rfPllPhaseSyncMode = bp->mcsEnabled && adrv9001_McsMode_e.ADRV9001_MCSMODE_ENABLED_WITH_RFPLL_PHASE == bp->mcs.mode
                ? adrv9001_RfPllMcs_e.ADRV9001_RFPLLMCS_INIT_AND_SYNC : adrv9001_RfPllMcs_e.ADRV9001_RFPLLMCS_NOSYNC;
            clocks.loGen1Select = adrv9001_LoGenPower_e.ADRV9001_LOGENPOWER_RFPLL_LDO;
            clocks.loGen2Select = adrv9001_LoGenPower_e.ADRV9001_LOGENPOWER_RFPLL_LDO;

            // System
            uint pllLockTime_us = 750u + (bp->allowPllRetuning ? 100u : 0u);
            // The lock time is 750 us, or 850 us when PLL retuning is allowed. The phase-sync wait
            // is read back from the clock settings just built, so it matches rfPllPhaseSyncMode.
            uint pllPhaseSyncWait_us = UsesPhaseSync(clocks) ? 2000u : 0u;
            adrv9001_DeviceSysConfig_t sys = init.sysConfig;
            // Any mode other than FDD, including TETRA, is configured as TDD.
            sys.duplexMode = Duplex.FDD == bp->duplex ? adrv9001_DuplexMode_e.ADRV9001_FDD_MODE : adrv9001_DuplexMode_e.ADRV9001_TDD_MODE;
            sys.fhModeOn = (byte)(bp->frequencyHoppingEnabled ? 1 : 0);
            sys.numDynamicProfiles = bp->dynamicProfileEnabled ? bp->dynamicProfile.numDynamicProfiles : adrv9001_NumDynamicProfiles_e.ADRV9001_NUM_DYNAMIC_PROFILES_DISABLED;
            sys.mcsMode = bp->mcsEnabled ? bp->mcs.mode : adrv9001_McsMode_e.ADRV9001_MCSMODE_DISABLED;
            sys.mcsInterfaceType = bp->mcsEnabled ? bp->mcs.interfaceType : adrv9001_SsiType_e.ADRV9001_SSI_TYPE_DISABLE;
            // The monitor ADC type comes from Rx1 even when Rx1 is disabled.
            sys.adcTypeMonitor = bp->rxChannel1.adcType;
            // Both waits fit in 16 bits, since they are at most 850 us and 2000 us.
            sys.pllLockTime_us = (ushort)pllLockTime_us;
            sys.pllPhaseSyncWait_us = (ushort)pllPhaseSyncWait_us;
            sys.warmBootEnable = bp->warmBootEnable;

            // Rx: slots 0/1 Rx1/Rx2, 2/3 ORx1/ORx2, 4/5 ILB1/ILB2; mask bit n for slot n.
            Profile result = new Profile();
            // The Rx, Tx and LNA settings are walked as two-element arrays that start at the
            // channel-1 field.
            Native.RxChannelBlueprint* rx = &bp->rxChannel1;
            Native.TxChannelBlueprint* tx = &bp->txChannel1;
            Native.LnaConfig* lna = &bp->externalLna.rxChannel1;
            bool[] designedFilters = new bool[2];
            for (int i = 0; i < 2; ++i)
            {
                if (!rx[i].enabled) continue;
                adrv9001_RxProfile_t p = init.rx.rxChannelCfg[i].profile;
                // A zero SSI interface rate falls back to the sampling rate.
                uint interfaceRate_Hz = 0 != rx[i].ssiInterfaceRate_Hz ? rx[i].ssiInterfaceRate_Hz : rx[i].samplingRate_Hz;
                FillRx(p, rx[i].samplingRate_Hz, interfaceRate_Hz, rx[i].rfChannelBandwidth_Hz, adcClk_kHz, (uint)i);
                // Integer division truncates toward zero, so -12,500 Hz gives -12 kHz.
                p.rxOffsetLo_kHz = rx[i].ncoEnable ? rx[i].intermediateFrequency_Hz / 1000 : 0;
                p.rxNcoEnable = rx[i].ncoEnable;
                p.outputSignaling = rx[i].channelSignalType;
                // Only First maps to order 1. Every other setting, including the fourth-order one,
                // is stored as order 2.
                p.filterOrder = (byte)(AnalogFilterOrder.First == rx[i].analogFilterOrder ? 1 : 2);
                p.filterOrderLp = p.filterOrder;
                // Replaces the corner FillRx set. An explicit corner wins. Otherwise the RF
                // bandwidth in kHz is used, with a floor of 1, so 200 Hz gives 1 kHz.
                p.rxCorner3dB_kHz = 0 != rx[i].analogFilterCorner_kHz ? rx[i].analogFilterCorner_kHz : Math.Max(1u, rx[i].rfChannelBandwidth_Hz / 1000);
                p.rxCorner3dBLp_kHz = p.rxCorner3dB_kHz;
                p.tiaPower = rx[i].lowPassFilterPower;
                p.tiaPowerLp = rx[i].lowPassFilterPower;
                p.adcType = rx[i].adcType;
                p.gainTableType = rx[i].gainTableType;
                FillSsi(p.rxSsiConfig, rx[i].ssiType, rx[i].ssiDataFormat, rx[i].ssiNumLane, rx[i].ssiStrobeType, rx[i].ssiDataRate, adrv9001_SsiTxRefClockPin_e.ADRV9001_SSI_TX_REF_CLOCK_PIN_DISABLED);
                // lna + i steps to this channel's LNA config by pointer arithmetic. It is used
                // only while the external LNA feature is enabled.
                if (bp->externalLnaEnabled) FillLna(p.lnaConfig, lna + i);
                // Bit i marks Rx channel i as initialized.
                init.rx.rxInitChannelMask |= 1u << i;

                int[] coefficients = Module1.GetCoefficients(rx[i].channelFilter, rx[i].channelFilterLength);
                // Recorded for the design summary. It is true exactly when no coefficients were
                // given and filtering is not disabled, which is when the default design is used.
                designedFilters[i] = (coefficients == null || 0 == coefficients.Length) && ChannelFilterType.DisabledNoFilter != rx[i].channelFilterType;
                // Given coefficients pass through unchanged. Disabled filtering gives one unity
                // tap, and anything else gets the 64-tap default.
                coefficients = ChannelFilter_Design(rx[i].channelFilterType, coefficients, rx[i].rfChannelBandwidth_Hz, rx[i].samplingRate_Hz);
                FillPfir(0 == i ? init.pfirBuffer.pfirRxWbNbChFilterCoeff_A : init.pfirBuffer.pfirRxWbNbChFilterCoeff_B, coefficients);
                result.rxChannels[i].adcClk_kHz = adcClk_kHz;
                // Validate guarantees a nonzero rate that divides the ADC clock, so this division
                // is exact. For example, 184,320 kHz at 1,920,000 Hz gives 96.
                result.rxChannels[i].decimation = (uint)(1000UL * adcClk_kHz / rx[i].samplingRate_Hz);
                result.rxChannels[i].channelFilter.coefficients = coefficients;
            }

            // Tx, with the ORx and internal loopback paths that watch it.
            for (int i = 0; i < 2; ++i)
            {
                if (!tx[i].enabled) continue;
                adrv9001_TxProfile_t p = init.tx.txProfile[i];
                uint interfaceRate_Hz = 0 != tx[i].ssiInterfaceRate_Hz ? tx[i].ssiInterfaceRate_Hz : tx[i].samplingRate_Hz;
                p.primarySigBandwidth_Hz = tx[i].rfChannelBandwidth_Hz;
                p.txInputRate_Hz = tx[i].samplingRate_Hz;
                p.txInterfaceSampleRate_Hz = interfaceRate_Hz;
                // The Tx baseband corner is the RF bandwidth in kHz with a floor of 1. There is no
                // separate setting for it.
                p.txBbf3dBCorner_kHz = Math.Max(1u, tx[i].rfChannelBandwidth_Hz / 1000);
                p.outputSignaling = tx[i].channelSignalType;
                p.txBbfPower = tx[i].lowPassFilterPower;
                p.txExtLoopBackType = (byte)tx[i].elbType;
                // Any loopback type other than None is flagged for use during init calibration.
                p.txExtLoopBackForInitCal = (byte)(ElbType.None != tx[i].elbType ? 1 : 0);
                p.txPeakLoopBackPower = tx[i].peakLoopbackPower_dBm;
                p.frequencyDeviation_Hz = tx[i].frequencyDeviation_Hz;
                FillSsi(p.txSsiConfig, tx[i].ssiType, tx[i].ssiDataFormat, tx[i].ssiNumLane, tx[i].ssiStrobeType, tx[i].ssiDataRate, tx[i].ssiRefClockPin);
                // Tx channels 1 and 2 use bits 2 and 3 of this mask.
                init.tx.txInitChannelMask |= 1u << (2 + i);

                int[] coefficients = ChannelFilter_Design(tx[i].channelFilterType, Module1.GetCoefficients(tx[i].channelFilter, tx[i].channelFilterLength),
                    tx[i].rfChannelBandwidth_Hz, tx[i].samplingRate_Hz);
                FillPfir(0 == i ? init.pfirBuffer.pfirTxWbNbPulShpCoeff_A : init.pfirBuffer.pfirTxWbNbPulShpCoeff_B, coefficients);
                result.txChannels[i].dacClk_kHz = DacClock_kHz;
                // The DAC clock divided by the input rate, without the PFIR interpolation. For
                // example, 184,320 kHz at 1,920,000 Hz gives 96.
                result.txChannels[i].interpolation = (uint)(1000UL * DacClock_kHz / tx[i].samplingRate_Hz);
                result.txChannels[i].channelFilter.coefficients = coefficients;

                if (tx[i].orxEnabled)
                {
                    // The ORx slot, 2 or 3, copies this Tx channel's rates and bandwidth.
                    FillRx(init.rx.rxChannelCfg[2 + i].profile, tx[i].samplingRate_Hz, interfaceRate_Hz, tx[i].rfChannelBandwidth_Hz, adcClk_kHz, (uint)(2 + i));
                    init.rx.rxInitChannelMask |= 1u << (4 + i);
                }
                if (ElbType.Internal == tx[i].elbType)
                {
                    // Internal loopback gets its own Rx slot, 4 or 5, with this Tx channel's rates
                    // and bandwidth.
                    FillRx(init.rx.rxChannelCfg[4 + i].profile, tx[i].samplingRate_Hz, interfaceRate_Hz, tx[i].rfChannelBandwidth_Hz, adcClk_kHz, (uint)(4 + i));
                    init.rx.rxInitChannelMask |= 1u << (6 + i);
                }
            }

            // Stream settings
            StreamSettings streamSettings = result.streamSettings;
            // These flags are set for every channel, enabled or not.
            streamSettings.rx1IntLo = LoSource.Internal == rx[0].loSource;
            streamSettings.rx2IntLo = LoSource.Internal == rx[1].loSource;
            streamSettings.tx1IntLo = LoSource.Internal == tx[0].loSource;
            streamSettings.tx2IntLo = LoSource.Internal == tx[1].loSource;
            streamSettings.rx1A = adrv9001_RxRfInputSel_e.ADRV9001_RX_A == rx[0].rfInput;
            streamSettings.rx2A = adrv9001_RxRfInputSel_e.ADRV9001_RX_A == rx[1].rfInput;
            streamSettings.tx1FMDM = adrv9001_TxSignalType_e.ADRV9001_TX_DIRECT_FM_FSK == tx[0].channelSignalType;
            streamSettings.tx2FMDM = adrv9001_TxSignalType_e.ADRV9001_TX_DIRECT_FM_FSK == tx[1].channelSignalType;
            streamSettings.pll1LockWait = (ushort)pllLockTime_us;
            streamSettings.pll2LockWait = (ushort)pllLockTime_us;
            streamSettings.pllPhaseSyncWait = (ushort)pllPhaseSyncWait_us;
            streamSettings.rx1PortImpedanceControl = bp->rxPortImpedanceControlEnabled && bp->rxPortImpedanceControl.rxChannel1FastChange;
            streamSettings.rx2PortImpedanceControl = bp->rxPortImpedanceControlEnabled && bp->rxPortImpedanceControl.rxChannel2FastChange;

            // The kHz clock is divided before scaling. With x4, 1,105,920 / 4 = 276,480 kHz, which
            // is stored as 276,480,000 Hz.
            result.systemClockFrequency_Hz = 1000u * (Clk1105_kHz / armDivisor);
            result.pllLockWait_us = pllLockTime_us;
            result.pllPhaseSyncWait_us = pllPhaseSyncWait_us;
            // The init structure is attached only after every channel has been built.
            result.Set(init);

            designSummary.channelFilters[0] = designedFilters[0];
            designSummary.channelFilters[1] = designedFilters[1];
            // Marks the native blueprint as designed. The caller's profile is replaced only here,
            // at the very end.
            bp->designed = true;
            profile = result;
            return ErrorCode.SUCCESS;
        }

        private static bool UsesPhaseSync(adrv9001_ClockSettings_t clocks)
        {
            return adrv9001_RfPllMcs_e.ADRV9001_RFPLLMCS_NOSYNC != clocks.rfPllPhaseSyncMode;
        }

        /// <summary>
        /// channelType is a single bit for the slot, so slot 0 gives 1 and slot 3 gives 8. The
        /// corners are set from the bandwidth in kHz, with a floor of 1.
        /// </summary>
        private static void FillRx(adrv9001_RxProfile_t p, uint rate_Hz, uint interfaceRate_Hz, uint bandwidth_Hz, uint adcClk_kHz, uint channelType)
        {
            p.primarySigBandwidth_Hz = bandwidth_Hz;
            p.rxOutputRate_Hz = rate_Hz;
            p.rxInterfaceSampleRate_Hz = interfaceRate_Hz;
            p.adcClk_kHz = adcClk_kHz;
            p.channelType = 1u << (int)channelType;
            p.rxCorner3dB_kHz = Math.Max(1u, bandwidth_Hz / 1000);
            p.rxCorner3dBLp_kHz = p.rxCorner3dB_kHz;
        }

        private static void FillSsi(adrv9001_SsiConfig_t ssi, adrv9001_SsiType_e type, adrv9001_SsiDataFormat_e format, adrv9001_SsiNumLane_e lanes,
            adrv9001_SsiStrobeType_e strobe, SsiDataRate dataRate, adrv9001_SsiTxRefClockPin_e refClockPin)
        {
            ssi.ssiType = type;
            ssi.ssiDataFormatSel = format;
            ssi.numLaneSel = lanes;
            ssi.strobeType = strobe;
            // Double turns DDR on and Single leaves it off.
            ssi.ddrEn = SsiDataRate.Double == dataRate;
            ssi.txRefClockPin = refClockPin;
        }

        private static unsafe void FillLna(adrv9001_RxLnaConfig_t config, Native.LnaConfig* lna)
        {
            config.externalLnaPresent = lna->externalLnaPresent;
            config.gpioSourceSel = lna->gpioSourceSel;
            config.externalLnaPinSel = lna->externalLnaPinSel;
            config.settlingDelay = lna->settlingDelay;
            config.numberLnaGainSteps = lna->numberLnaGainSteps;
            config.lnaDigitalGainDelay = lna->lnaDigitalGainDelay;
            config.minGainIndex = lna->minGainIndex;
            config.lnaType = lna->lnaType;
            // All four gain steps are copied, whatever numberLnaGainSteps says.
            for (int i = 0; i < 4; ++i) config.lnaGainSteps_mdB[i] = lna->lnaGainSteps_mdB[i];
        }

        /// <summary>
        /// The given coefficients; a single unity tap when the filter is disabled; otherwise the
        /// stand-in default design (see the file header).
        /// </summary>
        public static int[] ChannelFilter_Design(ChannelFilterType type, int[] given, uint bandwidth_Hz, uint rate_Hz)
        {
            // Disabled filtering wins over any given coefficients.
            if (ChannelFilterType.DisabledNoFilter == type) return new int[] { FilterUnity };
            if (given != null && 0 < given.Length) return given;
            // The cutoff is a fraction of the sampling rate, capped at 0.5, and a zero rate is
            // treated as 1 Hz. For example, 12,500 Hz of bandwidth at 48,000 Hz gives 6,250 /
            // 48,000, about 0.130.
            double cutoff = Math.Min(0.5, 0.5 * bandwidth_Hz / Math.Max(1.0, rate_Hz));
            // A zero bandwidth would give a zero cutoff, so the cutoff falls back to 0.5.
            if (0 >= cutoff) cutoff = 0.5;
            double[] h = new double[DefaultFilterTaps];
            double sum = 0;
            // With 64 taps the centre lies at 31.5, so t is never zero and the taps come out
            // mirror-symmetric.
            double middle = (DefaultFilterTaps - 1) / 2.0;
            for (int n = 0; n < DefaultFilterTaps; ++n)
            {
                double t = n - middle;
                double sinc = 2 * cutoff * (0 == t ? 1 : Math.Sin(2 * Math.PI * cutoff * t) / (2 * Math.PI * cutoff * t));
                // Hamming window across the 64 taps.
                double window = 0.54 - 0.46 * Math.Cos(2 * Math.PI * n / (DefaultFilterTaps - 1));
                h[n] = sinc * window;
                sum += h[n];
            }
            int[] result = new int[DefaultFilterTaps];
            // Divided by the tap sum so the integer taps add up to about 32768. Rounding can leave
            // the total a few counts off.
            for (int n = 0; n < DefaultFilterTaps; ++n) result[n] = (int)Math.Round(FilterUnity * h[n] / sum);
            return result;
        }

        private static void FillPfir(adrv9001_PfirWbNbBuffer_t buffer, int[] coefficients)
        {
            // Coefficients beyond Module1.MaxCoefficients are dropped.
            int count = Math.Min(coefficients.Length, Module1.MaxCoefficients);
            buffer.numCoeff = (byte)count;
            // Counts 32-tap blocks minus one, so 1 tap gives 0, 64 taps give 1 and 128 taps give
            // 3.
            buffer.tapsSel = (adrv9001_PfirNumTaps_e)Math.Max(0, (count + 31) / 32 - 1);
            // Symmetry is checked on the whole given array.
            buffer.symmetricSel = IsSymmetric(coefficients) ? adrv9001_PfirSymmetric_e.ADRV9001_PFIR_COEF_SYMMETRIC : adrv9001_PfirSymmetric_e.ADRV9001_PFIR_COEF_NON_SYMMETRIC;
            buffer.gainSel = adrv9001_PfirGain_e.ADRV9001_PFIR_GAIN_ZERO_DB;
            // Entries past count are zeroed, so no earlier coefficients remain in the buffer.
            for (int n = 0; n < buffer.coefficients.Length; ++n) buffer.coefficients[n] = n < count ? coefficients[n] : 0;
        }

        private static bool IsSymmetric(int[] c)
        {
            // Compares mirror pairs from both ends. The middle tap of an odd length is not
            // compared, and a single tap counts as symmetric.
            for (int n = 0; n < c.Length / 2; ++n) if (c[n] != c[c.Length - 1 - n]) return false;
            return true;
        }
    }
}
