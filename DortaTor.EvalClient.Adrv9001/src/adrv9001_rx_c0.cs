/*
 * Client-side RPC stubs for two receive-path port-switch calls, together with private helpers that
 * encode and decode configuration structs one field at a time over the client inherited from
 * FeatureSet. Each public call locks the client, builds an invocation header from a service number
 * and a request number, writes a one-bool null marker and any payload, performs the request, then
 * reads back any output fields and an int status. It then logs the call and passes the status to
 * HandleServerResult. The write_ and read_ helpers fix the wire order: scalars in field order,
 * (int)-cast values as ints, fixed-length arrays with constant loop counts, and nested structs
 * through calls to other helpers, so the peer must decode in exactly that order. The public
 * methods here call only the RxPortSwitchCfg pair directly; every other helper is reached from
 * other helpers or not at all.
 */
using System;
using DortaTor.Peitho;
using DortaTor.Hermes;
namespace DortaTor.EvalClient.Adrv9001 {
    /// <summary>
    /// Feature set for one receive-path service. The public methods each make one round trip on the
    /// inherited client. The private helpers turn structs into a flat value stream, or read that
    /// stream back into existing objects. A helper that handles a nested struct calls the matching
    /// helper for it, so the stream layout follows the nesting of the structs.
    /// </summary>
    public class adrv9001_rx_c0 : FeatureSet {
        /// <summary>
        /// Passes the execution context straight to FeatureSet. The class declares no fields of its
        /// own, so the client, Transport, Logger and HandleServerResult it uses all come from the
        /// base type.
        /// </summary>
        public adrv9001_rx_c0(ExecutionContextBase executionContext) : base(executionContext) { }

        /// <summary>
        /// Sends switchConfig to the server and returns its int status. The request body is a bool
        /// marker, where true means no struct follows, plus the five RxPortSwitchCfg fields when
        /// the argument is non-null. The reply holds only the status. The status is logged under
        /// request number 1 and given to HandleServerResult before it is returned, so the caller
        /// gets the same value HandleServerResult saw.
        /// </summary>
        public int PortSwitch_Configure(adrv9001_RxPortSwitchCfg_t switchConfig) {
           // Filled by Read(ref) from the reply, which is the last item this call consumes from
           // the stream.
           int _result_ = 0;
           // Holding the client lock from the header through the reply read stops any other call
           // that locks the same client from interleaving its own writes or reading this reply.
           // Logging and result handling run after the lock is released.
           lock (client) {
              // Write the function reporting begin
              client.BuildHeader(ErpcMessageType.Invocation, 22/*adrv9001_Rx.SERVICE_ID*/, 1/*PortSwitch_Configure.REQUEST_ID*/);
              // Insert param code
              if (switchConfig == null) {
                 // A null argument is encoded as a single true with no field data after it.
                 this.client.Write(true);
              }
              else {
                 // false announces that exactly the five fields written by
                 // write_adrv9001_RxPortSwitchCfg_t_struct follow. The marker must come first
                 // because it sits ahead of the fields in the request body.
                 this.client.Write(false);
                 // The call passes the shared client, and the helper writes the fields in the
                 // order the reply reader in PortSwitch_Inspect expects.
                 write_adrv9001_RxPortSwitchCfg_t_struct(client, switchConfig);
              }
              // Argument switchConfig
              // Just follow the RPC
              client.PerformRequest(Transport, true);
              // Read the response
              this.client.Read(ref _result_);
// Done with reading reply
           }
           // The entry records request number 1 and the argument object. When no Logger is set,
           // the null-conditional call skips logging entirely.
           Logger?.RecordLogEntry(new LogEntry(this, 1, new object[] { switchConfig }));
           // HandleServerResult receives the raw status before it is returned. Whatever it does
           // with a nonzero code is decided in the base type.
           HandleServerResult(_result_);
           return _result_;
        }
        /// <summary>
        /// Asks the server to fill switchConfig and returns the status. Only the null marker is
        /// sent, not the object's current field values. After the round trip, the five fields are
        /// read from the reply into the caller's object in place, and then the status is read.
        /// Passing null still performs the request, but there is nothing to fill, so only the
        /// status is read.
        /// </summary>
        public int PortSwitch_Inspect(adrv9001_RxPortSwitchCfg_t switchConfig) {
           // Starts at 0 and is overwritten by the last Read in the reply.
           int _result_ = 0;
           // The lock spans the header, marker, request and both reply reads, so the struct fields
           // and status from one reply cannot be split by another caller on the same client.
           lock (client) {
              // Write the function reporting begin
              client.BuildHeader(ErpcMessageType.Invocation, 22/*adrv9001_Rx.SERVICE_ID*/, 2/*PortSwitch_Inspect.REQUEST_ID*/);
              // Insert param code
              if (switchConfig == null) {
                 // true marks the output object as absent, which matches the encoding Configure
                 // uses for a null argument.
                 this.client.Write(true);
              }
              else {
                 // Unlike Configure, no field data follows the false marker. The object's current
                 // contents never leave the client.
                 this.client.Write(false);
              }
              // Argument switchConfig
              // Just follow the RPC
              client.PerformRequest(Transport, true);
              // Insert param code
              if (switchConfig != null) {
                 // The reply fields come before the status, so this read must stay ahead of the
                 // Read of _result_. Reading the status first would take the first field value as
                 // the status and shift every value after it.
                 read_adrv9001_RxPortSwitchCfg_t_struct(client, switchConfig);
              }
              // Argument switchConfig
              // Read the response
              this.client.Read(ref _result_);
// Done with reading reply
           }
           // The entry is recorded after the reply was read, so the logged object already holds
           // the values the server returned.
           Logger?.RecordLogEntry(new LogEntry(this, 2, new object[] { switchConfig }));
           // The status goes through the same base handling as in Configure before it is returned.
           HandleServerResult(_result_);
           return _result_;
        }
        /// <summary>
        /// Sends four plain values, then cmosPadDrvStrength as an int.
        /// read_adrv9001_SpiSettings_t_struct decodes the same five values in the same order.
        /// </summary>
        private void write_adrv9001_SpiSettings_t_struct(HermesClient client, adrv9001_SpiSettings_t data) {
            this.client.Write(data.msbFirst);
            this.client.Write(data.enSpiStreaming);
            this.client.Write(data.autoIncAddrUp);
            this.client.Write(data.fourWireMode);
            this.client.Write((int)data.cmosPadDrvStrength);
        }
        /// <summary>
        /// Sends numCoeff and then always 13 coefficients, whatever numCoeff says. With numCoeff 5,
        /// positions 5 to 12 are still sent, giving 14 Write calls either way. coefficients needs
        /// at least 13 elements, or the indexer throws IndexOutOfRangeException.
        /// </summary>
        private void write_adrv9001_PfirMag13Buffer_t_struct(HermesClient client, DortaTor.EvalClient.Adrv9001ProfileTypes.adrv9001_PfirMag13Buffer_t data) {
            this.client.Write(data.numCoeff);
            for (UInt32 i0=0; i0 < 13; ++i0) {
                this.client.Write(data.coefficients[i0]);
            } // data.coefficients count
        }
        /// <summary>
        /// Encodes the whole PFIR coefficient bank as one flat sequence. It writes eight WbNb
        /// buffers (four Rx, then four Tx), two pulse buffers, twelve Mag21 buffers from six
        /// two-element arrays, two single Tx Mag21 buffers, then two Mag13 buffers for Tx followed
        /// by two for Rx. Counting Write calls gives 8×132 + 2×132 + 14×22 + 4×14 = 1684.
        /// </summary>
        private void write_adrv9001_PfirBuffer_t_struct(HermesClient client, DortaTor.EvalClient.Adrv9001ProfileTypes.adrv9001_PfirBuffer_t data) {
            // The four Rx channel-filter buffers go first, in A to D order, and the Tx
            // pulse-shaping buffers follow in the same letter order.
            write_adrv9001_PfirWbNbBuffer_t_struct(client, data.pfirRxWbNbChFilterCoeff_A);
            write_adrv9001_PfirWbNbBuffer_t_struct(client, data.pfirRxWbNbChFilterCoeff_B);
            write_adrv9001_PfirWbNbBuffer_t_struct(client, data.pfirRxWbNbChFilterCoeff_C);
            write_adrv9001_PfirWbNbBuffer_t_struct(client, data.pfirRxWbNbChFilterCoeff_D);
            write_adrv9001_PfirWbNbBuffer_t_struct(client, data.pfirTxWbNbPulShpCoeff_A);
            write_adrv9001_PfirWbNbBuffer_t_struct(client, data.pfirTxWbNbPulShpCoeff_B);
            write_adrv9001_PfirWbNbBuffer_t_struct(client, data.pfirTxWbNbPulShpCoeff_C);
            write_adrv9001_PfirWbNbBuffer_t_struct(client, data.pfirTxWbNbPulShpCoeff_D);
            // Every element of these two-element arrays is handed to a helper that reads its
            // fields, so each element must be non-null and each array must hold at least two.
            for (UInt32 i0=0; i0 < 2; ++i0) {
                write_adrv9001_PfirPulseBuffer_t_struct(client, data.pfirRxNbPulShp[i0]);
            } // data.pfirRxNbPulShp count
            for (UInt32 i0=0; i0 < 2; ++i0) {
                write_adrv9001_PfirMag21Buffer_t_struct(client, data.pfirRxMagLowTiaLowSRHp[i0]);
            } // data.pfirRxMagLowTiaLowSRHp count
            for (UInt32 i0=0; i0 < 2; ++i0) {
                write_adrv9001_PfirMag21Buffer_t_struct(client, data.pfirRxMagLowTiaHighSRHp[i0]);
            } // data.pfirRxMagLowTiaHighSRHp count
            for (UInt32 i0=0; i0 < 2; ++i0) {
                write_adrv9001_PfirMag21Buffer_t_struct(client, data.pfirRxMagHighTiaHighSRHp[i0]);
            } // data.pfirRxMagHighTiaHighSRHp count
            for (UInt32 i0=0; i0 < 2; ++i0) {
                write_adrv9001_PfirMag21Buffer_t_struct(client, data.pfirRxMagLowTiaLowSRLp[i0]);
            } // data.pfirRxMagLowTiaLowSRLp count
            for (UInt32 i0=0; i0 < 2; ++i0) {
                write_adrv9001_PfirMag21Buffer_t_struct(client, data.pfirRxMagLowTiaHighSRLp[i0]);
            } // data.pfirRxMagLowTiaHighSRLp count
            for (UInt32 i0=0; i0 < 2; ++i0) {
                write_adrv9001_PfirMag21Buffer_t_struct(client, data.pfirRxMagHighTiaHighSRLp[i0]);
            } // data.pfirRxMagHighTiaHighSRLp count
            // These two Tx compensation buffers are single structs, not arrays, and they sit
            // between the six Rx Mag21 arrays and the Mag13 arrays.
            write_adrv9001_PfirMag21Buffer_t_struct(client, data.pfirTxMagComp1);
            write_adrv9001_PfirMag21Buffer_t_struct(client, data.pfirTxMagComp2);
            // Tx narrowband compensation comes before the Rx one here, which is the reverse of the
            // Rx-first order used for the Mag21 arrays above.
            for (UInt32 i0=0; i0 < 2; ++i0) {
                write_adrv9001_PfirMag13Buffer_t_struct(client, data.pfirTxMagCompNb[i0]);
            } // data.pfirTxMagCompNb count
            for (UInt32 i0=0; i0 < 2; ++i0) {
                write_adrv9001_PfirMag13Buffer_t_struct(client, data.pfirRxMagCompNb[i0]);
            } // data.pfirRxMagCompNb count
        }
        /// <summary>
        /// Writes four plain values. Both write_adrv9001_RxNbNcoConfig_t_struct and
        /// write_adrv9001_TxIqdmDuc_t_struct call this helper, so changing it changes both
        /// encodings.
        /// </summary>
        private void write_adrv9001_NcoDpConfig_t_struct(HermesClient client, DortaTor.EvalClient.Adrv9001ProfileTypes.adrv9001_NcoDpConfig_t data) {
            this.client.Write(data.freq);
            this.client.Write(data.sampleFreq);
            this.client.Write(data.phase);
            this.client.Write(data.realOut);
        }
        /// <summary>
        /// Writes 32 values, mixing plain fields with (int)-cast fields. Nothing but position tells
        /// the receiver which value is which, so reordering, adding or removing a field shifts
        /// every value after it.
        /// </summary>
        private void write_adrv9001_ClockSettings_t_struct(HermesClient client, DortaTor.EvalClient.Adrv9001ProfileTypes.adrv9001_ClockSettings_t data) {
            this.client.Write(data.deviceClock_kHz);
            this.client.Write(data.clkPllVcoFreq_daHz);
            this.client.Write((int)data.clkPllHsDiv);
            this.client.Write((int)data.clkPllMode);
            this.client.Write((int)data.clk1105Div);
            this.client.Write((int)data.armClkDiv);
            this.client.Write(data.armPowerSavingClkDiv);
            this.client.Write(data.refClockOutEnable);
            this.client.Write((int)data.auxPllPower);
            this.client.Write((int)data.clkPllPower);
            this.client.Write(data.padRefClkDrv);
            this.client.Write(data.extLo1OutFreq_kHz);
            this.client.Write(data.extLo2OutFreq_kHz);
            this.client.Write((int)data.rfPll1LoMode);
            this.client.Write((int)data.rfPll2LoMode);
            this.client.Write((int)data.ext1LoType);
            this.client.Write((int)data.ext2LoType);
            this.client.Write((int)data.rx1RfInputSel);
            this.client.Write((int)data.rx2RfInputSel);
            this.client.Write(data.extLo1Divider);
            this.client.Write(data.extLo2Divider);
            this.client.Write((int)data.rfPllPhaseSyncMode);
            this.client.Write((int)data.rx1LoSelect);
            this.client.Write((int)data.rx2LoSelect);
            this.client.Write((int)data.tx1LoSelect);
            this.client.Write((int)data.tx2LoSelect);
            this.client.Write((int)data.rx1LoDivMode);
            this.client.Write((int)data.rx2LoDivMode);
            this.client.Write((int)data.tx1LoDivMode);
            this.client.Write((int)data.tx2LoDivMode);
            this.client.Write((int)data.loGen1Select);
            this.client.Write((int)data.loGen2Select);
        }
        /// <summary>
        /// Five enable flags in fixed order. write_adrv9001_RxDpProfile_t_struct writes this block
        /// third, after the narrowband and wideband decimator blocks.
        /// </summary>
        private void write_adrv9001_RxDecTop_t_struct(HermesClient client, DortaTor.EvalClient.Adrv9001ProfileTypes.adrv9001_RxDecTop_t data) {
            this.client.Write(data.decBy3Blk15En);
            this.client.Write(data.decBy2Hb3Blk17p1En);
            this.client.Write(data.decBy2Hb4Blk17p2En);
            this.client.Write(data.decBy2Hb5Blk19p1En);
            this.client.Write(data.decBy2Hb6Blk19p2En);
        }
        /// <summary>
        /// The bank selection and input mux go as ints, then the enable flag, which is the reverse
        /// of the enable-first layout of the FIFO and NCO blocks.
        /// </summary>
        private void write_adrv9001_RxWbNbCompPFir_t_struct(HermesClient client, DortaTor.EvalClient.Adrv9001ProfileTypes.adrv9001_RxWbNbCompPFir_t data) {
            this.client.Write((int)data.bankSel);
            this.client.Write((int)data.rxWbNbCompPFirInMuxSel);
            this.client.Write(data.rxWbNbCompPFirEn);
        }
        /// <summary>
        /// Works like the Mag13 writer but with a fixed 21 coefficients. Each buffer costs 22 Write
        /// calls regardless of numCoeff, and coefficients must hold at least 21 elements.
        /// </summary>
        private void write_adrv9001_PfirMag21Buffer_t_struct(HermesClient client, DortaTor.EvalClient.Adrv9001ProfileTypes.adrv9001_PfirMag21Buffer_t data) {
            this.client.Write(data.numCoeff);
            for (UInt32 i0=0; i0 < 21; ++i0) {
                this.client.Write(data.coefficients[i0]);
            } // data.coefficients count
        }
        private void write_adrv9001_RxResampConfig_t_struct(HermesClient client, DortaTor.EvalClient.Adrv9001ProfileTypes.adrv9001_RxResampConfig_t data) {
            this.client.Write(data.rxResampEn);
            this.client.Write(data.resampPhaseI);
            this.client.Write(data.resampPhaseQ);
        }
        /// <summary>
        /// Writes four nested blocks (input FIFO, NCO, compensation PFIR, resampler) before four
        /// (int)-cast selectors. The NCO block alone adds five values: its enable flag plus the
        /// four shared NCO fields.
        /// </summary>
        private void write_adrv9001_RxNbDemConfig_t_struct(HermesClient client, DortaTor.EvalClient.Adrv9001ProfileTypes.adrv9001_RxNbDemConfig_t data) {
            write_adrv9001_RxDpInFifoConfig_t_struct(client, data.dpInFifo);
            write_adrv9001_RxNbNcoConfig_t_struct(client, data.rxNbNco);
            write_adrv9001_RxWbNbCompPFir_t_struct(client, data.rxWbNbCompPFir);
            write_adrv9001_RxResampConfig_t_struct(client, data.resamp);
            this.client.Write((int)data.gsOutMuxSel);
            this.client.Write((int)data.rxOutSel);
            this.client.Write((int)data.rxRoundMode);
            this.client.Write((int)data.dpArmSel);
        }
        /// <summary>
        /// Orders the receive datapath as narrowband decimators, wideband decimators, common
        /// decimators, the sinc/half-band block, then the narrowband demodulator. Each nested
        /// object must be non-null because its fields are read directly.
        /// </summary>
        private void write_adrv9001_RxDpProfile_t_struct(HermesClient client, DortaTor.EvalClient.Adrv9001ProfileTypes.adrv9001_RxDpProfile_t data) {
            write_adrv9001_RxNbDecTop_t_struct(client, data.rxNbDecTop);
            write_adrv9001_RxWbDecTop_t_struct(client, data.rxWbDecTop);
            write_adrv9001_RxDecTop_t_struct(client, data.rxDecTop);
            write_adrv9001_RxSincHbTop_t_struct(client, data.rxSincHBTop);
            write_adrv9001_RxNbDemConfig_t_struct(client, data.rxNbDem);
        }
        /// <summary>
        /// Writes 18 leading values, then the datapath profile and the SSI configuration. Some
        /// enumerated-looking fields are cast to int and others, such as channelType, are written
        /// as they are, so each one's encoding is whatever Write overload matches its declared
        /// type.
        /// </summary>
        private void write_adrv9001_RxProfile_t_struct(HermesClient client, DortaTor.EvalClient.Adrv9001ProfileTypes.adrv9001_RxProfile_t data) {
            this.client.Write(data.primarySigBandwidth_Hz);
            this.client.Write(data.rxOutputRate_Hz);
            this.client.Write(data.rxInterfaceSampleRate_Hz);
            this.client.Write(data.rxOffsetLo_kHz);
            this.client.Write(data.rxSignalOnLo);
            this.client.Write((int)data.outputSignaling);
            this.client.Write(data.filterOrder);
            this.client.Write(data.filterOrderLp);
            this.client.Write(data.hpAdcCorner);
            this.client.Write(data.lpAdcCorner);
            this.client.Write(data.adcClk_kHz);
            this.client.Write(data.rxCorner3dB_kHz);
            this.client.Write(data.rxCorner3dBLp_kHz);
            this.client.Write((int)data.tiaPower);
            this.client.Write((int)data.tiaPowerLp);
            this.client.Write(data.channelType);
            this.client.Write((int)data.adcType);
            this.client.Write((int)data.lpAdcCalMode);
            write_adrv9001_RxDpProfile_t_struct(client, data.rxDpProfile);
            write_adrv9001_SsiConfig_t_struct(client, data.rxSsiConfig);
        }
        /// <summary>
        /// Wraps a single profile and adds nothing to the stream beyond what
        /// write_adrv9001_RxProfile_t_struct writes.
        /// </summary>
        private void write_adrv9001_RxChannelCfg_t_struct(HermesClient client, DortaTor.EvalClient.Adrv9001ProfileTypes.adrv9001_RxChannelCfg_t data) {
            write_adrv9001_RxProfile_t_struct(client, data.profile);
        }
        /// <summary>
        /// Writes a header of numCoeff, symmetricSel, taps and gainSel, then always 128
        /// coefficients. Here taps is written uncast, while the WbNb buffer casts its tapsSel to
        /// int, so the two headers do not necessarily encode alike.
        /// </summary>
        private void write_adrv9001_PfirPulseBuffer_t_struct(HermesClient client, DortaTor.EvalClient.Adrv9001ProfileTypes.adrv9001_PfirPulseBuffer_t data) {
            this.client.Write(data.numCoeff);
            this.client.Write((int)data.symmetricSel);
            this.client.Write(data.taps);
            this.client.Write((int)data.gainSel);
            for (UInt32 i0=0; i0 < 128; ++i0) {
                this.client.Write(data.coefficients[i0]);
            } // data.coefficients count
        }
        /// <summary>
        /// Enable flag first, then the NCO block shared with the Tx IQDM path.
        /// </summary>
        private void write_adrv9001_RxNbNcoConfig_t_struct(HermesClient client, DortaTor.EvalClient.Adrv9001ProfileTypes.adrv9001_RxNbNcoConfig_t data) {
            this.client.Write(data.rxNbNcoEn);
            write_adrv9001_NcoDpConfig_t_struct(client, data.rxNbNcoConfig);
        }
        /// <summary>
        /// Writes the mask, then exactly eight channel configurations. rxChannelCfg must hold eight
        /// non-null entries even when the mask enables fewer channels, because all eight are
        /// written.
        /// </summary>
        private void write_adrv9001_RxSettings_t_struct(HermesClient client, DortaTor.EvalClient.Adrv9001ProfileTypes.adrv9001_RxSettings_t data) {
            this.client.Write(data.rxInitChannelMask);
            for (UInt32 i0=0; i0 < 8; ++i0) {
                write_adrv9001_RxChannelCfg_t_struct(client, data.rxChannelCfg[i0]);
            } // data.rxChannelCfg count
        }
        /// <summary>
        /// Enable flag, then the mode and test-data selection cast to int.
        /// </summary>
        private void write_adrv9001_RxDpInFifoConfig_t_struct(HermesClient client, DortaTor.EvalClient.Adrv9001ProfileTypes.adrv9001_RxDpInFifoConfig_t data) {
            this.client.Write(data.dpInFifoEn);
            this.client.Write((int)data.dpInFifoMode);
            this.client.Write((int)data.dpInFifoTestDataSel);
        }
        /// <summary>
        /// Writes a four-value header, then always 128 coefficients. Eight of these buffers open
        /// write_adrv9001_PfirBuffer_t_struct at 132 Write calls each.
        /// </summary>
        private void write_adrv9001_PfirWbNbBuffer_t_struct(HermesClient client, DortaTor.EvalClient.Adrv9001ProfileTypes.adrv9001_PfirWbNbBuffer_t data) {
            this.client.Write(data.numCoeff);
            this.client.Write((int)data.symmetricSel);
            this.client.Write((int)data.tapsSel);
            this.client.Write((int)data.gainSel);
            for (UInt32 i0=0; i0 < 128; ++i0) {
                this.client.Write(data.coefficients[i0]);
            } // data.coefficients count
        }
        /// <summary>
        /// Ten values for the narrowband decimator chain, in the order the fields are listed. The
        /// divide factor and low-ripple flag follow the SCIC enable directly.
        /// </summary>
        private void write_adrv9001_RxNbDecTop_t_struct(HermesClient client, DortaTor.EvalClient.Adrv9001ProfileTypes.adrv9001_RxNbDecTop_t data) {
            this.client.Write(data.scicBlk23En);
            this.client.Write(data.scicBlk23DivFactor);
            this.client.Write(data.scicBlk23LowRippleEn);
            this.client.Write(data.decBy2Blk35En);
            this.client.Write(data.decBy2Blk37En);
            this.client.Write(data.decBy2Blk39En);
            this.client.Write(data.decBy2Blk41En);
            this.client.Write(data.decBy2Blk43En);
            this.client.Write(data.decBy3Blk45En);
            this.client.Write(data.decBy2Blk47En);
        }
        private void write_adrv9001_RxSincHbTop_t_struct(HermesClient client, DortaTor.EvalClient.Adrv9001ProfileTypes.adrv9001_RxSincHbTop_t data) {
            this.client.Write((int)data.sincGainMux);
            this.client.Write((int)data.sincMux);
            this.client.Write((int)data.hbMux);
            this.client.Write(data.isGainCompEnabled);
            for (UInt32 i0=0; i0 < 6; ++i0) {
                this.client.Write(data.gainComp9GainI[i0]);
            } // data.gainComp9GainI count
            for (UInt32 i0=0; i0 < 6; ++i0) {
                this.client.Write(data.gainComp9GainQ[i0]);
            } // data.gainComp9GainQ count
        }
        /// <summary>
        /// Writes 18 values. This helper serves both the Rx profile's rxSsiConfig and the Tx
        /// profile's txSsiConfig, so both directions share one layout.
        /// </summary>
        private void write_adrv9001_SsiConfig_t_struct(HermesClient client, DortaTor.EvalClient.Adrv9001ProfileTypes.adrv9001_SsiConfig_t data) {
            this.client.Write((int)data.ssiType);
            this.client.Write((int)data.ssiDataFormatSel);
            this.client.Write((int)data.numLaneSel);
            this.client.Write((int)data.strobeType);
            this.client.Write(data.lsbFirst);
            this.client.Write(data.qFirst);
            this.client.Write((int)data.txRefClockPin);
            this.client.Write(data.lvdsIBitInversion);
            this.client.Write(data.lvdsQBitInversion);
            this.client.Write(data.lvdsStrobeBitInversion);
            this.client.Write(data.lvdsUseLsbIn12bitMode);
            this.client.Write(data.lvdsTxFullRefClkEn);
            this.client.Write(data.lvdsRxClkInversionEn);
            this.client.Write(data.cmosTxDdrNegStrobeEn);
            this.client.Write(data.cmosDdrPosClkEn);
            this.client.Write(data.cmosDdrClkInversionEn);
            this.client.Write(data.cmosDdrEn);
            this.client.Write(data.rxMaskStrobeEn);
        }
        /// <summary>
        /// Six flags for the wideband decimators, ending with the low-pass enable.
        /// </summary>
        private void write_adrv9001_RxWbDecTop_t_struct(HermesClient client, DortaTor.EvalClient.Adrv9001ProfileTypes.adrv9001_RxWbDecTop_t data) {
            this.client.Write(data.decBy2Blk25En);
            this.client.Write(data.decBy2Blk27En);
            this.client.Write(data.decBy2Blk29En);
            this.client.Write(data.decBy2Blk31En);
            this.client.Write(data.decBy2Blk33En);
            this.client.Write(data.wbLpfBlk33p1En);
        }
        /// <summary>
        /// Four symbol values and a divide factor, then three (int)-cast selectors. This is the
        /// first of the six blocks written by write_adrv9001_TxDpProfile_t_struct.
        /// </summary>
        private void write_adrv9001_TxPreProc_t_struct(HermesClient client, DortaTor.EvalClient.Adrv9001ProfileTypes.adrv9001_TxPreProc_t data) {
            this.client.Write(data.txPreProcSymbol0);
            this.client.Write(data.txPreProcSymbol1);
            this.client.Write(data.txPreProcSymbol2);
            this.client.Write(data.txPreProcSymbol3);
            this.client.Write(data.txPreProcSymMapDivFactor);
            this.client.Write((int)data.txPreProcMode);
            this.client.Write((int)data.txPreProcWbNbPfirIBankSel);
            this.client.Write((int)data.txPreProcWbNbPfirQBankSel);
        }
        /// <summary>
        /// Root of the profile tree. It writes clocks, Rx settings (eight channels), Tx settings
        /// (two profiles), the system configuration, and then the full PFIR bank. This order fixes
        /// the overall stream layout, so the 1684-value coefficient bank is always the last
        /// section.
        /// </summary>
        private void write_adrv9001_Init_t_struct(HermesClient client, DortaTor.EvalClient.Adrv9001ProfileTypes.adrv9001_Init_t data) {
            write_adrv9001_ClockSettings_t_struct(client, data.clocks);
            write_adrv9001_RxSettings_t_struct(client, data.rx);
            write_adrv9001_TxSettings_t_struct(client, data.tx);
            write_adrv9001_DeviceSysConfig_t_struct(client, data.sysConfig);
            write_adrv9001_PfirBuffer_t_struct(client, data.pfirBuffer);
        }
        /// <summary>
        /// Writes eight values, then the PLL modulus block, which adds five modulus and two
        /// dmModulus entries.
        /// </summary>
        private void write_adrv9001_DeviceSysConfig_t_struct(HermesClient client, DortaTor.EvalClient.Adrv9001ProfileTypes.adrv9001_DeviceSysConfig_t data) {
            this.client.Write((int)data.duplexMode);
            this.client.Write(data.fhModeOn);
            this.client.Write(data.numDynamicProfile);
            this.client.Write((int)data.mcsMode);
            this.client.Write((int)data.mcsInterfaceType);
            this.client.Write((int)data.adcTypeMonitor);
            this.client.Write(data.pllLockTime_us);
            this.client.Write(data.pllPhaseSyncWait_us);
            write_adrv9001_pllModulus_t_struct(client, data.pllModulus);
        }
        /// <summary>
        /// Writes 16 leading values, then the Tx datapath profile and the SSI configuration.
        /// write_adrv9001_TxSettings_t_struct writes two of these in index order.
        /// </summary>
        private void write_adrv9001_TxProfile_t_struct(HermesClient client, DortaTor.EvalClient.Adrv9001ProfileTypes.adrv9001_TxProfile_t data) {
            this.client.Write(data.primarySigBandwidth_Hz);
            this.client.Write(data.txInputRate_Hz);
            this.client.Write(data.txInterfaceSampleRate_Hz);
            this.client.Write(data.txOffsetLo_kHz);
            this.client.Write(data.validDataDelay);
            this.client.Write(data.txBbf3dBCorner_kHz);
            this.client.Write((int)data.outputSignaling);
            this.client.Write(data.txPdBiasCurrent);
            this.client.Write(data.txPdGainEnable);
            this.client.Write(data.txPrePdRealPole_kHz);
            this.client.Write(data.txPostPdRealPole_kHz);
            this.client.Write((int)data.txBbfPower);
            this.client.Write(data.txExtLoopBackType);
            this.client.Write(data.txExtLoopBackForInitCal);
            this.client.Write(data.txPeakLoopBackPower);
            this.client.Write(data.frequencyDeviation_Hz);
            write_adrv9001_TxDpProfile_t_struct(client, data.txDpProfile);
            write_adrv9001_SsiConfig_t_struct(client, data.txSsiConfig);
        }
        /// <summary>
        /// Writes eight interpolator enables, then the SCIC divide factor. The blocks go by
        /// descending block number, from 20 down to 8, and the receiver depends on that position
        /// order.
        /// </summary>
        private void write_adrv9001_TxNbIntTop_t_struct(HermesClient client, DortaTor.EvalClient.Adrv9001ProfileTypes.adrv9001_TxNbIntTop_t data) {
            this.client.Write(data.txInterpBy2Blk20En);
            this.client.Write(data.txInterpBy2Blk18En);
            this.client.Write(data.txInterpBy2Blk16En);
            this.client.Write(data.txInterpBy2Blk14En);
            this.client.Write(data.txInterpBy2Blk12En);
            this.client.Write(data.txInterpBy3Blk10En);
            this.client.Write(data.txInterpBy2Blk8En);
            this.client.Write(data.txScicBlk32En);
            this.client.Write(data.txScicBlk32DivFactor);
        }
        /// <summary>
        /// Writes the mask, then exactly two Tx profiles. txProfile needs two non-null entries
        /// whichever channels the mask enables.
        /// </summary>
        private void write_adrv9001_TxSettings_t_struct(HermesClient client, DortaTor.EvalClient.Adrv9001ProfileTypes.adrv9001_TxSettings_t data) {
            this.client.Write(data.txInitChannelMask);
            for (UInt32 i0=0; i0 < 2; ++i0) {
                write_adrv9001_TxProfile_t_struct(client, data.txProfile[i0]);
            } // data.txProfile count
        }
        /// <summary>
        /// Writes six blocks in fixed order: pre-processing, wideband, narrowband and common
        /// interpolation, the frequency-deviation map, then the IQDM/DUC block, which ends with an
        /// NCO block.
        /// </summary>
        private void write_adrv9001_TxDpProfile_t_struct(HermesClient client, DortaTor.EvalClient.Adrv9001ProfileTypes.adrv9001_TxDpProfile_t data) {
            write_adrv9001_TxPreProc_t_struct(client, data.txPreProc);
            write_adrv9001_TxWbIntTop_t_struct(client, data.txWbIntTop);
            write_adrv9001_TxNbIntTop_t_struct(client, data.txNbIntTop);
            write_adrv9001_TxIntTop_t_struct(client, data.txIntTop);
            write_adrv9001_TxIntTopFreqDevMap_t_struct(client, data.txIntTopFreqDevMap);
            write_adrv9001_TxIqdmDuc_t_struct(client, data.txIqdmDuc);
        }
        /// <summary>
        /// Mode as an int, four plain values, then the NCO block also used by the Rx narrowband
        /// path.
        /// </summary>
        private void write_adrv9001_TxIqdmDuc_t_struct(HermesClient client, DortaTor.EvalClient.Adrv9001ProfileTypes.adrv9001_TxIqdmDuc_t data) {
            this.client.Write((int)data.iqdmDucMode);
            this.client.Write(data.iqdmDev);
            this.client.Write(data.iqdmDevOffset);
            this.client.Write(data.iqdmScalar);
            this.client.Write(data.iqdmThreshold);
            write_adrv9001_NcoDpConfig_t_struct(client, data.iqdmNco);
        }
        /// <summary>
        /// Six enable flags, running from the highest-numbered block down.
        /// </summary>
        private void write_adrv9001_TxIntTop_t_struct(HermesClient client, DortaTor.EvalClient.Adrv9001ProfileTypes.adrv9001_TxIntTop_t data) {
            this.client.Write(data.interpBy3Blk44p1En);
            this.client.Write(data.sinc3Blk44En);
            this.client.Write(data.sinc2Blk42En);
            this.client.Write(data.interpBy3Blk40En);
            this.client.Write(data.interpBy2Blk38En);
            this.client.Write(data.interpBy2Blk36En);
        }
        /// <summary>
        /// Six plain values, ending with the map and rounding enables.
        /// </summary>
        private void write_adrv9001_TxIntTopFreqDevMap_t_struct(HermesClient client, DortaTor.EvalClient.Adrv9001ProfileTypes.adrv9001_TxIntTopFreqDevMap_t data) {
            this.client.Write(data.rrc2Frac);
            this.client.Write(data.mpll);
            this.client.Write(data.nchLsw);
            this.client.Write(data.nchMsb);
            this.client.Write(data.freqDevMapEn);
            this.client.Write(data.txRoundEn);
        }
        /// <summary>
        /// Five modulus values, then two dmModulus values. Both arrays must be at least that long.
        /// </summary>
        private void write_adrv9001_pllModulus_t_struct(HermesClient client, DortaTor.EvalClient.Adrv9001ProfileTypes.adrv9001_pllModulus_t data) {
            for (UInt32 i0=0; i0 < 5; ++i0) {
                this.client.Write(data.modulus[i0]);
            } // data.modulus count
            for (UInt32 i0=0; i0 < 2; ++i0) {
                this.client.Write(data.dmModulus[i0]);
            } // data.dmModulus count
        }
        /// <summary>
        /// Five interpolator enables in descending block order, then the low-pass enable for block
        /// 22.
        /// </summary>
        private void write_adrv9001_TxWbIntTop_t_struct(HermesClient client, DortaTor.EvalClient.Adrv9001ProfileTypes.adrv9001_TxWbIntTop_t data) {
            this.client.Write(data.txInterpBy2Blk30En);
            this.client.Write(data.txInterpBy2Blk28En);
            this.client.Write(data.txInterpBy2Blk26En);
            this.client.Write(data.txInterpBy2Blk24En);
            this.client.Write(data.txInterpBy2Blk22En);
            this.client.Write(data.txWbLpfBlk22p1En);
        }
        /// <summary>
        /// Both power-down modes go as ints, in the order
        /// read_adrv9001_ChannelPowerSavingCfg_t_struct reads them back.
        /// </summary>
        private void write_adrv9001_ChannelPowerSavingCfg_t_struct(HermesClient client, adrv9001_ChannelPowerSavingCfg_t data) {
            this.client.Write((int)data.channelDisabledPowerDownMode);
            this.client.Write((int)data.gpioPinPowerDownMode);
        }
        /// <summary>
        /// Eight values, with the two mode fields cast to int.
        /// read_adrv9001_SystemPowerSavingAndMonitorModeCfg_t_struct reads back the same order.
        /// </summary>
        private void write_adrv9001_SystemPowerSavingAndMonitorModeCfg_t_struct(HermesClient client, adrv9001_SystemPowerSavingAndMonitorModeCfg_t data) {
            this.client.Write((int)data.powerDownMode);
            this.client.Write(data.initialBatterySaverDelay_us);
            this.client.Write(data.detectionTime_us);
            this.client.Write(data.sleepTime_us);
            this.client.Write(data.detectionFirst);
            this.client.Write((int)data.detectionMode);
            this.client.Write(data.detectionDataBufferEnable);
            this.client.Write(data.externalPllEnable);
        }
        private void write_adrv9001_MonitorModePatternCfg_t_struct(HermesClient client, adrv9001_MonitorModePatternCfg_t data) {
            this.client.Write((int)data.patternLength);
            for (UInt32 i0=0; i0 < 480; ++i0) {
                this.client.Write(data.patternI[i0]);
            } // data.patternI count
            for (UInt32 i0=0; i0 < 480; ++i0) {
                this.client.Write(data.patternQ[i0]);
            } // data.patternQ count
        }
        /// <summary>
        /// The mask, then always 14 vector entries, matching
        /// read_adrv9001_MonitorModeVectorCfg_t_struct.
        /// </summary>
        private void write_adrv9001_MonitorModeVectorCfg_t_struct(HermesClient client, adrv9001_MonitorModeVectorCfg_t data) {
            this.client.Write(data.vectorMask);
            for (UInt32 i0=0; i0 < 14; ++i0) {
                this.client.Write(data.vector[i0]);
            } // data.vector count
        }
        /// <summary>
        /// Four plain values, in the order read_adrv9001_arm_MonitorModeRssiCfg_t_struct reads
        /// them.
        /// </summary>
        private void write_adrv9001_arm_MonitorModeRssiCfg_t_struct(HermesClient client, adrv9001_arm_MonitorModeRssiCfg_t data) {
            this.client.Write(data.numberOfMeasurementsToAverage);
            this.client.Write(data.measurementsStartPeriod_ms);
            this.client.Write(data.detectionThreshold_mdBFS);
            this.client.Write(data.measurementDuration_samples);
        }
        /// <summary>
        /// Writes 25 plain values, then two GPIO crumb selections as ints.
        /// read_adrv9001_PeakDetector_t_struct reads the same 27 values in this order.
        /// </summary>
        private void write_adrv9001_PeakDetector_t_struct(HermesClient client, adrv9001_PeakDetector_t data) {
            this.client.Write(data.agcUnderRangeLowInterval);
            this.client.Write(data.agcUnderRangeMidInterval);
            this.client.Write(data.agcUnderRangeHighInterval);
            this.client.Write(data.apdHighThresh);
            this.client.Write(data.apdLowThresh);
            this.client.Write(data.apdUpperThreshPeakExceededCount);
            this.client.Write(data.apdLowerThreshPeakExceededCount);
            this.client.Write(data.apdGainStepAttack);
            this.client.Write(data.apdGainStepRecovery);
            this.client.Write(data.enableHbOverload);
            this.client.Write(data.hbOverloadDurationCount);
            this.client.Write(data.hbOverloadThreshCount);
            this.client.Write(data.hbHighThresh);
            this.client.Write(data.hbUnderRangeLowThresh);
            this.client.Write(data.hbUnderRangeMidThresh);
            this.client.Write(data.hbUnderRangeHighThresh);
            this.client.Write(data.hbUpperThreshPeakExceededCount);
            this.client.Write(data.hbUnderRangeHighThreshExceededCount);
            this.client.Write(data.hbGainStepHighRecovery);
            this.client.Write(data.hbGainStepLowRecovery);
            this.client.Write(data.hbGainStepMidRecovery);
            this.client.Write(data.hbGainStepAttack);
            this.client.Write(data.hbOverloadPowerMode);
            this.client.Write(data.hbUnderRangeMidThreshExceededCount);
            this.client.Write(data.hbUnderRangeLowThreshExceededCount);
            this.client.Write((int)data.feedback_apd_low_hb_low);
            this.client.Write((int)data.feedback_apd_high_hb_high);
        }
        /// <summary>
        /// GPIO, power-down value and settling delay, also read back in this order.
        /// </summary>
        private void write_adrv9001_ExtLna_t_struct(HermesClient client, adrv9001_ExtLna_t data) {
            this.client.Write(data.gpio);
            this.client.Write(data.powerDown);
            this.client.Write(data.settlingDelay);
        }
        /// <summary>
        /// Writes 13 plain values, then two crumb selections as ints, for 15 in total. The read
        /// counterpart uses the same order.
        /// </summary>
        private void write_adrv9001_PowerDetector_t_struct(HermesClient client, adrv9001_PowerDetector_t data) {
            this.client.Write(data.powerEnableMeasurement);
            this.client.Write(data.underRangeHighPowerThresh);
            this.client.Write(data.underRangeLowPowerThresh);
            this.client.Write(data.underRangeHighPowerGainStepRecovery);
            this.client.Write(data.underRangeLowPowerGainStepRecovery);
            this.client.Write(data.powerMeasurementDuration);
            this.client.Write(data.powerMeasurementDelay);
            this.client.Write(data.rxTddPowerMeasDuration);
            this.client.Write(data.rxTddPowerMeasDelay);
            this.client.Write(data.overRangeHighPowerThresh);
            this.client.Write(data.overRangeLowPowerThresh);
            this.client.Write(data.overRangeHighPowerGainStepAttack);
            this.client.Write(data.overRangeLowPowerGainStepAttack);
            this.client.Write((int)data.feedback_inner_high_inner_low);
            this.client.Write((int)data.feedback_apd_high_apd_low);
        }
        /// <summary>
        /// Writes 13 top-level values with agcMode as an int, then the power detector (15), peak
        /// detector (27) and external LNA (3) blocks, for 58 values in all. maxGainIndex goes
        /// before minGainIndex here.
        /// </summary>
        private void write_adrv9001_GainControlCfg_t_struct(HermesClient client, adrv9001_GainControlCfg_t data) {
            this.client.Write(data.peakWaitTime);
            this.client.Write(data.maxGainIndex);
            this.client.Write(data.minGainIndex);
            this.client.Write(data.gainUpdateCounter);
            this.client.Write(data.attackDelay_us);
            this.client.Write(data.slowLoopSettlingDelay);
            this.client.Write(data.lowThreshPreventGainInc);
            this.client.Write(data.changeGainIfThreshHigh);
            this.client.Write((int)data.agcMode);
            this.client.Write(data.resetOnRxon);
            this.client.Write(data.resetOnRxonGainIndex);
            this.client.Write(data.enableSyncPulseForGainCounter);
            this.client.Write(data.enableFastRecoveryLoop);
            write_adrv9001_PowerDetector_t_struct(client, data.power);
            write_adrv9001_PeakDetector_t_struct(client, data.peak);
            write_adrv9001_ExtLna_t_struct(client, data.extLna);
        }
        /// <summary>
        /// Index limits and step sizes, then the increment and decrement pins as ints. Unlike
        /// GainControlCfg, minGainIndex goes before maxGainIndex, and the read counterpart follows
        /// this order.
        /// </summary>
        private void write_adrv9001_RxGainControlPinCfg_t_struct(HermesClient client, adrv9001_RxGainControlPinCfg_t data) {
            this.client.Write(data.minGainIndex);
            this.client.Write(data.maxGainIndex);
            this.client.Write(data.incrementStepSize);
            this.client.Write(data.decrementStepSize);
            this.client.Write((int)data.incrementPin);
            this.client.Write((int)data.decrementPin);
        }
        /// <summary>
        /// Writes the system mask, two per-channel masks, the mode, then the force flag. The masks
        /// and mode go as ints, and read_adrv9001_InitCals_t_struct casts them back to their enum
        /// types.
        /// </summary>
        private void write_adrv9001_InitCals_t_struct(HermesClient client, DortaTor.EvalClient.Adrv9001ProfileTypes.adrv9001_InitCals_t data) {
            this.client.Write((int)data.sysInitCalMask);
            for (UInt32 i0=0; i0 < 2; ++i0) {
                this.client.Write((int)data.chanInitCalMask[i0]);
            } // data.chanInitCalMask count
            this.client.Write((int)data.calMode);
            this.client.Write(data.force);
        }
        /// <summary>
        /// Exactly two per-channel tracking masks, each as an int.
        /// </summary>
        private void write_adrv9001_TrackingCals_t_struct(HermesClient client, DortaTor.EvalClient.Adrv9001ProfileTypes.adrv9001_TrackingCals_t data) {
            for (UInt32 i0=0; i0 < 2; ++i0) {
                this.client.Write((int)data.chanTrackingCalMask[i0]);
            } // data.chanTrackingCalMask count
        }
        /// <summary>
        /// Three ints: pin, polarity and master. GPIO init, ADC switching and frequency hopping all
        /// use this helper, so every GPIO reference in the stream costs three values.
        /// </summary>
        private void write_adrv9001_GpioCfg_t_struct(HermesClient client, adrv9001_GpioCfg_t data) {
            this.client.Write((int)data.pin);
            this.client.Write((int)data.polarity);
            this.client.Write((int)data.master);
        }
        /// <summary>
        /// Six two-element arrays of GPIO configurations, then two single ones. That is 14 GpioCfg
        /// records, or 42 ints, and every array element must be non-null.
        /// </summary>
        private void write_adrv9001_GpioCtrlInitCfg_t_struct(HermesClient client, adrv9001_GpioCtrlInitCfg_t data) {
            for (UInt32 i0=0; i0 < 2; ++i0) {
                write_adrv9001_GpioCfg_t_struct(client, data.tx_ext_frontend_ctrl[i0]);
            } // data.tx_ext_frontend_ctrl count
            for (UInt32 i0=0; i0 < 2; ++i0) {
                write_adrv9001_GpioCfg_t_struct(client, data.rx_ext_frontend_ctrl[i0]);
            } // data.rx_ext_frontend_ctrl count
            for (UInt32 i0=0; i0 < 2; ++i0) {
                write_adrv9001_GpioCfg_t_struct(client, data.ext_pll_chip_enable[i0]);
            } // data.ext_pll_chip_enable count
            for (UInt32 i0=0; i0 < 2; ++i0) {
                write_adrv9001_GpioCfg_t_struct(client, data.vco_chip_enable[i0]);
            } // data.vco_chip_enable count
            for (UInt32 i0=0; i0 < 2; ++i0) {
                write_adrv9001_GpioCfg_t_struct(client, data.ext_pll_lock[i0]);
            } // data.ext_pll_lock count
            for (UInt32 i0=0; i0 < 2; ++i0) {
                write_adrv9001_GpioCfg_t_struct(client, data.channelPowerSaving[i0]);
            } // data.channelPowerSaving count
            write_adrv9001_GpioCfg_t_struct(client, data.systemPowerSavingAndMonitorEnable);
            write_adrv9001_GpioCfg_t_struct(client, data.systemPowerSavingAndMonitorWakeUp);
        }
        /// <summary>
        /// LO optimization as an int, then the carrier and intermediate frequencies.
        /// read_adrv9001_Carrier_t_struct reads the same three values.
        /// </summary>
        private void write_adrv9001_Carrier_t_struct(HermesClient client, adrv9001_Carrier_t data) {
            this.client.Write((int)data.loGenOptimization);
            this.client.Write(data.carrierFrequency_Hz);
            this.client.Write(data.intermediateFrequency_Hz);
        }
        /// <summary>
        /// Calibration and power selections, both as ints.
        /// </summary>
        private void write_adrv9001_PllConfig_t_struct(HermesClient client, adrv9001_PllConfig_t data) {
            this.client.Write((int)data.pllCalibration);
            this.client.Write((int)data.pllPower);
        }
        /// <summary>
        /// Four plain loop-filter values.
        /// </summary>
        private void write_adrv9001_PllLoopFilterCfg_t_struct(HermesClient client, adrv9001_PllLoopFilterCfg_t data) {
            this.client.Write(data.effectiveLoopBandwidth_kHz);
            this.client.Write(data.loopBandwidth_kHz);
            this.client.Write(data.phaseMargin_degrees);
            this.client.Write(data.powerScale);
        }
        /// <summary>
        /// Five delays, in the same order read_adrv9001_ChannelEnablementDelays_t_struct reads
        /// them.
        /// </summary>
        private void write_adrv9001_ChannelEnablementDelays_t_struct(HermesClient client, adrv9001_ChannelEnablementDelays_t data) {
            this.client.Write(data.riseToOnDelay);
            this.client.Write(data.riseToAnalogOnDelay);
            this.client.Write(data.fallToOffDelay);
            this.client.Write(data.guardDelay);
            this.client.Write(data.holdDelay);
        }
        /// <summary>
        /// Five uncast values, matching read_adrv9001_RxGainTableRow_t_struct.
        /// </summary>
        private void write_adrv9001_RxGainTableRow_t_struct(HermesClient client, adrv9001_RxGainTableRow_t data) {
            this.client.Write(data.rxFeGain);
            this.client.Write(data.extControl);
            this.client.Write(data.adcTiaGain);
            this.client.Write(data.digGain);
            this.client.Write(data.phaseOffset);
        }
        /// <summary>
        /// Four values, each cast to int, which read_adrv9001_RxInterfaceGainCtrl_t_struct casts
        /// back to their enum types.
        /// </summary>
        private void write_adrv9001_RxInterfaceGainCtrl_t_struct(HermesClient client, adrv9001_RxInterfaceGainCtrl_t data) {
            this.client.Write((int)data.updateInstance);
            this.client.Write((int)data.controlMode);
            this.client.Write((int)data.gainTableType);
            this.client.Write((int)data.gain);
        }
        /// <summary>
        /// Mode as an int, then a nested three-int GPIO configuration, four values in total.
        /// </summary>
        private void write_adrv9001_AdcSwitchCfg_t_struct(HermesClient client, adrv9001_AdcSwitchCfg_t data) {
            this.client.Write((int)data.adcSwitchMode);
            write_adrv9001_GpioCfg_t_struct(client, data.adcSwitchGpio);
        }
        /// <summary>
        /// Four pin selections, each as an int, from the lowest gain-index bit pair upward.
        /// </summary>
        private void write_adrv9001_GainIndexPinCfg_t_struct(HermesClient client, adrv9001_GainIndexPinCfg_t data) {
            this.client.Write((int)data.gainIndex_01_00);
            this.client.Write((int)data.gainIndex_03_02);
            this.client.Write((int)data.gainIndex_05_04);
            this.client.Write((int)data.gainIndex_07_06);
        }
        /// <summary>
        /// Writes the five RxPortSwitchCfg fields that follow the false marker in
        /// PortSwitch_Configure. read_adrv9001_RxPortSwitchCfg_t_struct reads the same order in
        /// PortSwitch_Inspect, so the two must change together.
        /// </summary>
        private void write_adrv9001_RxPortSwitchCfg_t_struct(HermesClient client, adrv9001_RxPortSwitchCfg_t data) {
            this.client.Write(data.minFreqPortA_Hz);
            this.client.Write(data.maxFreqPortA_Hz);
            this.client.Write(data.minFreqPortB_Hz);
            this.client.Write(data.maxFreqPortB_Hz);
            this.client.Write(data.enable);
        }
        /// <summary>
        /// Flag first, then the step size and mode as ints.
        /// </summary>
        private void write_adrv9001_TxAttenuationConfig_t_struct(HermesClient client, adrv9001_TxAttenuationConfig_t data) {
            this.client.Write(data.disableTxOnPllUnlock);
            this.client.Write((int)data.txAttenStepSize);
            this.client.Write((int)data.attenMode);
        }
        /// <summary>
        /// Three values. Reserve is written like any other field, so it still takes up a place in
        /// the stream.
        /// </summary>
        private void write_adrv9001_TxAttenTableRow_t_struct(HermesClient client, adrv9001_TxAttenTableRow_t data) {
            this.client.Write(data.txAttenMult);
            this.client.Write(data.txAttenHp);
            this.client.Write(data.Reserve);
        }
        /// <summary>
        /// Writes 13 plain values, then inputSel as an int, for 14 in total, in the same order the
        /// read counterpart uses.
        /// </summary>
        private void write_adrv9001_TxPaProtectCfg_t_struct(HermesClient client, adrv9001_TxPaProtectCfg_t data) {
            this.client.Write(data.avgDuration);
            this.client.Write(data.peakDuration);
            this.client.Write(data.txAttenStep);
            this.client.Write(data.gainStepDownEn);
            this.client.Write(data.powerThreshold);
            this.client.Write(data.peakThreshold);
            this.client.Write(data.peakCount);
            this.client.Write(data.rampStepDuration);
            this.client.Write(data.rampStepSize);
            this.client.Write(data.rampMaxAtten);
            this.client.Write(data.avgPowerEnable);
            this.client.Write(data.peakPowerEnable);
            this.client.Write(data.avgPeakRatioEnable);
            this.client.Write((int)data.inputSel);
        }
        /// <summary>
        /// Enable flag, amplitude as an int, then frequency.
        /// </summary>
        private void write_adrv9001_TxInternalToneGeneration_t_struct(HermesClient client, adrv9001_TxInternalToneGeneration_t data) {
            this.client.Write(data.enable);
            this.client.Write((int)data.amplitude);
            this.client.Write(data.frequency_Hz);
        }
        /// <summary>
        /// Writes five values, casting the table selection and statistics mode. The read
        /// counterpart uses the same order.
        /// </summary>
        private void write_adrv9001_SlewRateLimiterCfg_t_struct(HermesClient client, adrv9001_SlewRateLimiterCfg_t data) {
            this.client.Write(data.srlEnable);
            this.client.Write(data.srlStatisticsEnable);
            this.client.Write((int)data.srlTableSelect);
            this.client.Write(data.srlSlewOffset);
            this.client.Write((int)data.srlStatisticsMode);
        }
        /// <summary>
        /// Writes ten header values, then 256 LUT entries, for 266 in total. paRampLUT must hold at
        /// least 256 elements.
        /// </summary>
        private void write_adrv9001_PaRampCfg_t_struct(HermesClient client, adrv9001_PaRampCfg_t data) {
            this.client.Write(data.enable);
            this.client.Write(data.gpioTriggerSelect);
            this.client.Write(data.rampClock_kHz);
            this.client.Write(data.triggerDelayRise);
            this.client.Write(data.triggerDelayFall);
            this.client.Write((int)data.gpioSource);
            this.client.Write(data.upEndIndex);
            this.client.Write(data.asymmetricRamp);
            this.client.Write(data.downEndIndex);
            this.client.Write((int)data.auxDacChannelSelect);
            for (UInt32 i0=0; i0 < 256; ++i0) {
                this.client.Write(data.paRampLUT[i0]);
            } // data.paRampLUT count
        }
        /// <summary>
        /// Step size, then the increment and decrement pins as ints.
        /// </summary>
        private void write_adrv9001_TxAttenuationPinControlCfg_t_struct(HermesClient client, adrv9001_TxAttenuationPinControlCfg_t data) {
            this.client.Write(data.stepSize_mdB);
            this.client.Write((int)data.incrementPin);
            this.client.Write((int)data.decrementPin);
        }
        /// <summary>
        /// Read delay, then sample delay.
        /// </summary>
        private void write_adrv9001_McsDelay_t_struct(HermesClient client, adrv9001_McsDelay_t data) {
            this.client.Write(data.readDelay);
            this.client.Write(data.sampleDelay);
        }
        /// <summary>
        /// Five header values, four tap orders and preLutScale, ten values in all.
        /// modelOrdersForEachTap needs at least four elements.
        /// </summary>
        private void write_adrv9001_DpdInitCfg_t_struct(HermesClient client, adrv9001_DpdInitCfg_t data) {
            this.client.Write(data.enable);
            this.client.Write((int)data.amplifierType);
            this.client.Write((int)data.lutSize);
            this.client.Write((int)data.model);
            this.client.Write(data.changeModelTapOrders);
            for (UInt32 i0=0; i0 < 4; ++i0) {
                this.client.Write(data.modelOrdersForEachTap[i0]);
            } // data.modelOrdersForEachTap count
            this.client.Write(data.preLutScale);
        }
        /// <summary>
        /// Thirteen plain values, mirrored field by field in read_adrv9001_DpdCfg_t_struct.
        /// </summary>
        private void write_adrv9001_DpdCfg_t_struct(HermesClient client, adrv9001_DpdCfg_t data) {
            this.client.Write(data.numberOfSamples);
            this.client.Write(data.outlierRemovalEnable);
            this.client.Write(data.outlierRemovalThreshold);
            this.client.Write(data.additionalPowerScale);
            this.client.Write(data.rxTxNormalizationLowerThreshold);
            this.client.Write(data.rxTxNormalizationUpperThreshold);
            this.client.Write(data.detectionPowerThreshold);
            this.client.Write(data.detectionPeakThreshold);
            this.client.Write(data.countsLessThanPowerThreshold);
            this.client.Write(data.countsGreaterThanPeakThreshold);
            this.client.Write(data.immediateLutSwitching);
            this.client.Write(data.useSpecialFrame);
            this.client.Write(data.resetLuts);
        }
        /// <summary>
        /// The region, then always 208 coefficients. The array must hold at least that many.
        /// </summary>
        private void write_adrv9001_DpdCoefficients_t_struct(HermesClient client, adrv9001_DpdCoefficients_t data) {
            this.client.Write(data.region);
            for (UInt32 i0=0; i0 < 208; ++i0) {
                this.client.Write(data.coefficients[i0]);
            } // data.coefficients count
        }
        /// <summary>
        /// Start frequency, then end frequency.
        /// </summary>
        private void write_adrv9001_DpdFhRegions_t_struct(HermesClient client, adrv9001_DpdFhRegions_t data) {
            this.client.Write(data.startFrequency_Hz);
            this.client.Write(data.endFrequency_Hz);
        }
        /// <summary>
        /// Test data selection as an int, then the fixed pattern.
        /// </summary>
        private void write_adrv9001_RxSsiTestModeCfg_t_struct(HermesClient client, adrv9001_RxSsiTestModeCfg_t data) {
            this.client.Write((int)data.testData);
            this.client.Write(data.fixedDataPatternToTransmit);
        }
        /// <summary>
        /// Same two-value shape as the Rx form, carrying the pattern field named for checking.
        /// </summary>
        private void write_adrv9001_TxSsiTestModeCfg_t_struct(HermesClient client, adrv9001_TxSsiTestModeCfg_t data) {
            this.client.Write((int)data.testData);
            this.client.Write(data.fixedDataPatternToCheck);
        }
        /// <summary>
        /// Nine two-element delay arrays, sent one array at a time. Both rxClkDelay entries go
        /// first, then both rxStrobeDelay entries, and so on, for 18 values that are not grouped by
        /// channel.
        /// </summary>
        private void write_adrv9001_SsiCalibrationCfg_t_struct(HermesClient client, adrv9001_SsiCalibrationCfg_t data) {
            for (UInt32 i0=0; i0 < 2; ++i0) {
                this.client.Write(data.rxClkDelay[i0]);
            } // data.rxClkDelay count
            for (UInt32 i0=0; i0 < 2; ++i0) {
                this.client.Write(data.rxStrobeDelay[i0]);
            } // data.rxStrobeDelay count
            for (UInt32 i0=0; i0 < 2; ++i0) {
                this.client.Write(data.rxIDataDelay[i0]);
            } // data.rxIDataDelay count
            for (UInt32 i0=0; i0 < 2; ++i0) {
                this.client.Write(data.rxQDataDelay[i0]);
            } // data.rxQDataDelay count
            for (UInt32 i0=0; i0 < 2; ++i0) {
                this.client.Write(data.txClkDelay[i0]);
            } // data.txClkDelay count
            for (UInt32 i0=0; i0 < 2; ++i0) {
                this.client.Write(data.txRefClkDelay[i0]);
            } // data.txRefClkDelay count
            for (UInt32 i0=0; i0 < 2; ++i0) {
                this.client.Write(data.txStrobeDelay[i0]);
            } // data.txStrobeDelay count
            for (UInt32 i0=0; i0 < 2; ++i0) {
                this.client.Write(data.txIDataDelay[i0]);
            } // data.txIDataDelay count
            for (UInt32 i0=0; i0 < 2; ++i0) {
                this.client.Write(data.txQDataDelay[i0]);
            } // data.txQDataDelay count
        }
        /// <summary>
        /// Writes the mask, mode, two hop-signal GPIOs, the table-select block, index control, gain
        /// and attenuation limits, the frequency range, frame timing and the pin count. It then
        /// always writes six table-index GPIOs, even when numTableIndexPins is smaller, followed by
        /// the gainSetupByPin flag and its configuration, which is written even when the flag is
        /// false.
        /// </summary>
        private void write_adrv9001_FhCfg_t_struct(HermesClient client, adrv9001_FhCfg_t data) {
            this.client.Write(data.hopSignalChannelMask);
            this.client.Write((int)data.mode);
            for (UInt32 i0=0; i0 < 2; ++i0) {
                write_adrv9001_GpioCfg_t_struct(client, data.hopSignalGpioConfig[i0]);
            } // data.hopSignalGpioConfig count
            write_adrv9001_FhhopTableSelectCfg_t_struct(client, data.hopTableSelectConfig);
            this.client.Write((int)data.tableIndexCtrl);
            this.client.Write(data.minRxGainIndex);
            this.client.Write(data.maxRxGainIndex);
            this.client.Write(data.minTxAtten_mdB);
            this.client.Write(data.maxTxAtten_mdB);
            this.client.Write(data.minOperatingFrequency_Hz);
            this.client.Write(data.maxOperatingFrequency_Hz);
            this.client.Write(data.minFrameDuration_us);
            this.client.Write(data.txAnalogPowerOnFrameDelay);
            this.client.Write(data.numTableIndexPins);
            for (UInt32 i0=0; i0 < 6; ++i0) {
                write_adrv9001_GpioCfg_t_struct(client, data.tableIndexGpioConfig[i0]);
            } // data.tableIndexGpioConfig count
            this.client.Write(data.gainSetupByPin);
            write_adrv9001_FhGainSetupByPinCfg_t_struct(client, data.gainSetupByPinConfig);
        }
        /// <summary>
        /// Two counts, each followed by eight table entries written regardless of the count, then
        /// the pin count and always three GPIO configurations.
        /// </summary>
        private void write_adrv9001_FhGainSetupByPinCfg_t_struct(HermesClient client, adrv9001_FhGainSetupByPinCfg_t data) {
            this.client.Write(data.numRxGainTableEntries);
            for (UInt32 i0=0; i0 < 8; ++i0) {
                this.client.Write(data.rxGainTable[i0]);
            } // data.rxGainTable count
            this.client.Write(data.numTxAttenTableEntries);
            for (UInt32 i0=0; i0 < 8; ++i0) {
                this.client.Write(data.txAttenTable[i0]);
            } // data.txAttenTable count
            this.client.Write(data.numGainCtrlPins);
            for (UInt32 i0=0; i0 < 3; ++i0) {
                write_adrv9001_GpioCfg_t_struct(client, data.gainSelectGpioConfig[i0]);
            } // data.gainSelectGpioConfig count
        }
        /// <summary>
        /// Mode as an int, then always two GPIO configurations.
        /// </summary>
        private void write_adrv9001_FhhopTableSelectCfg_t_struct(HermesClient client, adrv9001_FhhopTableSelectCfg_t data) {
            this.client.Write((int)data.hopTableSelectMode);
            for (UInt32 i0=0; i0 < 2; ++i0) {
                write_adrv9001_GpioCfg_t_struct(client, data.hopTableSelectGpioConfig[i0]);
            } // data.hopTableSelectGpioConfig count
        }
        /// <summary>
        /// Five values, including reserved, which keeps its place in the stream.
        /// </summary>
        private void write_adrv9001_FhHopFrame_t_struct(HermesClient client, adrv9001_FhHopFrame_t data) {
            this.client.Write(data.hopFrequencyHz);
            this.client.Write(data.rxOffsetFrequencyHz);
            this.client.Write(data.rxGainIndex);
            this.client.Write(data.reserved);
            this.client.Write(data.txAttenuation_mdB);
        }
        /// <summary>
        /// Six ints: shunt and bias settings for the off, power-save and normal states, in that
        /// order.
        /// </summary>
        private void write_adrv9001_LdoConfig_t_struct(HermesClient client, adrv9001_LdoConfig_t data) {
            this.client.Write((int)data.shuntResistanceOff);
            this.client.Write((int)data.diffPairBiasOff);
            this.client.Write((int)data.shuntResistancePowerSave);
            this.client.Write((int)data.diffPairBiasPowerSave);
            this.client.Write((int)data.shuntResistanceNormal);
            this.client.Write((int)data.diffPairBiasNormal);
        }
        /// <summary>
        /// Writes 19 LDO power-saving modes as ints, then nine LdoConfig records of six ints each,
        /// for 73 values. Both arrays must be at least that long.
        /// </summary>
        private void write_adrv9001_PowerManagementSettings_t_struct(HermesClient client, adrv9001_PowerManagementSettings_t data) {
            for (UInt32 i0=0; i0 < 19; ++i0) {
                this.client.Write((int)data.ldoPowerSavingModes[i0]);
            } // data.ldoPowerSavingModes count
            for (UInt32 i0=0; i0 < 9; ++i0) {
                write_adrv9001_LdoConfig_t_struct(client, data.ldoConfigs[i0]);
            } // data.ldoConfigs count
        }
        /// <summary>
        /// Five ints, then sampleNumber.
        /// </summary>
        private void write_adrv9001_RamDriveCaptureConfig_t_struct(HermesClient client, adrv9001_RamDriveCaptureConfig_t data) {
            this.client.Write((int)data.ramDriveCaptureMode);
            this.client.Write((int)data.ramDriveType);
            this.client.Write((int)data.ramCaptureType);
            this.client.Write((int)data.ramCapturePoint);
            this.client.Write((int)data.ramDriveCaptureStart);
            this.client.Write(data.sampleNumber);
        }
        /// <summary>
        /// Address, then selector as an int.
        /// </summary>
        private void write_adrv9001_ControlOutMuxCfg_t_struct(HermesClient client, adrv9001_ControlOutMuxCfg_t data) {
            this.client.Write(data.controlOutMuxAddress);
            this.client.Write((int)data.controlOutMuxSel);
        }
        /// <summary>
        /// Two counts, then always 64 band frequencies and 4 band masks. numBands does not shorten
        /// the stream.
        /// </summary>
        private void write_adrv9001_FhCalibrationCfg_t_struct(HermesClient client, adrv9001_FhCalibrationCfg_t data) {
            this.client.Write(data.numBands);
            this.client.Write(data.numGains);
            for (UInt32 i0=0; i0 < 64; ++i0) {
                this.client.Write(data.bandFreqList[i0]);
            } // data.bandFreqList count
            for (UInt32 i0=0; i0 < 4; ++i0) {
                this.client.Write(data.bandMaskList[i0]);
            } // data.bandMaskList count
        }
        /// <summary>
        /// Reads five values into the existing object. The pad drive strength comes through an int
        /// local and is then cast, because a ref argument must match the parameter type exactly and
        /// cannot be an enum field.
        /// </summary>
        private void read_adrv9001_SpiSettings_t_struct(HermesClient client, adrv9001_SpiSettings_t data) {
            this.client.Read(ref data.msbFirst);
            this.client.Read(ref data.enSpiStreaming);
            this.client.Read(ref data.autoIncAddrUp);
            this.client.Read(ref data.fourWireMode);
            int _out_param_ = 0;
            this.client.Read(ref _out_param_);
            data.cmosPadDrvStrength = (adrv9001_CmosPadDrvStr_e)_out_param_;
        }
        /// <summary>
        /// Three version numbers into an existing object, which must not be null.
        /// </summary>
        private void read_common_ApiVersion_t_struct(HermesClient client, common_ApiVersion_t data) {
            this.client.Read(ref data.major);
            this.client.Read(ref data.minor);
            this.client.Read(ref data.patch);
        }
        /// <summary>
        /// Major, then minor.
        /// </summary>
        private void read_adrv9001_SiliconVersion_t_struct(HermesClient client, adrv9001_SiliconVersion_t data) {
            this.client.Read(ref data.major);
            this.client.Read(ref data.minor);
        }
        /// <summary>
        /// Both fields go through one int temporary, which each Read overwrites before its cast.
        /// </summary>
        private void read_adrv9001_ChannelPowerSavingCfg_t_struct(HermesClient client, adrv9001_ChannelPowerSavingCfg_t data) {
            int _out_param_ = 0;
            this.client.Read(ref _out_param_);
            data.channelDisabledPowerDownMode = (adrv9001_ChannelPowerDownMode_e)_out_param_;
            this.client.Read(ref _out_param_);
            data.gpioPinPowerDownMode = (adrv9001_ChannelPowerDownMode_e)_out_param_;
        }
        /// <summary>
        /// Reads eight values in write order. The two modes pass through the shared temporary, and
        /// the other fields are read directly by ref.
        /// </summary>
        private void read_adrv9001_SystemPowerSavingAndMonitorModeCfg_t_struct(HermesClient client, adrv9001_SystemPowerSavingAndMonitorModeCfg_t data) {
            int _out_param_ = 0;
            this.client.Read(ref _out_param_);
            data.powerDownMode = (adrv9001_SystemPowerDownMode_e)_out_param_;
            this.client.Read(ref data.initialBatterySaverDelay_us);
            this.client.Read(ref data.detectionTime_us);
            this.client.Read(ref data.sleepTime_us);
            this.client.Read(ref data.detectionFirst);
            this.client.Read(ref _out_param_);
            data.detectionMode = (adrv9001_MonitorDetectionMode_e)_out_param_;
            this.client.Read(ref data.detectionDataBufferEnable);
            this.client.Read(ref data.externalPllEnable);
        }
        /// <summary>
        /// The mask, then 14 entries written into the existing vector array, which needs at least
        /// 14 elements.
        /// </summary>
        private void read_adrv9001_MonitorModeVectorCfg_t_struct(HermesClient client, adrv9001_MonitorModeVectorCfg_t data) {
            this.client.Read(ref data.vectorMask);
            for (UInt32 i0=0; i0 < 14; ++i0) {
                this.client.Read(ref data.vector[i0]);
            } // data.vector count
        }
        /// <summary>
        /// Four values, read in the order the matching writer sends them.
        /// </summary>
        private void read_adrv9001_arm_MonitorModeRssiCfg_t_struct(HermesClient client, adrv9001_arm_MonitorModeRssiCfg_t data) {
            this.client.Read(ref data.numberOfMeasurementsToAverage);
            this.client.Read(ref data.measurementsStartPeriod_ms);
            this.client.Read(ref data.detectionThreshold_mdBFS);
            this.client.Read(ref data.measurementDuration_samples);
        }
        /// <summary>
        /// Four version numbers read directly, then the build type through an int temporary.
        /// </summary>
        private void read_adrv9001_ArmVersion_t_struct(HermesClient client, adrv9001_ArmVersion_t data) {
            int _out_param_ = 0;
            this.client.Read(ref data.majorVer);
            this.client.Read(ref data.minorVer);
            this.client.Read(ref data.maintVer);
            this.client.Read(ref data.rcVer);
            this.client.Read(ref _out_param_);
            data.armBuildType = (adrv9001_ArmBuildType_e)_out_param_;
        }
        /// <summary>
        /// Two checksum values per record.
        /// </summary>
        private void read_adrv9001_Checksum_t_struct(HermesClient client, adrv9001_Checksum_t data) {
            this.client.Read(ref data.buildChecksum);
            this.client.Read(ref data.runChecksum);
        }
        /// <summary>
        /// Reads the firmware checksum, five stream checksums, the device and ADC profile
        /// checksums, then an error flag and code. That is 8 two-value records plus 2, for 18
        /// reads. streamsCheckSum needs five non-null elements before the call.
        /// </summary>
        private void read_adrv9001_ChecksumTable_t_struct(HermesClient client, adrv9001_ChecksumTable_t data) {
            read_adrv9001_Checksum_t_struct(client, data.fwCheckSums);
            for (UInt32 i0=0; i0 < 5; ++i0) {
                read_adrv9001_Checksum_t_struct(client, data.streamsCheckSum[i0]);
            } // data.streamsCheckSum count
            read_adrv9001_Checksum_t_struct(client, data.deviceProfileCheckSum);
            read_adrv9001_Checksum_t_struct(client, data.adcProfilefwCheckSum);
            this.client.Read(ref data.fwError);
            this.client.Read(ref data.fwErrorCode);
        }
        /// <summary>
        /// Reads 25 values directly, then two crumb selections through the temporary, the same
        /// 27-value order the matching writer sends.
        /// </summary>
        private void read_adrv9001_PeakDetector_t_struct(HermesClient client, adrv9001_PeakDetector_t data) {
            int _out_param_ = 0;
            this.client.Read(ref data.agcUnderRangeLowInterval);
            this.client.Read(ref data.agcUnderRangeMidInterval);
            this.client.Read(ref data.agcUnderRangeHighInterval);
            this.client.Read(ref data.apdHighThresh);
            this.client.Read(ref data.apdLowThresh);
            this.client.Read(ref data.apdUpperThreshPeakExceededCount);
            this.client.Read(ref data.apdLowerThreshPeakExceededCount);
            this.client.Read(ref data.apdGainStepAttack);
            this.client.Read(ref data.apdGainStepRecovery);
            this.client.Read(ref data.enableHbOverload);
            this.client.Read(ref data.hbOverloadDurationCount);
            this.client.Read(ref data.hbOverloadThreshCount);
            this.client.Read(ref data.hbHighThresh);
            this.client.Read(ref data.hbUnderRangeLowThresh);
            this.client.Read(ref data.hbUnderRangeMidThresh);
            this.client.Read(ref data.hbUnderRangeHighThresh);
            this.client.Read(ref data.hbUpperThreshPeakExceededCount);
            this.client.Read(ref data.hbUnderRangeHighThreshExceededCount);
            this.client.Read(ref data.hbGainStepHighRecovery);
            this.client.Read(ref data.hbGainStepLowRecovery);
            this.client.Read(ref data.hbGainStepMidRecovery);
            this.client.Read(ref data.hbGainStepAttack);
            this.client.Read(ref data.hbOverloadPowerMode);
            this.client.Read(ref data.hbUnderRangeMidThreshExceededCount);
            this.client.Read(ref data.hbUnderRangeLowThreshExceededCount);
            this.client.Read(ref _out_param_);
            data.feedback_apd_low_hb_low = (adrv9001_GpioPinCrumbSel_e)_out_param_;
            this.client.Read(ref _out_param_);
            data.feedback_apd_high_hb_high = (adrv9001_GpioPinCrumbSel_e)_out_param_;
        }
        /// <summary>
        /// Three values, read in writer order.
        /// </summary>
        private void read_adrv9001_ExtLna_t_struct(HermesClient client, adrv9001_ExtLna_t data) {
            this.client.Read(ref data.gpio);
            this.client.Read(ref data.powerDown);
            this.client.Read(ref data.settlingDelay);
        }
        /// <summary>
        /// Thirteen direct reads, then two crumb selections through the temporary.
        /// </summary>
        private void read_adrv9001_PowerDetector_t_struct(HermesClient client, adrv9001_PowerDetector_t data) {
            int _out_param_ = 0;
            this.client.Read(ref data.powerEnableMeasurement);
            this.client.Read(ref data.underRangeHighPowerThresh);
            this.client.Read(ref data.underRangeLowPowerThresh);
            this.client.Read(ref data.underRangeHighPowerGainStepRecovery);
            this.client.Read(ref data.underRangeLowPowerGainStepRecovery);
            this.client.Read(ref data.powerMeasurementDuration);
            this.client.Read(ref data.powerMeasurementDelay);
            this.client.Read(ref data.rxTddPowerMeasDuration);
            this.client.Read(ref data.rxTddPowerMeasDelay);
            this.client.Read(ref data.overRangeHighPowerThresh);
            this.client.Read(ref data.overRangeLowPowerThresh);
            this.client.Read(ref data.overRangeHighPowerGainStepAttack);
            this.client.Read(ref data.overRangeLowPowerGainStepAttack);
            this.client.Read(ref _out_param_);
            data.feedback_inner_high_inner_low = (adrv9001_GpioPinCrumbSel_e)_out_param_;
            this.client.Read(ref _out_param_);
            data.feedback_apd_high_apd_low = (adrv9001_GpioPinCrumbSel_e)_out_param_;
        }
        /// <summary>
        /// Thirteen top-level values with agcMode cast from the temporary, then the power, peak and
        /// LNA blocks. The three nested objects must already exist because they are filled in
        /// place.
        /// </summary>
        private void read_adrv9001_GainControlCfg_t_struct(HermesClient client, adrv9001_GainControlCfg_t data) {
            int _out_param_ = 0;
            this.client.Read(ref data.peakWaitTime);
            this.client.Read(ref data.maxGainIndex);
            this.client.Read(ref data.minGainIndex);
            this.client.Read(ref data.gainUpdateCounter);
            this.client.Read(ref data.attackDelay_us);
            this.client.Read(ref data.slowLoopSettlingDelay);
            this.client.Read(ref data.lowThreshPreventGainInc);
            this.client.Read(ref data.changeGainIfThreshHigh);
            this.client.Read(ref _out_param_);
            data.agcMode = (adrv9001_RxGainControlDetectionMode_e)_out_param_;
            this.client.Read(ref data.resetOnRxon);
            this.client.Read(ref data.resetOnRxonGainIndex);
            this.client.Read(ref data.enableSyncPulseForGainCounter);
            this.client.Read(ref data.enableFastRecoveryLoop);
            read_adrv9001_PowerDetector_t_struct(client, data.power);
            read_adrv9001_PeakDetector_t_struct(client, data.peak);
            read_adrv9001_ExtLna_t_struct(client, data.extLna);
        }
        /// <summary>
        /// Four direct reads, then the two pins through the shared temporary.
        /// </summary>
        private void read_adrv9001_RxGainControlPinCfg_t_struct(HermesClient client, adrv9001_RxGainControlPinCfg_t data) {
            int _out_param_ = 0;
            this.client.Read(ref data.minGainIndex);
            this.client.Read(ref data.maxGainIndex);
            this.client.Read(ref data.incrementStepSize);
            this.client.Read(ref data.decrementStepSize);
            this.client.Read(ref _out_param_);
            data.incrementPin = (adrv9001_GpioPin_e)_out_param_;
            this.client.Read(ref _out_param_);
            data.decrementPin = (adrv9001_GpioPin_e)_out_param_;
        }
        /// <summary>
        /// Reads the system mask, two channel masks, the mode and the force flag, mirroring
        /// write_adrv9001_InitCals_t_struct. chanInitCalMask must already hold two elements.
        /// </summary>
        private void read_adrv9001_InitCals_t_struct(HermesClient client, DortaTor.EvalClient.Adrv9001ProfileTypes.adrv9001_InitCals_t data) {
            int _out_param_ = 0;
            this.client.Read(ref _out_param_);
            data.sysInitCalMask = (DortaTor.EvalClient.Adrv9001ProfileTypes.adrv9001_InitCalibrations_e)_out_param_;
            // Each pass reads the next int into the same temporary and casts it right away, so the
            // read and the assignment must stay paired inside the loop.
            for (UInt32 i0=0; i0 < 2; ++i0) {
                this.client.Read(ref _out_param_);
                data.chanInitCalMask[i0] = (DortaTor.EvalClient.Adrv9001ProfileTypes.adrv9001_InitCalibrations_e)_out_param_;
            } // data.chanInitCalMask count
            this.client.Read(ref _out_param_);
            data.calMode = (DortaTor.EvalClient.Adrv9001ProfileTypes.adrv9001_InitCalMode_e)_out_param_;
            this.client.Read(ref data.force);
        }
        /// <summary>
        /// Two channel masks through one temporary, into an array that must already hold two
        /// elements.
        /// </summary>
        private void read_adrv9001_TrackingCals_t_struct(HermesClient client, DortaTor.EvalClient.Adrv9001ProfileTypes.adrv9001_TrackingCals_t data) {
            int _out_param_ = 0;
            for (UInt32 i0=0; i0 < 2; ++i0) {
                this.client.Read(ref _out_param_);
                data.chanTrackingCalMask[i0] = (DortaTor.EvalClient.Adrv9001ProfileTypes.adrv9001_TrackingCalibrations_e)_out_param_;
            } // data.chanTrackingCalMask count
        }
        /// <summary>
        /// Three ints, each cast to its own enum type, in the same pin, polarity, master order the
        /// writer uses.
        /// </summary>
        private void read_adrv9001_GpioCfg_t_struct(HermesClient client, adrv9001_GpioCfg_t data) {
            int _out_param_ = 0;
            this.client.Read(ref _out_param_);
            data.pin = (adrv9001_GpioPin_e)_out_param_;
            this.client.Read(ref _out_param_);
            data.polarity = (adrv9001_GpioPolarity_e)_out_param_;
            this.client.Read(ref _out_param_);
            data.master = (adrv9001_GpioMaster_e)_out_param_;
        }
        /// <summary>
        /// Optimization mode through the temporary, then the two frequencies read directly.
        /// </summary>
        private void read_adrv9001_Carrier_t_struct(HermesClient client, adrv9001_Carrier_t data) {
            int _out_param_ = 0;
            this.client.Read(ref _out_param_);
            data.loGenOptimization = (adrv9001_LoGenOptimization_e)_out_param_;
            this.client.Read(ref data.carrierFrequency_Hz);
            this.client.Read(ref data.intermediateFrequency_Hz);
        }
        /// <summary>
        /// Reads four state ints, then a 2×2 channelStates grid row by row: [0,0], [0,1], [1,0],
        /// [1,1]. channelStates must already be an allocated two-dimensional array of at least 2×2.
        /// </summary>
        private void read_adrv9001_RadioState_t_struct(HermesClient client, adrv9001_RadioState_t data) {
            int _out_param_ = 0;
            this.client.Read(ref _out_param_);
            data.systemState = (adrv9001_ArmSystemStates_e)_out_param_;
            this.client.Read(ref _out_param_);
            data.monitorModeState = (adrv9001_ArmMonitorModeStates_e)_out_param_;
            this.client.Read(ref _out_param_);
            data.mcsState = (adrv9001_ArmMcsStates_e)_out_param_;
            this.client.Read(ref _out_param_);
            data.bootState = (adrv9001_ArmBootStates_e)_out_param_;
            for (UInt32 i0=0; i0 < 2; ++i0) {
                // The inner index advances first, so the second index changes fastest in the
                // stream.
                for (UInt32 i1=0; i1 < 2; ++i1) {
                    this.client.Read(ref _out_param_);
                    data.channelStates[i0, i1] = (adrv9001_ChannelState_e)_out_param_;
                } // data.channelStates count
            } // data.channelStates count
        }
        /// <summary>
        /// Five delays, in writer order.
        /// </summary>
        private void read_adrv9001_ChannelEnablementDelays_t_struct(HermesClient client, adrv9001_ChannelEnablementDelays_t data) {
            this.client.Read(ref data.riseToOnDelay);
            this.client.Read(ref data.riseToAnalogOnDelay);
            this.client.Read(ref data.fallToOffDelay);
            this.client.Read(ref data.guardDelay);
            this.client.Read(ref data.holdDelay);
        }
        /// <summary>
        /// Five values, in writer order.
        /// </summary>
        private void read_adrv9001_RxGainTableRow_t_struct(HermesClient client, adrv9001_RxGainTableRow_t data) {
            this.client.Read(ref data.rxFeGain);
            this.client.Read(ref data.extControl);
            this.client.Read(ref data.adcTiaGain);
            this.client.Read(ref data.digGain);
            this.client.Read(ref data.phaseOffset);
        }
        /// <summary>
        /// Power in mdB, then a mantissa and exponent pair.
        /// </summary>
        private void read_adrv9001_RxRssiStatus_t_struct(HermesClient client, adrv9001_RxRssiStatus_t data) {
            this.client.Read(ref data.power_mdB);
            this.client.Read(ref data.linearPower_mantissa);
            this.client.Read(ref data.linearPower_exponent);
        }
        /// <summary>
        /// Four ints, each cast back to its own enum type.
        /// </summary>
        private void read_adrv9001_RxInterfaceGainCtrl_t_struct(HermesClient client, adrv9001_RxInterfaceGainCtrl_t data) {
            int _out_param_ = 0;
            this.client.Read(ref _out_param_);
            data.updateInstance = (adrv9001_RxInterfaceGainUpdateTiming_e)_out_param_;
            this.client.Read(ref _out_param_);
            data.controlMode = (adrv9001_RxInterfaceGainCtrlMode_e)_out_param_;
            this.client.Read(ref _out_param_);
            data.gainTableType = (adrv9001_RxGainTableType_e)_out_param_;
            this.client.Read(ref _out_param_);
            data.gain = (adrv9001_RxInterfaceGain_e)_out_param_;
        }
        /// <summary>
        /// Mode through the temporary, then the nested GPIO configuration, which must already
        /// exist.
        /// </summary>
        private void read_adrv9001_AdcSwitchCfg_t_struct(HermesClient client, adrv9001_AdcSwitchCfg_t data) {
            int _out_param_ = 0;
            this.client.Read(ref _out_param_);
            data.adcSwitchMode = (adrv9001_AdcTypeSwitchMode_e)_out_param_;
            read_adrv9001_GpioCfg_t_struct(client, data.adcSwitchGpio);
        }
        /// <summary>
        /// Overwrites the caller's object field by field from the reply. PortSwitch_Inspect calls
        /// it only for a non-null argument, and before the status int is read.
        /// </summary>
        private void read_adrv9001_RxPortSwitchCfg_t_struct(HermesClient client, adrv9001_RxPortSwitchCfg_t data) {
            this.client.Read(ref data.minFreqPortA_Hz);
            this.client.Read(ref data.maxFreqPortA_Hz);
            this.client.Read(ref data.minFreqPortB_Hz);
            this.client.Read(ref data.maxFreqPortB_Hz);
            this.client.Read(ref data.enable);
        }
        /// <summary>
        /// Four version numbers, read directly.
        /// </summary>
        private void read_adrv9001_StreamVersion_t_struct(HermesClient client, adrv9001_StreamVersion_t data) {
            this.client.Read(ref data.majorVer);
            this.client.Read(ref data.minorVer);
            this.client.Read(ref data.maintVer);
            this.client.Read(ref data.buildVer);
        }
        /// <summary>
        /// Flag read directly, then the step size and mode through the temporary.
        /// </summary>
        private void read_adrv9001_TxAttenuationConfig_t_struct(HermesClient client, adrv9001_TxAttenuationConfig_t data) {
            int _out_param_ = 0;
            this.client.Read(ref data.disableTxOnPllUnlock);
            this.client.Read(ref _out_param_);
            data.txAttenStepSize = (adrv9001_TxAttenStepSize_e)_out_param_;
            this.client.Read(ref _out_param_);
            data.attenMode = (adrv9001_TxAttenuationControlMode_e)_out_param_;
        }
        /// <summary>
        /// Three values, with Reserve read like any other field.
        /// </summary>
        private void read_adrv9001_TxAttenTableRow_t_struct(HermesClient client, adrv9001_TxAttenTableRow_t data) {
            this.client.Read(ref data.txAttenMult);
            this.client.Read(ref data.txAttenHp);
            this.client.Read(ref data.Reserve);
        }
        /// <summary>
        /// Thirteen direct reads, then inputSel through the temporary, mirroring the writer.
        /// </summary>
        private void read_adrv9001_TxPaProtectCfg_t_struct(HermesClient client, adrv9001_TxPaProtectCfg_t data) {
            int _out_param_ = 0;
            this.client.Read(ref data.avgDuration);
            this.client.Read(ref data.peakDuration);
            this.client.Read(ref data.txAttenStep);
            this.client.Read(ref data.gainStepDownEn);
            this.client.Read(ref data.powerThreshold);
            this.client.Read(ref data.peakThreshold);
            this.client.Read(ref data.peakCount);
            this.client.Read(ref data.rampStepDuration);
            this.client.Read(ref data.rampStepSize);
            this.client.Read(ref data.rampMaxAtten);
            this.client.Read(ref data.avgPowerEnable);
            this.client.Read(ref data.peakPowerEnable);
            this.client.Read(ref data.avgPeakRatioEnable);
            this.client.Read(ref _out_param_);
            data.inputSel = (adrv9001_PaProtectionInputSel_e)_out_param_;
        }
        /// <summary>
        /// Enable flag, amplitude through the temporary, then frequency.
        /// </summary>
        private void read_adrv9001_TxInternalToneGeneration_t_struct(HermesClient client, adrv9001_TxInternalToneGeneration_t data) {
            int _out_param_ = 0;
            this.client.Read(ref data.enable);
            this.client.Read(ref _out_param_);
            data.amplitude = (adrv9001_TxInternalToneAmplitude_e)_out_param_;
            this.client.Read(ref data.frequency_Hz);
        }
        /// <summary>
        /// Two flags, the table selection, the offset, then the statistics mode, with both casts
        /// going through the shared temporary.
        /// </summary>
        private void read_adrv9001_SlewRateLimiterCfg_t_struct(HermesClient client, adrv9001_SlewRateLimiterCfg_t data) {
            int _out_param_ = 0;
            this.client.Read(ref data.srlEnable);
            this.client.Read(ref data.srlStatisticsEnable);
            this.client.Read(ref _out_param_);
            data.srlTableSelect = (adrv9001_SrlTableSel_e)_out_param_;
            this.client.Read(ref data.srlSlewOffset);
            this.client.Read(ref _out_param_);
            data.srlStatisticsMode = (adrv9001_SrlStatisticsMode_e)_out_param_;
        }
        /// <summary>
        /// Ten header values, then 256 LUT entries into an array that must already hold them.
        /// </summary>
        private void read_adrv9001_PaRampCfg_t_struct(HermesClient client, adrv9001_PaRampCfg_t data) {
            int _out_param_ = 0;
            this.client.Read(ref data.enable);
            this.client.Read(ref data.gpioTriggerSelect);
            this.client.Read(ref data.rampClock_kHz);
            this.client.Read(ref data.triggerDelayRise);
            this.client.Read(ref data.triggerDelayFall);
            this.client.Read(ref _out_param_);
            data.gpioSource = (adrv9001_GpioPin_e)_out_param_;
            this.client.Read(ref data.upEndIndex);
            this.client.Read(ref data.asymmetricRamp);
            this.client.Read(ref data.downEndIndex);
            this.client.Read(ref _out_param_);
            data.auxDacChannelSelect = (adrv9001_AuxDac_e)_out_param_;
            for (UInt32 i0=0; i0 < 256; ++i0) {
                this.client.Read(ref data.paRampLUT[i0]);
            } // data.paRampLUT count
        }
        /// <summary>
        /// Step size, then two pins through the temporary.
        /// </summary>
        private void read_adrv9001_TxAttenuationPinControlCfg_t_struct(HermesClient client, adrv9001_TxAttenuationPinControlCfg_t data) {
            int _out_param_ = 0;
            this.client.Read(ref data.stepSize_mdB);
            this.client.Read(ref _out_param_);
            data.incrementPin = (adrv9001_GpioPin_e)_out_param_;
            this.client.Read(ref _out_param_);
            data.decrementPin = (adrv9001_GpioPin_e)_out_param_;
        }
        /// <summary>
        /// Reads four PLL sync records of five flags each, two LVDS records of two flags each, then
        /// two digital sync flags, for 26 reads. All six nested objects must exist before the call.
        /// </summary>
        private void read_adrv9001_McsStatus_t_struct(HermesClient client, adrv9001_McsStatus_t data) {
            read_adrv9001_PllSyncStatus_t_struct(client, data.rf1PllSyncStatus);
            read_adrv9001_PllSyncStatus_t_struct(client, data.rf2PllSyncStatus);
            read_adrv9001_PllSyncStatus_t_struct(client, data.clkPllSyncStatus);
            read_adrv9001_PllSyncStatus_t_struct(client, data.clkPllLpSyncStatus);
            read_adrv9001_RxLvdsSyncStatus_t_struct(client, data.rx1LvdsSyncStatus);
            read_adrv9001_RxLvdsSyncStatus_t_struct(client, data.rx2LvdsSyncStatus);
            this.client.Read(ref data.firstDigitalSyncComplete);
            this.client.Read(ref data.secondDigitalSyncComplete);
        }
        /// <summary>
        /// Five completion flags per PLL.
        /// </summary>
        private void read_adrv9001_PllSyncStatus_t_struct(HermesClient client, adrv9001_PllSyncStatus_t data) {
            this.client.Read(ref data.jesdSyncComplete);
            this.client.Read(ref data.digitalClocksSyncComplete);
            this.client.Read(ref data.clockGenDividerSyncComplete);
            this.client.Read(ref data.sdmClockDividerSyncComplete);
            this.client.Read(ref data.referenceClockDividerSyncComplete);
        }
        /// <summary>
        /// Two completion flags per LVDS lane.
        /// </summary>
        private void read_adrv9001_RxLvdsSyncStatus_t_struct(HermesClient client, adrv9001_RxLvdsSyncStatus_t data) {
            this.client.Read(ref data.lvdsFirstSyncComplete);
            this.client.Read(ref data.lvdsSecondSyncComplete);
        }
        /// <summary>
        /// Read delay, then sample delay.
        /// </summary>
        private void read_adrv9001_McsDelay_t_struct(HermesClient client, adrv9001_McsDelay_t data) {
            this.client.Read(ref data.readDelay);
            this.client.Read(ref data.sampleDelay);
        }
        /// <summary>
        /// Enable, three enum values through the temporary, the tap-order flag, four tap orders and
        /// the scale, for ten reads in writer order.
        /// </summary>
        private void read_adrv9001_DpdInitCfg_t_struct(HermesClient client, adrv9001_DpdInitCfg_t data) {
            int _out_param_ = 0;
            this.client.Read(ref data.enable);
            this.client.Read(ref _out_param_);
            data.amplifierType = (adrv9001_DpdAmplifier_e)_out_param_;
            this.client.Read(ref _out_param_);
            data.lutSize = (adrv9001_DpdLutSize_e)_out_param_;
            this.client.Read(ref _out_param_);
            data.model = (adrv9001_DpdModel_e)_out_param_;
            this.client.Read(ref data.changeModelTapOrders);
            for (UInt32 i0=0; i0 < 4; ++i0) {
                this.client.Read(ref data.modelOrdersForEachTap[i0]);
            } // data.modelOrdersForEachTap count
            this.client.Read(ref data.preLutScale);
        }
        /// <summary>
        /// Thirteen values, in writer order.
        /// </summary>
        private void read_adrv9001_DpdCfg_t_struct(HermesClient client, adrv9001_DpdCfg_t data) {
            this.client.Read(ref data.numberOfSamples);
            this.client.Read(ref data.outlierRemovalEnable);
            this.client.Read(ref data.outlierRemovalThreshold);
            this.client.Read(ref data.additionalPowerScale);
            this.client.Read(ref data.rxTxNormalizationLowerThreshold);
            this.client.Read(ref data.rxTxNormalizationUpperThreshold);
            this.client.Read(ref data.detectionPowerThreshold);
            this.client.Read(ref data.detectionPeakThreshold);
            this.client.Read(ref data.countsLessThanPowerThreshold);
            this.client.Read(ref data.countsGreaterThanPeakThreshold);
            this.client.Read(ref data.immediateLutSwitching);
            this.client.Read(ref data.useSpecialFrame);
            this.client.Read(ref data.resetLuts);
        }
        /// <summary>
        /// The region, then always 208 coefficients into the existing array.
        /// </summary>
        private void read_adrv9001_DpdCoefficients_t_struct(HermesClient client, adrv9001_DpdCoefficients_t data) {
            this.client.Read(ref data.region);
            for (UInt32 i0=0; i0 < 208; ++i0) {
                this.client.Read(ref data.coefficients[i0]);
            } // data.coefficients count
        }
        /// <summary>
        /// Start frequency, then end frequency.
        /// </summary>
        private void read_adrv9001_DpdFhRegions_t_struct(HermesClient client, adrv9001_DpdFhRegions_t data) {
            this.client.Read(ref data.startFrequency_Hz);
            this.client.Read(ref data.endFrequency_Hz);
        }
        /// <summary>
        /// Four status flags. No writer for this type appears here.
        /// </summary>
        private void read_adrv9001_TxSsiTestModeStatus_t_struct(HermesClient client, adrv9001_TxSsiTestModeStatus_t data) {
            this.client.Read(ref data.dataError);
            this.client.Read(ref data.fifoFull);
            this.client.Read(ref data.fifoEmpty);
            this.client.Read(ref data.strobeAlignError);
        }
        /// <summary>
        /// Nine two-element arrays, filled one array at a time in the same order
        /// write_adrv9001_SsiCalibrationCfg_t_struct sends them.
        /// </summary>
        private void read_adrv9001_SsiCalibrationCfg_t_struct(HermesClient client, adrv9001_SsiCalibrationCfg_t data) {
            for (UInt32 i0=0; i0 < 2; ++i0) {
                this.client.Read(ref data.rxClkDelay[i0]);
            } // data.rxClkDelay count
            for (UInt32 i0=0; i0 < 2; ++i0) {
                this.client.Read(ref data.rxStrobeDelay[i0]);
            } // data.rxStrobeDelay count
            for (UInt32 i0=0; i0 < 2; ++i0) {
                this.client.Read(ref data.rxIDataDelay[i0]);
            } // data.rxIDataDelay count
            for (UInt32 i0=0; i0 < 2; ++i0) {
                this.client.Read(ref data.rxQDataDelay[i0]);
            } // data.rxQDataDelay count
            for (UInt32 i0=0; i0 < 2; ++i0) {
                this.client.Read(ref data.txClkDelay[i0]);
            } // data.txClkDelay count
            for (UInt32 i0=0; i0 < 2; ++i0) {
                this.client.Read(ref data.txRefClkDelay[i0]);
            } // data.txRefClkDelay count
            for (UInt32 i0=0; i0 < 2; ++i0) {
                this.client.Read(ref data.txStrobeDelay[i0]);
            } // data.txStrobeDelay count
            for (UInt32 i0=0; i0 < 2; ++i0) {
                this.client.Read(ref data.txIDataDelay[i0]);
            } // data.txIDataDelay count
            for (UInt32 i0=0; i0 < 2; ++i0) {
                this.client.Read(ref data.txQDataDelay[i0]);
            } // data.txQDataDelay count
        }
        /// <summary>
        /// Mirrors write_adrv9001_FhCfg_t_struct value for value. The nested GPIO objects, all six
        /// table-index entries and both nested configuration blocks must already exist, since they
        /// are filled in place.
        /// </summary>
        private void read_adrv9001_FhCfg_t_struct(HermesClient client, adrv9001_FhCfg_t data) {
            int _out_param_ = 0;
            this.client.Read(ref data.hopSignalChannelMask);
            this.client.Read(ref _out_param_);
            data.mode = (adrv9001_FhMode_e)_out_param_;
            for (UInt32 i0=0; i0 < 2; ++i0) {
                read_adrv9001_GpioCfg_t_struct(client, data.hopSignalGpioConfig[i0]);
            } // data.hopSignalGpioConfig count
            read_adrv9001_FhhopTableSelectCfg_t_struct(client, data.hopTableSelectConfig);
            this.client.Read(ref _out_param_);
            data.tableIndexCtrl = (adrv9001_TableIndexCtrl_e)_out_param_;
            this.client.Read(ref data.minRxGainIndex);
            this.client.Read(ref data.maxRxGainIndex);
            this.client.Read(ref data.minTxAtten_mdB);
            this.client.Read(ref data.maxTxAtten_mdB);
            this.client.Read(ref data.minOperatingFrequency_Hz);
            this.client.Read(ref data.maxOperatingFrequency_Hz);
            this.client.Read(ref data.minFrameDuration_us);
            this.client.Read(ref data.txAnalogPowerOnFrameDelay);
            this.client.Read(ref data.numTableIndexPins);
            for (UInt32 i0=0; i0 < 6; ++i0) {
                read_adrv9001_GpioCfg_t_struct(client, data.tableIndexGpioConfig[i0]);
            } // data.tableIndexGpioConfig count
            this.client.Read(ref data.gainSetupByPin);
            read_adrv9001_FhGainSetupByPinCfg_t_struct(client, data.gainSetupByPinConfig);
        }
        /// <summary>
        /// Two counts, each followed by eight entries, then the pin count and three GPIO
        /// configurations, all read regardless of the counts.
        /// </summary>
        private void read_adrv9001_FhGainSetupByPinCfg_t_struct(HermesClient client, adrv9001_FhGainSetupByPinCfg_t data) {
            this.client.Read(ref data.numRxGainTableEntries);
            for (UInt32 i0=0; i0 < 8; ++i0) {
                this.client.Read(ref data.rxGainTable[i0]);
            } // data.rxGainTable count
            this.client.Read(ref data.numTxAttenTableEntries);
            for (UInt32 i0=0; i0 < 8; ++i0) {
                this.client.Read(ref data.txAttenTable[i0]);
            } // data.txAttenTable count
            this.client.Read(ref data.numGainCtrlPins);
            for (UInt32 i0=0; i0 < 3; ++i0) {
                read_adrv9001_GpioCfg_t_struct(client, data.gainSelectGpioConfig[i0]);
            } // data.gainSelectGpioConfig count
        }
        /// <summary>
        /// Mode through the temporary, then two GPIO configurations filled in place.
        /// </summary>
        private void read_adrv9001_FhhopTableSelectCfg_t_struct(HermesClient client, adrv9001_FhhopTableSelectCfg_t data) {
            int _out_param_ = 0;
            this.client.Read(ref _out_param_);
            data.hopTableSelectMode = (adrv9001_FhHopTableSelectMode_e)_out_param_;
            for (UInt32 i0=0; i0 < 2; ++i0) {
                read_adrv9001_GpioCfg_t_struct(client, data.hopTableSelectGpioConfig[i0]);
            } // data.hopTableSelectGpioConfig count
        }
        /// <summary>
        /// Five values, including reserved, in writer order.
        /// </summary>
        private void read_adrv9001_FhHopFrame_t_struct(HermesClient client, adrv9001_FhHopFrame_t data) {
            this.client.Read(ref data.hopFrequencyHz);
            this.client.Read(ref data.rxOffsetFrequencyHz);
            this.client.Read(ref data.rxGainIndex);
            this.client.Read(ref data.reserved);
            this.client.Read(ref data.txAttenuation_mdB);
        }
        /// <summary>
        /// Two counts, then always 64 frequencies and 4 masks, whatever numBands says.
        /// </summary>
        private void read_adrv9001_FhCalibrationCfg_t_struct(HermesClient client, adrv9001_FhCalibrationCfg_t data) {
            this.client.Read(ref data.numBands);
            this.client.Read(ref data.numGains);
            for (UInt32 i0=0; i0 < 64; ++i0) {
                this.client.Read(ref data.bandFreqList[i0]);
            } // data.bandFreqList count
            for (UInt32 i0=0; i0 < 4; ++i0) {
                this.client.Read(ref data.bandMaskList[i0]);
            } // data.bandMaskList count
        }
    }
}
