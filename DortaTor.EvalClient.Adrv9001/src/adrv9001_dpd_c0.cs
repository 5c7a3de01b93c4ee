/*
 * Marshals two remote calls that set and fetch the DPD frequency-hopping regions of a channel, and
 * holds private helpers that write and read device configuration records field by field through
 * the shared HermesClient. Each public call locks the inherited client, builds an invocation
 * header, writes its arguments, performs the request, reads any returned records and then the
 * Int32 status, and finally logs the call and hands the status to HandleServerResult outside the
 * lock. Writers send fields in a fixed order, with fixed array lengths and enums cast to Int32.
 * Readers take fields back in their own fixed order. Nested records are handled by helpers calling
 * one another, so a change to any record's field order must be made in its writer, its reader and
 * the server together.
 */
using DortaTor.Peitho;
using System;
using DortaTor.Hermes;
using DortaTor.EvalClient.Adrv9001ProfileTypes;

namespace DortaTor.EvalClient.Adrv9001
{
    /// <summary>
    /// Holds no fields of its own: every call works through the client, Transport and Logger
    /// members and the HandleServerResult method it gets from FeatureSet.
    /// </summary>
    public class adrv9001_dpd_c0 : FeatureSet
    {

        /// <summary>
        /// Only forwards the execution context to FeatureSet; whatever client and transport the
        /// calls below use come from the base class.
        /// </summary>
        public adrv9001_dpd_c0(ExecutionContextBase executionContext)
            : base(executionContext)
        {
            
        }
        /// <summary>
        /// Sends frequency regions for one channel. The wire layout is the channel as Int32, a null
        /// flag, and then, only for a non-null array, the count and the records. Each record is
        /// written as start and end frequency through the UInt64 overload. For example, with size 2
        /// the request carries the channel, false, 2 and then four frequency values. With a null
        /// array it carries only the channel and true, and size is not sent at all. The method
        /// returns the Int32 status that ends the server's reply.
        /// </summary>
        public Int32 fh_regions_Configure( common_ChannelNumber_e channel,adrv9001_DpdFhRegions_t[] dpdFhRegions,UInt32 size) 
        {                   
            // Set by the Read at the end of the locked block, so the returned value is the
            // server's status rather than this initial 0 whenever the reply is read.
            int error = 0;
            // The header, the argument writes, the request and the reply reads all share one
            // client buffer. Holding the lock across the whole sequence stops another call on the
            // same client from interleaving its bytes between them.
            lock(client)
            {   
                // The second header argument is the same for both calls here, while the third
                // selects the call: 1 here and 2 in fh_regions_Inspect. The same 1 and 2 appear in
                // the matching LogEntry.
                client.BuildHeader(ErpcMessageType.INVOCATION, 13,1);
                client.Write((int) channel);
                // True signals that no array follows. This branch therefore writes nothing
                // further, and the server must not expect a count after a true flag.
                if (dpdFhRegions == null)
                {
                    client.Write(true);
                }
                else
                {
                    client.Write(false);
                    // The count sent is the caller's size, not the array's length. Size must not
                    // exceed dpdFhRegions.Length, or the loop below throws
                    // IndexOutOfRangeException partway through the request while still inside the
                    // lock.
                    client.Write((UInt32)size);
                    for( uint i = 0; i<size; i++)
                    {
                        // Each region adds two UInt64 values. Three regions, for example, add six
                        // frequency values after the count.
                        write_adrv9001_DpdFhRegions_t_struct(client,dpdFhRegions[i]);
                    }
                    
                }
                // Runs only after every argument is in the buffer; the replies below are read from
                // the client after it returns.
                client.PerformRequest(Transport, true);
                // The status is the last item of the reply and is read after any payload.
                client.Read(ref error);
            }
            
            // Logged after the lock is released, using operation number 1 and the same array
            // reference and size that were passed in.
            Logger?.RecordLogEntry(new LogEntry(this, 1, channel, dpdFhRegions, size));
            // The status is checked only after logging, so the call is recorded even for a nonzero
            // status. If HandleServerResult throws, the return below is not reached.
            HandleServerResult(error);
            return error;
        }
        /// <summary>
        /// Asks the server for the channel's regions and reads them into the caller's array. Unlike
        /// fh_regions_Configure, size is written in every case. The reply is read as a count
        /// followed by that many records only when an array was given, and the status is read in
        /// both cases. Its header and log entry use operation number 2.
        /// </summary>
        public Int32 fh_regions_Inspect( common_ChannelNumber_e channel,adrv9001_DpdFhRegions_t[] dpdFhRegions,UInt32 size) 
        {                   
            int error = 0;
            lock(client)
            {   
                client.BuildHeader(ErpcMessageType.INVOCATION, 13,2);
                client.Write((int) channel);
                if (dpdFhRegions == null)
                {
                    // A true flag tells the server that no array is available to receive records;
                    // the read path below then skips straight to the status.
                    client.Write(true);
                }
                else
                {
                    client.Write(false);
                }
                // Written for both null and non-null arrays, in contrast to fh_regions_Configure,
                // which omits the count after a true flag.
                client.Write(size);
                client.PerformRequest(Transport, true);
                // The reply is assumed to carry a count and records only when the request's null
                // flag was false. Reading them in the null case would misalign the status read.
                if (dpdFhRegions != null)
                {
                    UInt32 dpdFhRegions_actualSize = default;
                    // The record count is taken from the reply, not from size. The server may
                    // return fewer or more records than were requested.
                    client.Read(ref dpdFhRegions_actualSize);
                    // The loop is bounded by the server's count, so the array must have at least
                    // that many elements. A count larger than the array throws
                    // IndexOutOfRangeException in the middle of reading the reply, with the lock
                    // still held.
                    for (UInt32 i = 0; i < dpdFhRegions_actualSize; i++)
                    {
                        // Each record is read as start frequency and then end frequency, the same
                        // order that write_adrv9001_DpdFhRegions_t_struct uses.
                        read_adrv9001_DpdFhRegions_t_struct(client, dpdFhRegions[i]);
                    }
                }
                // Read after the region payload, so it stays aligned only if exactly
                // dpdFhRegions_actualSize records were consumed.
                client.Read(ref error);
            }
            
            // Logs operation 2 with the caller's array and the requested size. The count the
            // server actually returned is not part of the entry.
            Logger?.RecordLogEntry(new LogEntry(this, 2, channel, dpdFhRegions, size));
            HandleServerResult(error);
            return error;
        }
        /// <summary>
        /// Writes four scalar SPI options and then the pad drive strength as Int32. Its reader,
        /// read_adrv9001_SpiSettings_t_struct, takes the same five values in the same order.
        /// </summary>
        private void write_adrv9001_SpiSettings_t_struct(HermesClient client, adrv9001_SpiSettings_t data)
        {
            client.Write(data.msbFirst);
            client.Write(data.enSpiStreaming);
            client.Write(data.autoIncAddrUp);
            client.Write(data.fourWireMode);
            client.Write((Int32)data.cmosPadDrvStrength);
        }
        /// <summary>
        /// Always sends numCoeff followed by 13 coefficients, whatever numCoeff holds. With
        /// numCoeff 5 the stream still carries all 13 entries, so the record's wire size is fixed.
        /// The coefficients array needs at least 13 elements.
        /// </summary>
        private void write_adrv9001_PfirMag13Buffer_t_struct(HermesClient client, adrv9001_PfirMag13Buffer_t data)
        {
            client.Write(data.numCoeff);
            for(uint i = 0; i < 13; i++)
            {
                client.Write(data.coefficients[i]);
            }
        }
        /// <summary>
        /// Writes the full filter buffer set in a fixed order: 8 WbNb buffers, 2 pulse buffers, 12
        /// Rx Mag21 buffers in six pairs, 2 Tx Mag21 buffers, and 4 Mag13 buffers. Each WbNb buffer
        /// is 132 values, so those eight alone contribute 1056 values to the stream.
        /// </summary>
        private void write_adrv9001_PfirBuffer_t_struct(HermesClient client, adrv9001_PfirBuffer_t data)
        {
            // Writes the four Rx channel-filter sets A to D, followed by the four Tx pulse-shaping
            // sets A to D.
            write_adrv9001_PfirWbNbBuffer_t_struct(client, data.pfirRxWbNbChFilterCoeff_A);
            write_adrv9001_PfirWbNbBuffer_t_struct(client, data.pfirRxWbNbChFilterCoeff_B);
            write_adrv9001_PfirWbNbBuffer_t_struct(client, data.pfirRxWbNbChFilterCoeff_C);
            write_adrv9001_PfirWbNbBuffer_t_struct(client, data.pfirRxWbNbChFilterCoeff_D);
            write_adrv9001_PfirWbNbBuffer_t_struct(client, data.pfirTxWbNbPulShpCoeff_A);
            write_adrv9001_PfirWbNbBuffer_t_struct(client, data.pfirTxWbNbPulShpCoeff_B);
            write_adrv9001_PfirWbNbBuffer_t_struct(client, data.pfirTxWbNbPulShpCoeff_C);
            write_adrv9001_PfirWbNbBuffer_t_struct(client, data.pfirTxWbNbPulShpCoeff_D);
            // Each pulse buffer carries 128 coefficients after its header fields, so this pair
            // adds 264 values.
            for(uint i = 0; i < 2; i++)
            {
                write_adrv9001_PfirPulseBuffer_t_struct(client, data.pfirRxNbPulShp[i]);
            }
            for(uint i = 0; i < 2; i++)
            {
                // The six Mag21 pairs go in this order: LowTiaLowSR, LowTiaHighSR and
                // HighTiaHighSR for the Hp variants, then the same three for the Lp variants. Each
                // array must have at least 2 elements.
                write_adrv9001_PfirMag21Buffer_t_struct(client, data.pfirRxMagLowTiaLowSRHp[i]);
            }
            for(uint i = 0; i < 2; i++)
            {
                write_adrv9001_PfirMag21Buffer_t_struct(client, data.pfirRxMagLowTiaHighSRHp[i]);
            }
            for(uint i = 0; i < 2; i++)
            {
                write_adrv9001_PfirMag21Buffer_t_struct(client, data.pfirRxMagHighTiaHighSRHp[i]);
            }
            for(uint i = 0; i < 2; i++)
            {
                write_adrv9001_PfirMag21Buffer_t_struct(client, data.pfirRxMagLowTiaLowSRLp[i]);
            }
            for(uint i = 0; i < 2; i++)
            {
                write_adrv9001_PfirMag21Buffer_t_struct(client, data.pfirRxMagLowTiaHighSRLp[i]);
            }
            for(uint i = 0; i < 2; i++)
            {
                write_adrv9001_PfirMag21Buffer_t_struct(client, data.pfirRxMagHighTiaHighSRLp[i]);
            }
            // The two single Tx Mag21 buffers sit between the Rx Mag21 pairs and the Mag13 pairs.
            // Moving them would shift every following value.
            write_adrv9001_PfirMag21Buffer_t_struct(client, data.pfirTxMagComp1);
            write_adrv9001_PfirMag21Buffer_t_struct(client, data.pfirTxMagComp2);
            // The Tx narrowband Mag13 pair is written before the Rx pair.
            for(uint i = 0; i < 2; i++)
            {
                write_adrv9001_PfirMag13Buffer_t_struct(client, data.pfirTxMagCompNb[i]);
            }
            for(uint i = 0; i < 2; i++)
            {
                write_adrv9001_PfirMag13Buffer_t_struct(client, data.pfirRxMagCompNb[i]);
            }
        }
        /// <summary>
        /// Writes the four NCO fields in a fixed order. It is shared by the Rx narrowband NCO and
        /// the Tx IQDM writer, so changing it changes both of those records.
        /// </summary>
        private void write_adrv9001_NcoDpConfig_t_struct(HermesClient client, adrv9001_NcoDpConfig_t data)
        {
            client.Write(data.freq);
            client.Write(data.sampleFreq);
            client.Write(data.phase);
            client.Write(data.realOut);
        }
        /// <summary>
        /// Writes 32 clock and LO fields. Enums are cast to Int32, while scalars go through the
        /// Write overload chosen by each field's declared type, so changing a field's type changes
        /// its width on the wire. The per-channel LO selects and divider modes follow Rx1, Rx2,
        /// Tx1, Tx2 order.
        /// </summary>
        private void write_adrv9001_ClockSettings_t_struct(HermesClient client, adrv9001_ClockSettings_t data)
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
        /// Writes five decimation-stage enable flags.
        /// </summary>
        private void write_adrv9001_RxDecTop_t_struct(HermesClient client, adrv9001_RxDecTop_t data)
        {
            client.Write(data.decBy3Blk15En);
            client.Write(data.decBy2Hb3Blk17p1En);
            client.Write(data.decBy2Hb4Blk17p2En);
            client.Write(data.decBy2Hb5Blk19p1En);
            client.Write(data.decBy2Hb6Blk19p2En);
        }
        /// <summary>
        /// Writes two enum selectors as Int32 and then the enable flag.
        /// </summary>
        private void write_adrv9001_RxWbNbCompPFir_t_struct(HermesClient client, adrv9001_RxWbNbCompPFir_t data)
        {
            client.Write((Int32)data.bankSel);
            client.Write((Int32)data.rxWbNbCompPFirInMuxSel);
            client.Write(data.rxWbNbCompPFirEn);
        }
        /// <summary>
        /// Same shape as the 13-coefficient buffer, but always sends 21 coefficients after
        /// numCoeff. That is 22 values per buffer, and 14 such buffers are written by
        /// write_adrv9001_PfirBuffer_t_struct.
        /// </summary>
        private void write_adrv9001_PfirMag21Buffer_t_struct(HermesClient client, adrv9001_PfirMag21Buffer_t data)
        {
            client.Write(data.numCoeff);
            for(uint i = 0; i < 21; i++)
            {
                client.Write(data.coefficients[i]);
            }
        }
        private void write_adrv9001_RxResampConfig_t_struct(HermesClient client, adrv9001_RxResampConfig_t data)
        {
            client.Write(data.rxResampEn);
            client.Write(data.resampPhaseI);
            client.Write(data.resampPhaseQ);
        }
        /// <summary>
        /// Writes four nested sub-records first (input FIFO, NCO, compensation PFIR, resampler) and
        /// then four output and routing enums as Int32.
        /// </summary>
        private void write_adrv9001_RxNbDemConfig_t_struct(HermesClient client, adrv9001_RxNbDemConfig_t data)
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
        /// Walks the Rx datapath stages in a fixed order: narrowband decimators, wideband
        /// decimators, common decimators, sinc/half-band, and the narrowband demodulator.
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
        /// Writes 18 scalar and enum profile fields, then the nested datapath profile, then the Rx
        /// SSI settings. The SSI record uses the same writer as the Tx profile.
        /// </summary>
        private void write_adrv9001_RxProfile_t_struct(HermesClient client, adrv9001_RxProfile_t data)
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
        /// The channel config contributes only its profile to the stream, so its wire layout is the
        /// Rx profile layout.
        /// </summary>
        private void write_adrv9001_RxChannelCfg_t_struct(HermesClient client, adrv9001_RxChannelCfg_t data)
        {
            write_adrv9001_RxProfile_t_struct(client, data.profile);
        }
        /// <summary>
        /// Differs from the WbNb buffer in that taps is written with its own type, where the WbNb
        /// buffer casts tapsSel to Int32. Both always send 128 coefficients.
        /// </summary>
        private void write_adrv9001_PfirPulseBuffer_t_struct(HermesClient client, adrv9001_PfirPulseBuffer_t data)
        {
            client.Write(data.numCoeff);
            client.Write((Int32)data.symmetricSel);
            client.Write(data.taps);
            client.Write((Int32)data.gainSel);
            for(uint i = 0; i < 128; i++)
            {
                client.Write(data.coefficients[i]);
            }
        }
        /// <summary>
        /// Writes the enable flag ahead of the shared NCO record.
        /// </summary>
        private void write_adrv9001_RxNbNcoConfig_t_struct(HermesClient client, adrv9001_RxNbNcoConfig_t data)
        {
            client.Write(data.rxNbNcoEn);
            write_adrv9001_NcoDpConfig_t_struct(client, data.rxNbNcoConfig);
        }
        /// <summary>
        /// Writes the init channel mask and then 8 channel configs, whatever bits the mask holds.
        /// rxChannelCfg must have at least 8 elements; the Tx side writes only 2 profiles.
        /// </summary>
        private void write_adrv9001_RxSettings_t_struct(HermesClient client, adrv9001_RxSettings_t data)
        {
            client.Write(data.rxInitChannelMask);
            for(uint i = 0; i < 8; i++)
            {
                write_adrv9001_RxChannelCfg_t_struct(client, data.rxChannelCfg[i]);
            }
        }
        /// <summary>
        /// Writes the FIFO enable flag and then two enums.
        /// </summary>
        private void write_adrv9001_RxDpInFifoConfig_t_struct(HermesClient client, adrv9001_RxDpInFifoConfig_t data)
        {
            client.Write(data.dpInFifoEn);
            client.Write((Int32)data.dpInFifoMode);
            client.Write((Int32)data.dpInFifoTestDataSel);
        }
        /// <summary>
        /// Writes numCoeff, then three enum selectors as Int32, then always 128 coefficients, which
        /// is 132 values per buffer.
        /// </summary>
        private void write_adrv9001_PfirWbNbBuffer_t_struct(HermesClient client, adrv9001_PfirWbNbBuffer_t data)
        {
            client.Write(data.numCoeff);
            client.Write((Int32)data.symmetricSel);
            client.Write((Int32)data.tapsSel);
            client.Write((Int32)data.gainSel);
            for(uint i = 0; i < 128; i++)
            {
                client.Write(data.coefficients[i]);
            }
        }
        /// <summary>
        /// Writes ten narrowband decimation fields; the SCIC divide factor sits between its enable
        /// flag and its low-ripple flag.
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
        private void write_adrv9001_RxSincHbTop_t_struct(HermesClient client, adrv9001_RxSincHbTop_t data)
        {
            client.Write((Int32)data.sincGainMux);
            client.Write((Int32)data.sincMux);
            client.Write((Int32)data.hbMux);
            client.Write(data.isGainCompEnabled);
            for(uint i = 0; i < 6; i++)
            {
                client.Write(data.gainComp9GainI[i]);
            }
            for(uint i = 0; i < 6; i++)
            {
                client.Write(data.gainComp9GainQ[i]);
            }
        }
        /// <summary>
        /// Writes four SSI enums, the two bit-order flags, the Tx reference clock pin enum, and
        /// then eleven LVDS, CMOS and strobe flags. Rx and Tx profiles both use this writer, so the
        /// two profiles share one layout.
        /// </summary>
        private void write_adrv9001_SsiConfig_t_struct(HermesClient client, adrv9001_SsiConfig_t data)
        {
            client.Write((Int32)data.ssiType);
            client.Write((Int32)data.ssiDataFormatSel);
            client.Write((Int32)data.numLaneSel);
            client.Write((Int32)data.strobeType);
            client.Write(data.lsbFirst);
            client.Write(data.qFirst);
            client.Write((Int32)data.txRefClockPin);
            client.Write(data.lvdsIBitInversion);
            client.Write(data.lvdsQBitInversion);
            client.Write(data.lvdsStrobeBitInversion);
            client.Write(data.lvdsUseLsbIn12bitMode);
            client.Write(data.lvdsTxFullRefClkEn);
            client.Write(data.lvdsRxClkInversionEn);
            client.Write(data.cmosTxDdrNegStrobeEn);
            client.Write(data.cmosDdrPosClkEn);
            client.Write(data.cmosDdrClkInversionEn);
            client.Write(data.cmosDdrEn);
            client.Write(data.rxMaskStrobeEn);
        }
        /// <summary>
        /// Writes five wideband decimator enables and then the low-pass filter enable.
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
        private void write_adrv9001_TxPreProc_t_struct(HermesClient client, adrv9001_TxPreProc_t data)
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
        /// Writes the top-level init record as clocks, Rx settings, Tx settings, system config and
        /// filter buffers. Everything nested beneath these is emitted depth-first, so this order
        /// decides the position of every later value.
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
        /// Writes the system scalars and enums first, with the PLL modulus arrays last.
        /// </summary>
        private void write_adrv9001_DeviceSysConfig_t_struct(HermesClient client, adrv9001_DeviceSysConfig_t data)
        {
            client.Write((Int32)data.duplexMode);
            client.Write(data.fhModeOn);
            client.Write(data.numDynamicProfile);
            client.Write((Int32)data.mcsMode);
            client.Write((Int32)data.mcsInterfaceType);
            client.Write((Int32)data.adcTypeMonitor);
            client.Write(data.pllLockTime_us);
            client.Write(data.pllPhaseSyncWait_us);
            write_adrv9001_pllModulus_t_struct(client, data.pllModulus);
        }
        /// <summary>
        /// Writes 16 scalar and enum Tx profile fields, then the Tx datapath profile, then the Tx
        /// SSI settings.
        /// </summary>
        private void write_adrv9001_TxProfile_t_struct(HermesClient client, adrv9001_TxProfile_t data)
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
        /// Writes seven interpolation enable flags and then the SCIC enable and divide factor.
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
        /// Writes the Tx init mask and then 2 profiles; txProfile must have at least 2 elements.
        /// </summary>
        private void write_adrv9001_TxSettings_t_struct(HermesClient client, adrv9001_TxSettings_t data)
        {
            client.Write(data.txInitChannelMask);
            for(uint i = 0; i < 2; i++)
            {
                write_adrv9001_TxProfile_t_struct(client, data.txProfile[i]);
            }
        }
        /// <summary>
        /// Walks the Tx datapath in a fixed order: pre-processing, wideband and narrowband
        /// interpolators, common interpolators, the frequency-deviation map, and the IQDM/DUC
        /// block.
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
        /// Writes the mode enum and four IQDM scalars, then the shared NCO record.
        /// </summary>
        private void write_adrv9001_TxIqdmDuc_t_struct(HermesClient client, adrv9001_TxIqdmDuc_t data)
        {
            client.Write((Int32)data.iqdmDucMode);
            client.Write(data.iqdmDev);
            client.Write(data.iqdmDevOffset);
            client.Write(data.iqdmScalar);
            client.Write(data.iqdmThreshold);
            write_adrv9001_NcoDpConfig_t_struct(client, data.iqdmNco);
        }
        /// <summary>
        /// Writes six interpolation and sinc enable flags.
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
        /// Writes four frequency-deviation map values and then two enable flags.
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
        /// Writes 5 modulus values and then 2 DM modulus values, seven in all. The two arrays need
        /// at least 5 and 2 elements.
        /// </summary>
        private void write_adrv9001_pllModulus_t_struct(HermesClient client, adrv9001_pllModulus_t data)
        {
            for(uint i = 0; i < 5; i++)
            {
                client.Write(data.modulus[i]);
            }
            for(uint i = 0; i < 2; i++)
            {
                client.Write(data.dmModulus[i]);
            }
        }
        /// <summary>
        /// Writes five wideband interpolation enables and then the low-pass filter enable.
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
        /// Writes two power-down mode enums as Int32; its reader at
        /// read_adrv9001_ChannelPowerSavingCfg_t_struct matches this order.
        /// </summary>
        private void write_adrv9001_ChannelPowerSavingCfg_t_struct(HermesClient client, adrv9001_ChannelPowerSavingCfg_t data)
        {
            client.Write((Int32)data.channelDisabledPowerDownMode);
            client.Write((Int32)data.gpioPinPowerDownMode);
        }
        /// <summary>
        /// Writes the power-down mode enum, three timing values, the detection-first flag, the
        /// detection mode enum, and two enable flags. The reader follows the same order.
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
            for(uint i = 0; i < 480; i++)
            {
                client.Write(data.patternI[i]);
            }
            for(uint i = 0; i < 480; i++)
            {
                client.Write(data.patternQ[i]);
            }
        }
        /// <summary>
        /// Writes the mask and then 14 vector entries, whatever bits the mask sets.
        /// </summary>
        private void write_adrv9001_MonitorModeVectorCfg_t_struct(HermesClient client, adrv9001_MonitorModeVectorCfg_t data)
        {
            client.Write(data.vectorMask);
            for(uint i = 0; i < 14; i++)
            {
                client.Write(data.vector[i]);
            }
        }
        /// <summary>
        /// Writes four RSSI measurement settings; read_adrv9001_arm_MonitorModeRssiCfg_t_struct
        /// reads them back in the same order.
        /// </summary>
        private void write_adrv9001_arm_MonitorModeRssiCfg_t_struct(HermesClient client, adrv9001_arm_MonitorModeRssiCfg_t data)
        {
            client.Write(data.numberOfMeasurementsToAverage);
            client.Write(data.measurementsStartPeriod_ms);
            client.Write(data.detectionThreshold_mdBFS);
            client.Write(data.measurementDuration_samples);
        }
        /// <summary>
        /// Writes 25 scalar detector fields and then the two GPIO crumb selections as Int32.
        /// read_adrv9001_PeakDetector_t_struct mirrors this order.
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
            client.Write(data.hbUnderRangeMidThreshExceededCount);
            client.Write(data.hbUnderRangeLowThreshExceededCount);
            client.Write((Int32)data.feedback_apd_low_hb_low);
            client.Write((Int32)data.feedback_apd_high_hb_high);
        }
        /// <summary>
        /// Writes the GPIO value, the power-down value and the settling delay, in that order.
        /// </summary>
        private void write_adrv9001_ExtLna_t_struct(HermesClient client, adrv9001_ExtLna_t data)
        {
            client.Write(data.gpio);
            client.Write(data.powerDown);
            client.Write(data.settlingDelay);
        }
        /// <summary>
        /// Writes 13 scalar power-detector fields and then two GPIO crumb enums.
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
            client.Write((Int32)data.feedback_inner_high_inner_low);
            client.Write((Int32)data.feedback_apd_high_apd_low);
        }
        /// <summary>
        /// Writes 13 loop settings, including agcMode as Int32, then the nested power detector,
        /// peak detector and external LNA records. read_adrv9001_GainControlCfg_t_struct uses the
        /// same sequence.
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
        /// Writes the gain index bounds and step sizes, then the increment and decrement pins as
        /// Int32.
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
        /// Writes the system calibration mask, then the two per-channel masks, then the mode, all
        /// as Int32, with the force flag last.
        /// </summary>
        private void write_adrv9001_InitCals_t_struct(HermesClient client, adrv9001_InitCals_t data)
        {
            client.Write((Int32)data.sysInitCalMask);
            for (uint i = 0; i < 2; i++)
            {
                client.Write((Int32)data.chanInitCalMask[i]);
            }
            client.Write((Int32)data.calMode);
            client.Write(data.force);
        }
        /// <summary>
        /// Writes only the two per-channel tracking masks; there is no system-level field.
        /// </summary>
        private void write_adrv9001_TrackingCals_t_struct(HermesClient client, adrv9001_TrackingCals_t data)
        {
            for (uint i = 0; i < 2; i++)
            {
                client.Write((Int32)data.chanTrackingCalMask[i]);
            }
        }
        /// <summary>
        /// Writes pin, polarity and master as three Int32 values. Many records embed this writer,
        /// so every GPIO slot costs three values on the wire.
        /// </summary>
        private void write_adrv9001_GpioCfg_t_struct(HermesClient client, adrv9001_GpioCfg_t data)
        {
            client.Write((Int32)data.pin);
            client.Write((Int32)data.polarity);
            client.Write((Int32)data.master);
        }
        /// <summary>
        /// Writes six pairs of GPIO configs and then two single ones, 14 configs or 42 Int32 values
        /// in all. Each paired array needs at least 2 elements.
        /// </summary>
        private void write_adrv9001_GpioCtrlInitCfg_t_struct(HermesClient client, adrv9001_GpioCtrlInitCfg_t data)
        {
            for (uint i = 0; i < 2; i++)
            {
                write_adrv9001_GpioCfg_t_struct(client, data.tx_ext_frontend_ctrl[i]);
            }
            for (uint i = 0; i < 2; i++)
            {
                write_adrv9001_GpioCfg_t_struct(client, data.rx_ext_frontend_ctrl[i]);
            }
            for (uint i = 0; i < 2; i++)
            {
                write_adrv9001_GpioCfg_t_struct(client, data.ext_pll_chip_enable[i]);
            }
            for (uint i = 0; i < 2; i++)
            {
                write_adrv9001_GpioCfg_t_struct(client, data.vco_chip_enable[i]);
            }
            for (uint i = 0; i < 2; i++)
            {
                write_adrv9001_GpioCfg_t_struct(client, data.ext_pll_lock[i]);
            }
            for (uint i = 0; i < 2; i++)
            {
                write_adrv9001_GpioCfg_t_struct(client, data.channelPowerSaving[i]);
            }
            write_adrv9001_GpioCfg_t_struct(client, data.systemPowerSavingAndMonitorEnable);
            write_adrv9001_GpioCfg_t_struct(client, data.systemPowerSavingAndMonitorWakeUp);
        }
        /// <summary>
        /// The carrier frequency goes through the UInt64 overload, while the intermediate frequency
        /// uses its own type's overload. The reader reads both fields directly by ref.
        /// </summary>
        private void write_adrv9001_Carrier_t_struct(HermesClient client, adrv9001_Carrier_t data)
        {
            client.Write((Int32)data.loGenOptimization);
            client.Write((ulong)data.carrierFrequency_Hz);
            client.Write(data.intermediateFrequency_Hz);
        }
        /// <summary>
        /// Writes the PLL calibration and power enums as Int32.
        /// </summary>
        private void write_adrv9001_PllConfig_t_struct(HermesClient client, adrv9001_PllConfig_t data)
        {
            client.Write((Int32)data.pllCalibration);
            client.Write((Int32)data.pllPower);
        }
        /// <summary>
        /// Writes four loop-filter values in the order bandwidths, phase margin, power scale.
        /// </summary>
        private void write_adrv9001_PllLoopFilterCfg_t_struct(HermesClient client, adrv9001_PllLoopFilterCfg_t data)
        {
            client.Write(data.effectiveLoopBandwidth_kHz);
            client.Write(data.loopBandwidth_kHz);
            client.Write(data.phaseMargin_degrees);
            client.Write(data.powerScale);
        }
        /// <summary>
        /// Writes five enablement delays; read_adrv9001_ChannelEnablementDelays_t_struct reads them
        /// in the same order.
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
        /// Writes one gain table row as five fields, matching
        /// read_adrv9001_RxGainTableRow_t_struct.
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
        /// Writes four interface-gain enums as Int32.
        /// </summary>
        private void write_adrv9001_RxInterfaceGainCtrl_t_struct(HermesClient client, adrv9001_RxInterfaceGainCtrl_t data)
        {
            client.Write((Int32)data.updateInstance);
            client.Write((Int32)data.controlMode);
            client.Write((Int32)data.gainTableType);
            client.Write((Int32)data.gain);
        }
        /// <summary>
        /// Writes the switch mode, followed by the GPIO config used to drive the switch.
        /// </summary>
        private void write_adrv9001_AdcSwitchCfg_t_struct(HermesClient client, adrv9001_AdcSwitchCfg_t data)
        {
            client.Write((Int32)data.adcSwitchMode);
            write_adrv9001_GpioCfg_t_struct(client, data.adcSwitchGpio);
        }
        /// <summary>
        /// Writes four pin-pair enums in ascending gain-index bit order.
        /// </summary>
        private void write_adrv9001_GainIndexPinCfg_t_struct(HermesClient client, adrv9001_GainIndexPinCfg_t data)
        {
            client.Write((Int32)data.gainIndex_01_00);
            client.Write((Int32)data.gainIndex_03_02);
            client.Write((Int32)data.gainIndex_05_04);
            client.Write((Int32)data.gainIndex_07_06);
        }
        /// <summary>
        /// Writes port A's minimum and maximum and then port B's, each through the UInt64 overload,
        /// with the enable flag last.
        /// </summary>
        private void write_adrv9001_RxPortSwitchCfg_t_struct(HermesClient client, adrv9001_RxPortSwitchCfg_t data)
        {
            client.Write((ulong)data.minFreqPortA_Hz);
            client.Write((ulong)data.maxFreqPortA_Hz);
            client.Write((ulong)data.minFreqPortB_Hz);
            client.Write((ulong)data.maxFreqPortB_Hz);
            client.Write(data.enable);
        }
        /// <summary>
        /// Writes the PLL-unlock flag and then two enums.
        /// </summary>
        private void write_adrv9001_TxAttenuationConfig_t_struct(HermesClient client, adrv9001_TxAttenuationConfig_t data)
        {
            client.Write(data.disableTxOnPllUnlock);
            client.Write((Int32)data.txAttenStepSize);
            client.Write((Int32)data.attenMode);
        }
        /// <summary>
        /// Writes the multiplier, the HP value and the Reserve field, so the reserved slot still
        /// takes up space on the wire.
        /// </summary>
        private void write_adrv9001_TxAttenTableRow_t_struct(HermesClient client, adrv9001_TxAttenTableRow_t data)
        {
            client.Write(data.txAttenMult);
            client.Write(data.txAttenHp);
            client.Write(data.Reserve);
        }
        /// <summary>
        /// Writes 13 scalar protection settings and then the input selector as Int32.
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
        /// Writes the enable flag, the amplitude enum as Int32, and the frequency.
        /// </summary>
        private void write_adrv9001_TxInternalToneGeneration_t_struct(HermesClient client, adrv9001_TxInternalToneGeneration_t data)
        {
            client.Write(data.enable);
            client.Write((Int32)data.amplitude);
            client.Write(data.frequency_Hz);
        }
        /// <summary>
        /// Writes two enable flags, the table select enum, the slew offset, and the statistics mode
        /// enum.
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
        /// Writes ten ramp settings and then always 256 LUT entries, so paRampLUT needs at least
        /// 256 elements.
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
            for(uint i = 0; i < 256; i++)
            {
                client.Write(data.paRampLUT[i]);
            }
        }
        /// <summary>
        /// Writes the step size in mdB and then the increment and decrement pins.
        /// </summary>
        private void write_adrv9001_TxAttenuationPinControlCfg_t_struct(HermesClient client, adrv9001_TxAttenuationPinControlCfg_t data)
        {
            client.Write(data.stepSize_mdB);
            client.Write((Int32)data.incrementPin);
            client.Write((Int32)data.decrementPin);
        }
        /// <summary>
        /// Writes the read delay and then the sample delay.
        /// </summary>
        private void write_adrv9001_McsDelay_t_struct(HermesClient client, adrv9001_McsDelay_t data)
        {
            client.Write(data.readDelay);
            client.Write(data.sampleDelay);
        }
        /// <summary>
        /// Writes the enable flag, three model enums, the tap-order change flag, four per-tap
        /// orders and the pre-LUT scale.
        /// </summary>
        private void write_adrv9001_DpdInitCfg_t_struct(HermesClient client, adrv9001_DpdInitCfg_t data)
        {
            client.Write(data.enable);
            client.Write((Int32)data.amplifierType);
            client.Write((Int32)data.lutSize);
            client.Write((Int32)data.model);
            client.Write(data.changeModelTapOrders);
            for(uint i = 0; i < 4; i++)
            {
                client.Write(data.modelOrdersForEachTap[i]);
            }
            client.Write(data.preLutScale);
        }
        /// <summary>
        /// Writes 13 DPD capture and detection settings, matching the order of
        /// read_adrv9001_DpdCfg_t_struct.
        /// </summary>
        private void write_adrv9001_DpdCfg_t_struct(HermesClient client, adrv9001_DpdCfg_t data)
        {
            client.Write(data.numberOfSamples);
            client.Write(data.outlierRemovalEnable);
            client.Write(data.outlierRemovalThreshold);
            client.Write(data.additionalPowerScale);
            client.Write(data.rxTxNormalizationLowerThreshold);
            client.Write(data.rxTxNormalizationUpperThreshold);
            client.Write(data.detectionPowerThreshold);
            client.Write(data.detectionPeakThreshold);
            client.Write(data.countsLessThanPowerThreshold);
            client.Write(data.countsGreaterThanPeakThreshold);
            client.Write(data.immediateLutSwitching);
            client.Write(data.useSpecialFrame);
            client.Write(data.resetLuts);
        }
        /// <summary>
        /// Writes the region and then always 208 coefficients.
        /// </summary>
        private void write_adrv9001_DpdCoefficients_t_struct(HermesClient client, adrv9001_DpdCoefficients_t data)
        {
            client.Write(data.region);
            for(uint i = 0; i < 208; i++)
            {
                client.Write(data.coefficients[i]);
            }
        }
        /// <summary>
        /// Used by fh_regions_Configure for each region. Each bound goes through the UInt64
        /// overload, so a region is two 64-bit values.
        /// </summary>
        private void write_adrv9001_DpdFhRegions_t_struct(HermesClient client, adrv9001_DpdFhRegions_t data)
        {
            client.Write((ulong)data.startFrequency_Hz);
            client.Write((ulong)data.endFrequency_Hz);
        }
        /// <summary>
        /// Writes the test data enum and then the fixed pattern.
        /// </summary>
        private void write_adrv9001_RxSsiTestModeCfg_t_struct(HermesClient client, adrv9001_RxSsiTestModeCfg_t data)
        {
            client.Write((Int32)data.testData);
            client.Write(data.fixedDataPatternToTransmit);
        }
        /// <summary>
        /// Writes the Tx-side test data enum and then the pattern to check.
        /// </summary>
        private void write_adrv9001_TxSsiTestModeCfg_t_struct(HermesClient client, adrv9001_TxSsiTestModeCfg_t data)
        {
            client.Write((Int32)data.testData);
            client.Write(data.fixedDataPatternToCheck);
        }
        /// <summary>
        /// Writes nine two-element delay arrays as blocks, Rx arrays before Tx arrays, 18 values in
        /// all. Each array is sent whole, for example rxClkDelay[0] and rxClkDelay[1], before the
        /// next array starts.
        /// </summary>
        private void write_adrv9001_SsiCalibrationCfg_t_struct(HermesClient client, adrv9001_SsiCalibrationCfg_t data)
        {
            for (uint i = 0; i < 2; i++)
            {
                client.Write(data.rxClkDelay[i]);
            }
            for (uint i = 0; i < 2; i++)
            {
                client.Write(data.rxStrobeDelay[i]);
            }
            for (uint i = 0; i < 2; i++)
            {
                client.Write(data.rxIDataDelay[i]);
            }
            for (uint i = 0; i < 2; i++)
            {
                client.Write(data.rxQDataDelay[i]);
            }
            for (uint i = 0; i < 2; i++)
            {
                client.Write(data.txClkDelay[i]);
            }
            for (uint i = 0; i < 2; i++)
            {
                client.Write(data.txRefClkDelay[i]);
            }
            for (uint i = 0; i < 2; i++)
            {
                client.Write(data.txStrobeDelay[i]);
            }
            for (uint i = 0; i < 2; i++)
            {
                client.Write(data.txIDataDelay[i]);
            }
            for (uint i = 0; i < 2; i++)
            {
                client.Write(data.txQDataDelay[i]);
            }
        }
        /// <summary>
        /// Writes the hop configuration depth-first: mask, mode, two hop-signal GPIOs, the
        /// table-select record, scalar limits, 64-bit frequency bounds, six table-index GPIOs, and
        /// the gain-by-pin record. All six GPIO slots are sent whatever numTableIndexPins holds.
        /// </summary>
        private void write_adrv9001_FhCfg_t_struct(HermesClient client, adrv9001_FhCfg_t data)
        {
            client.Write(data.hopSignalChannelMask);
            client.Write((Int32)data.mode);
            for (uint i = 0; i < 2; i++)
            {
                write_adrv9001_GpioCfg_t_struct(client, data.hopSignalGpioConfig[i]);
            }
            write_adrv9001_FhhopTableSelectCfg_t_struct(client, data.hopTableSelectConfig);
            client.Write((Int32)data.tableIndexCtrl);
            client.Write(data.minRxGainIndex);
            client.Write(data.maxRxGainIndex);
            client.Write(data.minTxAtten_mdB);
            client.Write(data.maxTxAtten_mdB);
            client.Write((ulong)data.minOperatingFrequency_Hz);
            client.Write((ulong)data.maxOperatingFrequency_Hz);
            client.Write(data.minFrameDuration_us);
            client.Write(data.txAnalogPowerOnFrameDelay);
            client.Write(data.numTableIndexPins);
            for (uint i = 0; i < 6; i++)
            {
                write_adrv9001_GpioCfg_t_struct(client, data.tableIndexGpioConfig[i]);
            }
            client.Write(data.gainSetupByPin);
            write_adrv9001_FhGainSetupByPinCfg_t_struct(client, data.gainSetupByPinConfig);
        }
        /// <summary>
        /// Always sends 8 Rx gain entries, 8 Tx attenuation entries and 3 GPIO configs, whatever
        /// the three count fields hold.
        /// </summary>
        private void write_adrv9001_FhGainSetupByPinCfg_t_struct(HermesClient client, adrv9001_FhGainSetupByPinCfg_t data)
        {
            client.Write(data.numRxGainTableEntries);
            for(uint i = 0; i < 8; i++)
            {
                client.Write(data.rxGainTable[i]);
            }
            client.Write(data.numTxAttenTableEntries);
            for(uint i = 0; i < 8; i++)
            {
                client.Write(data.txAttenTable[i]);
            }
            client.Write(data.numGainCtrlPins);
            for (uint i = 0; i < 3; i++)
            {
                write_adrv9001_GpioCfg_t_struct(client, data.gainSelectGpioConfig[i]);
            }
        }
        /// <summary>
        /// Writes the select mode and then two GPIO configs.
        /// </summary>
        private void write_adrv9001_FhhopTableSelectCfg_t_struct(HermesClient client, adrv9001_FhhopTableSelectCfg_t data)
        {
            client.Write((Int32)data.hopTableSelectMode);
            for (uint i = 0; i < 2; i++)
            {
                write_adrv9001_GpioCfg_t_struct(client, data.hopTableSelectGpioConfig[i]);
            }
        }
        /// <summary>
        /// Writes the hop frequency through the UInt64 overload, then the offset, gain index,
        /// reserved slot and attenuation.
        /// </summary>
        private void write_adrv9001_FhHopFrame_t_struct(HermesClient client, adrv9001_FhHopFrame_t data)
        {
            client.Write((ulong)data.hopFrequencyHz);
            client.Write(data.rxOffsetFrequencyHz);
            client.Write(data.rxGainIndex);
            client.Write(data.reserved);
            client.Write(data.txAttenuation_mdB);
        }
        /// <summary>
        /// Writes six LDO enums as Int32 in the order off, power save, normal, with shunt
        /// resistance before diff pair bias in each.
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
        /// Writes 19 LDO power-saving modes as Int32 and then 9 LDO configs of 6 Int32 values each,
        /// 73 Int32 values in total.
        /// </summary>
        private void write_adrv9001_PowerManagementSettings_t_struct(HermesClient client, adrv9001_PowerManagementSettings_t data)
        {
            for(uint i = 0; i < 19; i++)
            {
                client.Write((Int32)data.ldoPowerSavingModes[i]);
            }
            for(uint i = 0; i < 9;i++)
            {
                write_adrv9001_LdoConfig_t_struct(client, data.ldoConfigs[i]);
            }
        }
        /// <summary>
        /// Writes five capture enums as Int32 and then the sample count.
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
        /// Writes the mux address and then the mux selector enum.
        /// </summary>
        private void write_adrv9001_ControlOutMuxCfg_t_struct(HermesClient client, adrv9001_ControlOutMuxCfg_t data)
        {
            client.Write(data.controlOutMuxAddress);
            client.Write((Int32)data.controlOutMuxSel);
        }
        /// <summary>
        /// Writes the two counts and then always 64 band frequencies and 4 band masks, whatever
        /// numBands holds.
        /// </summary>
        private void write_adrv9001_FhCalibrationCfg_t_struct(HermesClient client, adrv9001_FhCalibrationCfg_t data)
        {
            client.Write(data.numBands);
            client.Write(data.numGains);
            for (var i = 0; i < 64; i++)
            {
                client.Write(data.bandFreqList[i]);
            }
            for (var i = 0; i < 4; i++)
            {
                client.Write(data.bandMaskList[i]);
            }
        }
        /// <summary>
        /// Reads the four flags into data by ref. The drive strength arrives as Int32 through
        /// enumtmp and is cast to its enum. The cast stores any Int32 it gets, even one that names
        /// no defined member.
        /// </summary>
        private void read_adrv9001_SpiSettings_t_struct(HermesClient client, adrv9001_SpiSettings_t data)
        {
            // Scratch slot for enum fields, which travel as Int32 and cannot be read by ref into
            // the enum field directly.
            Int32 enumtmp = 0;
            client.Read(ref data.msbFirst);
            client.Read(ref data.enSpiStreaming);
            client.Read(ref data.autoIncAddrUp);
            client.Read(ref data.fourWireMode);
            client.Read(ref enumtmp); data.cmosPadDrvStrength = (adrv9001_CmosPadDrvStr_e)enumtmp;
            data.cmosPadDrvStrength = (adrv9001_CmosPadDrvStr_e)enumtmp;
        }
        /// <summary>
        /// Reads major, minor and patch in that order.
        /// </summary>
        private void read_common_ApiVersion_t_struct(HermesClient client, common_ApiVersion_t data)
        {
            client.Read(ref data.major);
            client.Read(ref data.minor);
            client.Read(ref data.patch);
        }
        /// <summary>
        /// Reads only major and minor.
        /// </summary>
        private void read_adrv9001_SiliconVersion_t_struct(HermesClient client, adrv9001_SiliconVersion_t data)
        {
            client.Read(ref data.major);
            client.Read(ref data.minor);
        }
        /// <summary>
        /// Both power-down modes go through the one enumtmp, and each Read overwrites it before the
        /// cast, so the two values do not mix.
        /// </summary>
        private void read_adrv9001_ChannelPowerSavingCfg_t_struct(HermesClient client, adrv9001_ChannelPowerSavingCfg_t data)
        {
            Int32 enumtmp = 0;
            client.Read(ref enumtmp); data.channelDisabledPowerDownMode = (adrv9001_ChannelPowerDownMode_e)enumtmp;
            data.channelDisabledPowerDownMode = (adrv9001_ChannelPowerDownMode_e)enumtmp;
            client.Read(ref enumtmp); data.gpioPinPowerDownMode = (adrv9001_ChannelPowerDownMode_e)enumtmp;
            data.gpioPinPowerDownMode = (adrv9001_ChannelPowerDownMode_e)enumtmp;
        }
        /// <summary>
        /// Follows the writer's order: the mode enum, three timing values, the detection-first
        /// flag, the detection mode enum, and two flags.
        /// </summary>
        private void read_adrv9001_SystemPowerSavingAndMonitorModeCfg_t_struct(HermesClient client, adrv9001_SystemPowerSavingAndMonitorModeCfg_t data)
        {
            Int32 enumtmp = 0;
            client.Read(ref enumtmp); data.powerDownMode = (adrv9001_SystemPowerDownMode_e)enumtmp;
            data.powerDownMode = (adrv9001_SystemPowerDownMode_e)enumtmp;
            client.Read(ref data.initialBatterySaverDelay_us);
            client.Read(ref data.detectionTime_us);
            client.Read(ref data.sleepTime_us);
            client.Read(ref data.detectionFirst);
            client.Read(ref enumtmp); data.detectionMode = (adrv9001_MonitorDetectionMode_e)enumtmp;
            data.detectionMode = (adrv9001_MonitorDetectionMode_e)enumtmp;
            client.Read(ref data.detectionDataBufferEnable);
            client.Read(ref data.externalPllEnable);
        }
        /// <summary>
        /// Reads the mask and then 14 entries into data.vector, which needs at least 14 elements.
        /// </summary>
        private void read_adrv9001_MonitorModeVectorCfg_t_struct(HermesClient client, adrv9001_MonitorModeVectorCfg_t data)
        {
            client.Read(ref data.vectorMask);
            for(uint i = 0; i < 14; i++)
            {
                client.Read(ref data.vector[i]);
            }
        }
        /// <summary>
        /// Same four fields, in the same order, as the RSSI writer.
        /// </summary>
        private void read_adrv9001_arm_MonitorModeRssiCfg_t_struct(HermesClient client, adrv9001_arm_MonitorModeRssiCfg_t data)
        {
            client.Read(ref data.numberOfMeasurementsToAverage);
            client.Read(ref data.measurementsStartPeriod_ms);
            client.Read(ref data.detectionThreshold_mdBFS);
            client.Read(ref data.measurementDuration_samples);
        }
        /// <summary>
        /// Reads four version numbers and then the build type enum.
        /// </summary>
        private void read_adrv9001_ArmVersion_t_struct(HermesClient client, adrv9001_ArmVersion_t data)
        {
            Int32 enumtmp = 0;
            client.Read(ref data.majorVer);
            client.Read(ref data.minorVer);
            client.Read(ref data.maintVer);
            client.Read(ref data.rcVer);
            client.Read(ref enumtmp); data.armBuildType = (adrv9001_ArmBuildType_e)enumtmp;
            data.armBuildType = (adrv9001_ArmBuildType_e)enumtmp;
        }
        /// <summary>
        /// Reads the build checksum and then the run checksum.
        /// </summary>
        private void read_adrv9001_Checksum_t_struct(HermesClient client, adrv9001_Checksum_t data)
        {
            client.Read(ref data.buildChecksum);
            client.Read(ref data.runChecksum);
        }
        /// <summary>
        /// Reads 8 checksum pairs, 16 values in all: firmware, five streams, device profile and ADC
        /// profile. The firmware error flag and code come last.
        /// </summary>
        private void read_adrv9001_ChecksumTable_t_struct(HermesClient client, adrv9001_ChecksumTable_t data)
        {
            read_adrv9001_Checksum_t_struct(client, data.fwCheckSums);
            for (uint i = 0; i < 5; i++)
            {
                read_adrv9001_Checksum_t_struct(client, data.streamsCheckSum[i]);
            }
            read_adrv9001_Checksum_t_struct(client, data.deviceProfileCheckSum);
            read_adrv9001_Checksum_t_struct(client, data.adcProfilefwCheckSum);
            client.Read(ref data.fwError);
            client.Read(ref data.fwErrorCode);
        }
        /// <summary>
        /// Mirrors write_adrv9001_PeakDetector_t_struct: 25 scalars, then two crumb enums through
        /// enumtmp.
        /// </summary>
        private void read_adrv9001_PeakDetector_t_struct(HermesClient client, adrv9001_PeakDetector_t data)
        {
            Int32 enumtmp = 0;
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
            client.Read(ref enumtmp); data.feedback_apd_low_hb_low = (adrv9001_GpioPinCrumbSel_e)enumtmp;
            data.feedback_apd_low_hb_low = (adrv9001_GpioPinCrumbSel_e)enumtmp;
            client.Read(ref enumtmp); data.feedback_apd_high_hb_high = (adrv9001_GpioPinCrumbSel_e)enumtmp;
            data.feedback_apd_high_hb_high = (adrv9001_GpioPinCrumbSel_e)enumtmp;
        }
        /// <summary>
        /// Reads GPIO, power-down and settling delay in the writer's order.
        /// </summary>
        private void read_adrv9001_ExtLna_t_struct(HermesClient client, adrv9001_ExtLna_t data)
        {
            client.Read(ref data.gpio);
            client.Read(ref data.powerDown);
            client.Read(ref data.settlingDelay);
        }
        /// <summary>
        /// Reads 13 scalars and then two crumb enums, as the writer sends them.
        /// </summary>
        private void read_adrv9001_PowerDetector_t_struct(HermesClient client, adrv9001_PowerDetector_t data)
        {
            Int32 enumtmp = 0;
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
            client.Read(ref enumtmp); data.feedback_inner_high_inner_low = (adrv9001_GpioPinCrumbSel_e)enumtmp;
            data.feedback_inner_high_inner_low = (adrv9001_GpioPinCrumbSel_e)enumtmp;
            client.Read(ref enumtmp); data.feedback_apd_high_apd_low = (adrv9001_GpioPinCrumbSel_e)enumtmp;
            data.feedback_apd_high_apd_low = (adrv9001_GpioPinCrumbSel_e)enumtmp;
        }
        /// <summary>
        /// Reads the 13 loop settings and then the three nested records in the same order as the
        /// writer. The nested readers store into the power, peak and extLna objects already
        /// referenced by data.
        /// </summary>
        private void read_adrv9001_GainControlCfg_t_struct(HermesClient client, adrv9001_GainControlCfg_t data)
        {
            Int32 enumtmp = 0;
            client.Read(ref data.peakWaitTime);
            client.Read(ref data.maxGainIndex);
            client.Read(ref data.minGainIndex);
            client.Read(ref data.gainUpdateCounter);
            client.Read(ref data.attackDelay_us);
            client.Read(ref data.slowLoopSettlingDelay);
            client.Read(ref data.lowThreshPreventGainInc);
            client.Read(ref data.changeGainIfThreshHigh);
            client.Read(ref enumtmp); data.agcMode = (adrv9001_RxGainControlDetectionMode_e)enumtmp;
            data.agcMode = (adrv9001_RxGainControlDetectionMode_e)enumtmp;
            client.Read(ref data.resetOnRxon);
            client.Read(ref data.resetOnRxonGainIndex);
            client.Read(ref data.enableSyncPulseForGainCounter);
            client.Read(ref data.enableFastRecoveryLoop);
            read_adrv9001_PowerDetector_t_struct(client, data.power);
            read_adrv9001_PeakDetector_t_struct(client, data.peak);
            read_adrv9001_ExtLna_t_struct(client, data.extLna);
        }
        /// <summary>
        /// Reads the four numeric fields and then two GPIO pins through enumtmp.
        /// </summary>
        private void read_adrv9001_RxGainControlPinCfg_t_struct(HermesClient client, adrv9001_RxGainControlPinCfg_t data)
        {
            Int32 enumtmp = 0;
            client.Read(ref data.minGainIndex);
            client.Read(ref data.maxGainIndex);
            client.Read(ref data.incrementStepSize);
            client.Read(ref data.decrementStepSize);
            client.Read(ref enumtmp); data.incrementPin = (adrv9001_GpioPin_e)enumtmp;
            data.incrementPin = (adrv9001_GpioPin_e)enumtmp;
            client.Read(ref enumtmp); data.decrementPin = (adrv9001_GpioPin_e)enumtmp;
            data.decrementPin = (adrv9001_GpioPin_e)enumtmp;
        }
        /// <summary>
        /// Reads the system mask, two channel masks, mode and force flag; chanInitCalMask needs at
        /// least 2 elements.
        /// </summary>
        private void read_adrv9001_InitCals_t_struct(HermesClient client, adrv9001_InitCals_t data)
        {
            Int32 enumtmp = 0;
            client.Read(ref enumtmp); data.sysInitCalMask = (adrv9001_InitCalibrations_e)enumtmp;
            data.sysInitCalMask = (adrv9001_InitCalibrations_e)enumtmp;
            for (uint i = 0; i < 2; i++)
            {
                client.Read(ref enumtmp); data.chanInitCalMask[i] = (adrv9001_InitCalibrations_e)enumtmp;
                data.chanInitCalMask[i] = (adrv9001_InitCalibrations_e)enumtmp;
            }
            client.Read(ref enumtmp); data.calMode = (adrv9001_InitCalMode_e)enumtmp;
            data.calMode = (adrv9001_InitCalMode_e)enumtmp;
            client.Read(ref data.force);
        }
        /// <summary>
        /// Reads two per-channel tracking masks, each cast from Int32.
        /// </summary>
        private void read_adrv9001_TrackingCals_t_struct(HermesClient client, adrv9001_TrackingCals_t data)
        {
            Int32 enumtmp = 0;
            for (uint i = 0; i < 2; i++)
            {
                client.Read(ref enumtmp); data.chanTrackingCalMask[i] = (adrv9001_TrackingCalibrations_e)enumtmp;
                data.chanTrackingCalMask[i] = (adrv9001_TrackingCalibrations_e)enumtmp;
            }
        }
        /// <summary>
        /// Reads the three Int32 values of a GPIO slot. Embedding readers rely on each slot
        /// consuming exactly three values.
        /// </summary>
        private void read_adrv9001_GpioCfg_t_struct(HermesClient client, adrv9001_GpioCfg_t data)
        {
            Int32 enumtmp = 0;
            client.Read(ref enumtmp); data.pin = (adrv9001_GpioPin_e)enumtmp;
            data.pin = (adrv9001_GpioPin_e)enumtmp;
            client.Read(ref enumtmp); data.polarity = (adrv9001_GpioPolarity_e)enumtmp;
            data.polarity = (adrv9001_GpioPolarity_e)enumtmp;
            client.Read(ref enumtmp); data.master = (adrv9001_GpioMaster_e)enumtmp;
            data.master = (adrv9001_GpioMaster_e)enumtmp;
        }
        /// <summary>
        /// Reads the optimization enum, then the carrier and intermediate frequencies using their
        /// fields' own types.
        /// </summary>
        private void read_adrv9001_Carrier_t_struct(HermesClient client, adrv9001_Carrier_t data)
        {
            Int32 enumtmp = 0;
            client.Read(ref enumtmp); data.loGenOptimization = (adrv9001_LoGenOptimization_e)enumtmp;
            data.loGenOptimization = (adrv9001_LoGenOptimization_e)enumtmp;
            client.Read(ref data.carrierFrequency_Hz);
            client.Read(ref data.intermediateFrequency_Hz);
        }
        /// <summary>
        /// Reads four state enums and then a 2x2 grid of channel states in row-major order: [0,0],
        /// [0,1], [1,0], [1,1].
        /// </summary>
        private void read_adrv9001_RadioState_t_struct(HermesClient client, adrv9001_RadioState_t data)
        {
            Int32 enumtmp = 0;
            client.Read(ref enumtmp); data.systemState = (adrv9001_ArmSystemStates_e)enumtmp;
            data.systemState = (adrv9001_ArmSystemStates_e)enumtmp;
            client.Read(ref enumtmp); data.monitorModeState = (adrv9001_ArmMonitorModeStates_e)enumtmp;
            data.monitorModeState = (adrv9001_ArmMonitorModeStates_e)enumtmp;
            client.Read(ref enumtmp); data.mcsState = (adrv9001_ArmMcsStates_e)enumtmp;
            data.mcsState = (adrv9001_ArmMcsStates_e)enumtmp;
            client.Read(ref enumtmp); data.bootState = (adrv9001_ArmBootStates_e)enumtmp;
            data.bootState = (adrv9001_ArmBootStates_e)enumtmp;
            for (uint i = 0; i < 2; i++)
            {
                for (uint j = 0; j < 2; j++)
                {
                    client.Read(ref enumtmp); data.channelStates[i, j] = (adrv9001_ChannelState_e)enumtmp;
                    data.channelStates[i, j] = (adrv9001_ChannelState_e)enumtmp;
                }
            }
        }
        /// <summary>
        /// Reads the five enablement delays in writer order.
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
        /// Reads one gain table row as five fields.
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
        /// Reads the power in mdB and then the linear power mantissa and exponent.
        /// </summary>
        private void read_adrv9001_RxRssiStatus_t_struct(HermesClient client, adrv9001_RxRssiStatus_t data)
        {
            client.Read(ref data.power_mdB);
            client.Read(ref data.linearPower_mantissa);
            client.Read(ref data.linearPower_exponent);
        }
        /// <summary>
        /// Reads four interface-gain enums through enumtmp.
        /// </summary>
        private void read_adrv9001_RxInterfaceGainCtrl_t_struct(HermesClient client, adrv9001_RxInterfaceGainCtrl_t data)
        {
            Int32 enumtmp = 0;
            client.Read(ref enumtmp); data.updateInstance = (adrv9001_RxInterfaceGainUpdateTiming_e)enumtmp;
            data.updateInstance = (adrv9001_RxInterfaceGainUpdateTiming_e)enumtmp;
            client.Read(ref enumtmp); data.controlMode = (adrv9001_RxInterfaceGainCtrlMode_e)enumtmp;
            data.controlMode = (adrv9001_RxInterfaceGainCtrlMode_e)enumtmp;
            client.Read(ref enumtmp); data.gainTableType = (adrv9001_RxGainTableType_e)enumtmp;
            data.gainTableType = (adrv9001_RxGainTableType_e)enumtmp;
            client.Read(ref enumtmp); data.gain = (adrv9001_RxInterfaceGain_e)enumtmp;
            data.gain = (adrv9001_RxInterfaceGain_e)enumtmp;
        }
        /// <summary>
        /// Reads the switch mode and then the nested GPIO config.
        /// </summary>
        private void read_adrv9001_AdcSwitchCfg_t_struct(HermesClient client, adrv9001_AdcSwitchCfg_t data)
        {
            Int32 enumtmp = 0;
            client.Read(ref enumtmp); data.adcSwitchMode = (adrv9001_AdcTypeSwitchMode_e)enumtmp;
            data.adcSwitchMode = (adrv9001_AdcTypeSwitchMode_e)enumtmp;
            read_adrv9001_GpioCfg_t_struct(client, data.adcSwitchGpio);
        }
        /// <summary>
        /// Reads the port bounds by ref, so their width comes from the field types rather than from
        /// the UInt64 casts on the write side.
        /// </summary>
        private void read_adrv9001_RxPortSwitchCfg_t_struct(HermesClient client, adrv9001_RxPortSwitchCfg_t data)
        {
            client.Read(ref data.minFreqPortA_Hz);
            client.Read(ref data.maxFreqPortA_Hz);
            client.Read(ref data.minFreqPortB_Hz);
            client.Read(ref data.maxFreqPortB_Hz);
            client.Read(ref data.enable);
        }
        /// <summary>
        /// Reads major, minor, maintenance and build numbers.
        /// </summary>
        private void read_adrv9001_StreamVersion_t_struct(HermesClient client, adrv9001_StreamVersion_t data)
        {
            client.Read(ref data.majorVer);
            client.Read(ref data.minorVer);
            client.Read(ref data.maintVer);
            client.Read(ref data.buildVer);
        }
        /// <summary>
        /// Reads the PLL-unlock flag and then two enums.
        /// </summary>
        private void read_adrv9001_TxAttenuationConfig_t_struct(HermesClient client, adrv9001_TxAttenuationConfig_t data)
        {
            Int32 enumtmp = 0;
            client.Read(ref data.disableTxOnPllUnlock);
            client.Read(ref enumtmp); data.txAttenStepSize = (adrv9001_TxAttenStepSize_e)enumtmp;
            data.txAttenStepSize = (adrv9001_TxAttenStepSize_e)enumtmp;
            client.Read(ref enumtmp); data.attenMode = (adrv9001_TxAttenuationControlMode_e)enumtmp;
            data.attenMode = (adrv9001_TxAttenuationControlMode_e)enumtmp;
        }
        /// <summary>
        /// Reads the multiplier, HP value and reserved slot, matching the writer.
        /// </summary>
        private void read_adrv9001_TxAttenTableRow_t_struct(HermesClient client, adrv9001_TxAttenTableRow_t data)
        {
            client.Read(ref data.txAttenMult);
            client.Read(ref data.txAttenHp);
            client.Read(ref data.Reserve);
        }
        /// <summary>
        /// Reads 13 scalar protection settings and then the input selector.
        /// </summary>
        private void read_adrv9001_TxPaProtectCfg_t_struct(HermesClient client, adrv9001_TxPaProtectCfg_t data)
        {
            Int32 enumtmp = 0;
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
            client.Read(ref enumtmp); data.inputSel = (adrv9001_PaProtectionInputSel_e)enumtmp;
            data.inputSel = (adrv9001_PaProtectionInputSel_e)enumtmp;
        }
        /// <summary>
        /// Reads the enable flag, the amplitude enum through enumtmp, and the frequency.
        /// </summary>
        private void read_adrv9001_TxInternalToneGeneration_t_struct(HermesClient client, adrv9001_TxInternalToneGeneration_t data)
        {
            Int32 enumtmp = 0;
            client.Read(ref data.enable);
            client.Read(ref enumtmp); data.amplitude = (adrv9001_TxInternalToneAmplitude_e)enumtmp;
            data.amplitude = (adrv9001_TxInternalToneAmplitude_e)enumtmp;
            client.Read(ref data.frequency_Hz);
        }
        /// <summary>
        /// Reads two flags, the table select enum, the offset and the statistics mode, in writer
        /// order.
        /// </summary>
        private void read_adrv9001_SlewRateLimiterCfg_t_struct(HermesClient client, adrv9001_SlewRateLimiterCfg_t data)
        {
            Int32 enumtmp = 0;
            client.Read(ref data.srlEnable);
            client.Read(ref data.srlStatisticsEnable);
            client.Read(ref enumtmp); data.srlTableSelect = (adrv9001_SrlTableSel_e)enumtmp;
            data.srlTableSelect = (adrv9001_SrlTableSel_e)enumtmp;
            client.Read(ref data.srlSlewOffset);
            client.Read(ref enumtmp); data.srlStatisticsMode = (adrv9001_SrlStatisticsMode_e)enumtmp;
            data.srlStatisticsMode = (adrv9001_SrlStatisticsMode_e)enumtmp;
        }
        /// <summary>
        /// Reads the ten ramp settings and then 256 LUT entries into paRampLUT, which needs at
        /// least 256 elements.
        /// </summary>
        private void read_adrv9001_PaRampCfg_t_struct(HermesClient client, adrv9001_PaRampCfg_t data)
        {
            Int32 enumtmp = 0;
            client.Read(ref data.enable);
            client.Read(ref data.gpioTriggerSelect);
            client.Read(ref data.rampClock_kHz);
            client.Read(ref data.triggerDelayRise);
            client.Read(ref data.triggerDelayFall);
            client.Read(ref enumtmp); data.gpioSource = (adrv9001_GpioPin_e)enumtmp;
            data.gpioSource = (adrv9001_GpioPin_e)enumtmp;
            client.Read(ref data.upEndIndex);
            client.Read(ref data.asymmetricRamp);
            client.Read(ref data.downEndIndex);
            client.Read(ref enumtmp); data.auxDacChannelSelect = (adrv9001_AuxDac_e)enumtmp;
            data.auxDacChannelSelect = (adrv9001_AuxDac_e)enumtmp;
            for (uint i = 0; i < 256; i++)
            {
                client.Read(ref data.paRampLUT[i]);
            }
        }
        /// <summary>
        /// Reads the step size and then the two pins.
        /// </summary>
        private void read_adrv9001_TxAttenuationPinControlCfg_t_struct(HermesClient client, adrv9001_TxAttenuationPinControlCfg_t data)
        {
            Int32 enumtmp = 0;
            client.Read(ref data.stepSize_mdB);
            client.Read(ref enumtmp); data.incrementPin = (adrv9001_GpioPin_e)enumtmp;
            data.incrementPin = (adrv9001_GpioPin_e)enumtmp;
            client.Read(ref enumtmp); data.decrementPin = (adrv9001_GpioPin_e)enumtmp;
            data.decrementPin = (adrv9001_GpioPin_e)enumtmp;
        }
        /// <summary>
        /// Reads four PLL sync records of 5 flags each, two LVDS records of 2 flags each, and then
        /// two digital sync flags, 26 values in all.
        /// </summary>
        private void read_adrv9001_McsStatus_t_struct(HermesClient client, adrv9001_McsStatus_t data)
        {
            read_adrv9001_PllSyncStatus_t_struct(client, data.rf1PllSyncStatus);
            read_adrv9001_PllSyncStatus_t_struct(client, data.rf2PllSyncStatus);
            read_adrv9001_PllSyncStatus_t_struct(client, data.clkPllSyncStatus);
            read_adrv9001_PllSyncStatus_t_struct(client, data.clkPllLpSyncStatus);
            read_adrv9001_RxLvdsSyncStatus_t_struct(client, data.rx1LvdsSyncStatus);
            read_adrv9001_RxLvdsSyncStatus_t_struct(client, data.rx2LvdsSyncStatus);
            client.Read(ref data.firstDigitalSyncComplete);
            client.Read(ref data.secondDigitalSyncComplete);
        }
        /// <summary>
        /// Reads five sync-complete flags.
        /// </summary>
        private void read_adrv9001_PllSyncStatus_t_struct(HermesClient client, adrv9001_PllSyncStatus_t data)
        {
            client.Read(ref data.jesdSyncComplete);
            client.Read(ref data.digitalClocksSyncComplete);
            client.Read(ref data.clockGenDividerSyncComplete);
            client.Read(ref data.sdmClockDividerSyncComplete);
            client.Read(ref data.referenceClockDividerSyncComplete);
        }
        /// <summary>
        /// Reads the first and second LVDS sync flags.
        /// </summary>
        private void read_adrv9001_RxLvdsSyncStatus_t_struct(HermesClient client, adrv9001_RxLvdsSyncStatus_t data)
        {
            client.Read(ref data.lvdsFirstSyncComplete);
            client.Read(ref data.lvdsSecondSyncComplete);
        }
        /// <summary>
        /// Reads the read delay and then the sample delay.
        /// </summary>
        private void read_adrv9001_McsDelay_t_struct(HermesClient client, adrv9001_McsDelay_t data)
        {
            client.Read(ref data.readDelay);
            client.Read(ref data.sampleDelay);
        }
        /// <summary>
        /// Mirrors the DPD init writer: flag, three enums, tap-order flag, four tap orders, scale.
        /// </summary>
        private void read_adrv9001_DpdInitCfg_t_struct(HermesClient client, adrv9001_DpdInitCfg_t data)
        {
            Int32 enumtmp = 0;
            client.Read(ref data.enable);
            client.Read(ref enumtmp); data.amplifierType = (adrv9001_DpdAmplifier_e)enumtmp;
            data.amplifierType = (adrv9001_DpdAmplifier_e)enumtmp;
            client.Read(ref enumtmp); data.lutSize = (adrv9001_DpdLutSize_e)enumtmp;
            data.lutSize = (adrv9001_DpdLutSize_e)enumtmp;
            client.Read(ref enumtmp); data.model = (adrv9001_DpdModel_e)enumtmp;
            data.model = (adrv9001_DpdModel_e)enumtmp;
            client.Read(ref data.changeModelTapOrders);
            for(uint i = 0; i < 4; i++)
            {
                client.Read(ref data.modelOrdersForEachTap[i]);
            }
            client.Read(ref data.preLutScale);
        }
        /// <summary>
        /// Reads the 13 DPD settings in writer order.
        /// </summary>
        private void read_adrv9001_DpdCfg_t_struct(HermesClient client, adrv9001_DpdCfg_t data)
        {
            client.Read(ref data.numberOfSamples);
            client.Read(ref data.outlierRemovalEnable);
            client.Read(ref data.outlierRemovalThreshold);
            client.Read(ref data.additionalPowerScale);
            client.Read(ref data.rxTxNormalizationLowerThreshold);
            client.Read(ref data.rxTxNormalizationUpperThreshold);
            client.Read(ref data.detectionPowerThreshold);
            client.Read(ref data.detectionPeakThreshold);
            client.Read(ref data.countsLessThanPowerThreshold);
            client.Read(ref data.countsGreaterThanPeakThreshold);
            client.Read(ref data.immediateLutSwitching);
            client.Read(ref data.useSpecialFrame);
            client.Read(ref data.resetLuts);
        }
        /// <summary>
        /// Reads the region and then 208 coefficients into data.coefficients.
        /// </summary>
        private void read_adrv9001_DpdCoefficients_t_struct(HermesClient client, adrv9001_DpdCoefficients_t data)
        {
            client.Read(ref data.region);
            for(uint i = 0; i < 208; i++)
            {
                client.Read(ref data.coefficients[i]);
            }
        }
        /// <summary>
        /// Called by fh_regions_Inspect once per returned record. It reads the two bounds by ref,
        /// in the same start-then-end order the writer uses.
        /// </summary>
        private void read_adrv9001_DpdFhRegions_t_struct(HermesClient client, adrv9001_DpdFhRegions_t data)
        {
            client.Read(ref data.startFrequency_Hz);
            client.Read(ref data.endFrequency_Hz);
        }
        /// <summary>
        /// Reads four status flags: data error, FIFO full, FIFO empty, strobe alignment.
        /// </summary>
        private void read_adrv9001_TxSsiTestModeStatus_t_struct(HermesClient client, adrv9001_TxSsiTestModeStatus_t data)
        {
            client.Read(ref data.dataError);
            client.Read(ref data.fifoFull);
            client.Read(ref data.fifoEmpty);
            client.Read(ref data.strobeAlignError);
        }
        /// <summary>
        /// Reads the nine delay arrays as whole blocks in writer order, 18 values in all.
        /// </summary>
        private void read_adrv9001_SsiCalibrationCfg_t_struct(HermesClient client, adrv9001_SsiCalibrationCfg_t data)
        {
            for (uint i = 0; i < 2; i++)
            {
                client.Read(ref data.rxClkDelay[i]);
            }
            for (uint i = 0; i < 2; i++)
            {
                client.Read(ref data.rxStrobeDelay[i]);
            }
            for (uint i = 0; i < 2; i++)
            {
                client.Read(ref data.rxIDataDelay[i]);
            }
            for (uint i = 0; i < 2; i++)
            {
                client.Read(ref data.rxQDataDelay[i]);
            }
            for (uint i = 0; i < 2; i++)
            {
                client.Read(ref data.txClkDelay[i]);
            }
            for (uint i = 0; i < 2; i++)
            {
                client.Read(ref data.txRefClkDelay[i]);
            }
            for (uint i = 0; i < 2; i++)
            {
                client.Read(ref data.txStrobeDelay[i]);
            }
            for (uint i = 0; i < 2; i++)
            {
                client.Read(ref data.txIDataDelay[i]);
            }
            for (uint i = 0; i < 2; i++)
            {
                client.Read(ref data.txQDataDelay[i]);
            }
        }
        /// <summary>
        /// Mirrors write_adrv9001_FhCfg_t_struct, reading the enums through the shared enumtmp and
        /// the nested GPIO and table-select records with their own readers.
        /// </summary>
        private void read_adrv9001_FhCfg_t_struct(HermesClient client, adrv9001_FhCfg_t data)
        {
            Int32 enumtmp = 0;
            client.Read(ref data.hopSignalChannelMask);
            client.Read(ref enumtmp); data.mode = (adrv9001_FhMode_e)enumtmp;
            data.mode = (adrv9001_FhMode_e)enumtmp;
            for (uint i = 0; i < 2; i++)
            {
                read_adrv9001_GpioCfg_t_struct(client, data.hopSignalGpioConfig[i]);
            }
            read_adrv9001_FhhopTableSelectCfg_t_struct(client, data.hopTableSelectConfig);
            client.Read(ref enumtmp); data.tableIndexCtrl = (adrv9001_TableIndexCtrl_e)enumtmp;
            data.tableIndexCtrl = (adrv9001_TableIndexCtrl_e)enumtmp;
            client.Read(ref data.minRxGainIndex);
            client.Read(ref data.maxRxGainIndex);
            client.Read(ref data.minTxAtten_mdB);
            client.Read(ref data.maxTxAtten_mdB);
            client.Read(ref data.minOperatingFrequency_Hz);
            client.Read(ref data.maxOperatingFrequency_Hz);
            client.Read(ref data.minFrameDuration_us);
            client.Read(ref data.txAnalogPowerOnFrameDelay);
            client.Read(ref data.numTableIndexPins);
            for (uint i = 0; i < 6; i++)
            {
                read_adrv9001_GpioCfg_t_struct(client, data.tableIndexGpioConfig[i]);
            }
            client.Read(ref data.gainSetupByPin);
            read_adrv9001_FhGainSetupByPinCfg_t_struct(client, data.gainSetupByPinConfig);
        }
        /// <summary>
        /// Reads 8 gain entries, 8 attenuation entries and 3 GPIO configs after their counts,
        /// regardless of the counts' values.
        /// </summary>
        private void read_adrv9001_FhGainSetupByPinCfg_t_struct(HermesClient client, adrv9001_FhGainSetupByPinCfg_t data)
        {
            client.Read(ref data.numRxGainTableEntries);
            for(uint i = 0; i < 8; i++)
            {
                client.Read(ref data.rxGainTable[i]);
            }
            client.Read(ref data.numTxAttenTableEntries);
            for(uint i = 0; i < 8; i++)
            {
                client.Read(ref data.txAttenTable[i]);
            }
            client.Read(ref data.numGainCtrlPins);
            for (uint i = 0; i < 3; i++)
            {
                read_adrv9001_GpioCfg_t_struct(client, data.gainSelectGpioConfig[i]);
            }
        }
        /// <summary>
        /// Reads the select mode and then two GPIO configs.
        /// </summary>
        private void read_adrv9001_FhhopTableSelectCfg_t_struct(HermesClient client, adrv9001_FhhopTableSelectCfg_t data)
        {
            Int32 enumtmp = 0;
            client.Read(ref enumtmp); data.hopTableSelectMode = (adrv9001_FhHopTableSelectMode_e)enumtmp;
            data.hopTableSelectMode = (adrv9001_FhHopTableSelectMode_e)enumtmp;
            for (uint i = 0; i < 2; i++)
            {
                read_adrv9001_GpioCfg_t_struct(client, data.hopTableSelectGpioConfig[i]);
            }
        }
        /// <summary>
        /// Reads the five hop-frame fields in writer order.
        /// </summary>
        private void read_adrv9001_FhHopFrame_t_struct(HermesClient client, adrv9001_FhHopFrame_t data)
        {
            client.Read(ref data.hopFrequencyHz);
            client.Read(ref data.rxOffsetFrequencyHz);
            client.Read(ref data.rxGainIndex);
            client.Read(ref data.reserved);
            client.Read(ref data.txAttenuation_mdB);
        }
        /// <summary>
        /// Reads the two counts and then 64 band frequencies and 4 band masks, matching the
        /// writer's fixed lengths.
        /// </summary>
        private void read_adrv9001_FhCalibrationCfg_t_struct(HermesClient client, adrv9001_FhCalibrationCfg_t data)
        {
            client.Read(ref data.numBands);
            client.Read(ref data.numGains);
            for (var i = 0; i < 64; i++)
            {
                client.Read(ref data.bandFreqList[i]);
            }
            for (var i = 0; i < 4; i++)
            {
                client.Read(ref data.bandMaskList[i]);
            }
        }
    }
}
