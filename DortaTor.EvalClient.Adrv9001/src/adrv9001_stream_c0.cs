/*
 * Provides two remote calls that set and read one boolean switch on a server. It also holds
 * private helpers that turn nested profile and configuration objects into a flat run of client
 * Write calls, or fill them back from Read calls. Each public call locks the shared client, builds
 * an invocation header, writes its arguments and performs the request, then reads any outputs
 * followed by an integer status. After unlocking, it records a log entry when a logger is set and
 * passes the status to HandleServerResult before returning it. The struct helpers nest: an outer
 * writer or reader calls the helpers for its members in a fixed field order, and that order, with
 * the fixed array lengths, is the whole wire layout the peer must agree on.
 */
using DortaTor.Peitho;
using DortaTor.Hermes;
using DortaTor.EvalClient;
using DortaTor.EvalClient.Adrv9001ProfileTypes; 

namespace DortaTor.EvalClient.Adrv9001 
{
	/// <summary>
	/// Declares no fields of its own. The client, Transport, Logger and HandleServerResult used
	/// below are inherited from FeatureSet, and locking on client is what stops two threads using
	/// that client from mixing their headers, arguments and replies.
	/// </summary>
	public class adrv9001_stream_c0 : FeatureSet
	{
		/// <summary>
		/// Hands the execution context to FeatureSet and adds nothing, so everything a call needs
		/// comes from the base class.
		/// </summary>
		public adrv9001_stream_c0(ExecutionContextBase executionContext) : base(executionContext) 
        {
		}
		/// <summary>
		/// Sends the flag to the server and returns the integer status the server replies with. The
		/// exchange is header, one bool, request, one int. Logging and status handling happen after
		/// the lock is released, so they never hold up other callers of the same client.
		/// </summary>
		public int Gpio_Debug_Set(bool streamToGpioDebug)
		{
		    // Starts at 0 only to satisfy definite assignment for the ref Read below; the value
		    // the caller sees is the one read from the reply.
		    int __result__ = 0;
		    // Header building, argument writing, the request and the reply read all use the same
		    // client object, so they must run as one unit. Without the lock, a second thread could
		    // start its own header between this call's Write and Read and corrupt both messages.
		    lock (this.client)
		    {
                // The last argument, 1, is the same number this method later passes to LogEntry.
                // Gpio_Debug_Get uses 2 in both places, so a new call added here needs a distinct
                // value kept in step in both spots.
                this.client.BuildHeader(ErpcMessageType.INVOCATION, 27, 1);
	            // The bool is the only argument written, and it must follow BuildHeader and come
	            // before PerformRequest so that it lands inside this message.
	            this.client.Write(streamToGpioDebug);
                // The Read calls that follow take their values from the client after this call
                // returns, so they must stay after it and inside the same lock.
                this.client.PerformRequest(this.Transport, true); 

                // For this call the status int is the only field read back from the reply.
                this.client.Read(ref __result__);   
            }
            
            {
                // Logger is read once into a local, so the null check and the RecordLogEntry call
                // see the same object even if the property changes in between.
                var logger = this.Logger;
                if (logger != null)
                {
		            // Records the call number 1, matching the BuildHeader argument, together with
		            // the value that was sent. It is logged whatever the status was, because the
		            // status is examined only afterwards.
		            logger.RecordLogEntry(new LogEntry((ExecutionContextBase)this, 1, streamToGpioDebug));
                }
            }

            // The log entry is already written by the time HandleServerResult sees the status, so
            // a call is logged whatever that method does with a nonzero result.
            this.HandleServerResult(__result__);
		    return __result__;
		}
		/// <summary>
		/// Asks the server for the current flag and stores it into the caller's variable through
		/// ref, returning the status. The structure mirrors Gpio_Debug_Set except that nothing is
		/// written after the header and two values are read back.
		/// </summary>
		public int Gpio_Debug_Get(ref bool streamToGpioDebug)
		{
            int __result__ = 0;
		    lock (this.client)
		    {
                // Same first two header arguments as Gpio_Debug_Set, but the last is 2, which is
                // also the number given to LogEntry below.
                this.client.BuildHeader(ErpcMessageType.INVOCATION, 27, 2);
                this.client.PerformRequest(this.Transport, true); 

	            // The reply carries the flag before the status, so these two reads must stay in
	            // this order. Swapping them would put the status into the bool and the flag's
	            // bytes into the int.
	            this.client.Read(ref streamToGpioDebug);
                this.client.Read(ref __result__);   
            }
            
            {
                var logger = this.Logger;
                if (logger != null)
                {
		            // Logs the value that came back from the server, not the value the caller
		            // passed in through ref.
		            logger.RecordLogEntry(new LogEntry((ExecutionContextBase)this, 2, streamToGpioDebug));
                }
            }

            // The status reaches HandleServerResult only after the ref argument has already been
            // overwritten with the reply value.
            this.HandleServerResult(__result__);
		    return __result__;
		}
		/// <summary>
		/// Writes four flags and then the pad drive strength. Every enum field in these writers
		/// goes out as an int cast, so the enum's underlying type does not change how many bytes
		/// are sent.
		/// </summary>
		private void write_adrv9001_SpiSettings_t_struct(HermesClient client, adrv9001_SpiSettings_t data)
		{
            client.Write(data.msbFirst);
            client.Write(data.enSpiStreaming);
            client.Write(data.autoIncAddrUp);
            client.Write(data.fourWireMode);
            client.Write((int)data.cmosPadDrvStrength);
		}
		/// <summary>
		/// Sends numCoeff and then always 13 coefficients. numCoeff does not limit the loop, so a
		/// buffer with numCoeff 5 still sends all 13 slots, 14 writes in total. A coefficients
		/// array shorter than 13 throws IndexOutOfRangeException partway through the message.
		/// </summary>
		private void write_adrv9001_PfirMag13Buffer_t_struct(HermesClient client, Adrv9001ProfileTypes.adrv9001_PfirMag13Buffer_t data)
		{
            client.Write(data.numCoeff);
            for (uint idx = 0; idx < 13; ++idx)
            {
                client.Write(data.coefficients[idx]);
            }
		}
		/// <summary>
		/// Serializes the whole filter bank in a fixed order: four Rx and four Tx WbNb buffers A to
		/// D, one pulse pair, six Mag21 pairs, two single Mag21 Tx buffers, then the Tx and Rx
		/// Mag13 pairs. Counted through the helpers that is 8×132 + 2×132 + 14×22 + 4×14 = 1684
		/// Write calls. Reordering any line shifts every later value.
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
            // Each of these loops sends exactly two entries of its array, index 0 before index 1,
            // so each array must have at least two elements.
            for (uint idx = 0; idx < 2; ++idx)
            {
                write_adrv9001_PfirPulseBuffer_t_struct(client, data.pfirRxNbPulShp[idx]);
            }
            for (uint idx = 0; idx < 2; ++idx)
            {
                write_adrv9001_PfirMag21Buffer_t_struct(client, data.pfirRxMagLowTiaLowSRHp[idx]);
            }
            for (uint idx = 0; idx < 2; ++idx)
            {
                write_adrv9001_PfirMag21Buffer_t_struct(client, data.pfirRxMagLowTiaHighSRHp[idx]);
            }
            for (uint idx = 0; idx < 2; ++idx)
            {
                write_adrv9001_PfirMag21Buffer_t_struct(client, data.pfirRxMagHighTiaHighSRHp[idx]);
            }
            for (uint idx = 0; idx < 2; ++idx)
            {
                write_adrv9001_PfirMag21Buffer_t_struct(client, data.pfirRxMagLowTiaLowSRLp[idx]);
            }
            for (uint idx = 0; idx < 2; ++idx)
            {
                write_adrv9001_PfirMag21Buffer_t_struct(client, data.pfirRxMagLowTiaHighSRLp[idx]);
            }
            for (uint idx = 0; idx < 2; ++idx)
            {
                write_adrv9001_PfirMag21Buffer_t_struct(client, data.pfirRxMagHighTiaHighSRLp[idx]);
            }
            // These two Tx compensation buffers are single objects, not pairs, and they sit
            // between the Rx Mag21 pairs and the Mag13 pairs.
            write_adrv9001_PfirMag21Buffer_t_struct(client, data.pfirTxMagComp1);
            write_adrv9001_PfirMag21Buffer_t_struct(client, data.pfirTxMagComp2);
            for (uint idx = 0; idx < 2; ++idx)
            {
                write_adrv9001_PfirMag13Buffer_t_struct(client, data.pfirTxMagCompNb[idx]);
            }
            for (uint idx = 0; idx < 2; ++idx)
            {
                write_adrv9001_PfirMag13Buffer_t_struct(client, data.pfirRxMagCompNb[idx]);
            }
		}
		/// <summary>
		/// Four values in this order. This layout is reused inside both the Rx narrowband NCO
		/// config and the Tx IQDM config, so changing it changes both.
		/// </summary>
		private void write_adrv9001_NcoDpConfig_t_struct(HermesClient client, Adrv9001ProfileTypes.adrv9001_NcoDpConfig_t data)
		{
            client.Write(data.freq);
            client.Write(data.sampleFreq);
            client.Write(data.phase);
            client.Write(data.realOut);
		}
		/// <summary>
		/// Sends 32 values, one per line. Plain numeric fields go out with their own Write
		/// overloads and enum fields go out as int casts, mixed in declaration order rather than
		/// grouped by kind.
		/// </summary>
		private void write_adrv9001_ClockSettings_t_struct(HermesClient client, Adrv9001ProfileTypes.adrv9001_ClockSettings_t data)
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
		/// Five enable flags. The block numbers in the names are only labels here; the order is
		/// what fixes each flag's position on the wire.
		/// </summary>
		private void write_adrv9001_RxDecTop_t_struct(HermesClient client, Adrv9001ProfileTypes.adrv9001_RxDecTop_t data)
		{
            client.Write(data.decBy3Blk15En);
            client.Write(data.decBy2Hb3Blk17p1En);
            client.Write(data.decBy2Hb4Blk17p2En);
            client.Write(data.decBy2Hb5Blk19p1En);
            client.Write(data.decBy2Hb6Blk19p2En);
		}
		/// <summary>
		/// The two selectors are enums sent as ints, followed by the enable flag.
		/// </summary>
		private void write_adrv9001_RxWbNbCompPFir_t_struct(HermesClient client, Adrv9001ProfileTypes.adrv9001_RxWbNbCompPFir_t data)
		{
            client.Write((int)data.bankSel);
            client.Write((int)data.rxWbNbCompPFirInMuxSel);
            client.Write(data.rxWbNbCompPFirEn);
		}
		/// <summary>
		/// Same shape as the Mag13 writer but with 21 coefficients: numCoeff plus 21 values, 22
		/// writes, whatever numCoeff holds.
		/// </summary>
		private void write_adrv9001_PfirMag21Buffer_t_struct(HermesClient client, Adrv9001ProfileTypes.adrv9001_PfirMag21Buffer_t data)
		{
            client.Write(data.numCoeff);
            for (uint idx = 0; idx < 21; ++idx)
            {
                client.Write(data.coefficients[idx]);
            }
		}
		private void write_adrv9001_RxResampConfig_t_struct(HermesClient client, Adrv9001ProfileTypes.adrv9001_RxResampConfig_t data)
		{
            client.Write(data.rxResampEn);
            client.Write(data.resampPhaseI);
            client.Write(data.resampPhaseQ);
		}
		/// <summary>
		/// Writes four nested configs in input-to-output order (input FIFO, NCO, compensation
		/// filter, resampler) and then four enum selectors as ints. This whole block is the last
		/// member of the Rx data path profile.
		/// </summary>
		private void write_adrv9001_RxNbDemConfig_t_struct(HermesClient client, Adrv9001ProfileTypes.adrv9001_RxNbDemConfig_t data)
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
		/// Writes the narrowband decimation top, wideband decimation top, common decimation top,
		/// sinc/halfband top and narrowband demodulator. The order follows this call sequence, not
		/// the order the helpers appear in the file.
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
		/// Eighteen scalar and enum fields come first, then the data path profile, then the SSI
		/// config. The SSI layout is shared with the Tx profile, so a change there affects both
		/// directions.
		/// </summary>
		private void write_adrv9001_RxProfile_t_struct(HermesClient client, Adrv9001ProfileTypes.adrv9001_RxProfile_t data)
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
		/// A channel config on the wire is nothing but its profile; no channel-level fields are
		/// added.
		/// </summary>
		private void write_adrv9001_RxChannelCfg_t_struct(HermesClient client, Adrv9001ProfileTypes.adrv9001_RxChannelCfg_t data)
		{
            write_adrv9001_RxProfile_t_struct(client, data.profile);
		}
		/// <summary>
		/// Unlike the WbNb buffer, the third field is the plain taps value rather than an enum
		/// selector. Both buffers still send exactly 128 coefficients, 132 writes in total.
		/// </summary>
		private void write_adrv9001_PfirPulseBuffer_t_struct(HermesClient client, Adrv9001ProfileTypes.adrv9001_PfirPulseBuffer_t data)
		{
            client.Write(data.numCoeff);
            client.Write((int)data.symmetricSel);
            client.Write(data.taps);
            client.Write((int)data.gainSel);
            for (uint idx = 0; idx < 128; ++idx)
            {
                client.Write(data.coefficients[idx]);
            }
		}
		/// <summary>
		/// The enable flag precedes the NCO block, and the NCO block is written even when the flag
		/// is false.
		/// </summary>
		private void write_adrv9001_RxNbNcoConfig_t_struct(HermesClient client, Adrv9001ProfileTypes.adrv9001_RxNbNcoConfig_t data)
		{
            client.Write(data.rxNbNcoEn);
            write_adrv9001_NcoDpConfig_t_struct(client, data.rxNbNcoConfig);
		}
		/// <summary>
		/// Writes the init mask and then all 8 channel configs. The mask does not decide which
		/// channels go out, so channels not selected by the mask are still fully serialized and
		/// must be populated.
		/// </summary>
		private void write_adrv9001_RxSettings_t_struct(HermesClient client, Adrv9001ProfileTypes.adrv9001_RxSettings_t data)
		{
            client.Write(data.rxInitChannelMask);
            for (uint idx = 0; idx < 8; ++idx)
            {
                write_adrv9001_RxChannelCfg_t_struct(client, data.rxChannelCfg[idx]);
            }
		}
		/// <summary>
		/// The enable flag, then mode and test-data selectors as ints.
		/// </summary>
		private void write_adrv9001_RxDpInFifoConfig_t_struct(HermesClient client, Adrv9001ProfileTypes.adrv9001_RxDpInFifoConfig_t data)
		{
            client.Write(data.dpInFifoEn);
            client.Write((int)data.dpInFifoMode);
            client.Write((int)data.dpInFifoTestDataSel);
		}
		/// <summary>
		/// Four header fields (count, symmetry, tap selector, gain) and then a fixed 128
		/// coefficients, so each buffer costs 132 writes whatever numCoeff says.
		/// </summary>
		private void write_adrv9001_PfirWbNbBuffer_t_struct(HermesClient client, Adrv9001ProfileTypes.adrv9001_PfirWbNbBuffer_t data)
		{
            client.Write(data.numCoeff);
            client.Write((int)data.symmetricSel);
            client.Write((int)data.tapsSel);
            client.Write((int)data.gainSel);
            for (uint idx = 0; idx < 128; ++idx)
            {
                client.Write(data.coefficients[idx]);
            }
		}
		/// <summary>
		/// Ten values in this order. The second is a divide factor rather than a flag, so it goes
		/// out through a different Write overload from its neighbors.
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
		private void write_adrv9001_RxSincHbTop_t_struct(HermesClient client, Adrv9001ProfileTypes.adrv9001_RxSincHbTop_t data)
		{
            client.Write((int)data.sincGainMux);
            client.Write((int)data.sincMux);
            client.Write((int)data.hbMux);
            client.Write(data.isGainCompEnabled);
            for (uint idx = 0; idx < 6; ++idx)
            {
                client.Write(data.gainComp9GainI[idx]);
            }
            for (uint idx = 0; idx < 6; ++idx)
            {
                client.Write(data.gainComp9GainQ[idx]);
            }
		}
		/// <summary>
		/// Sends 18 fields: five enum and scalar format settings, then the inversion, clock and
		/// strobe flags. Both the Rx and the Tx profile end with this block.
		/// </summary>
		private void write_adrv9001_SsiConfig_t_struct(HermesClient client, Adrv9001ProfileTypes.adrv9001_SsiConfig_t data)
		{
            client.Write((int)data.ssiType);
            client.Write((int)data.ssiDataFormatSel);
            client.Write((int)data.numLaneSel);
            client.Write((int)data.strobeType);
            client.Write(data.lsbFirst);
            client.Write(data.qFirst);
            client.Write((int)data.txRefClockPin);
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
		private void write_adrv9001_RxWbDecTop_t_struct(HermesClient client, Adrv9001ProfileTypes.adrv9001_RxWbDecTop_t data)
		{
            client.Write(data.decBy2Blk25En);
            client.Write(data.decBy2Blk27En);
            client.Write(data.decBy2Blk29En);
            client.Write(data.decBy2Blk31En);
            client.Write(data.decBy2Blk33En);
            client.Write(data.wbLpfBlk33p1En);
		}
		private void write_adrv9001_TxPreProc_t_struct(HermesClient client, Adrv9001ProfileTypes.adrv9001_TxPreProc_t data)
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
		/// Top-level profile layout: clocks, Rx settings, Tx settings, system config, then the full
		/// filter bank. Since the writers nest, this one call emits everything the helpers above
		/// describe, in exactly this order.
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
		/// Six system fields, the two PLL timing values, and then the modulus block of 7 numbers.
		/// </summary>
		private void write_adrv9001_DeviceSysConfig_t_struct(HermesClient client, Adrv9001ProfileTypes.adrv9001_DeviceSysConfig_t data)
		{
            client.Write((int)data.duplexMode);
            client.Write(data.fhModeOn);
            client.Write(data.numDynamicProfile);
            client.Write((int)data.mcsMode);
            client.Write((int)data.mcsInterfaceType);
            client.Write((int)data.adcTypeMonitor);
            client.Write(data.pllLockTime_us);
            client.Write(data.pllPhaseSyncWait_us);
            write_adrv9001_pllModulus_t_struct(client, data.pllModulus);
		}
		/// <summary>
		/// Sixteen scalar and enum fields, then the Tx data path profile and the Tx SSI config. The
		/// layout mirrors the Rx profile: scalars first, then data path, then interface.
		/// </summary>
		private void write_adrv9001_TxProfile_t_struct(HermesClient client, Adrv9001ProfileTypes.adrv9001_TxProfile_t data)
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
		/// The interpolation block flags go out in descending block number (20, 18, 16 … 8),
		/// followed by the SCIC flag and its divide factor. Keep this order rather than sorting it.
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
		/// Sends the mask and then exactly 2 Tx profiles, against the 8 channel configs on the Rx
		/// side. Both array elements must be set, whatever the mask says.
		/// </summary>
		private void write_adrv9001_TxSettings_t_struct(HermesClient client, Adrv9001ProfileTypes.adrv9001_TxSettings_t data)
		{
            client.Write(data.txInitChannelMask);
            for (uint idx = 0; idx < 2; ++idx)
            {
                write_adrv9001_TxProfile_t_struct(client, data.txProfile[idx]);
            }
		}
		/// <summary>
		/// Six nested blocks in order: pre-processing, wideband interpolation, narrowband
		/// interpolation, common interpolation, frequency-deviation map, IQDM/DUC.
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
		/// Mode and four IQDM values, then an NCO block with the same four-field layout used on the
		/// Rx narrowband side.
		/// </summary>
		private void write_adrv9001_TxIqdmDuc_t_struct(HermesClient client, Adrv9001ProfileTypes.adrv9001_TxIqdmDuc_t data)
		{
            client.Write((int)data.iqdmDucMode);
            client.Write(data.iqdmDev);
            client.Write(data.iqdmDevOffset);
            client.Write(data.iqdmScalar);
            client.Write(data.iqdmThreshold);
            write_adrv9001_NcoDpConfig_t_struct(client, data.iqdmNco);
		}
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
		/// Six values sent as they stand. The two halves named nchLsw and nchMsb go out as separate
		/// fields in that order.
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
		/// Five modulus values followed by two dm values, 7 in all. The arrays must hold at least 5
		/// and 2 elements.
		/// </summary>
		private void write_adrv9001_pllModulus_t_struct(HermesClient client, Adrv9001ProfileTypes.adrv9001_pllModulus_t data)
		{
            for (uint idx = 0; idx < 5; ++idx)
            {
                client.Write(data.modulus[idx]);
            }
            for (uint idx = 0; idx < 2; ++idx)
            {
                client.Write(data.dmModulus[idx]);
            }
		}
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
		/// Both power-down modes are enums and go out as ints.
		/// </summary>
		private void write_adrv9001_ChannelPowerSavingCfg_t_struct(HermesClient client, adrv9001_ChannelPowerSavingCfg_t data)
		{
            client.Write((int)data.channelDisabledPowerDownMode);
            client.Write((int)data.gpioPinPowerDownMode);
		}
		private void write_adrv9001_SystemPowerSavingAndMonitorModeCfg_t_struct(HermesClient client, adrv9001_SystemPowerSavingAndMonitorModeCfg_t data)
		{
            client.Write((int)data.powerDownMode);
            client.Write(data.initialBatterySaverDelay_us);
            client.Write(data.detectionTime_us);
            client.Write(data.sleepTime_us);
            client.Write(data.detectionFirst);
            client.Write((int)data.detectionMode);
            client.Write(data.detectionDataBufferEnable);
            client.Write(data.externalPllEnable);
		}
		private void write_adrv9001_MonitorModePatternCfg_t_struct(HermesClient client, adrv9001_MonitorModePatternCfg_t data)
		{
            client.Write((int)data.patternLength);
            for (uint idx = 0; idx < 480; ++idx)
            {
                client.Write(data.patternI[idx]);
            }
            for (uint idx = 0; idx < 480; ++idx)
            {
                client.Write(data.patternQ[idx]);
            }
		}
		/// <summary>
		/// The mask, then a fixed 14 vector entries, one write each.
		/// </summary>
		private void write_adrv9001_MonitorModeVectorCfg_t_struct(HermesClient client, adrv9001_MonitorModeVectorCfg_t data)
		{
            client.Write(data.vectorMask);
            for (uint idx = 0; idx < 14; ++idx)
            {
                client.Write(data.vector[idx]);
            }
		}
		private void write_adrv9001_arm_MonitorModeRssiCfg_t_struct(HermesClient client, adrv9001_arm_MonitorModeRssiCfg_t data)
		{
            client.Write(data.numberOfMeasurementsToAverage);
            client.Write(data.measurementsStartPeriod_ms);
            client.Write(data.detectionThreshold_mdBFS);
            client.Write(data.measurementDuration_samples);
		}
		/// <summary>
		/// Sends 27 values: 25 thresholds, counts and gain steps in declaration order, then the two
		/// feedback pin selectors as ints. The reader below walks the same order, and the two must
		/// stay identical.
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
            client.Write((int)data.feedback_apd_low_hb_low);
            client.Write((int)data.feedback_apd_high_hb_high);
		}
		private void write_adrv9001_ExtLna_t_struct(HermesClient client, adrv9001_ExtLna_t data)
		{
            client.Write(data.gpio);
            client.Write(data.powerDown);
            client.Write(data.settlingDelay);
		}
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
            client.Write((int)data.feedback_inner_high_inner_low);
            client.Write((int)data.feedback_apd_high_apd_low);
		}
		/// <summary>
		/// Thirteen loop settings, then the power detector (15), peak detector (27) and external
		/// LNA (3) blocks, 58 values in all. Note that maxGainIndex goes out before minGainIndex
		/// here.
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
            client.Write((int)data.agcMode);
            client.Write(data.resetOnRxon);
            client.Write(data.resetOnRxonGainIndex);
            client.Write(data.enableSyncPulseForGainCounter);
            client.Write(data.enableFastRecoveryLoop);
            write_adrv9001_PowerDetector_t_struct(client, data.power);
            write_adrv9001_PeakDetector_t_struct(client, data.peak);
            write_adrv9001_ExtLna_t_struct(client, data.extLna);
		}
		/// <summary>
		/// Here minGainIndex precedes maxGainIndex, the reverse of the gain control config above.
		/// Each struct has its own fixed layout, so do not align the two.
		/// </summary>
		private void write_adrv9001_RxGainControlPinCfg_t_struct(HermesClient client, adrv9001_RxGainControlPinCfg_t data)
		{
            client.Write(data.minGainIndex);
            client.Write(data.maxGainIndex);
            client.Write(data.incrementStepSize);
            client.Write(data.decrementStepSize);
            client.Write((int)data.incrementPin);
            client.Write((int)data.decrementPin);
		}
		/// <summary>
		/// Five ints: the system calibration mask, two per-channel masks, the mode, and then the
		/// force flag through its own overload.
		/// </summary>
		private void write_adrv9001_InitCals_t_struct(HermesClient client, Adrv9001ProfileTypes.adrv9001_InitCals_t data)
		{
            client.Write((int)data.sysInitCalMask);
            for (uint idx = 0; idx < 2; ++idx)
            {
                client.Write((int)data.chanInitCalMask[idx]);
            }
            client.Write((int)data.calMode);
            client.Write(data.force);
		}
		private void write_adrv9001_TrackingCals_t_struct(HermesClient client, Adrv9001ProfileTypes.adrv9001_TrackingCals_t data)
		{
            for (uint idx = 0; idx < 2; ++idx)
            {
                client.Write((int)data.chanTrackingCalMask[idx]);
            }
		}
		/// <summary>
		/// Three enums as ints: pin, polarity, master. This block is the unit for every GPIO
		/// assignment in the other writers.
		/// </summary>
		private void write_adrv9001_GpioCfg_t_struct(HermesClient client, adrv9001_GpioCfg_t data)
		{
            client.Write((int)data.pin);
            client.Write((int)data.polarity);
            client.Write((int)data.master);
		}
		/// <summary>
		/// Six two-element GPIO arrays and two single entries, 14 GpioCfg blocks, 42 ints. Each
		/// array must hold both entries even for an unused channel.
		/// </summary>
		private void write_adrv9001_GpioCtrlInitCfg_t_struct(HermesClient client, adrv9001_GpioCtrlInitCfg_t data)
		{
            for (uint idx = 0; idx < 2; ++idx)
            {
                write_adrv9001_GpioCfg_t_struct(client, data.tx_ext_frontend_ctrl[idx]);
            }
            for (uint idx = 0; idx < 2; ++idx)
            {
                write_adrv9001_GpioCfg_t_struct(client, data.rx_ext_frontend_ctrl[idx]);
            }
            for (uint idx = 0; idx < 2; ++idx)
            {
                write_adrv9001_GpioCfg_t_struct(client, data.ext_pll_chip_enable[idx]);
            }
            for (uint idx = 0; idx < 2; ++idx)
            {
                write_adrv9001_GpioCfg_t_struct(client, data.vco_chip_enable[idx]);
            }
            for (uint idx = 0; idx < 2; ++idx)
            {
                write_adrv9001_GpioCfg_t_struct(client, data.ext_pll_lock[idx]);
            }
            for (uint idx = 0; idx < 2; ++idx)
            {
                write_adrv9001_GpioCfg_t_struct(client, data.channelPowerSaving[idx]);
            }
            write_adrv9001_GpioCfg_t_struct(client, data.systemPowerSavingAndMonitorEnable);
            write_adrv9001_GpioCfg_t_struct(client, data.systemPowerSavingAndMonitorWakeUp);
		}
		private void write_adrv9001_Carrier_t_struct(HermesClient client, adrv9001_Carrier_t data)
		{
            client.Write((int)data.loGenOptimization);
            client.Write(data.carrierFrequency_Hz);
            client.Write(data.intermediateFrequency_Hz);
		}
		private void write_adrv9001_PllConfig_t_struct(HermesClient client, adrv9001_PllConfig_t data)
		{
            client.Write((int)data.pllCalibration);
            client.Write((int)data.pllPower);
		}
		private void write_adrv9001_PllLoopFilterCfg_t_struct(HermesClient client, adrv9001_PllLoopFilterCfg_t data)
		{
            client.Write(data.effectiveLoopBandwidth_kHz);
            client.Write(data.loopBandwidth_kHz);
            client.Write(data.phaseMargin_degrees);
            client.Write(data.powerScale);
		}
		private void write_adrv9001_ChannelEnablementDelays_t_struct(HermesClient client, adrv9001_ChannelEnablementDelays_t data)
		{
            client.Write(data.riseToOnDelay);
            client.Write(data.riseToAnalogOnDelay);
            client.Write(data.fallToOffDelay);
            client.Write(data.guardDelay);
            client.Write(data.holdDelay);
		}
		private void write_adrv9001_RxGainTableRow_t_struct(HermesClient client, adrv9001_RxGainTableRow_t data)
		{
            client.Write(data.rxFeGain);
            client.Write(data.extControl);
            client.Write(data.adcTiaGain);
            client.Write(data.digGain);
            client.Write(data.phaseOffset);
		}
		private void write_adrv9001_RxInterfaceGainCtrl_t_struct(HermesClient client, adrv9001_RxInterfaceGainCtrl_t data)
		{
            client.Write((int)data.updateInstance);
            client.Write((int)data.controlMode);
            client.Write((int)data.gainTableType);
            client.Write((int)data.gain);
		}
		private void write_adrv9001_AdcSwitchCfg_t_struct(HermesClient client, adrv9001_AdcSwitchCfg_t data)
		{
            client.Write((int)data.adcSwitchMode);
            write_adrv9001_GpioCfg_t_struct(client, data.adcSwitchGpio);
		}
		private void write_adrv9001_GainIndexPinCfg_t_struct(HermesClient client, adrv9001_GainIndexPinCfg_t data)
		{
            client.Write((int)data.gainIndex_01_00);
            client.Write((int)data.gainIndex_03_02);
            client.Write((int)data.gainIndex_05_04);
            client.Write((int)data.gainIndex_07_06);
		}
		private void write_adrv9001_RxPortSwitchCfg_t_struct(HermesClient client, adrv9001_RxPortSwitchCfg_t data)
		{
            client.Write(data.minFreqPortA_Hz);
            client.Write(data.maxFreqPortA_Hz);
            client.Write(data.minFreqPortB_Hz);
            client.Write(data.maxFreqPortB_Hz);
            client.Write(data.enable);
		}
		private void write_adrv9001_TxAttenuationConfig_t_struct(HermesClient client, adrv9001_TxAttenuationConfig_t data)
		{
            client.Write(data.disableTxOnPllUnlock);
            client.Write((int)data.txAttenStepSize);
            client.Write((int)data.attenMode);
		}
		/// <summary>
		/// Reserve is sent like any other field. The layout is positional, so dropping it would
		/// shift every value after it.
		/// </summary>
		private void write_adrv9001_TxAttenTableRow_t_struct(HermesClient client, adrv9001_TxAttenTableRow_t data)
		{
            client.Write(data.txAttenMult);
            client.Write(data.txAttenHp);
            client.Write(data.Reserve);
		}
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
            client.Write((int)data.inputSel);
		}
		private void write_adrv9001_TxInternalToneGeneration_t_struct(HermesClient client, adrv9001_TxInternalToneGeneration_t data)
		{
            client.Write(data.enable);
            client.Write((int)data.amplitude);
            client.Write(data.frequency_Hz);
		}
		private void write_adrv9001_SlewRateLimiterCfg_t_struct(HermesClient client, adrv9001_SlewRateLimiterCfg_t data)
		{
            client.Write(data.srlEnable);
            client.Write(data.srlStatisticsEnable);
            client.Write((int)data.srlTableSelect);
            client.Write(data.srlSlewOffset);
            client.Write((int)data.srlStatisticsMode);
		}
		/// <summary>
		/// Ten control fields and then a fixed 256-entry ramp lookup table, 266 writes. The up and
		/// down end indices do not shorten the table that is sent.
		/// </summary>
		private void write_adrv9001_PaRampCfg_t_struct(HermesClient client, adrv9001_PaRampCfg_t data)
		{
            client.Write(data.enable);
            client.Write(data.gpioTriggerSelect);
            client.Write(data.rampClock_kHz);
            client.Write(data.triggerDelayRise);
            client.Write(data.triggerDelayFall);
            client.Write((int)data.gpioSource);
            client.Write(data.upEndIndex);
            client.Write(data.asymmetricRamp);
            client.Write(data.downEndIndex);
            client.Write((int)data.auxDacChannelSelect);
            for (uint idx = 0; idx < 256; ++idx)
            {
                client.Write(data.paRampLUT[idx]);
            }
		}
		private void write_adrv9001_TxAttenuationPinControlCfg_t_struct(HermesClient client, adrv9001_TxAttenuationPinControlCfg_t data)
		{
            client.Write(data.stepSize_mdB);
            client.Write((int)data.incrementPin);
            client.Write((int)data.decrementPin);
		}
		private void write_adrv9001_McsDelay_t_struct(HermesClient client, adrv9001_McsDelay_t data)
		{
            client.Write(data.readDelay);
            client.Write(data.sampleDelay);
		}
		/// <summary>
		/// Five setup fields, exactly four per-tap model orders, then the pre-LUT scale.
		/// </summary>
		private void write_adrv9001_DpdInitCfg_t_struct(HermesClient client, adrv9001_DpdInitCfg_t data)
		{
            client.Write(data.enable);
            client.Write((int)data.amplifierType);
            client.Write((int)data.lutSize);
            client.Write((int)data.model);
            client.Write(data.changeModelTapOrders);
            for (uint idx = 0; idx < 4; ++idx)
            {
                client.Write(data.modelOrdersForEachTap[idx]);
            }
            client.Write(data.preLutScale);
		}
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
		/// The region number followed by a fixed 208 coefficients, 209 writes per call.
		/// </summary>
		private void write_adrv9001_DpdCoefficients_t_struct(HermesClient client, adrv9001_DpdCoefficients_t data)
		{
            client.Write(data.region);
            for (uint idx = 0; idx < 208; ++idx)
            {
                client.Write(data.coefficients[idx]);
            }
		}
		private void write_adrv9001_DpdFhRegions_t_struct(HermesClient client, adrv9001_DpdFhRegions_t data)
		{
            client.Write(data.startFrequency_Hz);
            client.Write(data.endFrequency_Hz);
		}
		private void write_adrv9001_RxSsiTestModeCfg_t_struct(HermesClient client, adrv9001_RxSsiTestModeCfg_t data)
		{
            client.Write((int)data.testData);
            client.Write(data.fixedDataPatternToTransmit);
		}
		private void write_adrv9001_TxSsiTestModeCfg_t_struct(HermesClient client, adrv9001_TxSsiTestModeCfg_t data)
		{
            client.Write((int)data.testData);
            client.Write(data.fixedDataPatternToCheck);
		}
		/// <summary>
		/// Sends nine delay arrays of two entries each, grouped by array: both Rx clock delays,
		/// then both Rx strobe delays, and so on, 18 values. The layout is not channel by channel,
		/// and the reader follows the same grouping.
		/// </summary>
		private void write_adrv9001_SsiCalibrationCfg_t_struct(HermesClient client, adrv9001_SsiCalibrationCfg_t data)
		{
            for (uint idx = 0; idx < 2; ++idx)
            {
                client.Write(data.rxClkDelay[idx]);
            }
            for (uint idx = 0; idx < 2; ++idx)
            {
                client.Write(data.rxStrobeDelay[idx]);
            }
            for (uint idx = 0; idx < 2; ++idx)
            {
                client.Write(data.rxIDataDelay[idx]);
            }
            for (uint idx = 0; idx < 2; ++idx)
            {
                client.Write(data.rxQDataDelay[idx]);
            }
            for (uint idx = 0; idx < 2; ++idx)
            {
                client.Write(data.txClkDelay[idx]);
            }
            for (uint idx = 0; idx < 2; ++idx)
            {
                client.Write(data.txRefClkDelay[idx]);
            }
            for (uint idx = 0; idx < 2; ++idx)
            {
                client.Write(data.txStrobeDelay[idx]);
            }
            for (uint idx = 0; idx < 2; ++idx)
            {
                client.Write(data.txIDataDelay[idx]);
            }
            for (uint idx = 0; idx < 2; ++idx)
            {
                client.Write(data.txQDataDelay[idx]);
            }
		}
		/// <summary>
		/// Sends 72 values counting nested blocks, in this order: mask, mode, two hop-signal GPIOs,
		/// hop-table select block, table-index control, eight limits, the pin count, six
		/// table-index GPIOs, the gain-by-pin flag and its config.
		/// </summary>
		private void write_adrv9001_FhCfg_t_struct(HermesClient client, adrv9001_FhCfg_t data)
		{
            client.Write(data.hopSignalChannelMask);
            client.Write((int)data.mode);
            for (uint idx = 0; idx < 2; ++idx)
            {
                write_adrv9001_GpioCfg_t_struct(client, data.hopSignalGpioConfig[idx]);
            }
            write_adrv9001_FhhopTableSelectCfg_t_struct(client, data.hopTableSelectConfig);
            client.Write((int)data.tableIndexCtrl);
            client.Write(data.minRxGainIndex);
            client.Write(data.maxRxGainIndex);
            client.Write(data.minTxAtten_mdB);
            client.Write(data.maxTxAtten_mdB);
            client.Write(data.minOperatingFrequency_Hz);
            client.Write(data.maxOperatingFrequency_Hz);
            client.Write(data.minFrameDuration_us);
            client.Write(data.txAnalogPowerOnFrameDelay);
            client.Write(data.numTableIndexPins);
            // Always six GPIO entries, whatever numTableIndexPins says; the count is sent
            // separately and the peer decides how many to use.
            for (uint idx = 0; idx < 6; ++idx)
            {
                write_adrv9001_GpioCfg_t_struct(client, data.tableIndexGpioConfig[idx]);
            }
            client.Write(data.gainSetupByPin);
            write_adrv9001_FhGainSetupByPinCfg_t_struct(client, data.gainSetupByPinConfig);
		}
		/// <summary>
		/// Each count is written separately from its table, and the tables are always sent at full
		/// size: 8 Rx gains, 8 Tx attenuations and 3 GPIO blocks, 28 values.
		/// </summary>
		private void write_adrv9001_FhGainSetupByPinCfg_t_struct(HermesClient client, adrv9001_FhGainSetupByPinCfg_t data)
		{
            client.Write(data.numRxGainTableEntries);
            for (uint idx = 0; idx < 8; ++idx)
            {
                client.Write(data.rxGainTable[idx]);
            }
            client.Write(data.numTxAttenTableEntries);
            for (uint idx = 0; idx < 8; ++idx)
            {
                client.Write(data.txAttenTable[idx]);
            }
            client.Write(data.numGainCtrlPins);
            for (uint idx = 0; idx < 3; ++idx)
            {
                write_adrv9001_GpioCfg_t_struct(client, data.gainSelectGpioConfig[idx]);
            }
		}
		private void write_adrv9001_FhhopTableSelectCfg_t_struct(HermesClient client, adrv9001_FhhopTableSelectCfg_t data)
		{
            client.Write((int)data.hopTableSelectMode);
            for (uint idx = 0; idx < 2; ++idx)
            {
                write_adrv9001_GpioCfg_t_struct(client, data.hopTableSelectGpioConfig[idx]);
            }
		}
		/// <summary>
		/// reserved is sent in its slot, between the gain index and the attenuation, so that the
		/// attenuation lands where the peer expects it.
		/// </summary>
		private void write_adrv9001_FhHopFrame_t_struct(HermesClient client, adrv9001_FhHopFrame_t data)
		{
            client.Write(data.hopFrequencyHz);
            client.Write(data.rxOffsetFrequencyHz);
            client.Write(data.rxGainIndex);
            client.Write(data.reserved);
            client.Write(data.txAttenuation_mdB);
		}
		private void write_adrv9001_LdoConfig_t_struct(HermesClient client, adrv9001_LdoConfig_t data)
		{
            client.Write((int)data.shuntResistanceOff);
            client.Write((int)data.diffPairBiasOff);
            client.Write((int)data.shuntResistancePowerSave);
            client.Write((int)data.diffPairBiasPowerSave);
            client.Write((int)data.shuntResistanceNormal);
            client.Write((int)data.diffPairBiasNormal);
		}
		/// <summary>
		/// Nineteen per-LDO power-saving enums, then nine LDO configs of six ints each, 73 ints in
		/// total.
		/// </summary>
		private void write_adrv9001_PowerManagementSettings_t_struct(HermesClient client, adrv9001_PowerManagementSettings_t data)
		{
            for (uint idx = 0; idx < 19; ++idx)
            {
                client.Write((int)data.ldoPowerSavingModes[idx]);
            }
            for (uint idx = 0; idx < 9; ++idx)
            {
                write_adrv9001_LdoConfig_t_struct(client, data.ldoConfigs[idx]);
            }
		}
		private void write_adrv9001_RamDriveCaptureConfig_t_struct(HermesClient client, adrv9001_RamDriveCaptureConfig_t data)
		{
            client.Write((int)data.ramDriveCaptureMode);
            client.Write((int)data.ramDriveType);
            client.Write((int)data.ramCaptureType);
            client.Write((int)data.ramCapturePoint);
            client.Write((int)data.ramDriveCaptureStart);
            client.Write(data.sampleNumber);
		}
		private void write_adrv9001_ControlOutMuxCfg_t_struct(HermesClient client, adrv9001_ControlOutMuxCfg_t data)
		{
            client.Write(data.controlOutMuxAddress);
            client.Write((int)data.controlOutMuxSel);
		}
		/// <summary>
		/// Two counts, then all 64 band frequencies and 4 band masks regardless of the counts.
		/// </summary>
		private void write_adrv9001_FhCalibrationCfg_t_struct(HermesClient client, adrv9001_FhCalibrationCfg_t data)
		{
            client.Write(data.numBands);
            client.Write(data.numGains);
            for (uint idx = 0; idx < 64; ++idx)
            {
                client.Write(data.bandFreqList[idx]);
            }
            for (uint idx = 0; idx < 4; ++idx)
            {
                client.Write(data.bandMaskList[idx]);
            }
		}
		/// <summary>
		/// Readers mirror the writers: each field is filled in place on the object passed in, in
		/// the same order it was written. Enum fields are read into a local int first and then
		/// cast, because a ref argument cannot change type.
		/// </summary>
		private void read_adrv9001_SpiSettings_t_struct(HermesClient client, adrv9001_SpiSettings_t data)
		{
            // Initialized only because C# requires definite assignment before passing a variable
            // by ref.
            int __tmp__cmosPadDrvStrength_idx = 0;
            client.Read(ref data.msbFirst);
            client.Read(ref data.enSpiStreaming);
            client.Read(ref data.autoIncAddrUp);
            client.Read(ref data.fourWireMode);
            client.Read(ref __tmp__cmosPadDrvStrength_idx);
            // A C# cast to an enum does not check that the value is defined, so an out-of-range
            // number from the server is stored as is rather than rejected.
            data.cmosPadDrvStrength = (adrv9001_CmosPadDrvStr_e)__tmp__cmosPadDrvStrength_idx;
		}
		/// <summary>
		/// Three version numbers, major to patch.
		/// </summary>
		private void read_common_ApiVersion_t_struct(HermesClient client, common_ApiVersion_t data)
		{
            client.Read(ref data.major);
            client.Read(ref data.minor);
            client.Read(ref data.patch);
		}
		private void read_adrv9001_SiliconVersion_t_struct(HermesClient client, adrv9001_SiliconVersion_t data)
		{
            client.Read(ref data.major);
            client.Read(ref data.minor);
		}
		private void read_adrv9001_ChannelPowerSavingCfg_t_struct(HermesClient client, adrv9001_ChannelPowerSavingCfg_t data)
		{
            int __tmp__channelDisabledPowerDownMode_idx = 0;
            int __tmp__gpioPinPowerDownMode_idx = 0;
            client.Read(ref __tmp__channelDisabledPowerDownMode_idx);
            data.channelDisabledPowerDownMode = (adrv9001_ChannelPowerDownMode_e)__tmp__channelDisabledPowerDownMode_idx;
            client.Read(ref __tmp__gpioPinPowerDownMode_idx);
            data.gpioPinPowerDownMode = (adrv9001_ChannelPowerDownMode_e)__tmp__gpioPinPowerDownMode_idx;
		}
		private void read_adrv9001_SystemPowerSavingAndMonitorModeCfg_t_struct(HermesClient client, adrv9001_SystemPowerSavingAndMonitorModeCfg_t data)
		{
            int __tmp__powerDownMode_idx = 0;
            int __tmp__detectionMode_idx = 0;
            client.Read(ref __tmp__powerDownMode_idx);
            data.powerDownMode = (adrv9001_SystemPowerDownMode_e)__tmp__powerDownMode_idx;
            client.Read(ref data.initialBatterySaverDelay_us);
            client.Read(ref data.detectionTime_us);
            client.Read(ref data.sleepTime_us);
            client.Read(ref data.detectionFirst);
            client.Read(ref __tmp__detectionMode_idx);
            data.detectionMode = (adrv9001_MonitorDetectionMode_e)__tmp__detectionMode_idx;
            client.Read(ref data.detectionDataBufferEnable);
            client.Read(ref data.externalPllEnable);
		}
		/// <summary>
		/// The mask, then exactly 14 entries written into the existing vector array, which must
		/// already be at least that long.
		/// </summary>
		private void read_adrv9001_MonitorModeVectorCfg_t_struct(HermesClient client, adrv9001_MonitorModeVectorCfg_t data)
		{
            client.Read(ref data.vectorMask);
            for (uint idx = 0; idx < 14; ++idx)
            {
                client.Read(ref data.vector[idx]);
            }
		}
		private void read_adrv9001_arm_MonitorModeRssiCfg_t_struct(HermesClient client, adrv9001_arm_MonitorModeRssiCfg_t data)
		{
            client.Read(ref data.numberOfMeasurementsToAverage);
            client.Read(ref data.measurementsStartPeriod_ms);
            client.Read(ref data.detectionThreshold_mdBFS);
            client.Read(ref data.measurementDuration_samples);
		}
		/// <summary>
		/// Four version numbers, then the build type enum through a temporary int.
		/// </summary>
		private void read_adrv9001_ArmVersion_t_struct(HermesClient client, adrv9001_ArmVersion_t data)
		{
            int __tmp__armBuildType_idx = 0;
            client.Read(ref data.majorVer);
            client.Read(ref data.minorVer);
            client.Read(ref data.maintVer);
            client.Read(ref data.rcVer);
            client.Read(ref __tmp__armBuildType_idx);
            data.armBuildType = (adrv9001_ArmBuildType_e)__tmp__armBuildType_idx;
		}
		private void read_adrv9001_Checksum_t_struct(HermesClient client, adrv9001_Checksum_t data)
		{
            client.Read(ref data.buildChecksum);
            client.Read(ref data.runChecksum);
		}
		/// <summary>
		/// Reads the firmware checksum, five stream checksums, the device profile and ADC profile
		/// checksums (two values each, 16 in all), then the error flag and code, 18 values.
		/// </summary>
		private void read_adrv9001_ChecksumTable_t_struct(HermesClient client, adrv9001_ChecksumTable_t data)
		{
            read_adrv9001_Checksum_t_struct(client, data.fwCheckSums);
            for (uint idx = 0; idx < 5; ++idx)
            {
                read_adrv9001_Checksum_t_struct(client, data.streamsCheckSum[idx]);
            }
            read_adrv9001_Checksum_t_struct(client, data.deviceProfileCheckSum);
            read_adrv9001_Checksum_t_struct(client, data.adcProfilefwCheckSum);
            client.Read(ref data.fwError);
            client.Read(ref data.fwErrorCode);
		}
		/// <summary>
		/// Same 27-field order as the writer. The two feedback selectors are read last, each
		/// through its own temporary int.
		/// </summary>
		private void read_adrv9001_PeakDetector_t_struct(HermesClient client, adrv9001_PeakDetector_t data)
		{
            int __tmp__feedback_apd_low_hb_low_idx = 0;
            int __tmp__feedback_apd_high_hb_high_idx = 0;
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
            client.Read(ref __tmp__feedback_apd_low_hb_low_idx);
            data.feedback_apd_low_hb_low = (adrv9001_GpioPinCrumbSel_e)__tmp__feedback_apd_low_hb_low_idx;
            client.Read(ref __tmp__feedback_apd_high_hb_high_idx);
            data.feedback_apd_high_hb_high = (adrv9001_GpioPinCrumbSel_e)__tmp__feedback_apd_high_hb_high_idx;
		}
		private void read_adrv9001_ExtLna_t_struct(HermesClient client, adrv9001_ExtLna_t data)
		{
            client.Read(ref data.gpio);
            client.Read(ref data.powerDown);
            client.Read(ref data.settlingDelay);
		}
		/// <summary>
		/// Fifteen values in writer order. The two feedback selectors are the only fields that need
		/// temporaries.
		/// </summary>
		private void read_adrv9001_PowerDetector_t_struct(HermesClient client, adrv9001_PowerDetector_t data)
		{
            int __tmp__feedback_inner_high_inner_low_idx = 0;
            int __tmp__feedback_apd_high_apd_low_idx = 0;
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
            client.Read(ref __tmp__feedback_inner_high_inner_low_idx);
            data.feedback_inner_high_inner_low = (adrv9001_GpioPinCrumbSel_e)__tmp__feedback_inner_high_inner_low_idx;
            client.Read(ref __tmp__feedback_apd_high_apd_low_idx);
            data.feedback_apd_high_apd_low = (adrv9001_GpioPinCrumbSel_e)__tmp__feedback_apd_high_apd_low_idx;
		}
		/// <summary>
		/// Reads the 13 loop settings, then fills the existing power, peak and LNA objects rather
		/// than creating new ones. Those members must already be allocated, since each nested
		/// reader writes into the instance it is given.
		/// </summary>
		private void read_adrv9001_GainControlCfg_t_struct(HermesClient client, adrv9001_GainControlCfg_t data)
		{
            int __tmp__agcMode_idx = 0;
            client.Read(ref data.peakWaitTime);
            client.Read(ref data.maxGainIndex);
            client.Read(ref data.minGainIndex);
            client.Read(ref data.gainUpdateCounter);
            client.Read(ref data.attackDelay_us);
            client.Read(ref data.slowLoopSettlingDelay);
            client.Read(ref data.lowThreshPreventGainInc);
            client.Read(ref data.changeGainIfThreshHigh);
            client.Read(ref __tmp__agcMode_idx);
            data.agcMode = (adrv9001_RxGainControlDetectionMode_e)__tmp__agcMode_idx;
            client.Read(ref data.resetOnRxon);
            client.Read(ref data.resetOnRxonGainIndex);
            client.Read(ref data.enableSyncPulseForGainCounter);
            client.Read(ref data.enableFastRecoveryLoop);
            read_adrv9001_PowerDetector_t_struct(client, data.power);
            read_adrv9001_PeakDetector_t_struct(client, data.peak);
            read_adrv9001_ExtLna_t_struct(client, data.extLna);
		}
		private void read_adrv9001_RxGainControlPinCfg_t_struct(HermesClient client, adrv9001_RxGainControlPinCfg_t data)
		{
            int __tmp__incrementPin_idx = 0;
            int __tmp__decrementPin_idx = 0;
            client.Read(ref data.minGainIndex);
            client.Read(ref data.maxGainIndex);
            client.Read(ref data.incrementStepSize);
            client.Read(ref data.decrementStepSize);
            client.Read(ref __tmp__incrementPin_idx);
            data.incrementPin = (adrv9001_GpioPin_e)__tmp__incrementPin_idx;
            client.Read(ref __tmp__decrementPin_idx);
            data.decrementPin = (adrv9001_GpioPin_e)__tmp__decrementPin_idx;
		}
		/// <summary>
		/// The per-channel temporary is declared inside the loop, so each element starts from 0
		/// before its Read.
		/// </summary>
		private void read_adrv9001_InitCals_t_struct(HermesClient client, Adrv9001ProfileTypes.adrv9001_InitCals_t data)
		{
            int __tmp__sysInitCalMask_idx = 0;
            int __tmp__calMode_idx = 0;
            client.Read(ref __tmp__sysInitCalMask_idx);
            data.sysInitCalMask = (Adrv9001ProfileTypes.adrv9001_InitCalibrations_e)__tmp__sysInitCalMask_idx;
            for (uint idx = 0; idx < 2; ++idx)
            {
                int __tmp__chanInitCalMask_idx = 0;
                client.Read(ref __tmp__chanInitCalMask_idx);
                data.chanInitCalMask[idx] = (Adrv9001ProfileTypes.adrv9001_InitCalibrations_e)__tmp__chanInitCalMask_idx;
            }
            client.Read(ref __tmp__calMode_idx);
            data.calMode = (Adrv9001ProfileTypes.adrv9001_InitCalMode_e)__tmp__calMode_idx;
            client.Read(ref data.force);
		}
		/// <summary>
		/// Two per-channel tracking masks, each read as an int and cast without a range check.
		/// </summary>
		private void read_adrv9001_TrackingCals_t_struct(HermesClient client, Adrv9001ProfileTypes.adrv9001_TrackingCals_t data)
		{
            for (uint idx = 0; idx < 2; ++idx)
            {
                int __tmp__chanTrackingCalMask_idx = 0;
                client.Read(ref __tmp__chanTrackingCalMask_idx);
                data.chanTrackingCalMask[idx] = (Adrv9001ProfileTypes.adrv9001_TrackingCalibrations_e)__tmp__chanTrackingCalMask_idx;
            }
		}
		/// <summary>
		/// Pin, polarity and master, each through its own temporary so the three casts use the
		/// right enum types.
		/// </summary>
		private void read_adrv9001_GpioCfg_t_struct(HermesClient client, adrv9001_GpioCfg_t data)
		{
            int __tmp__pin_idx = 0;
            int __tmp__polarity_idx = 0;
            int __tmp__master_idx = 0;
            client.Read(ref __tmp__pin_idx);
            data.pin = (adrv9001_GpioPin_e)__tmp__pin_idx;
            client.Read(ref __tmp__polarity_idx);
            data.polarity = (adrv9001_GpioPolarity_e)__tmp__polarity_idx;
            client.Read(ref __tmp__master_idx);
            data.master = (adrv9001_GpioMaster_e)__tmp__master_idx;
		}
		private void read_adrv9001_Carrier_t_struct(HermesClient client, adrv9001_Carrier_t data)
		{
            int __tmp__loGenOptimization_idx = 0;
            client.Read(ref __tmp__loGenOptimization_idx);
            data.loGenOptimization = (adrv9001_LoGenOptimization_e)__tmp__loGenOptimization_idx;
            client.Read(ref data.carrierFrequency_Hz);
            client.Read(ref data.intermediateFrequency_Hz);
		}
		/// <summary>
		/// Four state enums, then the 2×2 channel state grid read row by row: [0,0], [0,1], [1,0],
		/// [1,1]. The array must already be allocated with both dimensions at least 2.
		/// </summary>
		private void read_adrv9001_RadioState_t_struct(HermesClient client, adrv9001_RadioState_t data)
		{
            int __tmp__systemState_idx = 0;
            int __tmp__monitorModeState_idx = 0;
            int __tmp__mcsState_idx = 0;
            int __tmp__bootState_idx = 0;
            client.Read(ref __tmp__systemState_idx);
            data.systemState = (adrv9001_ArmSystemStates_e)__tmp__systemState_idx;
            client.Read(ref __tmp__monitorModeState_idx);
            data.monitorModeState = (adrv9001_ArmMonitorModeStates_e)__tmp__monitorModeState_idx;
            client.Read(ref __tmp__mcsState_idx);
            data.mcsState = (adrv9001_ArmMcsStates_e)__tmp__mcsState_idx;
            client.Read(ref __tmp__bootState_idx);
            data.bootState = (adrv9001_ArmBootStates_e)__tmp__bootState_idx;
            for (uint idx = 0; idx < 2; ++idx)
            {
                for (uint idx1 = 0; idx1 < 2; ++idx1)
                {
                    int __tmp__channelStates_idx = 0;
                    client.Read(ref __tmp__channelStates_idx);
                    data.channelStates[idx, idx1] = (adrv9001_ChannelState_e)__tmp__channelStates_idx;
                }
            }
		}
		private void read_adrv9001_ChannelEnablementDelays_t_struct(HermesClient client, adrv9001_ChannelEnablementDelays_t data)
		{
            client.Read(ref data.riseToOnDelay);
            client.Read(ref data.riseToAnalogOnDelay);
            client.Read(ref data.fallToOffDelay);
            client.Read(ref data.guardDelay);
            client.Read(ref data.holdDelay);
		}
		private void read_adrv9001_RxGainTableRow_t_struct(HermesClient client, adrv9001_RxGainTableRow_t data)
		{
            client.Read(ref data.rxFeGain);
            client.Read(ref data.extControl);
            client.Read(ref data.adcTiaGain);
            client.Read(ref data.digGain);
            client.Read(ref data.phaseOffset);
		}
		/// <summary>
		/// Power in mdB, then the mantissa and exponent of the linear power, in that order.
		/// </summary>
		private void read_adrv9001_RxRssiStatus_t_struct(HermesClient client, adrv9001_RxRssiStatus_t data)
		{
            client.Read(ref data.power_mdB);
            client.Read(ref data.linearPower_mantissa);
            client.Read(ref data.linearPower_exponent);
		}
		/// <summary>
		/// Four enums, each read into its own temporary and cast to its own type.
		/// </summary>
		private void read_adrv9001_RxInterfaceGainCtrl_t_struct(HermesClient client, adrv9001_RxInterfaceGainCtrl_t data)
		{
            int __tmp__updateInstance_idx = 0;
            int __tmp__controlMode_idx = 0;
            int __tmp__gainTableType_idx = 0;
            int __tmp__gain_idx = 0;
            client.Read(ref __tmp__updateInstance_idx);
            data.updateInstance = (adrv9001_RxInterfaceGainUpdateTiming_e)__tmp__updateInstance_idx;
            client.Read(ref __tmp__controlMode_idx);
            data.controlMode = (adrv9001_RxInterfaceGainCtrlMode_e)__tmp__controlMode_idx;
            client.Read(ref __tmp__gainTableType_idx);
            data.gainTableType = (adrv9001_RxGainTableType_e)__tmp__gainTableType_idx;
            client.Read(ref __tmp__gain_idx);
            data.gain = (adrv9001_RxInterfaceGain_e)__tmp__gain_idx;
		}
		private void read_adrv9001_AdcSwitchCfg_t_struct(HermesClient client, adrv9001_AdcSwitchCfg_t data)
		{
            int __tmp__adcSwitchMode_idx = 0;
            client.Read(ref __tmp__adcSwitchMode_idx);
            data.adcSwitchMode = (adrv9001_AdcTypeSwitchMode_e)__tmp__adcSwitchMode_idx;
            read_adrv9001_GpioCfg_t_struct(client, data.adcSwitchGpio);
		}
		private void read_adrv9001_RxPortSwitchCfg_t_struct(HermesClient client, adrv9001_RxPortSwitchCfg_t data)
		{
            client.Read(ref data.minFreqPortA_Hz);
            client.Read(ref data.maxFreqPortA_Hz);
            client.Read(ref data.minFreqPortB_Hz);
            client.Read(ref data.maxFreqPortB_Hz);
            client.Read(ref data.enable);
		}
		private void read_adrv9001_StreamVersion_t_struct(HermesClient client, adrv9001_StreamVersion_t data)
		{
            client.Read(ref data.majorVer);
            client.Read(ref data.minorVer);
            client.Read(ref data.maintVer);
            client.Read(ref data.buildVer);
		}
		private void read_adrv9001_TxAttenuationConfig_t_struct(HermesClient client, adrv9001_TxAttenuationConfig_t data)
		{
            int __tmp__txAttenStepSize_idx = 0;
            int __tmp__attenMode_idx = 0;
            client.Read(ref data.disableTxOnPllUnlock);
            client.Read(ref __tmp__txAttenStepSize_idx);
            data.txAttenStepSize = (adrv9001_TxAttenStepSize_e)__tmp__txAttenStepSize_idx;
            client.Read(ref __tmp__attenMode_idx);
            data.attenMode = (adrv9001_TxAttenuationControlMode_e)__tmp__attenMode_idx;
		}
		private void read_adrv9001_TxAttenTableRow_t_struct(HermesClient client, adrv9001_TxAttenTableRow_t data)
		{
            client.Read(ref data.txAttenMult);
            client.Read(ref data.txAttenHp);
            client.Read(ref data.Reserve);
		}
		private void read_adrv9001_TxPaProtectCfg_t_struct(HermesClient client, adrv9001_TxPaProtectCfg_t data)
		{
            int __tmp__inputSel_idx = 0;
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
            client.Read(ref __tmp__inputSel_idx);
            data.inputSel = (adrv9001_PaProtectionInputSel_e)__tmp__inputSel_idx;
		}
		private void read_adrv9001_TxInternalToneGeneration_t_struct(HermesClient client, adrv9001_TxInternalToneGeneration_t data)
		{
            int __tmp__amplitude_idx = 0;
            client.Read(ref data.enable);
            client.Read(ref __tmp__amplitude_idx);
            data.amplitude = (adrv9001_TxInternalToneAmplitude_e)__tmp__amplitude_idx;
            client.Read(ref data.frequency_Hz);
		}
		private void read_adrv9001_SlewRateLimiterCfg_t_struct(HermesClient client, adrv9001_SlewRateLimiterCfg_t data)
		{
            int __tmp__srlTableSelect_idx = 0;
            int __tmp__srlStatisticsMode_idx = 0;
            client.Read(ref data.srlEnable);
            client.Read(ref data.srlStatisticsEnable);
            client.Read(ref __tmp__srlTableSelect_idx);
            data.srlTableSelect = (adrv9001_SrlTableSel_e)__tmp__srlTableSelect_idx;
            client.Read(ref data.srlSlewOffset);
            client.Read(ref __tmp__srlStatisticsMode_idx);
            data.srlStatisticsMode = (adrv9001_SrlStatisticsMode_e)__tmp__srlStatisticsMode_idx;
		}
		private void read_adrv9001_PaRampCfg_t_struct(HermesClient client, adrv9001_PaRampCfg_t data)
		{
            int __tmp__gpioSource_idx = 0;
            int __tmp__auxDacChannelSelect_idx = 0;
            client.Read(ref data.enable);
            client.Read(ref data.gpioTriggerSelect);
            client.Read(ref data.rampClock_kHz);
            client.Read(ref data.triggerDelayRise);
            client.Read(ref data.triggerDelayFall);
            client.Read(ref __tmp__gpioSource_idx);
            data.gpioSource = (adrv9001_GpioPin_e)__tmp__gpioSource_idx;
            client.Read(ref data.upEndIndex);
            client.Read(ref data.asymmetricRamp);
            client.Read(ref data.downEndIndex);
            client.Read(ref __tmp__auxDacChannelSelect_idx);
            data.auxDacChannelSelect = (adrv9001_AuxDac_e)__tmp__auxDacChannelSelect_idx;
            for (uint idx = 0; idx < 256; ++idx)
            {
                client.Read(ref data.paRampLUT[idx]);
            }
		}
		private void read_adrv9001_TxAttenuationPinControlCfg_t_struct(HermesClient client, adrv9001_TxAttenuationPinControlCfg_t data)
		{
            int __tmp__incrementPin_idx = 0;
            int __tmp__decrementPin_idx = 0;
            client.Read(ref data.stepSize_mdB);
            client.Read(ref __tmp__incrementPin_idx);
            data.incrementPin = (adrv9001_GpioPin_e)__tmp__incrementPin_idx;
            client.Read(ref __tmp__decrementPin_idx);
            data.decrementPin = (adrv9001_GpioPin_e)__tmp__decrementPin_idx;
		}
		/// <summary>
		/// Four PLL sync blocks of five flags, two LVDS sync blocks of two flags, then two digital
		/// sync flags, 26 values.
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
		private void read_adrv9001_PllSyncStatus_t_struct(HermesClient client, adrv9001_PllSyncStatus_t data)
		{
            client.Read(ref data.jesdSyncComplete);
            client.Read(ref data.digitalClocksSyncComplete);
            client.Read(ref data.clockGenDividerSyncComplete);
            client.Read(ref data.sdmClockDividerSyncComplete);
            client.Read(ref data.referenceClockDividerSyncComplete);
		}
		private void read_adrv9001_RxLvdsSyncStatus_t_struct(HermesClient client, adrv9001_RxLvdsSyncStatus_t data)
		{
            client.Read(ref data.lvdsFirstSyncComplete);
            client.Read(ref data.lvdsSecondSyncComplete);
		}
		private void read_adrv9001_McsDelay_t_struct(HermesClient client, adrv9001_McsDelay_t data)
		{
            client.Read(ref data.readDelay);
            client.Read(ref data.sampleDelay);
		}
		/// <summary>
		/// Mirrors the DPD init writer: the enable flag, three enums through temporaries, the
		/// tap-order flag, four tap orders and the scale.
		/// </summary>
		private void read_adrv9001_DpdInitCfg_t_struct(HermesClient client, adrv9001_DpdInitCfg_t data)
		{
            int __tmp__amplifierType_idx = 0;
            int __tmp__lutSize_idx = 0;
            int __tmp__model_idx = 0;
            client.Read(ref data.enable);
            client.Read(ref __tmp__amplifierType_idx);
            data.amplifierType = (adrv9001_DpdAmplifier_e)__tmp__amplifierType_idx;
            client.Read(ref __tmp__lutSize_idx);
            data.lutSize = (adrv9001_DpdLutSize_e)__tmp__lutSize_idx;
            client.Read(ref __tmp__model_idx);
            data.model = (adrv9001_DpdModel_e)__tmp__model_idx;
            client.Read(ref data.changeModelTapOrders);
            for (uint idx = 0; idx < 4; ++idx)
            {
                client.Read(ref data.modelOrdersForEachTap[idx]);
            }
            client.Read(ref data.preLutScale);
		}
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
		/// The region, then exactly 208 coefficients into the existing array.
		/// </summary>
		private void read_adrv9001_DpdCoefficients_t_struct(HermesClient client, adrv9001_DpdCoefficients_t data)
		{
            client.Read(ref data.region);
            for (uint idx = 0; idx < 208; ++idx)
            {
                client.Read(ref data.coefficients[idx]);
            }
		}
		private void read_adrv9001_DpdFhRegions_t_struct(HermesClient client, adrv9001_DpdFhRegions_t data)
		{
            client.Read(ref data.startFrequency_Hz);
            client.Read(ref data.endFrequency_Hz);
		}
		private void read_adrv9001_TxSsiTestModeStatus_t_struct(HermesClient client, adrv9001_TxSsiTestModeStatus_t data)
		{
            client.Read(ref data.dataError);
            client.Read(ref data.fifoFull);
            client.Read(ref data.fifoEmpty);
            client.Read(ref data.strobeAlignError);
		}
		/// <summary>
		/// Same grouping as the writer: both entries of each delay array in turn, nine arrays, 18
		/// reads.
		/// </summary>
		private void read_adrv9001_SsiCalibrationCfg_t_struct(HermesClient client, adrv9001_SsiCalibrationCfg_t data)
		{
            for (uint idx = 0; idx < 2; ++idx)
            {
                client.Read(ref data.rxClkDelay[idx]);
            }
            for (uint idx = 0; idx < 2; ++idx)
            {
                client.Read(ref data.rxStrobeDelay[idx]);
            }
            for (uint idx = 0; idx < 2; ++idx)
            {
                client.Read(ref data.rxIDataDelay[idx]);
            }
            for (uint idx = 0; idx < 2; ++idx)
            {
                client.Read(ref data.rxQDataDelay[idx]);
            }
            for (uint idx = 0; idx < 2; ++idx)
            {
                client.Read(ref data.txClkDelay[idx]);
            }
            for (uint idx = 0; idx < 2; ++idx)
            {
                client.Read(ref data.txRefClkDelay[idx]);
            }
            for (uint idx = 0; idx < 2; ++idx)
            {
                client.Read(ref data.txStrobeDelay[idx]);
            }
            for (uint idx = 0; idx < 2; ++idx)
            {
                client.Read(ref data.txIDataDelay[idx]);
            }
            for (uint idx = 0; idx < 2; ++idx)
            {
                client.Read(ref data.txQDataDelay[idx]);
            }
		}
		/// <summary>
		/// Mirrors the frequency-hopping writer field for field, including the six table-index GPIO
		/// blocks and the nested gain-by-pin config. Every nested object and array must already
		/// exist before the call.
		/// </summary>
		private void read_adrv9001_FhCfg_t_struct(HermesClient client, adrv9001_FhCfg_t data)
		{
            int __tmp__mode_idx = 0;
            int __tmp__tableIndexCtrl_idx = 0;
            client.Read(ref data.hopSignalChannelMask);
            client.Read(ref __tmp__mode_idx);
            data.mode = (adrv9001_FhMode_e)__tmp__mode_idx;
            for (uint idx = 0; idx < 2; ++idx)
            {
                read_adrv9001_GpioCfg_t_struct(client, data.hopSignalGpioConfig[idx]);
            }
            read_adrv9001_FhhopTableSelectCfg_t_struct(client, data.hopTableSelectConfig);
            client.Read(ref __tmp__tableIndexCtrl_idx);
            data.tableIndexCtrl = (adrv9001_TableIndexCtrl_e)__tmp__tableIndexCtrl_idx;
            client.Read(ref data.minRxGainIndex);
            client.Read(ref data.maxRxGainIndex);
            client.Read(ref data.minTxAtten_mdB);
            client.Read(ref data.maxTxAtten_mdB);
            client.Read(ref data.minOperatingFrequency_Hz);
            client.Read(ref data.maxOperatingFrequency_Hz);
            client.Read(ref data.minFrameDuration_us);
            client.Read(ref data.txAnalogPowerOnFrameDelay);
            client.Read(ref data.numTableIndexPins);
            for (uint idx = 0; idx < 6; ++idx)
            {
                read_adrv9001_GpioCfg_t_struct(client, data.tableIndexGpioConfig[idx]);
            }
            client.Read(ref data.gainSetupByPin);
            read_adrv9001_FhGainSetupByPinCfg_t_struct(client, data.gainSetupByPinConfig);
		}
		/// <summary>
		/// Counts and full fixed-size tables, as in the writer: 8 gains, 8 attenuations and 3 GPIO
		/// blocks, read in place.
		/// </summary>
		private void read_adrv9001_FhGainSetupByPinCfg_t_struct(HermesClient client, adrv9001_FhGainSetupByPinCfg_t data)
		{
            client.Read(ref data.numRxGainTableEntries);
            for (uint idx = 0; idx < 8; ++idx)
            {
                client.Read(ref data.rxGainTable[idx]);
            }
            client.Read(ref data.numTxAttenTableEntries);
            for (uint idx = 0; idx < 8; ++idx)
            {
                client.Read(ref data.txAttenTable[idx]);
            }
            client.Read(ref data.numGainCtrlPins);
            for (uint idx = 0; idx < 3; ++idx)
            {
                read_adrv9001_GpioCfg_t_struct(client, data.gainSelectGpioConfig[idx]);
            }
		}
		private void read_adrv9001_FhhopTableSelectCfg_t_struct(HermesClient client, adrv9001_FhhopTableSelectCfg_t data)
		{
            int __tmp__hopTableSelectMode_idx = 0;
            client.Read(ref __tmp__hopTableSelectMode_idx);
            data.hopTableSelectMode = (adrv9001_FhHopTableSelectMode_e)__tmp__hopTableSelectMode_idx;
            for (uint idx = 0; idx < 2; ++idx)
            {
                read_adrv9001_GpioCfg_t_struct(client, data.hopTableSelectGpioConfig[idx]);
            }
		}
		/// <summary>
		/// reserved is read into its field so that the attenuation after it is taken from the
		/// correct position.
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
		/// Two counts, then all 64 band frequencies and 4 masks; the counts do not limit what is
		/// read.
		/// </summary>
		private void read_adrv9001_FhCalibrationCfg_t_struct(HermesClient client, adrv9001_FhCalibrationCfg_t data)
		{
            client.Read(ref data.numBands);
            client.Read(ref data.numGains);
            for (uint idx = 0; idx < 64; ++idx)
            {
                client.Read(ref data.bandFreqList[idx]);
            }
            for (uint idx = 0; idx < 4; ++idx)
            {
                client.Read(ref data.bandMaskList[idx]);
            }
		}
	}
}
