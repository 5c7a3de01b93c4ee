/*
 * Sends advanced-SPI commands to the FPGA device through a shared Hermes client, and holds the
 * helpers that turn configuration objects into an ordered stream of values or fill them back from
 * one. Each command locks the client, builds an invocation header, writes its arguments, performs
 * the request and reads an int result. Outside the lock it then logs the call and hands the result
 * to HandleServerResult before returning it. The write_ helpers walk nested configuration types
 * depth first, writing scalars in declaration order, enums as int and fixed-size arrays through
 * counted loops, and the read_ helpers consume the same order. No field is named in the stream, so
 * the call order inside each helper is the layout, and a writer and its matching reader must
 * change together.
 */
using System.Diagnostics.CodeAnalysis;
using DortaTor.EvalClient.Adrv9001;
using DortaTor.EvalClient.Adrv9001ProfileTypes;
using DortaTor.EvalClient.Common;
using DortaTor.Hermes;
using DortaTor.Hermes.Extensions;
using DortaTor.Hermes.Serial;
using DortaTor.Peitho;
using DortaTor.Peitho.Raldaren.Common;



namespace DortaTor.EvalClient.Fpga9001
{
    /// <summary>
    /// Command set tied to an execution context; the class is not partial and declares no fields,
    /// so client, Transport, Logger and HandleServerResult used below all come from the FeatureSet
    /// base.
    /// </summary>
    public class fpga9001_axiadvspi : FeatureSet
    {
        #region Constructor
        /// <summary>
        /// Only forwards the context to the base constructor; this class keeps no state of its own.
        /// </summary>
        public fpga9001_axiadvspi(ExecutionContextBase executionContext) : base(executionContext)
        {
        }
        #endregion

        #region Properties required by Execution Context
        
        /// <summary>
        /// Name under which this feature set is registered with the execution context; the
        /// interpolated string has no placeholders, so the value is the same for every instance.
        /// </summary>
        public string ContextVariableName => $@"fpga9001";
        /// <summary>
        /// Type name that goes with ContextVariableName; being static, it can be read without
        /// creating an instance.
        /// </summary>
        public static string ContextVariableType => @"raldaren_fpga9001_Device_t";
        #endregion

        #region Commands
        
        /// <summary>
        /// Sends the SPI configuration for one slave select and returns the int status from the
        /// remote side. advSpiCfg may be null: a flag written first tells the receiver whether
        /// config fields follow. The status is returned even after HandleServerResult has seen it,
        /// so callers get the raw code in every case where that call returns normally.
        /// </summary>
        public int Configure(fpga9001_AxiAdvSpiConfig_t advSpiCfg, byte slaveSelect)
        {
            // Starts at 0 and stays 0 only until the response is read into it below.
            var returnValue = default(int);

            // The client holds one message buffer shared by every command, so the lock keeps this
            // call's header, arguments and response from interleaving with another thread's call.
            lock (client)
            {
                // Starts a new invocation message; the third argument is 0x1 here and 0x2 in
                // SelectAllChips, and the same number is passed to LogEntry after the call.
                client.BuildHeader(ErpcMessageType.kInvocationMessage, 0x1e, 0x1);
                // Null is encoded as a leading boolean rather than skipped: true means no config
                // follows, false means the eight AxiAdvSpiConfig fields follow. Example: a null
                // config sends true then slaveSelect (two values); a real config sends false,
                // eight fields, then slaveSelect (ten values).
                if (advSpiCfg is null)
                {
                    client.Write(true);
                }
                else
                {
                    client.Write(false);
                    write_fpga9001_AxiAdvSpiConfig_t_struct(client, advSpiCfg);
                }

                // slaveSelect is written after the optional config in both branches, so its
                // position in the stream depends on the flag written above.
                client.Write(slaveSelect);
                // Sends the buffered message over Transport; the result is read from the client
                // only after this returns, and still under the lock so another call cannot
                // overwrite the response first.
                client.PerformRequest(Transport, true);
                client.Read(ref returnValue);

            }
            // Runs after the lock is released, so logging does not hold up other callers; the
            // null-conditional skips logging when no Logger is set. The log gets the arguments as
            // passed, including a null config.
            Logger?.RecordLogEntry(new LogEntry(this, 1, advSpiCfg, slaveSelect));
            // Called after logging, so the call is recorded before the returned status is acted
            // on.
            HandleServerResult(returnValue);
            return returnValue;
        }

        /// <summary>
        /// Sends one byte to the remote side and returns its int status; it follows the same lock,
        /// header, write, request, read, log and handle sequence as Configure, with no
        /// optional-argument flag.
        /// </summary>
        public int SelectAllChips(byte enable)
        {
            var returnValue = default(int);

            lock (client)
            {
                client.BuildHeader(ErpcMessageType.kInvocationMessage, 0x1e, 0x2);
                client.Write(enable);
                client.PerformRequest(Transport, true);
                client.Read(ref returnValue);

            }
            // Log id 2 matches the 0x2 used in the header of this command.
            Logger?.RecordLogEntry(new LogEntry(this, 2, enable));
            HandleServerResult(returnValue);
            return returnValue;
        }

            #endregion
        #region Data Serializers
        /// <summary>
        /// Writes four header values, then exactly 128 coefficients whatever numCoeff says;
        /// example: numCoeff of 32 still sends 128 coefficient values. coefficients must hold at
        /// least 128 entries or the loop fails on the index, and entries past 128 are never sent.
        /// </summary>
        private void write_adrv9001_PfirWbNbBuffer_t_struct(HermesClient client, adrv9001_PfirWbNbBuffer_t data)
        {
            client.Write(data.numCoeff);
            client.Write((int)data.symmetricSel);
            client.Write((int)data.tapsSel);
            client.Write((int)data.gainSel);
            // The fixed bound of 128 is part of the layout; changing it shifts every value written
            // after this buffer.
            for(var coefficientsIndex = 0U; coefficientsIndex < 128U; coefficientsIndex++)
            {
                client.Write(data.coefficients[coefficientsIndex]);
            }
        }

        /// <summary>
        /// Same shape as the wide/narrow buffer (numCoeff, symmetry, taps, gain, 128 coefficients),
        /// except taps is written with its own type instead of being cast to int.
        /// </summary>
        private void write_adrv9001_PfirPulseBuffer_t_struct(HermesClient client, adrv9001_PfirPulseBuffer_t data)
        {
            client.Write(data.numCoeff);
            client.Write((int)data.symmetricSel);
            client.Write(data.taps);
            client.Write((int)data.gainSel);
            for(var coefficientsIndex = 0U; coefficientsIndex < 128U; coefficientsIndex++)
            {
                client.Write(data.coefficients[coefficientsIndex]);
            }
        }

        /// <summary>
        /// Writes numCoeff followed by a fixed 21 coefficients, 22 values in all; coefficients
        /// needs at least 21 entries.
        /// </summary>
        private void write_adrv9001_PfirMag21Buffer_t_struct(HermesClient client, adrv9001_PfirMag21Buffer_t data)
        {
            client.Write(data.numCoeff);
            for(var coefficientsIndex = 0U; coefficientsIndex < 21U; coefficientsIndex++)
            {
                client.Write(data.coefficients[coefficientsIndex]);
            }
        }

        /// <summary>
        /// Writes numCoeff followed by a fixed 13 coefficients, 14 values in all; coefficients
        /// needs at least 13 entries.
        /// </summary>
        private void write_adrv9001_PfirMag13Buffer_t_struct(HermesClient client, adrv9001_PfirMag13Buffer_t data)
        {
            client.Write(data.numCoeff);
            for(var coefficientsIndex = 0U; coefficientsIndex < 13U; coefficientsIndex++)
            {
                client.Write(data.coefficients[coefficientsIndex]);
            }
        }

        /// <summary>
        /// Writes the whole filter set in a fixed order: 8 wide/narrow buffers, 2 pulse buffers, 12
        /// Mag21 buffers from six 2-element arrays, 2 single Mag21 buffers, then 4 Mag13 buffers.
        /// That is 8×128 + 2×128 = 1280 wide coefficients, 14×21 = 294 and 4×13 = 52 short ones,
        /// plus each buffer's own header values.
        /// </summary>
        private void write_adrv9001_PfirBuffer_t_struct(HermesClient client, adrv9001_PfirBuffer_t data)
        {
            write_adrv9001_PfirWbNbBuffer_t_struct(client, data.pfirRxWbNbChFilterCoeff_A);
            write_adrv9001_PfirWbNbBuffer_t_struct(client, data.pfirRxWbNbChFilterCoeff_B);
            write_adrv9001_PfirWbNbBuffer_t_struct(client, data.pfirRxWbNbChFilterCoeff_C);
            write_adrv9001_PfirWbNbBuffer_t_struct(client, data.pfirRxWbNbChFilterCoeff_D);
            write_adrv9001_PfirWbNbBuffer_t_struct(client, data.pfirTxWbNbPulShpCoeff_A);
            write_adrv9001_PfirWbNbBuffer_t_struct(client, data.pfirTxWbNbPulShpCoeff_B);
            write_adrv9001_PfirWbNbBuffer_t_struct(client, data.pfirTxWbNbPulShpCoeff_C);
            write_adrv9001_PfirWbNbBuffer_t_struct(client, data.pfirTxWbNbPulShpCoeff_D);
            // Each of the arrays walked here must have at least two elements; only indexes 0 and 1
            // are written.
            for(var pfirRxNbPulShpIndex = 0U; pfirRxNbPulShpIndex < 2U; pfirRxNbPulShpIndex++)
            {
                write_adrv9001_PfirPulseBuffer_t_struct(client, data.pfirRxNbPulShp[pfirRxNbPulShpIndex]);
            }
            // The six Mag21 arrays below are written array by array (both entries of one array
            // before the next), not interleaved by index.
            for(var pfirRxMagLowTiaLowSRHpIndex = 0U; pfirRxMagLowTiaLowSRHpIndex < 2U; pfirRxMagLowTiaLowSRHpIndex++)
            {
                write_adrv9001_PfirMag21Buffer_t_struct(client, data.pfirRxMagLowTiaLowSRHp[pfirRxMagLowTiaLowSRHpIndex]);
            }
            for(var pfirRxMagLowTiaHighSRHpIndex = 0U; pfirRxMagLowTiaHighSRHpIndex < 2U; pfirRxMagLowTiaHighSRHpIndex++)
            {
                write_adrv9001_PfirMag21Buffer_t_struct(client, data.pfirRxMagLowTiaHighSRHp[pfirRxMagLowTiaHighSRHpIndex]);
            }
            for(var pfirRxMagHighTiaHighSRHpIndex = 0U; pfirRxMagHighTiaHighSRHpIndex < 2U; pfirRxMagHighTiaHighSRHpIndex++)
            {
                write_adrv9001_PfirMag21Buffer_t_struct(client, data.pfirRxMagHighTiaHighSRHp[pfirRxMagHighTiaHighSRHpIndex]);
            }
            for(var pfirRxMagLowTiaLowSRLpIndex = 0U; pfirRxMagLowTiaLowSRLpIndex < 2U; pfirRxMagLowTiaLowSRLpIndex++)
            {
                write_adrv9001_PfirMag21Buffer_t_struct(client, data.pfirRxMagLowTiaLowSRLp[pfirRxMagLowTiaLowSRLpIndex]);
            }
            for(var pfirRxMagLowTiaHighSRLpIndex = 0U; pfirRxMagLowTiaHighSRLpIndex < 2U; pfirRxMagLowTiaHighSRLpIndex++)
            {
                write_adrv9001_PfirMag21Buffer_t_struct(client, data.pfirRxMagLowTiaHighSRLp[pfirRxMagLowTiaHighSRLpIndex]);
            }
            for(var pfirRxMagHighTiaHighSRLpIndex = 0U; pfirRxMagHighTiaHighSRLpIndex < 2U; pfirRxMagHighTiaHighSRLpIndex++)
            {
                write_adrv9001_PfirMag21Buffer_t_struct(client, data.pfirRxMagHighTiaHighSRLp[pfirRxMagHighTiaHighSRLpIndex]);
            }
            // The two single Tx Mag21 buffers come after all twelve array-based Mag21 buffers and
            // before the Mag13 arrays.
            write_adrv9001_PfirMag21Buffer_t_struct(client, data.pfirTxMagComp1);
            write_adrv9001_PfirMag21Buffer_t_struct(client, data.pfirTxMagComp2);
            // Tx Mag13 pair is written before the Rx Mag13 pair, the opposite order from the
            // Rx-before-Tx order of the Mag21 arrays above.
            for(var pfirTxMagCompNbIndex = 0U; pfirTxMagCompNbIndex < 2U; pfirTxMagCompNbIndex++)
            {
                write_adrv9001_PfirMag13Buffer_t_struct(client, data.pfirTxMagCompNb[pfirTxMagCompNbIndex]);
            }
            for(var pfirRxMagCompNbIndex = 0U; pfirRxMagCompNbIndex < 2U; pfirRxMagCompNbIndex++)
            {
                write_adrv9001_PfirMag13Buffer_t_struct(client, data.pfirRxMagCompNb[pfirRxMagCompNbIndex]);
            }
        }

        /// <summary>
        /// Writes 32 values in a fixed order; enum-typed settings go out as int and the rest in
        /// their own types, so changing a field's type changes how many bytes it takes in the
        /// stream.
        /// </summary>
        private void write_adrv9001_ClockSettings_t_struct(HermesClient client, adrv9001_ClockSettings_t data)
        {
            client.Write(data.deviceClock_kHz);
            client.Write(data.clkPllVcoFreq_daHz);
            client.Write((int)data.clkPllHsDiv);
            client.Write((int)data.clkPllMode);
            client.Write((int)data.clk1105Div);
            client.Write((int)data.armClkDiv);
            client.Write(data.armPowerSavingClkDiv);
            client.Write(data.refClockOutEnable);
            client.Write((int)data.auxPllPower);
            client.Write((int)data.clkPllPower);
            client.Write(data.padRefClkDrv);
            client.Write(data.extLo1OutFreq_kHz);
            client.Write(data.extLo2OutFreq_kHz);
            client.Write((int)data.rfPll1LoMode);
            client.Write((int)data.rfPll2LoMode);
            client.Write((int)data.ext1LoType);
            client.Write((int)data.ext2LoType);
            client.Write((int)data.rx1RfInputSel);
            client.Write((int)data.rx2RfInputSel);
            client.Write(data.extLo1Divider);
            client.Write(data.extLo2Divider);
            client.Write((int)data.rfPllPhaseSyncMode);
            client.Write((int)data.rx1LoSelect);
            client.Write((int)data.rx2LoSelect);
            client.Write((int)data.tx1LoSelect);
            client.Write((int)data.tx2LoSelect);
            client.Write((int)data.rx1LoDivMode);
            client.Write((int)data.rx2LoDivMode);
            client.Write((int)data.tx1LoDivMode);
            client.Write((int)data.tx2LoDivMode);
            client.Write((int)data.loGen1Select);
            client.Write((int)data.loGen2Select);
        }

        /// <summary>
        /// Writes ten values: the SCIC enable, divide factor and low-ripple flag, then seven
        /// decimator enables in the order listed.
        /// </summary>
        private void write_adrv9001_RxNbDecTop_t_struct(HermesClient client, adrv9001_RxNbDecTop_t data)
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
        /// Writes six enables for the wide-band decimation blocks, ending with the low-pass filter
        /// enable.
        /// </summary>
        private void write_adrv9001_RxWbDecTop_t_struct(HermesClient client, adrv9001_RxWbDecTop_t data)
        {
            client.Write(data.decBy2Blk25En);
            client.Write(data.decBy2Blk27En);
            client.Write(data.decBy2Blk29En);
            client.Write(data.decBy2Blk31En);
            client.Write(data.decBy2Blk33En);
            client.Write(data.wbLpfBlk33p1En);
        }

        /// <summary>
        /// Writes five decimator enables in the order listed.
        /// </summary>
        private void write_adrv9001_RxDecTop_t_struct(HermesClient client, adrv9001_RxDecTop_t data)
        {
            client.Write(data.decBy3Blk15En);
            client.Write(data.decBy2Hb3Blk17p1En);
            client.Write(data.decBy2Hb4Blk17p2En);
            client.Write(data.decBy2Hb5Blk19p1En);
            client.Write(data.decBy2Hb6Blk19p2En);
        }

        private void write_adrv9001_RxSincHbTop_t_struct(HermesClient client, adrv9001_RxSincHbTop_t data)
        {
            client.Write((int)data.sincGainMux);
            client.Write((int)data.sincMux);
            client.Write((int)data.hbMux);
            client.Write(data.isGainCompEnabled);
            // Both gain arrays must hold at least six entries; the gains are written even when
            // isGainCompEnabled is false, so the layout does not depend on the flag.
            for(var gainComp9GainIIndex = 0U; gainComp9GainIIndex < 6U; gainComp9GainIIndex++)
            {
                client.Write(data.gainComp9GainI[gainComp9GainIIndex]);
            }
            for(var gainComp9GainQIndex = 0U; gainComp9GainQIndex < 6U; gainComp9GainQIndex++)
            {
                client.Write(data.gainComp9GainQ[gainComp9GainQIndex]);
            }
        }

        /// <summary>
        /// Writes the enable flag followed by two enums as int, three values in all.
        /// </summary>
        private void write_adrv9001_RxDpInFifoConfig_t_struct(HermesClient client, adrv9001_RxDpInFifoConfig_t data)
        {
            client.Write(data.dpInFifoEn);
            client.Write((int)data.dpInFifoMode);
            client.Write((int)data.dpInFifoTestDataSel);
        }

        /// <summary>
        /// Shared by the Rx narrow-band NCO and the Tx IQDM block, so a change here changes both
        /// layouts.
        /// </summary>
        private void write_adrv9001_NcoDpConfig_t_struct(HermesClient client, adrv9001_NcoDpConfig_t data)
        {
            client.Write(data.freq);
            client.Write(data.sampleFreq);
            client.Write(data.phase);
            client.Write(data.realOut);
        }

        /// <summary>
        /// The enable flag is written before the nested NCO settings, and those settings are sent
        /// whether the NCO is enabled or not.
        /// </summary>
        private void write_adrv9001_RxNbNcoConfig_t_struct(HermesClient client, adrv9001_RxNbNcoConfig_t data)
        {
            client.Write(data.rxNbNcoEn);
            write_adrv9001_NcoDpConfig_t_struct(client, data.rxNbNcoConfig);
        }

        /// <summary>
        /// Writes the bank and input-mux selections as int, then the enable flag.
        /// </summary>
        private void write_adrv9001_RxWbNbCompPFir_t_struct(HermesClient client, adrv9001_RxWbNbCompPFir_t data)
        {
            client.Write((int)data.bankSel);
            client.Write((int)data.rxWbNbCompPFirInMuxSel);
            client.Write(data.rxWbNbCompPFirEn);
        }

        private void write_adrv9001_RxResampConfig_t_struct(HermesClient client, adrv9001_RxResampConfig_t data)
        {
            client.Write(data.rxResampEn);
            client.Write(data.resampPhaseI);
            client.Write(data.resampPhaseQ);
        }

        /// <summary>
        /// Writes four nested blocks (input FIFO, NCO, compensation filter, resampler) before its
        /// own four enum selections.
        /// </summary>
        private void write_adrv9001_RxNbDemConfig_t_struct(HermesClient client, adrv9001_RxNbDemConfig_t data)
        {
            write_adrv9001_RxDpInFifoConfig_t_struct(client, data.dpInFifo);
            write_adrv9001_RxNbNcoConfig_t_struct(client, data.rxNbNco);
            write_adrv9001_RxWbNbCompPFir_t_struct(client, data.rxWbNbCompPFir);
            write_adrv9001_RxResampConfig_t_struct(client, data.resamp);
            client.Write((int)data.gsOutMuxSel);
            client.Write((int)data.rxOutSel);
            client.Write((int)data.rxRoundMode);
            client.Write((int)data.dpArmSel);
        }

        /// <summary>
        /// Order of the five sub-blocks is narrow-band decimation, wide-band decimation, common
        /// decimation, sinc/half-band, then narrow-band demodulation.
        /// </summary>
        private void write_adrv9001_RxDpProfile_t_struct(HermesClient client, adrv9001_RxDpProfile_t data)
        {
            write_adrv9001_RxNbDecTop_t_struct(client, data.rxNbDecTop);
            write_adrv9001_RxWbDecTop_t_struct(client, data.rxWbDecTop);
            write_adrv9001_RxDecTop_t_struct(client, data.rxDecTop);
            write_adrv9001_RxSincHbTop_t_struct(client, data.rxSincHBTop);
            write_adrv9001_RxNbDemConfig_t_struct(client, data.rxNbDem);
        }

        /// <summary>
        /// Used by both RxProfile and TxProfile; writes four enums as int then twelve scalar flags
        /// and settings, 16 values.
        /// </summary>
        private void write_adrv9001_SsiConfig_t_struct(HermesClient client, adrv9001_SsiConfig_t data)
        {
            client.Write((int)data.ssiType);
            client.Write((int)data.ssiDataFormatSel);
            client.Write((int)data.numLaneSel);
            client.Write((int)data.strobeType);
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
        /// Writes 18 scalar and enum values, then the datapath profile, then the SSI configuration
        /// last.
        /// </summary>
        private void write_adrv9001_RxProfile_t_struct(HermesClient client, adrv9001_RxProfile_t data)
        {
            client.Write(data.primarySigBandwidth_Hz);
            client.Write(data.rxOutputRate_Hz);
            client.Write(data.rxInterfaceSampleRate_Hz);
            client.Write(data.rxOffsetLo_kHz);
            client.Write(data.rxSignalOnLo);
            client.Write((int)data.outputSignaling);
            client.Write(data.filterOrder);
            client.Write(data.filterOrderLp);
            client.Write(data.hpAdcCorner);
            client.Write(data.lpAdcCorner);
            client.Write(data.adcClk_kHz);
            client.Write(data.rxCorner3dB_kHz);
            client.Write(data.rxCorner3dBLp_kHz);
            client.Write((int)data.tiaPower);
            client.Write((int)data.tiaPowerLp);
            client.Write(data.channelType);
            client.Write((int)data.adcType);
            client.Write((int)data.lpAdcCalMode);
            write_adrv9001_RxDpProfile_t_struct(client, data.rxDpProfile);
            write_adrv9001_SsiConfig_t_struct(client, data.rxSsiConfig);
        }

        /// <summary>
        /// The channel configuration carries only its profile, so this writes exactly what the Rx
        /// profile writer writes.
        /// </summary>
        private void write_adrv9001_RxChannelCfg_t_struct(HermesClient client, adrv9001_RxChannelCfg_t data)
        {
            write_adrv9001_RxProfile_t_struct(client, data.profile);
        }

        /// <summary>
        /// Writes the channel mask, then eight channel configurations; all eight are sent even when
        /// the mask leaves some channels off, and rxChannelCfg must hold at least eight entries.
        /// </summary>
        private void write_adrv9001_RxSettings_t_struct(HermesClient client, adrv9001_RxSettings_t data)
        {
            client.Write(data.rxInitChannelMask);
            for(var rxChannelCfgIndex = 0U; rxChannelCfgIndex < 8U; rxChannelCfgIndex++)
            {
                write_adrv9001_RxChannelCfg_t_struct(client, data.rxChannelCfg[rxChannelCfgIndex]);
            }
        }

        /// <summary>
        /// Writes four symbol values, the divide factor, then three enums as int, eight values in
        /// all.
        /// </summary>
        private void write_adrv9001_TxPreProc_t_struct(HermesClient client, adrv9001_TxPreProc_t data)
        {
            client.Write(data.txPreProcSymbol0);
            client.Write(data.txPreProcSymbol1);
            client.Write(data.txPreProcSymbol2);
            client.Write(data.txPreProcSymbol3);
            client.Write(data.txPreProcSymMapDivFactor);
            client.Write((int)data.txPreProcMode);
            client.Write((int)data.txPreProcWbNbPfirIBankSel);
            client.Write((int)data.txPreProcWbNbPfirQBankSel);
        }

        /// <summary>
        /// Writes seven interpolator enables followed by the SCIC enable and its divide factor,
        /// nine values.
        /// </summary>
        private void write_adrv9001_TxNbIntTop_t_struct(HermesClient client, adrv9001_TxNbIntTop_t data)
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
        /// Writes five interpolate-by-2 enables then the wide-band low-pass enable.
        /// </summary>
        private void write_adrv9001_TxWbIntTop_t_struct(HermesClient client, adrv9001_TxWbIntTop_t data)
        {
            client.Write(data.txInterpBy2Blk30En);
            client.Write(data.txInterpBy2Blk28En);
            client.Write(data.txInterpBy2Blk26En);
            client.Write(data.txInterpBy2Blk24En);
            client.Write(data.txInterpBy2Blk22En);
            client.Write(data.txWbLpfBlk22p1En);
        }

        /// <summary>
        /// Writes six interpolation and sinc enables in the order listed.
        /// </summary>
        private void write_adrv9001_TxIntTop_t_struct(HermesClient client, adrv9001_TxIntTop_t data)
        {
            client.Write(data.interpBy3Blk44p1En);
            client.Write(data.sinc3Blk44En);
            client.Write(data.sinc2Blk42En);
            client.Write(data.interpBy3Blk40En);
            client.Write(data.interpBy2Blk38En);
            client.Write(data.interpBy2Blk36En);
        }

        /// <summary>
        /// Writes six values; the mode enable and rounding enable come after the four numeric
        /// settings.
        /// </summary>
        private void write_adrv9001_TxIntTopFreqDevMap_t_struct(HermesClient client, adrv9001_TxIntTopFreqDevMap_t data)
        {
            client.Write(data.rrc2Frac);
            client.Write(data.mpll);
            client.Write(data.nchLsw);
            client.Write(data.nchMsb);
            client.Write(data.freqDevMapEn);
            client.Write(data.txRoundEn);
        }

        /// <summary>
        /// Writes the mode as int and four numeric settings, then the nested NCO configuration
        /// shared with the Rx path.
        /// </summary>
        private void write_adrv9001_TxIqdmDuc_t_struct(HermesClient client, adrv9001_TxIqdmDuc_t data)
        {
            client.Write((int)data.iqdmDucMode);
            client.Write(data.iqdmDev);
            client.Write(data.iqdmDevOffset);
            client.Write(data.iqdmScalar);
            client.Write(data.iqdmThreshold);
            write_adrv9001_NcoDpConfig_t_struct(client, data.iqdmNco);
        }

        /// <summary>
        /// Tx datapath order is pre-processing, wide-band interpolation, narrow-band interpolation,
        /// common interpolation, frequency-deviation map, then IQDM/DUC; note wide-band comes
        /// before narrow-band here, the reverse of the Rx decimation writer.
        /// </summary>
        private void write_adrv9001_TxDpProfile_t_struct(HermesClient client, adrv9001_TxDpProfile_t data)
        {
            write_adrv9001_TxPreProc_t_struct(client, data.txPreProc);
            write_adrv9001_TxWbIntTop_t_struct(client, data.txWbIntTop);
            write_adrv9001_TxNbIntTop_t_struct(client, data.txNbIntTop);
            write_adrv9001_TxIntTop_t_struct(client, data.txIntTop);
            write_adrv9001_TxIntTopFreqDevMap_t_struct(client, data.txIntTopFreqDevMap);
            write_adrv9001_TxIqdmDuc_t_struct(client, data.txIqdmDuc);
        }

        /// <summary>
        /// Writes 16 scalar and enum values, then the Tx datapath profile, then the SSI
        /// configuration, mirroring the Rx profile's pattern.
        /// </summary>
        private void write_adrv9001_TxProfile_t_struct(HermesClient client, adrv9001_TxProfile_t data)
        {
            client.Write(data.primarySigBandwidth_Hz);
            client.Write(data.txInputRate_Hz);
            client.Write(data.txInterfaceSampleRate_Hz);
            client.Write(data.txOffsetLo_kHz);
            client.Write(data.validDataDelay);
            client.Write(data.txBbf3dBCorner_kHz);
            client.Write((int)data.outputSignaling);
            client.Write(data.txPdBiasCurrent);
            client.Write(data.txPdGainEnable);
            client.Write(data.txPrePdRealPole_kHz);
            client.Write(data.txPostPdRealPole_kHz);
            client.Write((int)data.txBbfPower);
            client.Write(data.txExtLoopBackType);
            client.Write(data.txExtLoopBackForInitCal);
            client.Write(data.txPeakLoopBackPower);
            client.Write(data.frequencyDeviation_Hz);
            write_adrv9001_TxDpProfile_t_struct(client, data.txDpProfile);
            write_adrv9001_SsiConfig_t_struct(client, data.txSsiConfig);
        }

        /// <summary>
        /// Writes the channel mask then two Tx profiles; txProfile must hold at least two entries.
        /// </summary>
        private void write_adrv9001_TxSettings_t_struct(HermesClient client, adrv9001_TxSettings_t data)
        {
            client.Write(data.txInitChannelMask);
            for(var txProfileIndex = 0U; txProfileIndex < 2U; txProfileIndex++)
            {
                write_adrv9001_TxProfile_t_struct(client, data.txProfile[txProfileIndex]);
            }
        }

        /// <summary>
        /// Writes five modulus values then two dmModulus values, seven in all; arrays shorter than
        /// that fail on the index.
        /// </summary>
        private void write_adrv9001_pllModulus_t_struct(HermesClient client, adrv9001_pllModulus_t data)
        {
            for(var modulusIndex = 0U; modulusIndex < 5U; modulusIndex++)
            {
                client.Write(data.modulus[modulusIndex]);
            }
            for(var dmModulusIndex = 0U; dmModulusIndex < 2U; dmModulusIndex++)
            {
                client.Write(data.dmModulus[dmModulusIndex]);
            }
        }

        /// <summary>
        /// Writes six scalar and enum settings, then the nested PLL modulus block last.
        /// </summary>
        private void write_adrv9001_DeviceSysConfig_t_struct(HermesClient client, adrv9001_DeviceSysConfig_t data)
        {
            client.Write((int)data.duplexMode);
            client.Write(data.fhModeOn);
            client.Write(data.numDynamicProfile);
            client.Write(data.extMcsOn);
            client.Write((int)data.adcTypeMonitor);
            client.Write(data.pllLockTime_us);
            write_adrv9001_pllModulus_t_struct(client, data.pllModulus);
        }

        /// <summary>
        /// Writes a full device init structure as clocks, Rx settings, Tx settings, system config,
        /// then the filter buffers; the filter set is the largest part, at more than 1600
        /// coefficients on its own.
        /// </summary>
        private void write_adrv9001_Init_t_struct(HermesClient client, adrv9001_Init_t data)
        {
            write_adrv9001_ClockSettings_t_struct(client, data.clocks);
            write_adrv9001_RxSettings_t_struct(client, data.rx);
            write_adrv9001_TxSettings_t_struct(client, data.tx);
            write_adrv9001_DeviceSysConfig_t_struct(client, data.sysConfig);
            write_adrv9001_PfirBuffer_t_struct(client, data.pfirBuffer);
        }

        /// <summary>
        /// Body written by Configure after the false flag: eight values in declaration order;
        /// reordering them changes what Configure sends.
        /// </summary>
        private void write_fpga9001_AxiAdvSpiConfig_t_struct(HermesClient client, fpga9001_AxiAdvSpiConfig_t data)
        {
            client.Write(data.clockDiv);
            client.Write(data.threeWireTriPoint);
            client.Write(data.misoSampleSlip);
            client.Write(data.fourWire);
            client.Write(data.lsbFirst);
            client.Write(data.cpha);
            client.Write(data.cpol);
            client.Write(data.enable);
        }

        /// <summary>
        /// Four values; read_fpga9001_TollgateCfg_t_struct consumes them in the same order.
        /// </summary>
        private void write_fpga9001_TollgateCfg_t_struct(HermesClient client, fpga9001_TollgateCfg_t data)
        {
            client.Write(data.tollGateEdgeOrLvl);
            client.Write(data.tollGateHiRiseOrLoFall);
            client.Write(data.tollgateReset);
            client.Write(data.tollGateTrigSource);
        }

        /// <summary>
        /// Writes 13 values with validDataWidthStream as int; read_fpga9001_DmaCfg_t_struct reads
        /// the same sequence and casts that int back.
        /// </summary>
        private void write_fpga9001_DmaCfg_t_struct(HermesClient client, fpga9001_DmaCfg_t data)
        {
            client.Write(data.enableEnhancedMode);
            client.Write(data.enableSg);
            client.Write(data.simpleStartAddr);
            client.Write(data.length);
            client.Write((int)data.validDataWidthStream);
            client.Write(data.sgFirstDescriptor);
            client.Write(data.sgLastDescriptor);
            client.Write(data.runStop);
            client.Write(data.continuous);
            client.Write(data.active);
            client.Write(data.complete);
            client.Write(data.haltComplete);
            client.Write(data.overUnderflow);
        }

        /// <summary>
        /// Writes all twelve pin selections, then all twelve source modes, 24 ints; both arrays
        /// need at least twelve entries.
        /// </summary>
        private void write_fpga9001_Gpio_PinCfg_t_struct(HermesClient client, fpga9001_Gpio_PinCfg_t data)
        {
            for(var gpioPinsIndex = 0U; gpioPinsIndex < 12U; gpioPinsIndex++)
            {
                client.Write((int)data.gpioPins[gpioPinsIndex]);
            }
            for(var gpioSourceModeIndex = 0U; gpioSourceModeIndex < 12U; gpioSourceModeIndex++)
            {
                client.Write((int)data.gpioSourceMode[gpioSourceModeIndex]);
            }
        }

        /// <summary>
        /// Writes the test-data selection as int, then the fixed pattern to compare against.
        /// </summary>
        private void write_fpga9001_RxSsiTestModeCfg_t_struct(HermesClient client, fpga9001_RxSsiTestModeCfg_t data)
        {
            client.Write((int)data.testData);
            client.Write(data.fixedDataPatternToCheck);
        }

        /// <summary>
        /// Writes the test-data selection as int, then the fixed pattern to send.
        /// </summary>
        private void write_fpga9001_TxSsiTestModeCfg_t_struct(HermesClient client, fpga9001_TxSsiTestModeCfg_t data)
        {
            client.Write((int)data.testData);
            client.Write(data.fixedDataPatternToTransmit);
        }

        private void write_fpga9001_SsiCalibrationCfg_t_struct(HermesClient client, fpga9001_SsiCalibrationCfg_t data)
        {
            for(var rxStrobeDelayIndex = 0U; rxStrobeDelayIndex < 2U; rxStrobeDelayIndex++)
            {
                client.Write(data.rxStrobeDelay[rxStrobeDelayIndex]);
            }
            for(var rxIDataDelayIndex = 0U; rxIDataDelayIndex < 2U; rxIDataDelayIndex++)
            {
                client.Write(data.rxIDataDelay[rxIDataDelayIndex]);
            }
            for(var rxQDataDelayIndex = 0U; rxQDataDelayIndex < 2U; rxQDataDelayIndex++)
            {
                client.Write(data.rxQDataDelay[rxQDataDelayIndex]);
            }
            for(var txClkDelayIndex = 0U; txClkDelayIndex < 2U; txClkDelayIndex++)
            {
                client.Write(data.txClkDelay[txClkDelayIndex]);
            }
            for(var txStrobeDelayIndex = 0U; txStrobeDelayIndex < 2U; txStrobeDelayIndex++)
            {
                client.Write(data.txStrobeDelay[txStrobeDelayIndex]);
            }
            for(var txIDataDelayIndex = 0U; txIDataDelayIndex < 2U; txIDataDelayIndex++)
            {
                client.Write(data.txIDataDelay[txIDataDelayIndex]);
            }
            for(var txQDataDelayIndex = 0U; txQDataDelayIndex < 2U; txQDataDelayIndex++)
            {
                client.Write(data.txQDataDelay[txQDataDelayIndex]);
            }
        }

        /// <summary>
        /// Writes the primary assert/deassert pair, then the secondary pair, four values.
        /// </summary>
        private void write_fpga9001_TddTiming_t_struct(HermesClient client, fpga9001_TddTiming_t data)
        {
            client.Write(data.primaryAssert);
            client.Write(data.primaryDeassert);
            client.Write(data.secondaryAssert);
            client.Write(data.secondaryDeassert);
        }

        /// <summary>
        /// Frame-based counterpart of the timing block, written in the same primary-then-secondary
        /// order.
        /// </summary>
        private void write_fpga9001_TddSequence_t_struct(HermesClient client, fpga9001_TddSequence_t data)
        {
            client.Write(data.primaryFrameAssert);
            client.Write(data.primaryFrameDeassert);
            client.Write(data.secondaryFrameAssert);
            client.Write(data.secondaryFrameDeassert);
        }

        /// <summary>
        /// Writes the enable flag, then pin timing, pin sequence, tollgate timing and tollgate
        /// sequence: 1 + 4×4 = 17 values per channel.
        /// </summary>
        private void write_fpga9001_TddChannel_t_struct(HermesClient client, fpga9001_TddChannel_t data)
        {
            client.Write(data.enable);
            write_fpga9001_TddTiming_t_struct(client, data.pinTiming);
            write_fpga9001_TddSequence_t_struct(client, data.pinSequence);
            write_fpga9001_TddTiming_t_struct(client, data.tollgateTiming);
            write_fpga9001_TddSequence_t_struct(client, data.tollgateSequence);
        }

        /// <summary>
        /// Writes six framing values; the matching reader consumes them in the same order.
        /// </summary>
        private void write_fpga9001_TddFraming_t_struct(HermesClient client, fpga9001_TddFraming_t data)
        {
            client.Write(data.enableSyncExtTrig);
            client.Write(data.repeatFrameSequence);
            client.Write(data.frameSwitchTimeChannel);
            client.Write(data.frameSwitchTime);
            client.Write(data.framePeriod);
            client.Write(data.numberFrames);
        }

        /// <summary>
        /// Writes framing (6 values), then twelve channels from six 2-element arrays, then two SMA
        /// output channels: 14 channels × 17 = 238 values, 244 in all.
        /// </summary>
        private void write_fpga9001_TddConfig_t_struct(HermesClient client, fpga9001_TddConfig_t data)
        {
            write_fpga9001_TddFraming_t_struct(client, data.framing);
            for(var rxControlsIndex = 0U; rxControlsIndex < 2U; rxControlsIndex++)
            {
                write_fpga9001_TddChannel_t_struct(client, data.rxControls[rxControlsIndex]);
            }
            for(var txControlsIndex = 0U; txControlsIndex < 2U; txControlsIndex++)
            {
                write_fpga9001_TddChannel_t_struct(client, data.txControls[txControlsIndex]);
            }
            for(var orxControlsIndex = 0U; orxControlsIndex < 2U; orxControlsIndex++)
            {
                write_fpga9001_TddChannel_t_struct(client, data.orxControls[orxControlsIndex]);
            }
            for(var txGpioControlsIndex = 0U; txGpioControlsIndex < 2U; txGpioControlsIndex++)
            {
                write_fpga9001_TddChannel_t_struct(client, data.txGpioControls[txGpioControlsIndex]);
            }
            for(var interFrameControlSignal1Index = 0U; interFrameControlSignal1Index < 2U; interFrameControlSignal1Index++)
            {
                write_fpga9001_TddChannel_t_struct(client, data.interFrameControlSignal1[interFrameControlSignal1Index]);
            }
            for(var interFrameControlSignal2Index = 0U; interFrameControlSignal2Index < 2U; interFrameControlSignal2Index++)
            {
                write_fpga9001_TddChannel_t_struct(client, data.interFrameControlSignal2[interFrameControlSignal2Index]);
            }
            // The two SMA outputs are single channels written after every array-based channel.
            write_fpga9001_TddChannel_t_struct(client, data.smaOutput1);
            write_fpga9001_TddChannel_t_struct(client, data.smaOutput2);
        }

        /// <summary>
        /// Writes one TDD channel (17 values), eight pin selections as int, then the gain-index
        /// read setting: 26 values.
        /// </summary>
        private void write_fpga9001_internal_ObservationGpioCfg_t_struct(HermesClient client, fpga9001_internal_ObservationGpioCfg_t data)
        {
            write_fpga9001_TddChannel_t_struct(client, data.observationGpioControls);
            for(var ssiGpioPinsIndex = 0U; ssiGpioPinsIndex < 8U; ssiGpioPinsIndex++)
            {
                client.Write((int)data.ssiGpioPins[ssiGpioPinsIndex]);
            }
            client.Write(data.readGainIndex);
        }


        /// <summary>
        /// Fills major, minor and patch from the response in that order; it returns nothing, so the
        /// values reach the caller only through the object passed in.
        /// </summary>
        private void read_fpga9001_Version_t_struct(HermesClient client, fpga9001_Version_t data)
        {
            client.Read(ref data.major);
            client.Read(ref data.minor);
            client.Read(ref data.patch);
        }

        /// <summary>
        /// Reads the four tollgate values in the order the matching writer sends them, straight
        /// into the fields.
        /// </summary>
        private void read_fpga9001_TollgateCfg_t_struct(HermesClient client, fpga9001_TollgateCfg_t data)
        {
            client.Read(ref data.tollGateEdgeOrLvl);
            client.Read(ref data.tollGateHiRiseOrLoFall);
            client.Read(ref data.tollgateReset);
            client.Read(ref data.tollGateTrigSource);
        }

        /// <summary>
        /// Reads 13 values in the same order the DMA writer sends them, filling the passed object
        /// field by field.
        /// </summary>
        private void read_fpga9001_DmaCfg_t_struct(HermesClient client, fpga9001_DmaCfg_t data)
        {
            // Read fills an int here because the field is an enum; the value is cast to the enum
            // type after it is read.
            var validDataWidthStreamReadTemp = default(int);
            client.Read(ref data.enableEnhancedMode);
            client.Read(ref data.enableSg);
            client.Read(ref data.simpleStartAddr);
            client.Read(ref data.length);
            client.Read(ref validDataWidthStreamReadTemp);
            data.validDataWidthStream = (fpga9001_ValidDataWidth_e)validDataWidthStreamReadTemp;
            data.validDataWidthStream = (fpga9001_ValidDataWidth_e)validDataWidthStreamReadTemp;
            client.Read(ref data.sgFirstDescriptor);
            client.Read(ref data.sgLastDescriptor);
            client.Read(ref data.runStop);
            client.Read(ref data.continuous);
            client.Read(ref data.active);
            client.Read(ref data.complete);
            client.Read(ref data.haltComplete);
            client.Read(ref data.overUnderflow);
        }

        /// <summary>
        /// Reads twelve pin selections then twelve source modes, casting each int to its enum; the
        /// two temporaries are reused on every pass, and both arrays must already hold twelve
        /// entries.
        /// </summary>
        private void read_fpga9001_Gpio_PinCfg_t_struct(HermesClient client, fpga9001_Gpio_PinCfg_t data)
        {
            var gpioPinsReadTemp = default(int);
            var gpioSourceModeReadTemp = default(int);
            for(var gpioPinsIndex = 0U; gpioPinsIndex < 12U; gpioPinsIndex++)
            {
                client.Read(ref gpioPinsReadTemp);
                data.gpioPins[gpioPinsIndex] = (fpga9001_GpioPin_e)gpioPinsReadTemp;
                data.gpioPins[gpioPinsIndex] = (fpga9001_GpioPin_e)gpioPinsReadTemp;
            }
            for(var gpioSourceModeIndex = 0U; gpioSourceModeIndex < 12U; gpioSourceModeIndex++)
            {
                client.Read(ref gpioSourceModeReadTemp);
                data.gpioSourceMode[gpioSourceModeIndex] = (fpga9001_GpioSourceModes_e)gpioSourceModeReadTemp;
                data.gpioSourceMode[gpioSourceModeIndex] = (fpga9001_GpioSourceModes_e)gpioSourceModeReadTemp;
            }
        }

        /// <summary>
        /// Reads into the existing array elements by reference, so each of the seven arrays must
        /// already exist with at least two entries; order matches the writer.
        /// </summary>
        private void read_fpga9001_SsiCalibrationCfg_t_struct(HermesClient client, fpga9001_SsiCalibrationCfg_t data)
        {
            for(var rxStrobeDelayIndex = 0U; rxStrobeDelayIndex < 2U; rxStrobeDelayIndex++)
            {
                client.Read(ref data.rxStrobeDelay[rxStrobeDelayIndex]);
            }
            for(var rxIDataDelayIndex = 0U; rxIDataDelayIndex < 2U; rxIDataDelayIndex++)
            {
                client.Read(ref data.rxIDataDelay[rxIDataDelayIndex]);
            }
            for(var rxQDataDelayIndex = 0U; rxQDataDelayIndex < 2U; rxQDataDelayIndex++)
            {
                client.Read(ref data.rxQDataDelay[rxQDataDelayIndex]);
            }
            for(var txClkDelayIndex = 0U; txClkDelayIndex < 2U; txClkDelayIndex++)
            {
                client.Read(ref data.txClkDelay[txClkDelayIndex]);
            }
            for(var txStrobeDelayIndex = 0U; txStrobeDelayIndex < 2U; txStrobeDelayIndex++)
            {
                client.Read(ref data.txStrobeDelay[txStrobeDelayIndex]);
            }
            for(var txIDataDelayIndex = 0U; txIDataDelayIndex < 2U; txIDataDelayIndex++)
            {
                client.Read(ref data.txIDataDelay[txIDataDelayIndex]);
            }
            for(var txQDataDelayIndex = 0U; txQDataDelayIndex < 2U; txQDataDelayIndex++)
            {
                client.Read(ref data.txQDataDelay[txQDataDelayIndex]);
            }
        }

        /// <summary>
        /// Reads the four timing values in the writer's order.
        /// </summary>
        private void read_fpga9001_TddTiming_t_struct(HermesClient client, fpga9001_TddTiming_t data)
        {
            client.Read(ref data.primaryAssert);
            client.Read(ref data.primaryDeassert);
            client.Read(ref data.secondaryAssert);
            client.Read(ref data.secondaryDeassert);
        }

        /// <summary>
        /// Reads the four sequence values in the writer's order.
        /// </summary>
        private void read_fpga9001_TddSequence_t_struct(HermesClient client, fpga9001_TddSequence_t data)
        {
            client.Read(ref data.primaryFrameAssert);
            client.Read(ref data.primaryFrameDeassert);
            client.Read(ref data.secondaryFrameAssert);
            client.Read(ref data.secondaryFrameDeassert);
        }

        /// <summary>
        /// Passes the nested timing and sequence objects down to be filled, so all four must
        /// already exist on the channel before this is called.
        /// </summary>
        private void read_fpga9001_TddChannel_t_struct(HermesClient client, fpga9001_TddChannel_t data)
        {
            client.Read(ref data.enable);
            read_fpga9001_TddTiming_t_struct(client, data.pinTiming);
            read_fpga9001_TddSequence_t_struct(client, data.pinSequence);
            read_fpga9001_TddTiming_t_struct(client, data.tollgateTiming);
            read_fpga9001_TddSequence_t_struct(client, data.tollgateSequence);
        }

        /// <summary>
        /// Reads six framing values in the writer's order.
        /// </summary>
        private void read_fpga9001_TddFraming_t_struct(HermesClient client, fpga9001_TddFraming_t data)
        {
            client.Read(ref data.enableSyncExtTrig);
            client.Read(ref data.repeatFrameSequence);
            client.Read(ref data.frameSwitchTimeChannel);
            client.Read(ref data.frameSwitchTime);
            client.Read(ref data.framePeriod);
            client.Read(ref data.numberFrames);
        }

        /// <summary>
        /// Reads 244 values through the same framing, twelve array channels and two SMA channels as
        /// the writer; every nested channel object must already exist.
        /// </summary>
        private void read_fpga9001_TddConfig_t_struct(HermesClient client, fpga9001_TddConfig_t data)
        {
            read_fpga9001_TddFraming_t_struct(client, data.framing);
            for(var rxControlsIndex = 0U; rxControlsIndex < 2U; rxControlsIndex++)
            {
                read_fpga9001_TddChannel_t_struct(client, data.rxControls[rxControlsIndex]);
            }
            for(var txControlsIndex = 0U; txControlsIndex < 2U; txControlsIndex++)
            {
                read_fpga9001_TddChannel_t_struct(client, data.txControls[txControlsIndex]);
            }
            for(var orxControlsIndex = 0U; orxControlsIndex < 2U; orxControlsIndex++)
            {
                read_fpga9001_TddChannel_t_struct(client, data.orxControls[orxControlsIndex]);
            }
            for(var txGpioControlsIndex = 0U; txGpioControlsIndex < 2U; txGpioControlsIndex++)
            {
                read_fpga9001_TddChannel_t_struct(client, data.txGpioControls[txGpioControlsIndex]);
            }
            for(var interFrameControlSignal1Index = 0U; interFrameControlSignal1Index < 2U; interFrameControlSignal1Index++)
            {
                read_fpga9001_TddChannel_t_struct(client, data.interFrameControlSignal1[interFrameControlSignal1Index]);
            }
            for(var interFrameControlSignal2Index = 0U; interFrameControlSignal2Index < 2U; interFrameControlSignal2Index++)
            {
                read_fpga9001_TddChannel_t_struct(client, data.interFrameControlSignal2[interFrameControlSignal2Index]);
            }
            read_fpga9001_TddChannel_t_struct(client, data.smaOutput1);
            read_fpga9001_TddChannel_t_struct(client, data.smaOutput2);
        }

        /// <summary>
        /// Reads four clock frequencies in the order listed into the passed object.
        /// </summary>
        private void read_fpga9001_MmcmCfg_t_struct(HermesClient client, fpga9001_MmcmCfg_t data)
        {
            client.Read(ref data.fpgaVcoClockFreq_kHz);
            client.Read(ref data.mcsClock_kHz);
            client.Read(ref data.observationGpiosClock_kHz);
            client.Read(ref data.tddClock_kHz);
        }

        #endregion
    }
}
