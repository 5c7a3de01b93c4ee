/*
 * Wraps two remote calls for the ADRV9001CE01 board's voltage and current monitors, together with
 * a large set of private helpers that turn device configuration records into a flat sequence of
 * client Write and Read calls. Configure and Read each take a lock on the shared client, build a
 * request header, write any arguments, perform the request over Transport, read the reply values
 * with the status last, and then log and hand the status to HandleServerResult outside the lock.
 * The write_ helpers emit a record's fields in a fixed order and call one another for nested
 * sub-records. Wherever a write helper and a read_ helper cover the same record type, the read_
 * helper consumes values in exactly the order the writer produces them. Enumerations cross the
 * wire as Int32, and every array loop has a constant bound, so a record's stream length never
 * depends on the counts or masks stored inside it.
 */
using System;
using DortaTor.Hermes;
using DortaTor.Peitho;

namespace DortaTor.EvalClient.Adrv9001
{
    /// <summary>
    /// This feature gives access to the voltage and current power monitors of the ADRV9001CE01 board.
    /// </summary>
    public class adrv9001ce01_powermonitor : FeatureSet
    {

        /// <summary>
        /// Only forwards the execution context to the base class and does no setup of its own.
        /// </summary>
        public adrv9001ce01_powermonitor(ExecutionContextBase executionContext)
            : base(executionContext)
        {
        }
        /// <summary>
        ///  This function returns the variable name used for API commands.
        /// </summary>
        public string ContextVariableName
        {
            // Returns the same literal on every call and reads no instance state, even though this
            // property, unlike ContextVariableType, is not static.
            get
            {
                string varType = "adrv9001Ce01";
                return varType;
            }
        }
        /// <summary>
        ///  This function returns the variable type of this feature set
        /// </summary>
        public static string ContextVariableType
        {
            // Static, so a caller can get the type name without creating an instance. The value is
            // a fixed literal built anew on each get.
            get
            {
                string varType = "raldaren_adrv9001Ce01_Board_t";
                return varType;
            }
        }
        /// <summary>
        /// Powers up the voltage and current monitor measurement.
        /// </summary>
        public int Configure()
        {
            // Starts at 0 and is then overwritten by the value read from the reply. It is declared
            // outside the lock so that it can be logged, passed on and returned after the lock is
            // released.
            int status = 0;
            // Locking on the shared client keeps this call's header, request and reply reads from
            // interleaving with another thread's call on the same client. Read takes the same
            // lock, so the two calls run one at a time per client.
            lock (client)
            {
                // The third argument is 1 here and 2 in Read, and the LogEntry built after the
                // call uses the same number. When either call's number changes, the matching
                // LogEntry number has to change with it.
                client.BuildHeader((ErpcMessageType)0, 2, 1);
                // No arguments are written between BuildHeader and PerformRequest, so the request
                // carries only the header. Read passes the same true flag.
                client.PerformRequest(Transport, true);
                // The reply to this call holds only the status, so this single Read consumes all
                // of it.
                client.Read(ref status);
            }

            // Logging happens after the lock has been released. The null-conditional operator
            // skips logging when no Logger is set, and HandleServerResult still runs.
            Logger?.RecordLogEntry(new LogEntry(this, 1));
            // HandleServerResult sees the status before it is returned, so the caller receives the
            // same value that was handed to it.
            HandleServerResult(status);
            return status;
        }

        /// <summary>
        /// Returns the voltage and current measurements of a power monitor.
        ///
        /// powerMonitor: adrv9001Ce01_PowerMonitor_e to read.
        ///
        /// measuredVoltage_uV:               measured voltage output in uV.
        ///
        /// measuredCurrent_uA:               measured current output in uA.
        /// </summary>
        public int Read(adrv9001Ce01_PowerMonitor_e powerMonitor, ref uint measuredVoltage_uV, ref uint measuredCurrent_uA)
        {
            // Receives the trailing status of the reply. Like Configure, it starts at 0 and is
            // declared outside the lock.
            int status = 0;
            // Uses the same lock as Configure, so the argument write and the three reply reads
            // form one uninterrupted exchange on the client.
            lock (client)
            {
                // The third header argument is 2, matching the number given to the LogEntry below,
                // just as Configure pairs 1 with its own LogEntry.
                client.BuildHeader((ErpcMessageType)0, 2, 2);
                // The monitor selector goes out as its int value. It is the only argument, so the
                // request body is exactly one Int32.
                client.Write((int)powerMonitor);
                // Sends the header and the selector. The reads that follow depend on the reply's
                // layout, not on anything written locally.
                client.PerformRequest(Transport, true);
                // The reply values have to be read in the order the server writes them: voltage,
                // then current, then status. Both outputs are uint, so swapping these two calls
                // would still compile while silently putting each value into the wrong output.
                client.Read(ref measuredVoltage_uV);
                client.Read(ref measuredCurrent_uA);
                // The status is read last, after both ref outputs have already been read from the
                // reply. A caller should therefore check the returned status before relying on
                // measuredVoltage_uV and measuredCurrent_uA.
                client.Read(ref status);
            }

            // Records the selector and both measurements as they stand after the reads, together
            // with the number 2 that was also used in the header.
            Logger?.RecordLogEntry(new LogEntry(this, 2, powerMonitor, measuredVoltage_uV, measuredCurrent_uA));
            HandleServerResult(status);
            return status;
        }

        /// <summary>
        /// Writes the four SPI flag fields and then the pad drive strength as an Int32.
        /// read_adrv9001_SpiSettings_t_struct reads the same five values in the same order, so
        /// adding a field means changing both methods.
        /// </summary>
        private void write_adrv9001_SpiSettings_t_struct(HermesClient client, adrv9001_SpiSettings_t data)
        {
            client.Write(data.msbFirst);

            client.Write(data.enSpiStreaming);

            client.Write(data.autoIncAddrUp);

            client.Write(data.fourWireMode);

            // The cast to Int32 selects the int overload of Write, which fixes this field's wire
            // width whatever the enum's underlying type is. The reader reads an Int32 and casts it
            // back.
            client.Write((Int32)data.cmosPadDrvStrength);
        }
        /// <summary>
        /// Emits ten values in a row: the SCIC enable, its divide factor and its low-ripple flag,
        /// then seven decimator enables in block order from 35 to 47. The reader follows this order
        /// exactly.
        /// </summary>
        private void write_adrv9001_RxNbDecTop_t_struct(HermesClient client, Adrv9001ProfileTypes.adrv9001_RxNbDecTop_t data)
        {
            client.Write(data.scicBlk23En);

            client.Write(data.scicBlk23DivFactor);

            client.Write(data.scicBlk23LowRippleEn);

            client.Write(data.decBy2Blk35En);

            client.Write(data.decBy2Blk37En);

            client.Write(data.decBy2Blk39En);

            client.Write(data.decBy2Blk41En);

            client.Write(data.decBy2Blk43En);

            client.Write(data.decBy3Blk45En);

            client.Write(data.decBy2Blk47En);
        }
        /// <summary>
        /// Writes a filter buffer as numCoeff, then three selector enums as Int32, then exactly 128
        /// coefficients. The number of coefficients sent does not follow numCoeff: with numCoeff =
        /// 64, all 128 entries are still written, so this record's length on the wire is fixed.
        /// </summary>
        private void write_adrv9001_PfirWbNbBuffer_t_struct(HermesClient client, Adrv9001ProfileTypes.adrv9001_PfirWbNbBuffer_t data)
        {
            client.Write(data.numCoeff);

            client.Write((Int32)data.symmetricSel);

            client.Write((Int32)data.tapsSel);

            client.Write((Int32)data.gainSel);

            // coefficients must provide indices 0 through 127. Every slot is sent, including any
            // beyond numCoeff, so unused slots still travel with whatever values they hold.
            for (int i = 0; i < 128; i++) {
                client.Write(data.coefficients[i]);
            }
        }
        /// <summary>
        /// Has the same layout as the wideband/narrowband buffer writer, except that the third
        /// value is the taps field written as-is instead of an enum cast to Int32, so its width
        /// follows the field's own type.
        /// </summary>
        private void write_adrv9001_PfirPulseBuffer_t_struct(HermesClient client, Adrv9001ProfileTypes.adrv9001_PfirPulseBuffer_t data)
        {
            client.Write(data.numCoeff);

            client.Write((Int32)data.symmetricSel);

            client.Write(data.taps);

            client.Write((Int32)data.gainSel);

            for (int i = 0; i < 128; i++) {
                client.Write(data.coefficients[i]);
            }
        }
        /// <summary>
        /// Writes three values: the bank selector and the input mux selector as Int32, and then the
        /// enable flag. Here the enable comes last, whereas in the input FIFO record it comes
        /// first.
        /// </summary>
        private void write_adrv9001_RxWbNbCompPFir_t_struct(HermesClient client, Adrv9001ProfileTypes.adrv9001_RxWbNbCompPFir_t data)
        {
            client.Write((Int32)data.bankSel);

            client.Write((Int32)data.rxWbNbCompPFirInMuxSel);

            client.Write(data.rxWbNbCompPFirEn);
        }
        private void write_adrv9001_RxResampConfig_t_struct(HermesClient client, Adrv9001ProfileTypes.adrv9001_RxResampConfig_t data)
        {
            client.Write(data.rxResampEn);

            client.Write(data.resampPhaseI);

            client.Write(data.resampPhaseQ);
        }
        /// <summary>
        /// Writes numCoeff followed by a fixed run of 21 coefficients whatever numCoeff holds. The
        /// 13-coefficient writer below differs only in that count.
        /// </summary>
        private void write_adrv9001_PfirMag21Buffer_t_struct(HermesClient client, Adrv9001ProfileTypes.adrv9001_PfirMag21Buffer_t data)
        {
            client.Write(data.numCoeff);

            for (int i = 0; i < 21; i++) {
                client.Write(data.coefficients[i]);
            }
        }
        /// <summary>
        /// Writes numCoeff followed by a fixed run of 13 coefficients. It is used for the
        /// two-element narrowband magnitude compensation arrays at the end of the filter buffer.
        /// </summary>
        private void write_adrv9001_PfirMag13Buffer_t_struct(HermesClient client, Adrv9001ProfileTypes.adrv9001_PfirMag13Buffer_t data)
        {
            client.Write(data.numCoeff);

            for (int i = 0; i < 13; i++) {
                client.Write(data.coefficients[i]);
            }
        }
        /// <summary>
        /// Flattens the filter buffer into 28 sub-records in a fixed sequence: eight
        /// wideband/narrowband buffers (Rx channel filters A to D, then Tx pulse shaping A to D),
        /// two pulse buffers, fourteen 21-coefficient buffers and four 13-coefficient buffers.
        /// read_adrv9001_PfirBuffer_t_struct walks them in the same sequence.
        /// </summary>
        private void write_adrv9001_PfirBuffer_t_struct(HermesClient client, Adrv9001ProfileTypes.adrv9001_PfirBuffer_t data)
        {
            write_adrv9001_PfirWbNbBuffer_t_struct(client, data.pfirRxWbNbChFilterCoeff_A);

            write_adrv9001_PfirWbNbBuffer_t_struct(client, data.pfirRxWbNbChFilterCoeff_B);

            write_adrv9001_PfirWbNbBuffer_t_struct(client, data.pfirRxWbNbChFilterCoeff_C);

            write_adrv9001_PfirWbNbBuffer_t_struct(client, data.pfirRxWbNbChFilterCoeff_D);

            write_adrv9001_PfirWbNbBuffer_t_struct(client, data.pfirTxWbNbPulShpCoeff_A);

            write_adrv9001_PfirWbNbBuffer_t_struct(client, data.pfirTxWbNbPulShpCoeff_B);

            write_adrv9001_PfirWbNbBuffer_t_struct(client, data.pfirTxWbNbPulShpCoeff_C);

            write_adrv9001_PfirWbNbBuffer_t_struct(client, data.pfirTxWbNbPulShpCoeff_D);

            // Each two-element loop writes index 0 and then index 1, so every array used here
            // needs at least two entries.
            for (int i = 0; i < 2; i++) {
                write_adrv9001_PfirPulseBuffer_t_struct(client, data.pfirRxNbPulShp[i]);
            }

            for (int i = 0; i < 2; i++) {
                write_adrv9001_PfirMag21Buffer_t_struct(client, data.pfirRxMagLowTiaLowSRHp[i]);
            }

            for (int i = 0; i < 2; i++) {
                write_adrv9001_PfirMag21Buffer_t_struct(client, data.pfirRxMagLowTiaHighSRHp[i]);
            }

            for (int i = 0; i < 2; i++) {
                write_adrv9001_PfirMag21Buffer_t_struct(client, data.pfirRxMagHighTiaHighSRHp[i]);
            }

            for (int i = 0; i < 2; i++) {
                write_adrv9001_PfirMag21Buffer_t_struct(client, data.pfirRxMagLowTiaLowSRLp[i]);
            }

            for (int i = 0; i < 2; i++) {
                write_adrv9001_PfirMag21Buffer_t_struct(client, data.pfirRxMagLowTiaHighSRLp[i]);
            }

            for (int i = 0; i < 2; i++) {
                write_adrv9001_PfirMag21Buffer_t_struct(client, data.pfirRxMagHighTiaHighSRLp[i]);
            }

            // These two are single records rather than arrays. They sit between the six Rx
            // magnitude pairs and the two 13-coefficient pairs, which gives 12 + 2 = 14 buffers of
            // 21 coefficients.
            write_adrv9001_PfirMag21Buffer_t_struct(client, data.pfirTxMagComp1);

            write_adrv9001_PfirMag21Buffer_t_struct(client, data.pfirTxMagComp2);

            for (int i = 0; i < 2; i++) {
                write_adrv9001_PfirMag13Buffer_t_struct(client, data.pfirTxMagCompNb[i]);
            }

            for (int i = 0; i < 2; i++) {
                write_adrv9001_PfirMag13Buffer_t_struct(client, data.pfirRxMagCompNb[i]);
            }
        }
        /// <summary>
        /// Writes five decimate-by-2 enables for blocks 25 to 33, then the wideband low-pass
        /// enable, for six values.
        /// </summary>
        private void write_adrv9001_RxWbDecTop_t_struct(HermesClient client, Adrv9001ProfileTypes.adrv9001_RxWbDecTop_t data)
        {
            client.Write(data.decBy2Blk25En);

            client.Write(data.decBy2Blk27En);

            client.Write(data.decBy2Blk29En);

            client.Write(data.decBy2Blk31En);

            client.Write(data.decBy2Blk33En);

            client.Write(data.wbLpfBlk33p1En);
        }
        /// <summary>
        /// Writes the decimate-by-3 enable and then four half-band enables in the order Hb3, Hb4,
        /// Hb5, Hb6.
        /// </summary>
        private void write_adrv9001_RxDecTop_t_struct(HermesClient client, Adrv9001ProfileTypes.adrv9001_RxDecTop_t data)
        {
            client.Write(data.decBy3Blk15En);

            client.Write(data.decBy2Hb3Blk17p1En);

            client.Write(data.decBy2Hb4Blk17p2En);

            client.Write(data.decBy2Hb5Blk19p1En);

            client.Write(data.decBy2Hb6Blk19p2En);
        }
        private void write_adrv9001_RxSincHbTop_t_struct(HermesClient client, Adrv9001ProfileTypes.adrv9001_RxSincHbTop_t data)
        {
            client.Write((Int32)data.sincGainMux);

            client.Write((Int32)data.sincMux);

            client.Write((Int32)data.hbMux);

            client.Write(data.isGainCompEnabled);

            for (int i = 0; i < 6; i++) {
                client.Write(data.gainComp9GainI[i]);
            }

            for (int i = 0; i < 6; i++) {
                client.Write(data.gainComp9GainQ[i]);
            }
        }
        /// <summary>
        /// Writes the FIFO enable flag, then its mode and its test data selection, both cast to
        /// Int32.
        /// </summary>
        private void write_adrv9001_RxDpInFifoConfig_t_struct(HermesClient client, Adrv9001ProfileTypes.adrv9001_RxDpInFifoConfig_t data)
        {
            client.Write(data.dpInFifoEn);

            client.Write((Int32)data.dpInFifoMode);

            client.Write((Int32)data.dpInFifoTestDataSel);
        }
        /// <summary>
        /// Writes the four NCO fields. Both the Rx narrowband NCO record and the Tx IQDM record
        /// call this writer, so a change here alters both of those layouts.
        /// </summary>
        private void write_adrv9001_NcoDpConfig_t_struct(HermesClient client, Adrv9001ProfileTypes.adrv9001_NcoDpConfig_t data)
        {
            client.Write(data.freq);

            client.Write(data.sampleFreq);

            client.Write(data.phase);

            client.Write(data.realOut);
        }
        /// <summary>
        /// Writes the enable flag ahead of the nested NCO settings. The reader expects the flag
        /// first.
        /// </summary>
        private void write_adrv9001_RxNbNcoConfig_t_struct(HermesClient client, Adrv9001ProfileTypes.adrv9001_RxNbNcoConfig_t data)
        {
            client.Write(data.rxNbNcoEn);

            write_adrv9001_NcoDpConfig_t_struct(client, data.rxNbNcoConfig);
        }
        /// <summary>
        /// Writes 32 values: 9 scalars and 23 enums cast to Int32. They cover the device clock, the
        /// clock PLL, dividers, power levels, external LO frequencies, modes, types and dividers,
        /// Rx input selections, the phase sync mode, and the per-channel LO select and divider
        /// modes. read_adrv9001_ClockSettings_t_struct must keep this exact order.
        /// </summary>
        private void write_adrv9001_ClockSettings_t_struct(HermesClient client, Adrv9001ProfileTypes.adrv9001_ClockSettings_t data)
        {
            client.Write(data.deviceClock_kHz);

            client.Write(data.clkPllVcoFreq_daHz);

            client.Write((Int32)data.clkPllHsDiv);

            client.Write((Int32)data.clkPllMode);

            client.Write((Int32)data.clk1105Div);

            client.Write((Int32)data.armClkDiv);

            client.Write(data.armPowerSavingClkDiv);

            client.Write(data.refClockOutEnable);

            client.Write((Int32)data.auxPllPower);

            client.Write((Int32)data.clkPllPower);

            client.Write(data.padRefClkDrv);

            client.Write(data.extLo1OutFreq_kHz);

            client.Write(data.extLo2OutFreq_kHz);

            client.Write((Int32)data.rfPll1LoMode);

            client.Write((Int32)data.rfPll2LoMode);

            client.Write((Int32)data.ext1LoType);

            client.Write((Int32)data.ext2LoType);

            client.Write((Int32)data.rx1RfInputSel);

            client.Write((Int32)data.rx2RfInputSel);

            client.Write(data.extLo1Divider);

            client.Write(data.extLo2Divider);

            client.Write((Int32)data.rfPllPhaseSyncMode);

            // The LO select values and then the LO divider modes are each written for rx1, rx2,
            // tx1 and tx2 in that order, so the channel order repeats twice within the record.
            client.Write((Int32)data.rx1LoSelect);

            client.Write((Int32)data.rx2LoSelect);

            client.Write((Int32)data.tx1LoSelect);

            client.Write((Int32)data.tx2LoSelect);

            client.Write((Int32)data.rx1LoDivMode);

            client.Write((Int32)data.rx2LoDivMode);

            client.Write((Int32)data.tx1LoDivMode);

            client.Write((Int32)data.tx2LoDivMode);

            client.Write((Int32)data.loGen1Select);

            client.Write((Int32)data.loGen2Select);
        }
        /// <summary>
        /// Writes four nested sub-records first (input FIFO, NCO, compensation PFIR, resampler) and
        /// only then four selector enums. The reader consumes the sub-records before reading its
        /// own Int32 selectors.
        /// </summary>
        private void write_adrv9001_RxNbDemConfig_t_struct(HermesClient client, Adrv9001ProfileTypes.adrv9001_RxNbDemConfig_t data)
        {
            write_adrv9001_RxDpInFifoConfig_t_struct(client, data.dpInFifo);

            write_adrv9001_RxNbNcoConfig_t_struct(client, data.rxNbNco);

            write_adrv9001_RxWbNbCompPFir_t_struct(client, data.rxWbNbCompPFir);

            write_adrv9001_RxResampConfig_t_struct(client, data.resamp);

            client.Write((Int32)data.gsOutMuxSel);

            client.Write((Int32)data.rxOutSel);

            client.Write((Int32)data.rxRoundMode);

            client.Write((Int32)data.dpArmSel);
        }
        /// <summary>
        /// Writes the Rx datapath in the order narrowband decimators, wideband decimators, common
        /// decimators, sinc/half-band, then the demodulator config. On the Tx side the wideband
        /// stage is written before the narrowband one.
        /// </summary>
        private void write_adrv9001_RxDpProfile_t_struct(HermesClient client, Adrv9001ProfileTypes.adrv9001_RxDpProfile_t data)
        {
            write_adrv9001_RxNbDecTop_t_struct(client, data.rxNbDecTop);

            write_adrv9001_RxWbDecTop_t_struct(client, data.rxWbDecTop);

            write_adrv9001_RxDecTop_t_struct(client, data.rxDecTop);

            write_adrv9001_RxSincHbTop_t_struct(client, data.rxSincHBTop);

            write_adrv9001_RxNbDemConfig_t_struct(client, data.rxNbDem);
        }
        /// <summary>
        /// Writes four enum selectors as Int32 followed by twelve flag and value fields. The Rx
        /// profile and the Tx profile both use this writer for their SSI settings, so the two share
        /// one layout.
        /// </summary>
        private void write_adrv9001_SsiConfig_t_struct(HermesClient client, Adrv9001ProfileTypes.adrv9001_SsiConfig_t data)
        {
            client.Write((Int32)data.ssiType);

            client.Write((Int32)data.ssiDataFormatSel);

            client.Write((Int32)data.numLaneSel);

            client.Write((Int32)data.strobeType);

            client.Write(data.lsbFirst);

            client.Write(data.qFirst);

            client.Write(data.refClockGpioEn);

            client.Write(data.lvdsBitInversion);

            client.Write(data.lvdsUseLsbIn12bitMode);

            client.Write(data.lvdsTxFullRefClkEn);

            client.Write(data.lvdsRxClkInversionEn);

            client.Write(data.rfLvdsDiv);

            client.Write(data.cmosTxDdrNegStrobeEn);

            client.Write(data.cmosDdrPosClkEn);

            client.Write(data.cmosDdrClkInversionEn);

            client.Write(data.cmosDdrEn);
        }
        /// <summary>
        /// Writes eighteen scalar and enum fields, then the nested datapath profile, then the SSI
        /// config. Most of an Rx channel's values come from the datapath call, which is itself
        /// nested several levels deep.
        /// </summary>
        private void write_adrv9001_RxProfile_t_struct(HermesClient client, Adrv9001ProfileTypes.adrv9001_RxProfile_t data)
        {
            client.Write(data.primarySigBandwidth_Hz);

            client.Write(data.rxOutputRate_Hz);

            client.Write(data.rxInterfaceSampleRate_Hz);

            client.Write(data.rxOffsetLo_kHz);

            client.Write(data.rxSignalOnLo);

            client.Write((Int32)data.outputSignaling);

            client.Write(data.filterOrder);

            client.Write(data.filterOrderLp);

            client.Write(data.hpAdcCorner);

            client.Write(data.lpAdcCorner);

            client.Write(data.adcClk_kHz);

            client.Write(data.rxCorner3dB_kHz);

            client.Write(data.rxCorner3dBLp_kHz);

            client.Write((Int32)data.tiaPower);

            client.Write((Int32)data.tiaPowerLp);

            client.Write(data.channelType);

            client.Write((Int32)data.adcType);

            client.Write((Int32)data.lpAdcCalMode);

            write_adrv9001_RxDpProfile_t_struct(client, data.rxDpProfile);

            write_adrv9001_SsiConfig_t_struct(client, data.rxSsiConfig);
        }
        /// <summary>
        /// Only wraps the profile, so a channel config adds no values of its own to the stream.
        /// </summary>
        private void write_adrv9001_RxChannelCfg_t_struct(HermesClient client, Adrv9001ProfileTypes.adrv9001_RxChannelCfg_t data)
        {
            write_adrv9001_RxProfile_t_struct(client, data.profile);
        }
        /// <summary>
        /// Writes the init channel mask, then all eight channel configs in index order. The mask
        /// does not choose which entries are sent: a mask that selects only channel 0 still
        /// produces eight full profiles.
        /// </summary>
        private void write_adrv9001_RxSettings_t_struct(HermesClient client, Adrv9001ProfileTypes.adrv9001_RxSettings_t data)
        {
            client.Write(data.rxInitChannelMask);

            for (int i = 0; i < 8; i++) {
                write_adrv9001_RxChannelCfg_t_struct(client, data.rxChannelCfg[i]);
            }
        }
        private void write_adrv9001_TxPreProc_t_struct(HermesClient client, Adrv9001ProfileTypes.adrv9001_TxPreProc_t data)
        {
            client.Write(data.txPreProcSymbol0);

            client.Write(data.txPreProcSymbol1);

            client.Write(data.txPreProcSymbol2);

            client.Write(data.txPreProcSymbol3);

            client.Write(data.txPreProcSymMapDivFactor);

            client.Write((Int32)data.txPreProcMode);

            client.Write((Int32)data.txPreProcWbNbPfirIBankSel);

            client.Write((Int32)data.txPreProcWbNbPfirQBankSel);
        }
        /// <summary>
        /// Writes the interpolator enables in descending block order from 20 to 8, then the SCIC
        /// enable and its divide factor, for nine values.
        /// </summary>
        private void write_adrv9001_TxNbIntTop_t_struct(HermesClient client, Adrv9001ProfileTypes.adrv9001_TxNbIntTop_t data)
        {
            client.Write(data.txInterpBy2Blk20En);

            client.Write(data.txInterpBy2Blk18En);

            client.Write(data.txInterpBy2Blk16En);

            client.Write(data.txInterpBy2Blk14En);

            client.Write(data.txInterpBy2Blk12En);

            client.Write(data.txInterpBy3Blk10En);

            client.Write(data.txInterpBy2Blk8En);

            client.Write(data.txScicBlk32En);

            client.Write(data.txScicBlk32DivFactor);
        }
        /// <summary>
        /// Writes five interpolate-by-2 enables in descending block order from 30 to 22, then the
        /// wideband low-pass enable.
        /// </summary>
        private void write_adrv9001_TxWbIntTop_t_struct(HermesClient client, Adrv9001ProfileTypes.adrv9001_TxWbIntTop_t data)
        {
            client.Write(data.txInterpBy2Blk30En);

            client.Write(data.txInterpBy2Blk28En);

            client.Write(data.txInterpBy2Blk26En);

            client.Write(data.txInterpBy2Blk24En);

            client.Write(data.txInterpBy2Blk22En);

            client.Write(data.txWbLpfBlk22p1En);
        }
        /// <summary>
        /// Writes six enables, also in descending block order (44.1, 44, 42, 40, 38, 36). The
        /// reader keeps this order.
        /// </summary>
        private void write_adrv9001_TxIntTop_t_struct(HermesClient client, Adrv9001ProfileTypes.adrv9001_TxIntTop_t data)
        {
            client.Write(data.interpBy3Blk44p1En);

            client.Write(data.sinc3Blk44En);

            client.Write(data.sinc2Blk42En);

            client.Write(data.interpBy3Blk40En);

            client.Write(data.interpBy2Blk38En);

            client.Write(data.interpBy2Blk36En);
        }
        /// <summary>
        /// Writes the four frequency deviation mapping parameters, then the mapping enable and the
        /// rounding enable.
        /// </summary>
        private void write_adrv9001_TxIntTopFreqDevMap_t_struct(HermesClient client, Adrv9001ProfileTypes.adrv9001_TxIntTopFreqDevMap_t data)
        {
            client.Write(data.rrc2Frac);

            client.Write(data.mpll);

            client.Write(data.nchLsw);

            client.Write(data.nchMsb);

            client.Write(data.freqDevMapEn);

            client.Write(data.txRoundEn);
        }
        /// <summary>
        /// Writes the mode as Int32, four IQDM scalars, then the shared NCO record, so the NCO
        /// layout change noted above also affects this record.
        /// </summary>
        private void write_adrv9001_TxIqdmDuc_t_struct(HermesClient client, Adrv9001ProfileTypes.adrv9001_TxIqdmDuc_t data)
        {
            client.Write((Int32)data.iqdmDucMode);

            client.Write(data.iqdmDev);

            client.Write(data.iqdmDevOffset);

            client.Write(data.iqdmScalar);

            client.Write(data.iqdmThreshold);

            write_adrv9001_NcoDpConfig_t_struct(client, data.iqdmNco);
        }
        /// <summary>
        /// Writes wideband interpolation before narrowband, the reverse of the Rx datapath, where
        /// the narrowband decimators come first. The reader follows this Tx order.
        /// </summary>
        private void write_adrv9001_TxDpProfile_t_struct(HermesClient client, Adrv9001ProfileTypes.adrv9001_TxDpProfile_t data)
        {
            write_adrv9001_TxPreProc_t_struct(client, data.txPreProc);

            write_adrv9001_TxWbIntTop_t_struct(client, data.txWbIntTop);

            write_adrv9001_TxNbIntTop_t_struct(client, data.txNbIntTop);

            write_adrv9001_TxIntTop_t_struct(client, data.txIntTop);

            write_adrv9001_TxIntTopFreqDevMap_t_struct(client, data.txIntTopFreqDevMap);

            write_adrv9001_TxIqdmDuc_t_struct(client, data.txIqdmDuc);
        }
        /// <summary>
        /// Writes sixteen scalar and enum fields, then the Tx datapath profile, then the SSI
        /// config, the same three-part shape as the Rx profile.
        /// </summary>
        private void write_adrv9001_TxProfile_t_struct(HermesClient client, Adrv9001ProfileTypes.adrv9001_TxProfile_t data)
        {
            client.Write(data.primarySigBandwidth_Hz);

            client.Write(data.txInputRate_Hz);

            client.Write(data.txInterfaceSampleRate_Hz);

            client.Write(data.txOffsetLo_kHz);

            client.Write(data.validDataDelay);

            client.Write(data.txBbf3dBCorner_kHz);

            client.Write((Int32)data.outputSignaling);

            client.Write(data.txPdBiasCurrent);

            client.Write(data.txPdGainEnable);

            client.Write(data.txPrePdRealPole_kHz);

            client.Write(data.txPostPdRealPole_kHz);

            client.Write((Int32)data.txBbfPower);

            client.Write(data.txExtLoopBackType);

            client.Write(data.txExtLoopBackForInitCal);

            client.Write(data.txPeakLoopBackPower);

            client.Write(data.frequencyDeviation_Hz);

            write_adrv9001_TxDpProfile_t_struct(client, data.txDpProfile);

            write_adrv9001_SsiConfig_t_struct(client, data.txSsiConfig);
        }
        /// <summary>
        /// Writes the mask, then exactly two Tx profiles, compared with eight channel configs on
        /// the Rx side. As with Rx, both entries are written whatever the mask holds.
        /// </summary>
        private void write_adrv9001_TxSettings_t_struct(HermesClient client, Adrv9001ProfileTypes.adrv9001_TxSettings_t data)
        {
            client.Write(data.txInitChannelMask);

            for (int i = 0; i < 2; i++) {
                write_adrv9001_TxProfile_t_struct(client, data.txProfile[i]);
            }
        }
        /// <summary>
        /// Writes five modulus values and then two DM modulus values, seven in total, with both
        /// arrays always written in full.
        /// </summary>
        private void write_adrv9001_pllModulus_t_struct(HermesClient client, Adrv9001ProfileTypes.adrv9001_pllModulus_t data)
        {
            for (int i = 0; i < 5; i++) {
                client.Write(data.modulus[i]);
            }

            for (int i = 0; i < 2; i++) {
                client.Write(data.dmModulus[i]);
            }
        }
        /// <summary>
        /// Writes six scalar and enum fields, then the PLL modulus sub-record, for thirteen values
        /// in total.
        /// </summary>
        private void write_adrv9001_DeviceSysConfig_t_struct(HermesClient client, Adrv9001ProfileTypes.adrv9001_DeviceSysConfig_t data)
        {
            client.Write((Int32)data.duplexMode);

            client.Write(data.fhModeOn);

            client.Write(data.numDynamicProfile);

            client.Write(data.extMcsOn);

            client.Write((Int32)data.adcTypeMonitor);

            client.Write(data.pllLockTime_us);

            write_adrv9001_pllModulus_t_struct(client, data.pllModulus);
        }
        /// <summary>
        /// The top-level profile writer: clocks, Rx settings, Tx settings, system config, then the
        /// filter buffer. With eight Rx channel configs, two Tx profiles and 28 filter sub-records,
        /// the output is long and its length does not depend on any mask or count inside the data.
        /// </summary>
        private void write_adrv9001_Init_t_struct(HermesClient client, Adrv9001ProfileTypes.adrv9001_Init_t data)
        {
            write_adrv9001_ClockSettings_t_struct(client, data.clocks);

            write_adrv9001_RxSettings_t_struct(client, data.rx);

            write_adrv9001_TxSettings_t_struct(client, data.tx);

            write_adrv9001_DeviceSysConfig_t_struct(client, data.sysConfig);

            write_adrv9001_PfirBuffer_t_struct(client, data.pfirBuffer);
        }
        /// <summary>
        /// Writes two channel power-down modes, both as Int32.
        /// </summary>
        private void write_adrv9001_ChannelPowerSavingCfg_t_struct(HermesClient client, adrv9001_ChannelPowerSavingCfg_t data)
        {
            client.Write((Int32)data.channelDisabledPowerDownMode);

            client.Write((Int32)data.gpioPinPowerDownMode);
        }
        /// <summary>
        /// Writes the power-down mode as Int32, three microsecond timings, the detection-first
        /// flag, the detection mode as Int32, and then the two enable flags.
        /// </summary>
        private void write_adrv9001_SystemPowerSavingAndMonitorModeCfg_t_struct(HermesClient client, adrv9001_SystemPowerSavingAndMonitorModeCfg_t data)
        {
            client.Write((Int32)data.powerDownMode);

            client.Write(data.initialBatterySaverDelay_us);

            client.Write(data.detectionTime_us);

            client.Write(data.sleepTime_us);

            client.Write(data.detectionFirst);

            client.Write((Int32)data.detectionMode);

            client.Write(data.detectionDataBufferEnable);

            client.Write(data.externalPllEnable);
        }
        private void write_adrv9001_MonitorModePatternCfg_t_struct(HermesClient client, adrv9001_MonitorModePatternCfg_t data)
        {
            client.Write((Int32)data.patternLength);

            for (int i = 0; i < 480; i++) {
                client.Write(data.patternI[i]);
            }

            for (int i = 0; i < 480; i++) {
                client.Write(data.patternQ[i]);
            }
        }
        /// <summary>
        /// Writes the mask and then all 14 vector entries, whether or not the corresponding mask
        /// bits are set.
        /// </summary>
        private void write_adrv9001_MonitorModeVectorCfg_t_struct(HermesClient client, adrv9001_MonitorModeVectorCfg_t data)
        {
            client.Write(data.vectorMask);

            for (int i = 0; i < 14; i++) {
                client.Write(data.vector[i]);
            }
        }
        /// <summary>
        /// Writes four RSSI monitor settings: averaging count, start period, detection threshold
        /// and measurement duration.
        /// </summary>
        private void write_adrv9001_arm_MonitorModeRssiCfg_t_struct(HermesClient client, adrv9001_arm_MonitorModeRssiCfg_t data)
        {
            client.Write(data.numberOfMeasurementsToAverage);

            client.Write(data.measurementsStartPeriod_ms);

            client.Write(data.detectionThreshold_mdBFS);

            client.Write(data.measurementDuration_samples);
        }
        /// <summary>
        /// Writes 25 scalars (three under-range intervals, six APD values, then sixteen half-band
        /// values), followed by two GPIO crumb selectors as Int32, for 27 values in all. The reader
        /// uses the identical sequence.
        /// </summary>
        private void write_adrv9001_PeakDetector_t_struct(HermesClient client, adrv9001_PeakDetector_t data)
        {
            client.Write(data.agcUnderRangeLowInterval);

            client.Write(data.agcUnderRangeMidInterval);

            client.Write(data.agcUnderRangeHighInterval);

            client.Write(data.apdHighThresh);

            client.Write(data.apdLowThresh);

            client.Write(data.apdUpperThreshPeakExceededCount);

            client.Write(data.apdLowerThreshPeakExceededCount);

            client.Write(data.apdGainStepAttack);

            client.Write(data.apdGainStepRecovery);

            client.Write(data.enableHbOverload);

            client.Write(data.hbOverloadDurationCount);

            client.Write(data.hbOverloadThreshCount);

            client.Write(data.hbHighThresh);

            client.Write(data.hbUnderRangeLowThresh);

            client.Write(data.hbUnderRangeMidThresh);

            client.Write(data.hbUnderRangeHighThresh);

            client.Write(data.hbUpperThreshPeakExceededCount);

            client.Write(data.hbUnderRangeHighThreshExceededCount);

            client.Write(data.hbGainStepHighRecovery);

            client.Write(data.hbGainStepLowRecovery);

            client.Write(data.hbGainStepMidRecovery);

            client.Write(data.hbGainStepAttack);

            client.Write(data.hbOverloadPowerMode);

            // The mid and low exceeded counts come after the overload power mode, separated from
            // the high exceeded count written earlier. Regrouping them would break the reader.
            client.Write(data.hbUnderRangeMidThreshExceededCount);

            client.Write(data.hbUnderRangeLowThreshExceededCount);

            client.Write((Int32)data.feedback_low_threshold_counter_exceeded);

            client.Write((Int32)data.feedback_high_threshold_counter_exceeded);
        }
        /// <summary>
        /// Writes thirteen power measurement thresholds, gain steps, durations and delays, then two
        /// feedback GPIO selectors as Int32.
        /// </summary>
        private void write_adrv9001_PowerDetector_t_struct(HermesClient client, adrv9001_PowerDetector_t data)
        {
            client.Write(data.powerEnableMeasurement);

            client.Write(data.underRangeHighPowerThresh);

            client.Write(data.underRangeLowPowerThresh);

            client.Write(data.underRangeHighPowerGainStepRecovery);

            client.Write(data.underRangeLowPowerGainStepRecovery);

            client.Write(data.powerMeasurementDuration);

            client.Write(data.powerMeasurementDelay);

            client.Write(data.rxTddPowerMeasDuration);

            client.Write(data.rxTddPowerMeasDelay);

            client.Write(data.overRangeHighPowerThresh);

            client.Write(data.overRangeLowPowerThresh);

            client.Write(data.overRangeHighPowerGainStepAttack);

            client.Write(data.overRangeLowPowerGainStepAttack);

            client.Write((Int32)data.feedback_lowThreshold_gainChange);

            client.Write((Int32)data.feedback_high_threshold_exceeded);
        }
        /// <summary>
        /// Writes three values for the external LNA: the GPIO, the power-down value and the
        /// settling delay.
        /// </summary>
        private void write_adrv9001_ExtLna_t_struct(HermesClient client, adrv9001_ExtLna_t data)
        {
            client.Write(data.gpio);

            client.Write(data.powerDown);

            client.Write(data.settlingDelay);
        }
        /// <summary>
        /// Writes thirteen scalar and mode fields, with agcMode as Int32, then the power detector,
        /// peak detector and external LNA sub-records in that order. Here maxGainIndex is written
        /// before minGainIndex, while the pin control writer below sends min first.
        /// </summary>
        private void write_adrv9001_GainControlCfg_t_struct(HermesClient client, adrv9001_GainControlCfg_t data)
        {
            client.Write(data.peakWaitTime);

            client.Write(data.maxGainIndex);

            client.Write(data.minGainIndex);

            client.Write(data.gainUpdateCounter);

            client.Write(data.attackDelay_us);

            client.Write(data.slowLoopSettlingDelay);

            client.Write(data.lowThreshPreventGainInc);

            client.Write(data.changeGainIfThreshHigh);

            client.Write((Int32)data.agcMode);

            client.Write(data.resetOnRxon);

            client.Write(data.resetOnRxonGainIndex);

            client.Write(data.enableSyncPulseForGainCounter);

            client.Write(data.enableFastRecoveryLoop);

            write_adrv9001_PowerDetector_t_struct(client, data.power);

            write_adrv9001_PeakDetector_t_struct(client, data.peak);

            write_adrv9001_ExtLna_t_struct(client, data.extLna);
        }
        /// <summary>
        /// Writes min and max gain index (min first), the two step sizes, then the increment and
        /// decrement pins as Int32.
        /// </summary>
        private void write_adrv9001_RxGainControlPinCfg_t_struct(HermesClient client, adrv9001_RxGainControlPinCfg_t data)
        {
            client.Write(data.minGainIndex);

            client.Write(data.maxGainIndex);

            client.Write(data.incrementStepSize);

            client.Write(data.decrementStepSize);

            client.Write((Int32)data.incrementPin);

            client.Write((Int32)data.decrementPin);
        }
        /// <summary>
        /// Writes the system calibration mask, two per-channel masks, then the calibration mode as
        /// Int32.
        /// </summary>
        private void write_adrv9001_InitCals_t_struct(HermesClient client, adrv9001_InitCals_t data)
        {
            client.Write(data.sysInitCalMask);

            for (int i = 0; i < 2; i++) {
                client.Write(data.chanInitCalMask[i]);
            }

            client.Write((Int32)data.calMode);
        }
        /// <summary>
        /// Writes only the two per-channel tracking masks, channel 0 first.
        /// </summary>
        private void write_adrv9001_TrackingCals_t_struct(HermesClient client, adrv9001_TrackingCals_t data)
        {
            for (int i = 0; i < 2; i++) {
                client.Write(data.chanTrackingCalMask[i]);
            }
        }
        /// <summary>
        /// Writes a single mask value.
        /// </summary>
        private void write_adrv9001_gpMaskArray_t_struct(HermesClient client, adrv9001_gpMaskArray_t data)
        {
            client.Write(data.gpIntMask);
        }
        /// <summary>
        /// Writes three Int32 values: pin, polarity and master. Many records embed this one, so its
        /// width of three values multiplies through their layouts.
        /// </summary>
        private void write_adrv9001_GpioCfg_t_struct(HermesClient client, adrv9001_GpioCfg_t data)
        {
            client.Write((Int32)data.pin);

            client.Write((Int32)data.polarity);

            client.Write((Int32)data.master);
        }
        /// <summary>
        /// Writes six two-element GPIO arrays followed by two single GPIO configs. That is 14
        /// GpioCfg records, or 42 Int32 values.
        /// </summary>
        private void write_adrv9001_GpioCtrlInitCfg_t_struct(HermesClient client, adrv9001_GpioCtrlInitCfg_t data)
        {
            for (int i = 0; i < 2; i++) {
                write_adrv9001_GpioCfg_t_struct(client, data.tx_ext_frontend_ctrl[i]);
            }

            for (int i = 0; i < 2; i++) {
                write_adrv9001_GpioCfg_t_struct(client, data.rx_ext_frontend_ctrl[i]);
            }

            for (int i = 0; i < 2; i++) {
                write_adrv9001_GpioCfg_t_struct(client, data.ext_pll_chip_enable[i]);
            }

            for (int i = 0; i < 2; i++) {
                write_adrv9001_GpioCfg_t_struct(client, data.vco_chip_enable[i]);
            }

            for (int i = 0; i < 2; i++) {
                write_adrv9001_GpioCfg_t_struct(client, data.ext_pll_lock[i]);
            }

            for (int i = 0; i < 2; i++) {
                write_adrv9001_GpioCfg_t_struct(client, data.channelPowerSaving[i]);
            }

            write_adrv9001_GpioCfg_t_struct(client, data.systemPowerSavingAndMonitorEnable);

            write_adrv9001_GpioCfg_t_struct(client, data.systemPowerSavingAndMonitorWakeUp);
        }
        /// <summary>
        /// Writes three enums as Int32, then the carrier frequency and the intermediate frequency.
        /// </summary>
        private void write_adrv9001_Carrier_t_struct(HermesClient client, adrv9001_Carrier_t data)
        {
            client.Write((Int32)data.pllCalibration);

            client.Write((Int32)data.loGenOptimization);

            client.Write((Int32)data.pllPower);

            client.Write(data.carrierFrequency_Hz);

            client.Write(data.intermediateFrequency_Hz);
        }
        /// <summary>
        /// Writes the effective and nominal loop bandwidth, the phase margin and the power scale,
        /// in that order.
        /// </summary>
        private void write_adrv9001_PllLoopFilterCfg_t_struct(HermesClient client, adrv9001_PllLoopFilterCfg_t data)
        {
            client.Write(data.effectiveLoopBandwidth_kHz);

            client.Write(data.loopBandwidth_kHz);

            client.Write(data.phaseMargin_degrees);

            client.Write(data.powerScale);
        }
        /// <summary>
        /// Writes five delay values, starting with the rise delays and ending with the guard and
        /// hold delays.
        /// </summary>
        private void write_adrv9001_ChannelEnablementDelays_t_struct(HermesClient client, adrv9001_ChannelEnablementDelays_t data)
        {
            client.Write(data.riseToOnDelay);

            client.Write(data.riseToAnalogOnDelay);

            client.Write(data.fallToOffDelay);

            client.Write(data.guardDelay);

            client.Write(data.holdDelay);
        }
        /// <summary>
        /// Writes one gain table row as five consecutive values.
        /// </summary>
        private void write_adrv9001_RxGainTableRow_t_struct(HermesClient client, adrv9001_RxGainTableRow_t data)
        {
            client.Write(data.rxFeGain);

            client.Write(data.extControl);

            client.Write(data.adcTiaGain);

            client.Write(data.digGain);

            client.Write(data.phaseOffset);
        }
        /// <summary>
        /// Writes four enums as Int32: update timing, control mode, table type and gain.
        /// </summary>
        private void write_adrv9001_RxInterfaceGainCtrl_t_struct(HermesClient client, adrv9001_RxInterfaceGainCtrl_t data)
        {
            client.Write((Int32)data.updateInstance);

            client.Write((Int32)data.controlMode);

            client.Write((Int32)data.gainTableType);

            client.Write((Int32)data.gain);
        }
        /// <summary>
        /// Writes the switch mode as Int32, followed by its three-value GPIO config.
        /// </summary>
        private void write_adrv9001_AdcSwitchCfg_t_struct(HermesClient client, adrv9001_AdcSwitchCfg_t data)
        {
            client.Write((Int32)data.adcSwitchMode);

            write_adrv9001_GpioCfg_t_struct(client, data.adcSwitchGpio);
        }
        /// <summary>
        /// Writes four pin selectors as Int32 in ascending gain index bit-pair order, from 01_00 to
        /// 07_06.
        /// </summary>
        private void write_adrv9001_GainIndexPinCfg_t_struct(HermesClient client, adrv9001_GainIndexPinCfg_t data)
        {
            client.Write((Int32)data.gainIndex_01_00);

            client.Write((Int32)data.gainIndex_03_02);

            client.Write((Int32)data.gainIndex_05_04);

            client.Write((Int32)data.gainIndex_07_06);
        }
        /// <summary>
        /// Writes the disable-on-unlock flag, then the step size and the attenuation mode as Int32.
        /// </summary>
        private void write_adrv9001_TxAttenuationConfig_t_struct(HermesClient client, adrv9001_TxAttenuationConfig_t data)
        {
            client.Write(data.disableTxOnPllUnlock);

            client.Write((Int32)data.txAttenStepSize);

            client.Write((Int32)data.attenMode);
        }
        /// <summary>
        /// Writes three fields. Reserve is written like any other value, so the row always has
        /// three entries on the wire.
        /// </summary>
        private void write_adrv9001_TxAttenTableRow_t_struct(HermesClient client, adrv9001_TxAttenTableRow_t data)
        {
            client.Write(data.txAttenMult);

            client.Write(data.txAttenHp);

            client.Write(data.Reserve);
        }
        /// <summary>
        /// Writes thirteen duration, threshold, ramp and enable fields, then the input selection as
        /// Int32, for fourteen values.
        /// </summary>
        private void write_adrv9001_TxPaProtectCfg_t_struct(HermesClient client, adrv9001_TxPaProtectCfg_t data)
        {
            client.Write(data.avgDuration);

            client.Write(data.peakDuration);

            client.Write(data.txAttenStep);

            client.Write(data.gainStepDownEn);

            client.Write(data.powerThreshold);

            client.Write(data.peakThreshold);

            client.Write(data.peakCount);

            client.Write(data.rampStepDuration);

            client.Write(data.rampStepSize);

            client.Write(data.rampMaxAtten);

            client.Write(data.avgPowerEnable);

            client.Write(data.peakPowerEnable);

            client.Write(data.avgPeakRatioEnable);

            client.Write((Int32)data.inputSel);
        }
        /// <summary>
        /// Writes two enable flags, the table select as Int32, the slew offset, and the statistics
        /// mode as Int32.
        /// </summary>
        private void write_adrv9001_SlewRateLimiterCfg_t_struct(HermesClient client, adrv9001_SlewRateLimiterCfg_t data)
        {
            client.Write(data.srlEnable);

            client.Write(data.srlStatisticsEnable);

            client.Write((Int32)data.srlTableSelect);

            client.Write(data.srlSlewOffset);

            client.Write((Int32)data.srlStatisticsMode);
        }
        /// <summary>
        /// Writes ten control fields, then all 256 LUT entries. The LUT is sent in full whatever
        /// upEndIndex and downEndIndex hold, so the indices do not shorten the record.
        /// </summary>
        private void write_adrv9001_PaRampCfg_t_struct(HermesClient client, adrv9001_PaRampCfg_t data)
        {
            client.Write(data.enable);

            client.Write(data.gpioTriggerSelect);

            client.Write(data.rampClock_kHz);

            client.Write(data.triggerDelayRise);

            client.Write(data.triggerDelayFall);

            client.Write((Int32)data.gpioSource);

            client.Write(data.upEndIndex);

            client.Write(data.asymmetricRamp);

            client.Write(data.downEndIndex);

            client.Write((Int32)data.auxDacChannelSelect);

            for (int i = 0; i < 256; i++) {
                client.Write(data.paRampLUT[i]);
            }
        }
        /// <summary>
        /// Writes the step size, then the increment and decrement pins as Int32.
        /// </summary>
        private void write_adrv9001_TxAttenuationPinControlCfg_t_struct(HermesClient client, adrv9001_TxAttenuationPinControlCfg_t data)
        {
            client.Write(data.stepSize_mdB);

            client.Write((Int32)data.incrementPin);

            client.Write((Int32)data.decrementPin);
        }
        /// <summary>
        /// Writes the path delay sample count ahead of the nested RSSI config.
        /// </summary>
        private void write_adrv9001_arm_MonitorModeInitCfg_t_struct(HermesClient client, adrv9001_arm_MonitorModeInitCfg_t data)
        {
            client.Write(data.numberOfPathDelaySamples);

            write_adrv9001_arm_MonitorModeRssiCfg_t_struct(client, data.monitorModeRssiCfg);
        }
        /// <summary>
        /// Writes the enable flag, three enums as Int32 and changeModelTapOrders, then four tap
        /// orders and the pre-LUT scale. The four tap orders are sent even when
        /// changeModelTapOrders is off.
        /// </summary>
        private void write_adrv9001_DpdInitCfg_t_struct(HermesClient client, adrv9001_DpdInitCfg_t data)
        {
            client.Write(data.enable);

            client.Write((Int32)data.amplifierType);

            client.Write((Int32)data.lutSize);

            client.Write((Int32)data.model);

            client.Write(data.changeModelTapOrders);

            for (int i = 0; i < 4; i++) {
                client.Write(data.modelOrdersForEachTap[i]);
            }

            client.Write(data.preLutScale);
        }
        /// <summary>
        /// Writes nine two-element delay arrays grouped by field rather than by channel: both Rx
        /// clock delays, then both Rx strobe delays, and so on, with the Rx groups before the Tx
        /// groups. That is 18 values in all.
        /// </summary>
        private void write_adrv9001_SsiCalibrationCfg_t_struct(HermesClient client, adrv9001_SsiCalibrationCfg_t data)
        {
            for (int i = 0; i < 2; i++) {
                client.Write(data.rxClkDelay[i]);
            }

            for (int i = 0; i < 2; i++) {
                client.Write(data.rxStrobeDelay[i]);
            }

            for (int i = 0; i < 2; i++) {
                client.Write(data.rxIDataDelay[i]);
            }

            for (int i = 0; i < 2; i++) {
                client.Write(data.rxQDataDelay[i]);
            }

            for (int i = 0; i < 2; i++) {
                client.Write(data.txClkDelay[i]);
            }

            for (int i = 0; i < 2; i++) {
                client.Write(data.txRefClkDelay[i]);
            }

            for (int i = 0; i < 2; i++) {
                client.Write(data.txStrobeDelay[i]);
            }

            for (int i = 0; i < 2; i++) {
                client.Write(data.txIDataDelay[i]);
            }

            for (int i = 0; i < 2; i++) {
                client.Write(data.txQDataDelay[i]);
            }
        }
        /// <summary>
        /// Writes six LDO settings, all enums cast to Int32.
        /// </summary>
        private void write_adrv9001_LdoConfig_t_struct(HermesClient client, adrv9001_LdoConfig_t data)
        {
            client.Write((Int32)data.shuntResistanceOff);

            client.Write((Int32)data.diffPairBiasOff);

            client.Write((Int32)data.shuntResistancePowerSave);

            client.Write((Int32)data.diffPairBiasPowerSave);

            client.Write((Int32)data.shuntResistanceNormal);

            client.Write((Int32)data.diffPairBiasNormal);
        }
        /// <summary>
        /// Writes 19 power saving modes as Int32, then nine LDO configs of six Int32 each, for 19 +
        /// 54 = 73 values.
        /// </summary>
        private void write_adrv9001_PowerManagementSettings_t_struct(HermesClient client, adrv9001_PowerManagementSettings_t data)
        {
            for (int i = 0; i < 19; i++) {
                client.Write((Int32)data.ldoPowerSavingModes[i]);
            }

            for (int i = 0; i < 9; i++) {
                write_adrv9001_LdoConfig_t_struct(client, data.ldoConfigs[i]);
            }
        }
        /// <summary>
        /// numTableIndexPins and numGainCtrlPins are written as counts, but all six table index
        /// GPIO configs and all three gain select configs are always written, so the counts do not
        /// shorten the stream. The record holds 11 GpioCfg entries in total.
        /// </summary>
        private void write_adrv9001_FhCfg_t_struct(HermesClient client, adrv9001_FhCfg_t data)
        {
            client.Write((Int32)data.mode);

            client.Write(data.channelMaskHopPin);

            client.Write(data.tableIndexByPin);

            client.Write(data.gainSetupByPin);

            client.Write(data.minRxGainIndex);

            client.Write(data.maxRxGainIndex);

            client.Write(data.minTxAtten_mdB);

            client.Write(data.maxTxAtten_mdB);

            client.Write(data.minOperatingFrequency_Hz);

            client.Write(data.maxOperatingFrequency_Hz);

            write_adrv9001_GpioCfg_t_struct(client, data.hopSignalGpioConfig);

            client.Write(data.numTableIndexPins);

            for (int i = 0; i < 6; i++) {
                write_adrv9001_GpioCfg_t_struct(client, data.tableIndexGpioConfig[i]);
            }

            client.Write(data.numGainCtrlPins);

            for (int i = 0; i < 3; i++) {
                write_adrv9001_GpioCfg_t_struct(client, data.gainSelectGpioConfig[i]);
            }

            write_adrv9001_GpioCfg_t_struct(client, data.hopTableSwitchGpioConfig);
        }
        /// <summary>
        /// Writes the largest record in this class: GPIO, slew and carrier setup, DPD init, the
        /// stream image, delays, SSI calibration, power management, monitor mode and frequency
        /// hopping config, then the SSI power-down modes.
        /// </summary>
        private void write_adrv9001_RadioCtrlInit_t_struct(HermesClient client, adrv9001_RadioCtrlInit_t data)
        {
            client.Write((Int32)data.adrv9001DeviceClockOutputDivisor);

            write_adrv9001_GpioCtrlInitCfg_t_struct(client, data.gpioCtrlInitCfg);

            write_adrv9001_SlewRateLimiterCfg_t_struct(client, data.slewRateLimiterCfg);

            for (int i = 0; i < 2; i++) {
                write_adrv9001_Carrier_t_struct(client, data.rxCarriers[i]);
            }

            for (int i = 0; i < 2; i++) {
                write_adrv9001_Carrier_t_struct(client, data.txCarriers[i]);
            }

            for (int i = 0; i < 2; i++) {
                client.Write(data.txOutputPowerBoostEnable[i]);
            }

            for (int i = 0; i < 2; i++) {
                write_adrv9001_DpdInitCfg_t_struct(client, data.txDpdInit[i]);
            }

            // Sends all 32768 image entries with one Write call each. streamImageBinary must
            // provide every index from 0 to 32767, and this loop accounts for most of the method's
            // calls.
            for (int i = 0; i < 32768; i++) {
                client.Write(data.streamImageBinary[i]);
            }

            for (int i = 0; i < 2; i++) {
                write_adrv9001_ChannelEnablementDelays_t_struct(client, data.rxEnableDelays[i]);
            }

            for (int i = 0; i < 2; i++) {
                write_adrv9001_ChannelEnablementDelays_t_struct(client, data.txEnableDelays[i]);
            }

            write_adrv9001_SsiCalibrationCfg_t_struct(client, data.ssiConfig);

            for (int i = 0; i < 2; i++) {
                client.Write(data.externalPathDelay_ps[i]);
            }

            for (int i = 0; i < 2; i++) {
                client.Write(data.adcDynamicSwitchEnable[i]);
            }

            write_adrv9001_PowerManagementSettings_t_struct(client, data.powerManagementSettings);

            write_adrv9001_arm_MonitorModeInitCfg_t_struct(client, data.monitorModeInitCfg);

            write_adrv9001_FhCfg_t_struct(client, data.fhConfig);

            // The Rx SSI power-down modes for both channels come first, then the Tx ones, each as
            // Int32.
            for (int i = 0; i < 2; i++) {
                client.Write((Int32)data.rxSsiPowerDown[i]);
            }

            for (int i = 0; i < 2; i++) {
                client.Write((Int32)data.txSsiPowerDown[i]);
            }
        }
        /// <summary>
        /// Writes five fixed-size buffers element by element (128, 256, 128, 128 and 128 entries,
        /// 768 values in all). Every entry is sent, however much of a buffer is in use.
        /// </summary>
        private void write_adrv9001_PlatformFiles_t_struct(HermesClient client, adrv9001_PlatformFiles_t data)
        {
            for (int i = 0; i < 128; i++) {
                client.Write(data.armImageFile[i]);
            }

            for (int i = 0; i < 256; i++) {
                client.Write(data.streamImageFile[i]);
            }

            for (int i = 0; i < 128; i++) {
                client.Write(data.rxGainTableFile[i]);
            }

            for (int i = 0; i < 128; i++) {
                client.Write(data.orxGainTableFile[i]);
            }

            for (int i = 0; i < 128; i++) {
                client.Write(data.txAttenTableFile[i]);
            }
        }
        /// <summary>
        /// Puts the profile init record, the radio control init record and the platform files
        /// together, in that order, as one stream for the full resource configuration.
        /// </summary>
        private void write_adrv9001_ResourceCfg_t_struct(HermesClient client, adrv9001_ResourceCfg_t data)
        {
            write_adrv9001_Init_t_struct(client, data.adrv9001Init);

            write_adrv9001_RadioCtrlInit_t_struct(client, data.radioCtrlInit);

            write_adrv9001_PlatformFiles_t_struct(client, data.adrv9001PlatformFiles);
        }
        /// <summary>
        /// Writes nine DPD settings: sample count, outlier removal enable and threshold, power
        /// scale, the two normalization thresholds, then three flags.
        /// </summary>
        private void write_adrv9001_DpdCfg_t_struct(HermesClient client, adrv9001_DpdCfg_t data)
        {
            client.Write(data.numberOfSamples);

            client.Write(data.outlierRemovalEnable);

            client.Write(data.outlierRemovalThreshold);

            client.Write(data.additionalPowerScale);

            client.Write(data.rxTxNormalizationLowerThreshold);

            client.Write(data.rxTxNormalizationUpperThreshold);

            client.Write(data.immediateLutSwitching);

            client.Write(data.useSpecialFrame);

            client.Write(data.resetLuts);
        }
        /// <summary>
        /// Writes the test data mode as Int32, then the fixed pattern to transmit.
        /// </summary>
        private void write_adrv9001_RxSsiTestModeCfg_t_struct(HermesClient client, adrv9001_RxSsiTestModeCfg_t data)
        {
            client.Write((Int32)data.testData);

            client.Write(data.fixedDataPatternToTransmit);
        }
        /// <summary>
        /// Has the same shape as the Rx test mode writer, but its second value is the pattern to
        /// check.
        /// </summary>
        private void write_adrv9001_TxSsiTestModeCfg_t_struct(HermesClient client, adrv9001_TxSsiTestModeCfg_t data)
        {
            client.Write((Int32)data.testData);

            client.Write(data.fixedDataPatternToCheck);
        }
        /// <summary>
        /// Writes the hop frequency, the Rx offset, the gain index and the Tx attenuation.
        /// </summary>
        private void write_adrv9001_FhHopFrame_t_struct(HermesClient client, adrv9001_FhHopFrame_t data)
        {
            client.Write(data.hopFrequencyHz);

            client.Write(data.rxOffsetFrequencyHz);

            client.Write(data.rxGainIndex);

            client.Write(data.txAttenuation_mdB);
        }
        /// <summary>
        /// Writes five enums as Int32, then the sample count.
        /// </summary>
        private void write_adrv9001_RamDriveCaptureConfig_t_struct(HermesClient client, adrv9001_RamDriveCaptureConfig_t data)
        {
            client.Write((Int32)data.ramDriveCaptureMode);

            client.Write((Int32)data.ramDriveType);

            client.Write((Int32)data.ramCaptureType);

            client.Write((Int32)data.ramCapturePoint);

            client.Write((Int32)data.ramDriveCaptureStart);

            client.Write(data.sampleNumber);
        }
        /// <summary>
        /// Writes the mux address, then the mux selection as Int32.
        /// </summary>
        private void write_adrv9001_ControlOutMuxCfg_t_struct(HermesClient client, adrv9001_ControlOutMuxCfg_t data)
        {
            client.Write(data.controlOutMuxAddress);

            client.Write((Int32)data.controlOutMuxSel);
        }
        /// <summary>
        /// Writes both counts, then all 64 band frequencies and all 4 band masks whatever numBands
        /// and numGains hold.
        /// </summary>
        private void write_adrv9001_FhCalibrationCfg_t_struct(HermesClient client, adrv9001_FhCalibrationCfg_t data)
        {
            client.Write(data.numBands);

            client.Write(data.numGains);

            for (int i = 0; i < 64; i++) {
                client.Write(data.bandFreqList[i]);
            }

            for (int i = 0; i < 4; i++) {
                client.Write(data.bandMaskList[i]);
            }
        }
        /// <summary>
        /// Fills data's fields in place through ref reads, in the same order as the writer. The
        /// last value arrives as an Int32 and is cast to the enum.
        /// </summary>
        private void read_adrv9001_SpiSettings_t_struct(HermesClient client, adrv9001_SpiSettings_t data)
        {
            // Holds each enum value read from the wire until it is cast, because the writer sent
            // the enum as an Int32.
            Int32 result = 0;


            client.Read(ref data.msbFirst);


            client.Read(ref data.enSpiStreaming);


            client.Read(ref data.autoIncAddrUp);


            client.Read(ref data.fourWireMode);


            client.Read(ref result);
            // The cast accepts any Int32, so a value that matches no named member of the enum is
            // stored as it is rather than rejected.
            data.cmosPadDrvStrength = (adrv9001_CmosPadDrvStr_e)result;
        }
        /// <summary>
        /// Reads the ten narrowband decimator values in the writer's order, from the SCIC settings
        /// through block 47.
        /// </summary>
        private void read_adrv9001_RxNbDecTop_t_struct(HermesClient client, Adrv9001ProfileTypes.adrv9001_RxNbDecTop_t data)
        {

            client.Read(ref data.scicBlk23En);


            client.Read(ref data.scicBlk23DivFactor);


            client.Read(ref data.scicBlk23LowRippleEn);


            client.Read(ref data.decBy2Blk35En);


            client.Read(ref data.decBy2Blk37En);


            client.Read(ref data.decBy2Blk39En);


            client.Read(ref data.decBy2Blk41En);


            client.Read(ref data.decBy2Blk43En);


            client.Read(ref data.decBy3Blk45En);


            client.Read(ref data.decBy2Blk47En);

        }
        /// <summary>
        /// Mirrors the writer: numCoeff, three Int32 selectors cast back to enums, then 128
        /// coefficients. The coefficients are read into the existing array elements, so
        /// data.coefficients must already have 128 slots.
        /// </summary>
        private void read_adrv9001_PfirWbNbBuffer_t_struct(HermesClient client, Adrv9001ProfileTypes.adrv9001_PfirWbNbBuffer_t data)
        {
            // Reused for all three selectors. Each Read overwrites it, so each cast has to follow
            // its own Read before the next one.
            Int32 result = 0;


            client.Read(ref data.numCoeff);


            client.Read(ref result);
            data.symmetricSel = (Adrv9001ProfileTypes.adrv9001_PfirSymmetric_e)result;


            client.Read(ref result);
            data.tapsSel = (Adrv9001ProfileTypes.adrv9001_PfirNumTaps_e)result;


            client.Read(ref result);
            data.gainSel = (Adrv9001ProfileTypes.adrv9001_PfirGain_e)result;


            // Fills all 128 slots, including any beyond numCoeff, with whatever the stream
            // carries.
            for (int i = 0; i < 128; i++) {
                client.Read(ref data.coefficients[i]);

            }

        }
        /// <summary>
        /// Reads taps directly into its field, while the symmetry and gain selectors go through the
        /// Int32 variable, matching the pulse buffer writer.
        /// </summary>
        private void read_adrv9001_PfirPulseBuffer_t_struct(HermesClient client, Adrv9001ProfileTypes.adrv9001_PfirPulseBuffer_t data)
        {
            Int32 result = 0;


            client.Read(ref data.numCoeff);


            client.Read(ref result);
            data.symmetricSel = (Adrv9001ProfileTypes.adrv9001_PfirSymmetric_e)result;


            client.Read(ref data.taps);


            client.Read(ref result);
            data.gainSel = (Adrv9001ProfileTypes.adrv9001_PfirGain_e)result;


            for (int i = 0; i < 128; i++) {
                client.Read(ref data.coefficients[i]);

            }

        }
        /// <summary>
        /// Reads the two selectors into enums and then the enable flag last, the same order the
        /// writer uses.
        /// </summary>
        private void read_adrv9001_RxWbNbCompPFir_t_struct(HermesClient client, Adrv9001ProfileTypes.adrv9001_RxWbNbCompPFir_t data)
        {
            Int32 result = 0;


            client.Read(ref result);
            data.bankSel = (Adrv9001ProfileTypes.adrv9001_PfirBank_e)result;


            client.Read(ref result);
            data.rxWbNbCompPFirInMuxSel = (Adrv9001ProfileTypes.adrv9001_RxPfirInMuxSel_e)result;


            client.Read(ref data.rxWbNbCompPFirEn);

        }
        private void read_adrv9001_RxResampConfig_t_struct(HermesClient client, Adrv9001ProfileTypes.adrv9001_RxResampConfig_t data)
        {

            client.Read(ref data.rxResampEn);


            client.Read(ref data.resampPhaseI);


            client.Read(ref data.resampPhaseQ);

        }
        /// <summary>
        /// Reads numCoeff, then exactly 21 coefficients into the existing array.
        /// </summary>
        private void read_adrv9001_PfirMag21Buffer_t_struct(HermesClient client, Adrv9001ProfileTypes.adrv9001_PfirMag21Buffer_t data)
        {

            client.Read(ref data.numCoeff);


            for (int i = 0; i < 21; i++) {
                client.Read(ref data.coefficients[i]);

            }

        }
        /// <summary>
        /// Reads numCoeff, then exactly 13 coefficients.
        /// </summary>
        private void read_adrv9001_PfirMag13Buffer_t_struct(HermesClient client, Adrv9001ProfileTypes.adrv9001_PfirMag13Buffer_t data)
        {

            client.Read(ref data.numCoeff);


            for (int i = 0; i < 13; i++) {
                client.Read(ref data.coefficients[i]);

            }

        }
        /// <summary>
        /// Reads the 28 filter sub-records into data's existing members in the writer's order. Each
        /// nested reader fills its target in place.
        /// </summary>
        private void read_adrv9001_PfirBuffer_t_struct(HermesClient client, Adrv9001ProfileTypes.adrv9001_PfirBuffer_t data)
        {
            read_adrv9001_PfirWbNbBuffer_t_struct(client, data.pfirRxWbNbChFilterCoeff_A);


            read_adrv9001_PfirWbNbBuffer_t_struct(client, data.pfirRxWbNbChFilterCoeff_B);


            read_adrv9001_PfirWbNbBuffer_t_struct(client, data.pfirRxWbNbChFilterCoeff_C);


            read_adrv9001_PfirWbNbBuffer_t_struct(client, data.pfirRxWbNbChFilterCoeff_D);


            read_adrv9001_PfirWbNbBuffer_t_struct(client, data.pfirTxWbNbPulShpCoeff_A);


            read_adrv9001_PfirWbNbBuffer_t_struct(client, data.pfirTxWbNbPulShpCoeff_B);


            read_adrv9001_PfirWbNbBuffer_t_struct(client, data.pfirTxWbNbPulShpCoeff_C);


            read_adrv9001_PfirWbNbBuffer_t_struct(client, data.pfirTxWbNbPulShpCoeff_D);


            // Each two-element loop reads index 0 and then index 1, so every target array needs
            // two existing entries.
            for (int i = 0; i < 2; i++) {
                read_adrv9001_PfirPulseBuffer_t_struct(client, data.pfirRxNbPulShp[i]);

            }


            for (int i = 0; i < 2; i++) {
                read_adrv9001_PfirMag21Buffer_t_struct(client, data.pfirRxMagLowTiaLowSRHp[i]);

            }


            for (int i = 0; i < 2; i++) {
                read_adrv9001_PfirMag21Buffer_t_struct(client, data.pfirRxMagLowTiaHighSRHp[i]);

            }


            for (int i = 0; i < 2; i++) {
                read_adrv9001_PfirMag21Buffer_t_struct(client, data.pfirRxMagHighTiaHighSRHp[i]);

            }


            for (int i = 0; i < 2; i++) {
                read_adrv9001_PfirMag21Buffer_t_struct(client, data.pfirRxMagLowTiaLowSRLp[i]);

            }


            for (int i = 0; i < 2; i++) {
                read_adrv9001_PfirMag21Buffer_t_struct(client, data.pfirRxMagLowTiaHighSRLp[i]);

            }


            for (int i = 0; i < 2; i++) {
                read_adrv9001_PfirMag21Buffer_t_struct(client, data.pfirRxMagHighTiaHighSRLp[i]);

            }


            // These two single buffers come between the Rx magnitude pairs and the 13-coefficient
            // pairs, as in the writer.
            read_adrv9001_PfirMag21Buffer_t_struct(client, data.pfirTxMagComp1);


            read_adrv9001_PfirMag21Buffer_t_struct(client, data.pfirTxMagComp2);


            for (int i = 0; i < 2; i++) {
                read_adrv9001_PfirMag13Buffer_t_struct(client, data.pfirTxMagCompNb[i]);

            }


            for (int i = 0; i < 2; i++) {
                read_adrv9001_PfirMag13Buffer_t_struct(client, data.pfirRxMagCompNb[i]);

            }

        }
        /// <summary>
        /// Reads the six wideband decimator values in block order, ending with the low-pass enable.
        /// </summary>
        private void read_adrv9001_RxWbDecTop_t_struct(HermesClient client, Adrv9001ProfileTypes.adrv9001_RxWbDecTop_t data)
        {

            client.Read(ref data.decBy2Blk25En);


            client.Read(ref data.decBy2Blk27En);


            client.Read(ref data.decBy2Blk29En);


            client.Read(ref data.decBy2Blk31En);


            client.Read(ref data.decBy2Blk33En);


            client.Read(ref data.wbLpfBlk33p1En);

        }
        /// <summary>
        /// Reads the decimate-by-3 enable, then the four half-band enables.
        /// </summary>
        private void read_adrv9001_RxDecTop_t_struct(HermesClient client, Adrv9001ProfileTypes.adrv9001_RxDecTop_t data)
        {

            client.Read(ref data.decBy3Blk15En);


            client.Read(ref data.decBy2Hb3Blk17p1En);


            client.Read(ref data.decBy2Hb4Blk17p2En);


            client.Read(ref data.decBy2Hb5Blk19p1En);


            client.Read(ref data.decBy2Hb6Blk19p2En);

        }
        private void read_adrv9001_RxSincHbTop_t_struct(HermesClient client, Adrv9001ProfileTypes.adrv9001_RxSincHbTop_t data)
        {
            Int32 result = 0;


            client.Read(ref result);
            data.sincGainMux = (Adrv9001ProfileTypes.adrv9001_RxSincGainMuxOutput_e)result;


            client.Read(ref result);
            data.sincMux = (Adrv9001ProfileTypes.adrv9001_RxSincMux5Output_e)result;


            client.Read(ref result);
            data.hbMux = (Adrv9001ProfileTypes.adrv9001_RxHBMuxOutput_e)result;


            client.Read(ref data.isGainCompEnabled);


            for (int i = 0; i < 6; i++) {
                client.Read(ref data.gainComp9GainI[i]);

            }


            for (int i = 0; i < 6; i++) {
                client.Read(ref data.gainComp9GainQ[i]);

            }

        }
        /// <summary>
        /// Reads the enable flag first, then two enums. The compensation PFIR record instead puts
        /// its enable last, so the two records cannot share a reader.
        /// </summary>
        private void read_adrv9001_RxDpInFifoConfig_t_struct(HermesClient client, Adrv9001ProfileTypes.adrv9001_RxDpInFifoConfig_t data)
        {
            Int32 result = 0;


            client.Read(ref data.dpInFifoEn);


            client.Read(ref result);
            data.dpInFifoMode = (Adrv9001ProfileTypes.adrv9001_RxDpInFifoMode_e)result;


            client.Read(ref result);
            data.dpInFifoTestDataSel = (Adrv9001ProfileTypes.adrv9001_RxDpInFifoInputSel_e)result;

        }
        /// <summary>
        /// Reads the four NCO fields. It serves both the Rx narrowband NCO and the Tx IQDM record.
        /// </summary>
        private void read_adrv9001_NcoDpConfig_t_struct(HermesClient client, Adrv9001ProfileTypes.adrv9001_NcoDpConfig_t data)
        {

            client.Read(ref data.freq);


            client.Read(ref data.sampleFreq);


            client.Read(ref data.phase);


            client.Read(ref data.realOut);

        }
        /// <summary>
        /// Reads the enable flag and then the nested NCO record, matching the writer.
        /// </summary>
        private void read_adrv9001_RxNbNcoConfig_t_struct(HermesClient client, Adrv9001ProfileTypes.adrv9001_RxNbNcoConfig_t data)
        {

            client.Read(ref data.rxNbNcoEn);


            read_adrv9001_NcoDpConfig_t_struct(client, data.rxNbNcoConfig);

        }
        /// <summary>
        /// Reads the 32 clock values in the writer's order. The one Int32 variable is overwritten
        /// for each of the 23 enum fields, so each cast must follow its Read immediately.
        /// </summary>
        private void read_adrv9001_ClockSettings_t_struct(HermesClient client, Adrv9001ProfileTypes.adrv9001_ClockSettings_t data)
        {
            Int32 result = 0;


            client.Read(ref data.deviceClock_kHz);


            client.Read(ref data.clkPllVcoFreq_daHz);


            client.Read(ref result);
            data.clkPllHsDiv = (Adrv9001ProfileTypes.adrv9001_HsDiv_e)result;


            client.Read(ref result);
            data.clkPllMode = (Adrv9001ProfileTypes.adrv9001_ClkPllMode_e)result;


            client.Read(ref result);
            data.clk1105Div = (Adrv9001ProfileTypes.adrv9001_InternalClock_Divisor_e)result;


            client.Read(ref result);
            data.armClkDiv = (Adrv9001ProfileTypes.adrv9001_InternalClock_Divisor_e)result;


            client.Read(ref data.armPowerSavingClkDiv);


            client.Read(ref data.refClockOutEnable);


            client.Read(ref result);
            data.auxPllPower = (Adrv9001ProfileTypes.adrv9001_ComponentPowerLevel_e)result;


            client.Read(ref result);
            data.clkPllPower = (Adrv9001ProfileTypes.adrv9001_ComponentPowerLevel_e)result;


            client.Read(ref data.padRefClkDrv);


            client.Read(ref data.extLo1OutFreq_kHz);


            client.Read(ref data.extLo2OutFreq_kHz);


            client.Read(ref result);
            data.rfPll1LoMode = (Adrv9001ProfileTypes.adrv9001_PllLoMode_e)result;


            client.Read(ref result);
            data.rfPll2LoMode = (Adrv9001ProfileTypes.adrv9001_PllLoMode_e)result;


            client.Read(ref result);
            data.ext1LoType = (Adrv9001ProfileTypes.adrv9001_ExtLoType_e)result;


            client.Read(ref result);
            data.ext2LoType = (Adrv9001ProfileTypes.adrv9001_ExtLoType_e)result;


            client.Read(ref result);
            data.rx1RfInputSel = (Adrv9001ProfileTypes.adrv9001_RxRfInputSel_e)result;


            client.Read(ref result);
            data.rx2RfInputSel = (Adrv9001ProfileTypes.adrv9001_RxRfInputSel_e)result;


            client.Read(ref data.extLo1Divider);


            client.Read(ref data.extLo2Divider);


            client.Read(ref result);
            data.rfPllPhaseSyncMode = (Adrv9001ProfileTypes.adrv9001_RfPllMcs_e)result;


            client.Read(ref result);
            data.rx1LoSelect = (Adrv9001ProfileTypes.adrv9001_LoSel_e)result;


            client.Read(ref result);
            data.rx2LoSelect = (Adrv9001ProfileTypes.adrv9001_LoSel_e)result;


            client.Read(ref result);
            data.tx1LoSelect = (Adrv9001ProfileTypes.adrv9001_LoSel_e)result;


            client.Read(ref result);
            data.tx2LoSelect = (Adrv9001ProfileTypes.adrv9001_LoSel_e)result;


            client.Read(ref result);
            data.rx1LoDivMode = (Adrv9001ProfileTypes.adrv9001_LoDividerMode_e)result;


            client.Read(ref result);
            data.rx2LoDivMode = (Adrv9001ProfileTypes.adrv9001_LoDividerMode_e)result;


            client.Read(ref result);
            data.tx1LoDivMode = (Adrv9001ProfileTypes.adrv9001_LoDividerMode_e)result;


            client.Read(ref result);
            data.tx2LoDivMode = (Adrv9001ProfileTypes.adrv9001_LoDividerMode_e)result;


            client.Read(ref result);
            data.loGen1Select = (Adrv9001ProfileTypes.adrv9001_LoGenPower_e)result;


            client.Read(ref result);
            data.loGen2Select = (Adrv9001ProfileTypes.adrv9001_LoGenPower_e)result;

        }
        /// <summary>
        /// Reads the four nested sub-records first, then the four selector enums, in the writer's
        /// order.
        /// </summary>
        private void read_adrv9001_RxNbDemConfig_t_struct(HermesClient client, Adrv9001ProfileTypes.adrv9001_RxNbDemConfig_t data)
        {
            Int32 result = 0;

            read_adrv9001_RxDpInFifoConfig_t_struct(client, data.dpInFifo);


            read_adrv9001_RxNbNcoConfig_t_struct(client, data.rxNbNco);


            read_adrv9001_RxWbNbCompPFir_t_struct(client, data.rxWbNbCompPFir);


            read_adrv9001_RxResampConfig_t_struct(client, data.resamp);


            client.Read(ref result);
            data.gsOutMuxSel = (Adrv9001ProfileTypes.adrv9001_RxGsOutMuxSel_e)result;


            client.Read(ref result);
            data.rxOutSel = (Adrv9001ProfileTypes.adrv9001_RxOutSel_e)result;


            client.Read(ref result);
            data.rxRoundMode = (Adrv9001ProfileTypes.adrv9001_RxRoundMode_e)result;


            client.Read(ref result);
            data.dpArmSel = (Adrv9001ProfileTypes.adrv9001_RxDpArmSel_e)result;

        }
        /// <summary>
        /// Reads the Rx datapath stages in the writer's order, narrowband decimators first and the
        /// demodulator last.
        /// </summary>
        private void read_adrv9001_RxDpProfile_t_struct(HermesClient client, Adrv9001ProfileTypes.adrv9001_RxDpProfile_t data)
        {
            read_adrv9001_RxNbDecTop_t_struct(client, data.rxNbDecTop);


            read_adrv9001_RxWbDecTop_t_struct(client, data.rxWbDecTop);


            read_adrv9001_RxDecTop_t_struct(client, data.rxDecTop);


            read_adrv9001_RxSincHbTop_t_struct(client, data.rxSincHBTop);


            read_adrv9001_RxNbDemConfig_t_struct(client, data.rxNbDem);

        }
        /// <summary>
        /// Reads four enum selectors through the Int32 variable, then twelve flags and values. The
        /// Rx and Tx SSI configs both use it.
        /// </summary>
        private void read_adrv9001_SsiConfig_t_struct(HermesClient client, Adrv9001ProfileTypes.adrv9001_SsiConfig_t data)
        {
            Int32 result = 0;


            client.Read(ref result);
            data.ssiType = (Adrv9001ProfileTypes.adrv9001_SsiType_e)result;


            client.Read(ref result);
            data.ssiDataFormatSel = (Adrv9001ProfileTypes.adrv9001_SsiDataFormat_e)result;


            client.Read(ref result);
            data.numLaneSel = (Adrv9001ProfileTypes.adrv9001_SsiNumLane_e)result;


            client.Read(ref result);
            data.strobeType = (Adrv9001ProfileTypes.adrv9001_SsiStrobeType_e)result;


            client.Read(ref data.lsbFirst);


            client.Read(ref data.qFirst);


            client.Read(ref data.refClockGpioEn);


            client.Read(ref data.lvdsBitInversion);


            client.Read(ref data.lvdsUseLsbIn12bitMode);


            client.Read(ref data.lvdsTxFullRefClkEn);


            client.Read(ref data.lvdsRxClkInversionEn);


            client.Read(ref data.rfLvdsDiv);


            client.Read(ref data.cmosTxDdrNegStrobeEn);


            client.Read(ref data.cmosDdrPosClkEn);


            client.Read(ref data.cmosDdrClkInversionEn);


            client.Read(ref data.cmosDdrEn);

        }
        /// <summary>
        /// Reads eighteen scalar and enum fields, then the nested datapath profile and the SSI
        /// config, matching the Rx profile writer.
        /// </summary>
        private void read_adrv9001_RxProfile_t_struct(HermesClient client, Adrv9001ProfileTypes.adrv9001_RxProfile_t data)
        {
            Int32 result = 0;


            client.Read(ref data.primarySigBandwidth_Hz);


            client.Read(ref data.rxOutputRate_Hz);


            client.Read(ref data.rxInterfaceSampleRate_Hz);


            client.Read(ref data.rxOffsetLo_kHz);


            client.Read(ref data.rxSignalOnLo);


            client.Read(ref result);
            data.outputSignaling = (Adrv9001ProfileTypes.adrv9001_RxSignalType_e)result;


            client.Read(ref data.filterOrder);


            client.Read(ref data.filterOrderLp);


            client.Read(ref data.hpAdcCorner);


            client.Read(ref data.lpAdcCorner);


            client.Read(ref data.adcClk_kHz);


            client.Read(ref data.rxCorner3dB_kHz);


            client.Read(ref data.rxCorner3dBLp_kHz);


            client.Read(ref result);
            data.tiaPower = (Adrv9001ProfileTypes.adrv9001_ComponentPowerLevel_e)result;


            client.Read(ref result);
            data.tiaPowerLp = (Adrv9001ProfileTypes.adrv9001_ComponentPowerLevel_e)result;


            client.Read(ref data.channelType);


            client.Read(ref result);
            data.adcType = (Adrv9001ProfileTypes.adrv9001_AdcType_e)result;


            client.Read(ref result);
            data.lpAdcCalMode = (Adrv9001ProfileTypes.adrv9001_Adc_LowPower_CalMode_e)result;


            read_adrv9001_RxDpProfile_t_struct(client, data.rxDpProfile);


            read_adrv9001_SsiConfig_t_struct(client, data.rxSsiConfig);

        }
        /// <summary>
        /// Only delegates to the profile reader, since the channel config adds no values of its
        /// own.
        /// </summary>
        private void read_adrv9001_RxChannelCfg_t_struct(HermesClient client, Adrv9001ProfileTypes.adrv9001_RxChannelCfg_t data)
        {

            read_adrv9001_RxProfile_t_struct(client, data.profile);

        }
        /// <summary>
        /// Reads the mask and then all eight channel configs, whatever bits the mask sets.
        /// </summary>
        private void read_adrv9001_RxSettings_t_struct(HermesClient client, Adrv9001ProfileTypes.adrv9001_RxSettings_t data)
        {

            client.Read(ref data.rxInitChannelMask);


            for (int i = 0; i < 8; i++) {
                read_adrv9001_RxChannelCfg_t_struct(client, data.rxChannelCfg[i]);

            }

        }
        /// <summary>
        /// Reads four symbols and the divide factor, then three enums.
        /// </summary>
        private void read_adrv9001_TxPreProc_t_struct(HermesClient client, Adrv9001ProfileTypes.adrv9001_TxPreProc_t data)
        {
            Int32 result = 0;


            client.Read(ref data.txPreProcSymbol0);


            client.Read(ref data.txPreProcSymbol1);


            client.Read(ref data.txPreProcSymbol2);


            client.Read(ref data.txPreProcSymbol3);


            client.Read(ref data.txPreProcSymMapDivFactor);


            client.Read(ref result);
            data.txPreProcMode = (Adrv9001ProfileTypes.adrv9001_TxDpPreProcMode_e)result;


            client.Read(ref result);
            data.txPreProcWbNbPfirIBankSel = (Adrv9001ProfileTypes.adrv9001_PfirBank_e)result;


            client.Read(ref result);
            data.txPreProcWbNbPfirQBankSel = (Adrv9001ProfileTypes.adrv9001_PfirBank_e)result;

        }
        /// <summary>
        /// Reads the nine narrowband interpolation values in descending block order, ending with
        /// the SCIC divide factor.
        /// </summary>
        private void read_adrv9001_TxNbIntTop_t_struct(HermesClient client, Adrv9001ProfileTypes.adrv9001_TxNbIntTop_t data)
        {

            client.Read(ref data.txInterpBy2Blk20En);


            client.Read(ref data.txInterpBy2Blk18En);


            client.Read(ref data.txInterpBy2Blk16En);


            client.Read(ref data.txInterpBy2Blk14En);


            client.Read(ref data.txInterpBy2Blk12En);


            client.Read(ref data.txInterpBy3Blk10En);


            client.Read(ref data.txInterpBy2Blk8En);


            client.Read(ref data.txScicBlk32En);


            client.Read(ref data.txScicBlk32DivFactor);

        }
        /// <summary>
        /// Reads the five wideband interpolator enables and the low-pass enable.
        /// </summary>
        private void read_adrv9001_TxWbIntTop_t_struct(HermesClient client, Adrv9001ProfileTypes.adrv9001_TxWbIntTop_t data)
        {

            client.Read(ref data.txInterpBy2Blk30En);


            client.Read(ref data.txInterpBy2Blk28En);


            client.Read(ref data.txInterpBy2Blk26En);


            client.Read(ref data.txInterpBy2Blk24En);


            client.Read(ref data.txInterpBy2Blk22En);


            client.Read(ref data.txWbLpfBlk22p1En);

        }
        /// <summary>
        /// Reads the six interpolation and sinc enables in the writer's descending order.
        /// </summary>
        private void read_adrv9001_TxIntTop_t_struct(HermesClient client, Adrv9001ProfileTypes.adrv9001_TxIntTop_t data)
        {

            client.Read(ref data.interpBy3Blk44p1En);


            client.Read(ref data.sinc3Blk44En);


            client.Read(ref data.sinc2Blk42En);


            client.Read(ref data.interpBy3Blk40En);


            client.Read(ref data.interpBy2Blk38En);


            client.Read(ref data.interpBy2Blk36En);

        }
        /// <summary>
        /// Reads the four mapping parameters, then the two enables.
        /// </summary>
        private void read_adrv9001_TxIntTopFreqDevMap_t_struct(HermesClient client, Adrv9001ProfileTypes.adrv9001_TxIntTopFreqDevMap_t data)
        {

            client.Read(ref data.rrc2Frac);


            client.Read(ref data.mpll);


            client.Read(ref data.nchLsw);


            client.Read(ref data.nchMsb);


            client.Read(ref data.freqDevMapEn);


            client.Read(ref data.txRoundEn);

        }
        /// <summary>
        /// Reads the mode enum and four scalars, then the shared NCO record.
        /// </summary>
        private void read_adrv9001_TxIqdmDuc_t_struct(HermesClient client, Adrv9001ProfileTypes.adrv9001_TxIqdmDuc_t data)
        {
            Int32 result = 0;


            client.Read(ref result);
            data.iqdmDucMode = (Adrv9001ProfileTypes.adrv9001_TxDpIqDmDucMode_e)result;


            client.Read(ref data.iqdmDev);


            client.Read(ref data.iqdmDevOffset);


            client.Read(ref data.iqdmScalar);


            client.Read(ref data.iqdmThreshold);


            read_adrv9001_NcoDpConfig_t_struct(client, data.iqdmNco);

        }
        /// <summary>
        /// Reads wideband interpolation before narrowband, the same Tx order the writer uses.
        /// </summary>
        private void read_adrv9001_TxDpProfile_t_struct(HermesClient client, Adrv9001ProfileTypes.adrv9001_TxDpProfile_t data)
        {
            read_adrv9001_TxPreProc_t_struct(client, data.txPreProc);


            read_adrv9001_TxWbIntTop_t_struct(client, data.txWbIntTop);


            read_adrv9001_TxNbIntTop_t_struct(client, data.txNbIntTop);


            read_adrv9001_TxIntTop_t_struct(client, data.txIntTop);


            read_adrv9001_TxIntTopFreqDevMap_t_struct(client, data.txIntTopFreqDevMap);


            read_adrv9001_TxIqdmDuc_t_struct(client, data.txIqdmDuc);

        }
        /// <summary>
        /// Reads sixteen scalar and enum fields, then the datapath profile and the SSI config.
        /// </summary>
        private void read_adrv9001_TxProfile_t_struct(HermesClient client, Adrv9001ProfileTypes.adrv9001_TxProfile_t data)
        {
            Int32 result = 0;


            client.Read(ref data.primarySigBandwidth_Hz);


            client.Read(ref data.txInputRate_Hz);


            client.Read(ref data.txInterfaceSampleRate_Hz);


            client.Read(ref data.txOffsetLo_kHz);


            client.Read(ref data.validDataDelay);


            client.Read(ref data.txBbf3dBCorner_kHz);


            client.Read(ref result);
            data.outputSignaling = (Adrv9001ProfileTypes.adrv9001_TxSignalType_e)result;


            client.Read(ref data.txPdBiasCurrent);


            client.Read(ref data.txPdGainEnable);


            client.Read(ref data.txPrePdRealPole_kHz);


            client.Read(ref data.txPostPdRealPole_kHz);


            client.Read(ref result);
            data.txBbfPower = (Adrv9001ProfileTypes.adrv9001_ComponentPowerLevel_e)result;


            client.Read(ref data.txExtLoopBackType);


            client.Read(ref data.txExtLoopBackForInitCal);


            client.Read(ref data.txPeakLoopBackPower);


            client.Read(ref data.frequencyDeviation_Hz);


            read_adrv9001_TxDpProfile_t_struct(client, data.txDpProfile);


            read_adrv9001_SsiConfig_t_struct(client, data.txSsiConfig);

        }
        /// <summary>
        /// Reads the mask and then exactly two Tx profiles.
        /// </summary>
        private void read_adrv9001_TxSettings_t_struct(HermesClient client, Adrv9001ProfileTypes.adrv9001_TxSettings_t data)
        {

            client.Read(ref data.txInitChannelMask);


            for (int i = 0; i < 2; i++) {
                read_adrv9001_TxProfile_t_struct(client, data.txProfile[i]);

            }

        }
        /// <summary>
        /// Reads five modulus values and then two DM modulus values.
        /// </summary>
        private void read_adrv9001_pllModulus_t_struct(HermesClient client, Adrv9001ProfileTypes.adrv9001_pllModulus_t data)
        {

            for (int i = 0; i < 5; i++) {
                client.Read(ref data.modulus[i]);

            }


            for (int i = 0; i < 2; i++) {
                client.Read(ref data.dmModulus[i]);

            }

        }
        /// <summary>
        /// Reads six fields, two of them enums, then the PLL modulus sub-record.
        /// </summary>
        private void read_adrv9001_DeviceSysConfig_t_struct(HermesClient client, Adrv9001ProfileTypes.adrv9001_DeviceSysConfig_t data)
        {
            Int32 result = 0;


            client.Read(ref result);
            data.duplexMode = (Adrv9001ProfileTypes.adrv9001_DuplexMode_e)result;


            client.Read(ref data.fhModeOn);


            client.Read(ref data.numDynamicProfile);


            client.Read(ref data.extMcsOn);


            client.Read(ref result);
            data.adcTypeMonitor = (Adrv9001ProfileTypes.adrv9001_AdcType_e)result;


            client.Read(ref data.pllLockTime_us);


            read_adrv9001_pllModulus_t_struct(client, data.pllModulus);

        }
        /// <summary>
        /// Reads the whole profile in the writer's top-level order: clocks, Rx, Tx, system config,
        /// filter buffer.
        /// </summary>
        private void read_adrv9001_Init_t_struct(HermesClient client, Adrv9001ProfileTypes.adrv9001_Init_t data)
        {
            read_adrv9001_ClockSettings_t_struct(client, data.clocks);


            read_adrv9001_RxSettings_t_struct(client, data.rx);


            read_adrv9001_TxSettings_t_struct(client, data.tx);


            read_adrv9001_DeviceSysConfig_t_struct(client, data.sysConfig);


            read_adrv9001_PfirBuffer_t_struct(client, data.pfirBuffer);

        }
        /// <summary>
        /// Reads three version numbers in major, minor, patch order.
        /// </summary>
        private void read_common_ApiVersion_t_struct(HermesClient client, common_ApiVersion_t data)
        {

            client.Read(ref data.major);


            client.Read(ref data.minor);


            client.Read(ref data.patch);

        }
        /// <summary>
        /// Reads major and then minor.
        /// </summary>
        private void read_adrv9001_SiliconVersion_t_struct(HermesClient client, adrv9001_SiliconVersion_t data)
        {

            client.Read(ref data.major);


            client.Read(ref data.minor);

        }
        /// <summary>
        /// Reads two power-down modes through the Int32 variable.
        /// </summary>
        private void read_adrv9001_ChannelPowerSavingCfg_t_struct(HermesClient client, adrv9001_ChannelPowerSavingCfg_t data)
        {
            Int32 result = 0;


            client.Read(ref result);
            data.channelDisabledPowerDownMode = (adrv9001_ChannelPowerDownMode_e)result;


            client.Read(ref result);
            data.gpioPinPowerDownMode = (adrv9001_ChannelPowerDownMode_e)result;

        }
        /// <summary>
        /// Reads eight fields, two of them enums, in the writer's order.
        /// </summary>
        private void read_adrv9001_SystemPowerSavingAndMonitorModeCfg_t_struct(HermesClient client, adrv9001_SystemPowerSavingAndMonitorModeCfg_t data)
        {
            Int32 result = 0;


            client.Read(ref result);
            data.powerDownMode = (adrv9001_SystemPowerDownMode_e)result;


            client.Read(ref data.initialBatterySaverDelay_us);


            client.Read(ref data.detectionTime_us);


            client.Read(ref data.sleepTime_us);


            client.Read(ref data.detectionFirst);


            client.Read(ref result);
            data.detectionMode = (adrv9001_MonitorDetectionMode_e)result;


            client.Read(ref data.detectionDataBufferEnable);


            client.Read(ref data.externalPllEnable);

        }
        /// <summary>
        /// Reads the mask and then all 14 vector entries.
        /// </summary>
        private void read_adrv9001_MonitorModeVectorCfg_t_struct(HermesClient client, adrv9001_MonitorModeVectorCfg_t data)
        {

            client.Read(ref data.vectorMask);


            for (int i = 0; i < 14; i++) {
                client.Read(ref data.vector[i]);

            }

        }
        /// <summary>
        /// Reads the four RSSI monitor settings in the writer's order.
        /// </summary>
        private void read_adrv9001_arm_MonitorModeRssiCfg_t_struct(HermesClient client, adrv9001_arm_MonitorModeRssiCfg_t data)
        {

            client.Read(ref data.numberOfMeasurementsToAverage);


            client.Read(ref data.measurementsStartPeriod_ms);


            client.Read(ref data.detectionThreshold_mdBFS);


            client.Read(ref data.measurementDuration_samples);

        }
        /// <summary>
        /// Reads four version numbers, then the build type as an Int32 cast to its enum.
        /// </summary>
        private void read_adrv9001_ArmVersion_t_struct(HermesClient client, adrv9001_ArmVersion_t data)
        {
            Int32 result = 0;


            client.Read(ref data.majorVer);


            client.Read(ref data.minorVer);


            client.Read(ref data.maintVer);


            client.Read(ref data.rcVer);


            client.Read(ref result);
            data.armBuildType = (adrv9001_ArmBuildType_e)result;

        }
        /// <summary>
        /// Reads the build checksum before the run checksum.
        /// </summary>
        private void read_adrv9001_Checksum_t_struct(HermesClient client, adrv9001_Checksum_t data)
        {

            client.Read(ref data.buildChecksum);


            client.Read(ref data.runChecksum);

        }
        /// <summary>
        /// Reads eight checksum pairs (firmware, five streams, device profile, ADC profile), then
        /// fwError and fwErrorCode, 18 values in all.
        /// </summary>
        private void read_adrv9001_ChecksumTable_t_struct(HermesClient client, adrv9001_ChecksumTable_t data)
        {
            read_adrv9001_Checksum_t_struct(client, data.fwCheckSums);


            for (int i = 0; i < 5; i++) {
                read_adrv9001_Checksum_t_struct(client, data.streamsCheckSum[i]);

            }


            read_adrv9001_Checksum_t_struct(client, data.deviceProfileCheckSum);


            read_adrv9001_Checksum_t_struct(client, data.adcProfilefwCheckSum);


            client.Read(ref data.fwError);


            client.Read(ref data.fwErrorCode);

        }
        /// <summary>
        /// Reads the 25 peak detector scalars and then the two crumb selectors, in the writer's
        /// exact order.
        /// </summary>
        private void read_adrv9001_PeakDetector_t_struct(HermesClient client, adrv9001_PeakDetector_t data)
        {
            Int32 result = 0;


            client.Read(ref data.agcUnderRangeLowInterval);


            client.Read(ref data.agcUnderRangeMidInterval);


            client.Read(ref data.agcUnderRangeHighInterval);


            client.Read(ref data.apdHighThresh);


            client.Read(ref data.apdLowThresh);


            client.Read(ref data.apdUpperThreshPeakExceededCount);


            client.Read(ref data.apdLowerThreshPeakExceededCount);


            client.Read(ref data.apdGainStepAttack);


            client.Read(ref data.apdGainStepRecovery);


            client.Read(ref data.enableHbOverload);


            client.Read(ref data.hbOverloadDurationCount);


            client.Read(ref data.hbOverloadThreshCount);


            client.Read(ref data.hbHighThresh);


            client.Read(ref data.hbUnderRangeLowThresh);


            client.Read(ref data.hbUnderRangeMidThresh);


            client.Read(ref data.hbUnderRangeHighThresh);


            client.Read(ref data.hbUpperThreshPeakExceededCount);


            client.Read(ref data.hbUnderRangeHighThreshExceededCount);


            client.Read(ref data.hbGainStepHighRecovery);


            client.Read(ref data.hbGainStepLowRecovery);


            client.Read(ref data.hbGainStepMidRecovery);


            client.Read(ref data.hbGainStepAttack);


            client.Read(ref data.hbOverloadPowerMode);


            client.Read(ref data.hbUnderRangeMidThreshExceededCount);


            client.Read(ref data.hbUnderRangeLowThreshExceededCount);


            client.Read(ref result);
            data.feedback_low_threshold_counter_exceeded = (adrv9001_GpioPinCrumbSel_e)result;


            client.Read(ref result);
            data.feedback_high_threshold_counter_exceeded = (adrv9001_GpioPinCrumbSel_e)result;

        }
        /// <summary>
        /// Reads thirteen power detector scalars, then two feedback selectors through the Int32
        /// variable.
        /// </summary>
        private void read_adrv9001_PowerDetector_t_struct(HermesClient client, adrv9001_PowerDetector_t data)
        {
            Int32 result = 0;


            client.Read(ref data.powerEnableMeasurement);


            client.Read(ref data.underRangeHighPowerThresh);


            client.Read(ref data.underRangeLowPowerThresh);


            client.Read(ref data.underRangeHighPowerGainStepRecovery);


            client.Read(ref data.underRangeLowPowerGainStepRecovery);


            client.Read(ref data.powerMeasurementDuration);


            client.Read(ref data.powerMeasurementDelay);


            client.Read(ref data.rxTddPowerMeasDuration);


            client.Read(ref data.rxTddPowerMeasDelay);


            client.Read(ref data.overRangeHighPowerThresh);


            client.Read(ref data.overRangeLowPowerThresh);


            client.Read(ref data.overRangeHighPowerGainStepAttack);


            client.Read(ref data.overRangeLowPowerGainStepAttack);


            client.Read(ref result);
            data.feedback_lowThreshold_gainChange = (adrv9001_GpioPinCrumbSel_e)result;


            client.Read(ref result);
            data.feedback_high_threshold_exceeded = (adrv9001_GpioPinCrumbSel_e)result;

        }
        /// <summary>
        /// Reads the three external LNA values.
        /// </summary>
        private void read_adrv9001_ExtLna_t_struct(HermesClient client, adrv9001_ExtLna_t data)
        {

            client.Read(ref data.gpio);


            client.Read(ref data.powerDown);


            client.Read(ref data.settlingDelay);

        }
        /// <summary>
        /// Reads the thirteen AGC fields, max gain index before min, then the power, peak and LNA
        /// sub-records.
        /// </summary>
        private void read_adrv9001_GainControlCfg_t_struct(HermesClient client, adrv9001_GainControlCfg_t data)
        {
            Int32 result = 0;


            client.Read(ref data.peakWaitTime);


            client.Read(ref data.maxGainIndex);


            client.Read(ref data.minGainIndex);


            client.Read(ref data.gainUpdateCounter);


            client.Read(ref data.attackDelay_us);


            client.Read(ref data.slowLoopSettlingDelay);


            client.Read(ref data.lowThreshPreventGainInc);


            client.Read(ref data.changeGainIfThreshHigh);


            client.Read(ref result);
            data.agcMode = (adrv9001_RxGainControlDetectionMode_e)result;


            client.Read(ref data.resetOnRxon);


            client.Read(ref data.resetOnRxonGainIndex);


            client.Read(ref data.enableSyncPulseForGainCounter);


            client.Read(ref data.enableFastRecoveryLoop);


            read_adrv9001_PowerDetector_t_struct(client, data.power);


            read_adrv9001_PeakDetector_t_struct(client, data.peak);


            read_adrv9001_ExtLna_t_struct(client, data.extLna);

        }
        /// <summary>
        /// Reads min and max gain index, the two step sizes, then the two pins as enums.
        /// </summary>
        private void read_adrv9001_RxGainControlPinCfg_t_struct(HermesClient client, adrv9001_RxGainControlPinCfg_t data)
        {
            Int32 result = 0;


            client.Read(ref data.minGainIndex);


            client.Read(ref data.maxGainIndex);


            client.Read(ref data.incrementStepSize);


            client.Read(ref data.decrementStepSize);


            client.Read(ref result);
            data.incrementPin = (adrv9001_GpioPin_e)result;


            client.Read(ref result);
            data.decrementPin = (adrv9001_GpioPin_e)result;

        }
        /// <summary>
        /// Reads the system mask, the two channel masks, then the calibration mode.
        /// </summary>
        private void read_adrv9001_InitCals_t_struct(HermesClient client, adrv9001_InitCals_t data)
        {
            Int32 result = 0;


            client.Read(ref data.sysInitCalMask);


            for (int i = 0; i < 2; i++) {
                client.Read(ref data.chanInitCalMask[i]);

            }


            client.Read(ref result);
            data.calMode = (adrv9001_InitCalMode_e)result;

        }
        /// <summary>
        /// Reads the two per-channel tracking masks.
        /// </summary>
        private void read_adrv9001_TrackingCals_t_struct(HermesClient client, adrv9001_TrackingCals_t data)
        {

            for (int i = 0; i < 2; i++) {
                client.Read(ref data.chanTrackingCalMask[i]);

            }

        }
        /// <summary>
        /// Reads four interrupt values: status, mask, active sources, saved IRQ mask.
        /// </summary>
        private void read_adrv9001_gpIntStatus_t_struct(HermesClient client, adrv9001_gpIntStatus_t data)
        {

            client.Read(ref data.gpIntStatus);


            client.Read(ref data.gpIntMask);


            client.Read(ref data.gpIntActiveSources);


            client.Read(ref data.gpIntSaveIrqMask);

        }
        /// <summary>
        /// Reads a single mask value.
        /// </summary>
        private void read_adrv9001_gpMaskArray_t_struct(HermesClient client, adrv9001_gpMaskArray_t data)
        {

            client.Read(ref data.gpIntMask);

        }
        /// <summary>
        /// Reads pin, polarity and master, each as an Int32 cast to its enum. Every GPIO-bearing
        /// reader calls this one.
        /// </summary>
        private void read_adrv9001_GpioCfg_t_struct(HermesClient client, adrv9001_GpioCfg_t data)
        {
            Int32 result = 0;


            client.Read(ref result);
            data.pin = (adrv9001_GpioPin_e)result;


            client.Read(ref result);
            data.polarity = (adrv9001_GpioPolarity_e)result;


            client.Read(ref result);
            data.master = (adrv9001_GpioMaster_e)result;

        }
        /// <summary>
        /// Reads three enums, then the carrier frequency and the intermediate frequency.
        /// </summary>
        private void read_adrv9001_Carrier_t_struct(HermesClient client, adrv9001_Carrier_t data)
        {
            Int32 result = 0;


            client.Read(ref result);
            data.pllCalibration = (adrv9001_PllCalibration_e)result;


            client.Read(ref result);
            data.loGenOptimization = (adrv9001_LoGenOptimization_e)result;


            client.Read(ref result);
            data.pllPower = (adrv9001_PllPower_e)result;


            client.Read(ref data.carrierFrequency_Hz);


            client.Read(ref data.intermediateFrequency_Hz);

        }
        /// <summary>
        /// Reads three state enums, then a 2x2 channelStates grid filled row by row: [0,0], [0,1],
        /// [1,0], [1,1]. That is seven Int32 values, and the nesting order of the loops decides
        /// which wire value lands in which cell.
        /// </summary>
        private void read_adrv9001_RadioState_t_struct(HermesClient client, adrv9001_RadioState_t data)
        {
            Int32 result = 0;


            client.Read(ref result);
            data.systemState = (adrv9001_ArmSystemStates_e)result;


            client.Read(ref result);
            data.monitorModeState = (adrv9001_ArmMonitorModeStates_e)result;


            client.Read(ref result);
            data.bootState = (adrv9001_ArmBootStates_e)result;


            for (int i = 0; i < 2; i++) {
                for (int j = 0; j < 2; j++) {
                    // Reuses the same Int32 for every cell, so each cell is cast right after its
                    // own Read.
                    client.Read(ref result);
                    data.channelStates[i, j] = (adrv9001_ChannelState_e)result;
                }

            }

        }
        /// <summary>
        /// Reads the five enablement delays in the writer's order.
        /// </summary>
        private void read_adrv9001_ChannelEnablementDelays_t_struct(HermesClient client, adrv9001_ChannelEnablementDelays_t data)
        {

            client.Read(ref data.riseToOnDelay);


            client.Read(ref data.riseToAnalogOnDelay);


            client.Read(ref data.fallToOffDelay);


            client.Read(ref data.guardDelay);


            client.Read(ref data.holdDelay);

        }
        /// <summary>
        /// Reads one gain table row as five values.
        /// </summary>
        private void read_adrv9001_RxGainTableRow_t_struct(HermesClient client, adrv9001_RxGainTableRow_t data)
        {

            client.Read(ref data.rxFeGain);


            client.Read(ref data.extControl);


            client.Read(ref data.adcTiaGain);


            client.Read(ref data.digGain);


            client.Read(ref data.phaseOffset);

        }
        /// <summary>
        /// Reads the power in mdB, then the linear power as a mantissa followed by an exponent.
        /// </summary>
        private void read_adrv9001_RxRssiStatus_t_struct(HermesClient client, adrv9001_RxRssiStatus_t data)
        {

            client.Read(ref data.power_mdB);


            client.Read(ref data.linearPower_mantissa);


            client.Read(ref data.linearPower_exponent);

        }
        /// <summary>
        /// Reads four enums in the writer's order: timing, mode, table type, gain.
        /// </summary>
        private void read_adrv9001_RxInterfaceGainCtrl_t_struct(HermesClient client, adrv9001_RxInterfaceGainCtrl_t data)
        {
            Int32 result = 0;


            client.Read(ref result);
            data.updateInstance = (adrv9001_RxInterfaceGainUpdateTiming_e)result;


            client.Read(ref result);
            data.controlMode = (adrv9001_RxInterfaceGainCtrlMode_e)result;


            client.Read(ref result);
            data.gainTableType = (adrv9001_RxGainTableType_e)result;


            client.Read(ref result);
            data.gain = (adrv9001_RxInterfaceGain_e)result;

        }
        /// <summary>
        /// Reads the switch mode, then the nested GPIO config.
        /// </summary>
        private void read_adrv9001_AdcSwitchCfg_t_struct(HermesClient client, adrv9001_AdcSwitchCfg_t data)
        {
            Int32 result = 0;


            client.Read(ref result);
            data.adcSwitchMode = (adrv9001_AdcTypeSwitchMode_e)result;


            read_adrv9001_GpioCfg_t_struct(client, data.adcSwitchGpio);

        }
        /// <summary>
        /// Reads four stream version numbers, with the build number last.
        /// </summary>
        private void read_adrv9001_StreamVersion_t_struct(HermesClient client, adrv9001_StreamVersion_t data)
        {

            client.Read(ref data.majorVer);


            client.Read(ref data.minorVer);


            client.Read(ref data.maintVer);


            client.Read(ref data.buildVer);

        }
        /// <summary>
        /// Reads the disable flag, then the step size and the mode enums.
        /// </summary>
        private void read_adrv9001_TxAttenuationConfig_t_struct(HermesClient client, adrv9001_TxAttenuationConfig_t data)
        {
            Int32 result = 0;


            client.Read(ref data.disableTxOnPllUnlock);


            client.Read(ref result);
            data.txAttenStepSize = (adrv9001_TxAttenStepSize_e)result;


            client.Read(ref result);
            data.attenMode = (adrv9001_TxAttenuationControlMode_e)result;

        }
        /// <summary>
        /// Reads the three row fields, including Reserve.
        /// </summary>
        private void read_adrv9001_TxAttenTableRow_t_struct(HermesClient client, adrv9001_TxAttenTableRow_t data)
        {

            client.Read(ref data.txAttenMult);


            client.Read(ref data.txAttenHp);


            client.Read(ref data.Reserve);

        }
        /// <summary>
        /// Reads thirteen PA protection fields, then the input selection enum.
        /// </summary>
        private void read_adrv9001_TxPaProtectCfg_t_struct(HermesClient client, adrv9001_TxPaProtectCfg_t data)
        {
            Int32 result = 0;


            client.Read(ref data.avgDuration);


            client.Read(ref data.peakDuration);


            client.Read(ref data.txAttenStep);


            client.Read(ref data.gainStepDownEn);


            client.Read(ref data.powerThreshold);


            client.Read(ref data.peakThreshold);


            client.Read(ref data.peakCount);


            client.Read(ref data.rampStepDuration);


            client.Read(ref data.rampStepSize);


            client.Read(ref data.rampMaxAtten);


            client.Read(ref data.avgPowerEnable);


            client.Read(ref data.peakPowerEnable);


            client.Read(ref data.avgPeakRatioEnable);


            client.Read(ref result);
            data.inputSel = (adrv9001_PaProtectionInputSel_e)result;

        }
        /// <summary>
        /// Reads the two flags, the table select, the slew offset and the statistics mode.
        /// </summary>
        private void read_adrv9001_SlewRateLimiterCfg_t_struct(HermesClient client, adrv9001_SlewRateLimiterCfg_t data)
        {
            Int32 result = 0;


            client.Read(ref data.srlEnable);


            client.Read(ref data.srlStatisticsEnable);


            client.Read(ref result);
            data.srlTableSelect = (adrv9001_SrlTableSel_e)result;


            client.Read(ref data.srlSlewOffset);


            client.Read(ref result);
            data.srlStatisticsMode = (adrv9001_SrlStatisticsMode_e)result;

        }
        /// <summary>
        /// Reads ten control fields, then all 256 LUT entries into the existing array.
        /// </summary>
        private void read_adrv9001_PaRampCfg_t_struct(HermesClient client, adrv9001_PaRampCfg_t data)
        {
            Int32 result = 0;


            client.Read(ref data.enable);


            client.Read(ref data.gpioTriggerSelect);


            client.Read(ref data.rampClock_kHz);


            client.Read(ref data.triggerDelayRise);


            client.Read(ref data.triggerDelayFall);


            client.Read(ref result);
            data.gpioSource = (adrv9001_GpioPin_e)result;


            client.Read(ref data.upEndIndex);


            client.Read(ref data.asymmetricRamp);


            client.Read(ref data.downEndIndex);


            client.Read(ref result);
            data.auxDacChannelSelect = (adrv9001_AuxDac_e)result;


            for (int i = 0; i < 256; i++) {
                client.Read(ref data.paRampLUT[i]);

            }

        }
        /// <summary>
        /// Reads the step size, then both pin enums.
        /// </summary>
        private void read_adrv9001_TxAttenuationPinControlCfg_t_struct(HermesClient client, adrv9001_TxAttenuationPinControlCfg_t data)
        {
            Int32 result = 0;


            client.Read(ref data.stepSize_mdB);


            client.Read(ref result);
            data.incrementPin = (adrv9001_GpioPin_e)result;


            client.Read(ref result);
            data.decrementPin = (adrv9001_GpioPin_e)result;

        }
        /// <summary>
        /// Reads the enable flag, three enums, the tap-order flag, four tap orders and the pre-LUT
        /// scale.
        /// </summary>
        private void read_adrv9001_DpdInitCfg_t_struct(HermesClient client, adrv9001_DpdInitCfg_t data)
        {
            Int32 result = 0;


            client.Read(ref data.enable);


            client.Read(ref result);
            data.amplifierType = (adrv9001_DpdAmplifier_e)result;


            client.Read(ref result);
            data.lutSize = (adrv9001_DpdLutSize_e)result;


            client.Read(ref result);
            data.model = (adrv9001_DpdModel_e)result;


            client.Read(ref data.changeModelTapOrders);


            for (int i = 0; i < 4; i++) {
                client.Read(ref data.modelOrdersForEachTap[i]);

            }


            client.Read(ref data.preLutScale);

        }
        /// <summary>
        /// Reads the nine two-element delay arrays grouped by field, Rx before Tx, 18 values in
        /// all.
        /// </summary>
        private void read_adrv9001_SsiCalibrationCfg_t_struct(HermesClient client, adrv9001_SsiCalibrationCfg_t data)
        {

            for (int i = 0; i < 2; i++) {
                client.Read(ref data.rxClkDelay[i]);

            }


            for (int i = 0; i < 2; i++) {
                client.Read(ref data.rxStrobeDelay[i]);

            }


            for (int i = 0; i < 2; i++) {
                client.Read(ref data.rxIDataDelay[i]);

            }


            for (int i = 0; i < 2; i++) {
                client.Read(ref data.rxQDataDelay[i]);

            }


            for (int i = 0; i < 2; i++) {
                client.Read(ref data.txClkDelay[i]);

            }


            for (int i = 0; i < 2; i++) {
                client.Read(ref data.txRefClkDelay[i]);

            }


            for (int i = 0; i < 2; i++) {
                client.Read(ref data.txStrobeDelay[i]);

            }


            for (int i = 0; i < 2; i++) {
                client.Read(ref data.txIDataDelay[i]);

            }


            for (int i = 0; i < 2; i++) {
                client.Read(ref data.txQDataDelay[i]);

            }

        }
        /// <summary>
        /// Reads the hopping mode, the scalar limits and the GPIO configs. As in the writer, all
        /// six table index and all three gain select configs are read whatever the pin counts say.
        /// </summary>
        private void read_adrv9001_FhCfg_t_struct(HermesClient client, adrv9001_FhCfg_t data)
        {
            Int32 result = 0;


            client.Read(ref result);
            data.mode = (adrv9001_FhMode_e)result;


            client.Read(ref data.channelMaskHopPin);


            client.Read(ref data.tableIndexByPin);


            client.Read(ref data.gainSetupByPin);


            client.Read(ref data.minRxGainIndex);


            client.Read(ref data.maxRxGainIndex);


            client.Read(ref data.minTxAtten_mdB);


            client.Read(ref data.maxTxAtten_mdB);


            client.Read(ref data.minOperatingFrequency_Hz);


            client.Read(ref data.maxOperatingFrequency_Hz);


            read_adrv9001_GpioCfg_t_struct(client, data.hopSignalGpioConfig);


            client.Read(ref data.numTableIndexPins);


            for (int i = 0; i < 6; i++) {
                read_adrv9001_GpioCfg_t_struct(client, data.tableIndexGpioConfig[i]);

            }


            client.Read(ref data.numGainCtrlPins);


            for (int i = 0; i < 3; i++) {
                read_adrv9001_GpioCfg_t_struct(client, data.gainSelectGpioConfig[i]);

            }


            read_adrv9001_GpioCfg_t_struct(client, data.hopTableSwitchGpioConfig);

        }
        /// <summary>
        /// Reads the nine DPD settings in the writer's order.
        /// </summary>
        private void read_adrv9001_DpdCfg_t_struct(HermesClient client, adrv9001_DpdCfg_t data)
        {

            client.Read(ref data.numberOfSamples);


            client.Read(ref data.outlierRemovalEnable);


            client.Read(ref data.outlierRemovalThreshold);


            client.Read(ref data.additionalPowerScale);


            client.Read(ref data.rxTxNormalizationLowerThreshold);


            client.Read(ref data.rxTxNormalizationUpperThreshold);


            client.Read(ref data.immediateLutSwitching);


            client.Read(ref data.useSpecialFrame);


            client.Read(ref data.resetLuts);

        }
        /// <summary>
        /// Reads four status flags: data error, FIFO full, FIFO empty, strobe align error.
        /// </summary>
        private void read_adrv9001_TxSsiTestModeStatus_t_struct(HermesClient client, adrv9001_TxSsiTestModeStatus_t data)
        {

            client.Read(ref data.dataError);


            client.Read(ref data.fifoFull);


            client.Read(ref data.fifoEmpty);


            client.Read(ref data.strobeAlignError);

        }
        /// <summary>
        /// Reads the four hop frame fields in the writer's order.
        /// </summary>
        private void read_adrv9001_FhHopFrame_t_struct(HermesClient client, adrv9001_FhHopFrame_t data)
        {

            client.Read(ref data.hopFrequencyHz);


            client.Read(ref data.rxOffsetFrequencyHz);


            client.Read(ref data.rxGainIndex);


            client.Read(ref data.txAttenuation_mdB);

        }
        /// <summary>
        /// Reads both counts, then all 64 band frequencies and all 4 masks.
        /// </summary>
        private void read_adrv9001_FhCalibrationCfg_t_struct(HermesClient client, adrv9001_FhCalibrationCfg_t data)
        {

            client.Read(ref data.numBands);


            client.Read(ref data.numGains);


            for (int i = 0; i < 64; i++) {
                client.Read(ref data.bandFreqList[i]);

            }


            for (int i = 0; i < 4; i++) {
                client.Read(ref data.bandMaskList[i]);

            }

        }

    }
}
