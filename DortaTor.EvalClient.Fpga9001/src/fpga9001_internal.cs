/*
 * Issues three remote invocations (configure observation GPIOs, read observation data, start a
 * gain index capture) over a shared Hermes client. It also turns nested configuration objects into
 * the client's sequential value stream and back. Each public call locks the client, builds an
 * invocation header, writes its arguments in a fixed order, performs the request, and reads any
 * output values followed by the integer result. After releasing the lock it logs the call and
 * passes the result to HandleServerResult. The write_ helpers flatten a structure field by field,
 * recursing into nested structures and looping over arrays with fixed counts, so the order of
 * Write calls alone sets the layout; the read_ helpers consume values in the same order as their
 * matching writers and fill the fields of the object they are given.
 */
using DortaTor.Peitho;
namespace DortaTor.EvalClient.Fpga9001
{
	/// <summary>
	/// The client, Transport, Logger and HandleServerResult members used below are not declared in
	/// this class and are inherited through FeatureSet, whose constructor receives the execution
	/// context.
	/// </summary>
	public class fpga9001_internal : FeatureSet
	{
		public fpga9001_internal(ExecutionContextBase executionContext)
			: base(executionContext)
		{}

		/// <summary>
		/// Returns the same fixed string on every call; unlike ContextVariableType it is an
		/// instance property, so reading it needs an fpga9001_internal object.
		/// </summary>
		public string ContextVariableName { get { return "fpga9001"; } }
		/// <summary>
		/// Static, so callers can read the type string without constructing a feature set.
		/// </summary>
		public static string ContextVariableType { get { return "raldaren_fpga9001_Device_t"; } }

		/// <summary>
		/// A null argument is sent as a single true flag with no body, and a non-null one as false
		/// followed by the whole flattened struct, so the server can tell an absent configuration
		/// from one whose fields are all zero. The third header argument and the log entry id are
		/// both 1, and the server's integer result is returned.
		/// </summary>
		public int ObservationGpio_Configure(fpga9001_internal_ObservationGpioCfg_t observationGpioConfig)
		{
			int result = 0;
			// The lock is held from BuildHeader until the last Read, so another call sharing this
			// client cannot interleave its request bytes or consume this reply.
			lock (client)
			{
				client.BuildHeader(Hermes.ErpcMessageType.Invocation, 28, 1);
				if (observationGpioConfig == null)
				{
					client.Write(true);
				}
				else
				{
					client.Write(false);
					write_fpga9001_internal_ObservationGpioCfg_t_struct(client, observationGpioConfig);
				}
				client.PerformRequest(Transport, true);
				// The reply for this invocation carries only the integer result.
				client.Read(ref result);
			}
			// Logging and HandleServerResult run after the lock is released, so a slow logger does
			// not keep other callers off the client; the entry is recorded before the result is
			// handed on, whatever HandleServerResult then does with it.
			if (Logger != null) Logger.RecordLogEntry(new LogEntry(this, 1, observationGpioConfig));
			HandleServerResult(result);
			return result;
		}

		/// <summary>
		/// Sends no arguments and fills obsData from the reply; the value obsData held on entry is
		/// never sent and is overwritten.
		/// </summary>
		public int ObservationGpio_Get(ref uint obsData)
		{
			int result = 0;
			lock (client)
			{
				// The third header argument (2) matches the id given to the log entry below, as in
				// the other two calls.
				client.BuildHeader(Hermes.ErpcMessageType.Invocation, 28, 2);
				client.PerformRequest(Transport, true);
				// The output value precedes the result in the reply, so these two reads must stay
				// in this order.
				client.Read(ref obsData);
				client.Read(ref result);
			}
			if (Logger != null) Logger.RecordLogEntry(new LogEntry(this, 2, obsData));
			HandleServerResult(result);
			return result;
		}

		/// <summary>
		/// Writes the four arguments in signature order, with both enums sent as ints, and receives
		/// only the result back; the log entry keeps the enums in their original types.
		/// </summary>
		public int GainIndex_Capture(Adrv9001.common_ChannelNumber_e channel, uint timeout_ms, uint numBytes, fpga9001_TollgateTriggerSources_e trigger)
		{
			int result = 0;
			lock (client)
			{
				client.BuildHeader(Hermes.ErpcMessageType.Invocation, 28, 3);
				// Reordering these four writes would shift every field the server reads, since
				// nothing but position identifies them.
				client.Write((int)channel);
				client.Write(timeout_ms);
				client.Write(numBytes);
				client.Write((int)trigger);
				client.PerformRequest(Transport, true);
				client.Read(ref result);
			}
			if (Logger != null) Logger.RecordLogEntry(new LogEntry(this, 3, channel, timeout_ms, numBytes, trigger));
			HandleServerResult(result);
			return result;
		}
		/// <summary>
		/// Writes four header values and then exactly 128 coefficients regardless of numCoeff: with
		/// numCoeff 24, all 128 slots are still sent, so coefficients must hold at least 128
		/// entries.
		/// </summary>
		void write_adrv9001_PfirWbNbBuffer_t_struct(Hermes.HermesClient client, EvalClient.Adrv9001ProfileTypes.adrv9001_PfirWbNbBuffer_t data)
		{
			client.Write(data.numCoeff);
			client.Write((int)data.symmetricSel);
			client.Write((int)data.tapsSel);
			client.Write((int)data.gainSel);
			// The loop bound is fixed rather than taken from the data, which keeps every buffer of
			// this type the same size on the wire.
			for (uint index = 0; index < 128; index++)
			{
				client.Write(data.coefficients[index]);
			}
		}

		/// <summary>
		/// Same shape as the WbNb buffer except that the third value is taps written as declared
		/// instead of an enum cast to int; 128 coefficients are again always sent.
		/// </summary>
		void write_adrv9001_PfirPulseBuffer_t_struct(Hermes.HermesClient client, EvalClient.Adrv9001ProfileTypes.adrv9001_PfirPulseBuffer_t data)
		{
			client.Write(data.numCoeff);
			client.Write((int)data.symmetricSel);
			client.Write(data.taps);
			client.Write((int)data.gainSel);
			for (uint index = 0; index < 128; index++)
			{
				client.Write(data.coefficients[index]);
			}
		}

		/// <summary>
		/// Writes numCoeff and then always 21 coefficients; the Mag13 writer below differs only in
		/// its count of 13.
		/// </summary>
		void write_adrv9001_PfirMag21Buffer_t_struct(Hermes.HermesClient client, EvalClient.Adrv9001ProfileTypes.adrv9001_PfirMag21Buffer_t data)
		{
			client.Write(data.numCoeff);
			for (uint index = 0; index < 21; index++)
			{
				client.Write(data.coefficients[index]);
			}
		}

		void write_adrv9001_PfirMag13Buffer_t_struct(Hermes.HermesClient client, EvalClient.Adrv9001ProfileTypes.adrv9001_PfirMag13Buffer_t data)
		{
			client.Write(data.numCoeff);
			for (uint index = 0; index < 13; index++)
			{
				client.Write(data.coefficients[index]);
			}
		}

		/// <summary>
		/// Flattens the PFIR set in a fixed order: eight WbNb buffers (four Rx channel filters,
		/// then four Tx pulse shapers), two pulse buffers, twelve Mag21 buffers from six
		/// two-element arrays, two single Tx Mag21 buffers, then two Tx and two Rx Mag13 buffers.
		/// Counting writes gives 8 × 132 + 2 × 132 + 14 × 22 + 4 × 14 = 1684 values.
		/// </summary>
		void write_adrv9001_PfirBuffer_t_struct(Hermes.HermesClient client, EvalClient.Adrv9001ProfileTypes.adrv9001_PfirBuffer_t data)
		{
			write_adrv9001_PfirWbNbBuffer_t_struct(client, data.pfirRxWbNbChFilterCoeff_A);
			write_adrv9001_PfirWbNbBuffer_t_struct(client, data.pfirRxWbNbChFilterCoeff_B);
			write_adrv9001_PfirWbNbBuffer_t_struct(client, data.pfirRxWbNbChFilterCoeff_C);
			write_adrv9001_PfirWbNbBuffer_t_struct(client, data.pfirRxWbNbChFilterCoeff_D);
			write_adrv9001_PfirWbNbBuffer_t_struct(client, data.pfirTxWbNbPulShpCoeff_A);
			write_adrv9001_PfirWbNbBuffer_t_struct(client, data.pfirTxWbNbPulShpCoeff_B);
			write_adrv9001_PfirWbNbBuffer_t_struct(client, data.pfirTxWbNbPulShpCoeff_C);
			write_adrv9001_PfirWbNbBuffer_t_struct(client, data.pfirTxWbNbPulShpCoeff_D);
			// Only indices 0 and 1 are sent, so each of these arrays must hold at least two
			// elements.
			for (uint index = 0; index < 2; index++)
			{
				write_adrv9001_PfirPulseBuffer_t_struct(client, data.pfirRxNbPulShp[index]);
			}
			for (uint index = 0; index < 2; index++)
			{
				write_adrv9001_PfirMag21Buffer_t_struct(client, data.pfirRxMagLowTiaLowSRHp[index]);
			}
			for (uint index = 0; index < 2; index++)
			{
				write_adrv9001_PfirMag21Buffer_t_struct(client, data.pfirRxMagLowTiaHighSRHp[index]);
			}
			for (uint index = 0; index < 2; index++)
			{
				write_adrv9001_PfirMag21Buffer_t_struct(client, data.pfirRxMagHighTiaHighSRHp[index]);
			}
			for (uint index = 0; index < 2; index++)
			{
				write_adrv9001_PfirMag21Buffer_t_struct(client, data.pfirRxMagLowTiaLowSRLp[index]);
			}
			for (uint index = 0; index < 2; index++)
			{
				write_adrv9001_PfirMag21Buffer_t_struct(client, data.pfirRxMagLowTiaHighSRLp[index]);
			}
			for (uint index = 0; index < 2; index++)
			{
				write_adrv9001_PfirMag21Buffer_t_struct(client, data.pfirRxMagHighTiaHighSRLp[index]);
			}
			// These two single Tx buffers sit between the Rx Mag21 arrays and the Mag13 arrays;
			// moving them would shift where every later buffer lands in the stream.
			write_adrv9001_PfirMag21Buffer_t_struct(client, data.pfirTxMagComp1);
			write_adrv9001_PfirMag21Buffer_t_struct(client, data.pfirTxMagComp2);
			for (uint index = 0; index < 2; index++)
			{
				write_adrv9001_PfirMag13Buffer_t_struct(client, data.pfirTxMagCompNb[index]);
			}
			for (uint index = 0; index < 2; index++)
			{
				write_adrv9001_PfirMag13Buffer_t_struct(client, data.pfirRxMagCompNb[index]);
			}
		}

		/// <summary>
		/// Writes 32 clock and LO fields in one flat run. Enum fields are cast to int, and the rest
		/// go through whichever Write overload matches their declared type, so changing a field's
		/// type changes its encoding.
		/// </summary>
		void write_adrv9001_ClockSettings_t_struct(Hermes.HermesClient client, EvalClient.Adrv9001ProfileTypes.adrv9001_ClockSettings_t data)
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
		/// Ten fields, all written with their declared types and no enum casts.
		/// </summary>
		void write_adrv9001_RxNbDecTop_t_struct(Hermes.HermesClient client, EvalClient.Adrv9001ProfileTypes.adrv9001_RxNbDecTop_t data)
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
		/// Six wideband decimation fields, written in the order the Rx datapath writer expects
		/// after the narrowband block.
		/// </summary>
		void write_adrv9001_RxWbDecTop_t_struct(Hermes.HermesClient client, EvalClient.Adrv9001ProfileTypes.adrv9001_RxWbDecTop_t data)
		{
			client.Write(data.decBy2Blk25En);
			client.Write(data.decBy2Blk27En);
			client.Write(data.decBy2Blk29En);
			client.Write(data.decBy2Blk31En);
			client.Write(data.decBy2Blk33En);
			client.Write(data.wbLpfBlk33p1En);
		}

		/// <summary>
		/// Five fields, sent between the wideband decimation block and the sinc/halfband block.
		/// </summary>
		void write_adrv9001_RxDecTop_t_struct(Hermes.HermesClient client, EvalClient.Adrv9001ProfileTypes.adrv9001_RxDecTop_t data)
		{
			client.Write(data.decBy3Blk15En);
			client.Write(data.decBy2Hb3Blk17p1En);
			client.Write(data.decBy2Hb4Blk17p2En);
			client.Write(data.decBy2Hb5Blk19p1En);
			client.Write(data.decBy2Hb6Blk19p2En);
		}

		void write_adrv9001_RxSincHbTop_t_struct(Hermes.HermesClient client, EvalClient.Adrv9001ProfileTypes.adrv9001_RxSincHbTop_t data)
		{
			client.Write((int)data.sincGainMux);
			client.Write((int)data.sincMux);
			client.Write((int)data.hbMux);
			client.Write(data.isGainCompEnabled);
			for (uint index = 0; index < 6; index++)
			{
				client.Write(data.gainComp9GainI[index]);
			}
			for (uint index = 0; index < 6; index++)
			{
				client.Write(data.gainComp9GainQ[index]);
			}
		}

		void write_adrv9001_RxDpInFifoConfig_t_struct(Hermes.HermesClient client, EvalClient.Adrv9001ProfileTypes.adrv9001_RxDpInFifoConfig_t data)
		{
			client.Write(data.dpInFifoEn);
			client.Write((int)data.dpInFifoMode);
			client.Write((int)data.dpInFifoTestDataSel);
		}

		/// <summary>
		/// Shared by the Rx narrowband NCO writer and the Tx IQDM DUC writer, so changing it alters
		/// both layouts.
		/// </summary>
		void write_adrv9001_NcoDpConfig_t_struct(Hermes.HermesClient client, EvalClient.Adrv9001ProfileTypes.adrv9001_NcoDpConfig_t data)
		{
			client.Write(data.freq);
			client.Write(data.sampleFreq);
			client.Write(data.phase);
			client.Write(data.realOut);
		}

		/// <summary>
		/// The enable value precedes the nested NCO fields.
		/// </summary>
		void write_adrv9001_RxNbNcoConfig_t_struct(Hermes.HermesClient client, EvalClient.Adrv9001ProfileTypes.adrv9001_RxNbNcoConfig_t data)
		{
			client.Write(data.rxNbNcoEn);
			write_adrv9001_NcoDpConfig_t_struct(client, data.rxNbNcoConfig);
		}

		void write_adrv9001_RxWbNbCompPFir_t_struct(Hermes.HermesClient client, EvalClient.Adrv9001ProfileTypes.adrv9001_RxWbNbCompPFir_t data)
		{
			client.Write((int)data.bankSel);
			client.Write((int)data.rxWbNbCompPFirInMuxSel);
			client.Write(data.rxWbNbCompPFirEn);
		}

		/// <summary>
		/// Three resampler fields, sent after the compensation PFIR block inside the demodulator
		/// layout.
		/// </summary>
		void write_adrv9001_RxResampConfig_t_struct(Hermes.HermesClient client, EvalClient.Adrv9001ProfileTypes.adrv9001_RxResampConfig_t data)
		{
			client.Write(data.rxResampEn);
			client.Write(data.resampPhaseI);
			client.Write(data.resampPhaseQ);
		}

		/// <summary>
		/// The four nested blocks come first, then four enum selections cast to int.
		/// </summary>
		void write_adrv9001_RxNbDemConfig_t_struct(Hermes.HermesClient client, EvalClient.Adrv9001ProfileTypes.adrv9001_RxNbDemConfig_t data)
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
		/// Sends narrowband decimation, wideband decimation, common decimation, sinc/halfband and
		/// then demodulator settings, in that order.
		/// </summary>
		void write_adrv9001_RxDpProfile_t_struct(Hermes.HermesClient client, EvalClient.Adrv9001ProfileTypes.adrv9001_RxDpProfile_t data)
		{
			write_adrv9001_RxNbDecTop_t_struct(client, data.rxNbDecTop);
			write_adrv9001_RxWbDecTop_t_struct(client, data.rxWbDecTop);
			write_adrv9001_RxDecTop_t_struct(client, data.rxDecTop);
			write_adrv9001_RxSincHbTop_t_struct(client, data.rxSincHBTop);
			write_adrv9001_RxNbDemConfig_t_struct(client, data.rxNbDem);
		}

		/// <summary>
		/// Sixteen fields, the first four being enums sent as ints; reused unchanged for both the
		/// Rx and the Tx profile.
		/// </summary>
		void write_adrv9001_SsiConfig_t_struct(Hermes.HermesClient client, EvalClient.Adrv9001ProfileTypes.adrv9001_SsiConfig_t data)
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
		/// Eighteen scalar fields, then the whole datapath profile, and only then the SSI
		/// configuration.
		/// </summary>
		void write_adrv9001_RxProfile_t_struct(Hermes.HermesClient client, EvalClient.Adrv9001ProfileTypes.adrv9001_RxProfile_t data)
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
		/// Adds no fields of its own; a channel config is serialized as just its profile.
		/// </summary>
		void write_adrv9001_RxChannelCfg_t_struct(Hermes.HermesClient client, EvalClient.Adrv9001ProfileTypes.adrv9001_RxChannelCfg_t data)
		{
			write_adrv9001_RxProfile_t_struct(client, data.profile);
		}

		/// <summary>
		/// Sends the init channel mask and then all eight channel configs whatever the mask says: a
		/// mask selecting one channel still sends eight full RxProfile blocks, so rxChannelCfg
		/// needs at least eight entries.
		/// </summary>
		void write_adrv9001_RxSettings_t_struct(Hermes.HermesClient client, EvalClient.Adrv9001ProfileTypes.adrv9001_RxSettings_t data)
		{
			client.Write(data.rxInitChannelMask);
			for (uint index = 0; index < 8; index++)
			{
				write_adrv9001_RxChannelCfg_t_struct(client, data.rxChannelCfg[index]);
			}
		}

		/// <summary>
		/// Four symbol values and a divide factor, then three enum selections cast to int.
		/// </summary>
		void write_adrv9001_TxPreProc_t_struct(Hermes.HermesClient client, EvalClient.Adrv9001ProfileTypes.adrv9001_TxPreProc_t data)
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
		/// Nine fields written with their declared types; the SCIC divide factor comes last.
		/// </summary>
		void write_adrv9001_TxNbIntTop_t_struct(Hermes.HermesClient client, EvalClient.Adrv9001ProfileTypes.adrv9001_TxNbIntTop_t data)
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
		/// Six wideband interpolation fields written with their declared types.
		/// </summary>
		void write_adrv9001_TxWbIntTop_t_struct(Hermes.HermesClient client, EvalClient.Adrv9001ProfileTypes.adrv9001_TxWbIntTop_t data)
		{
			client.Write(data.txInterpBy2Blk30En);
			client.Write(data.txInterpBy2Blk28En);
			client.Write(data.txInterpBy2Blk26En);
			client.Write(data.txInterpBy2Blk24En);
			client.Write(data.txInterpBy2Blk22En);
			client.Write(data.txWbLpfBlk22p1En);
		}

		/// <summary>
		/// Six interpolation and sinc fields written with their declared types.
		/// </summary>
		void write_adrv9001_TxIntTop_t_struct(Hermes.HermesClient client, EvalClient.Adrv9001ProfileTypes.adrv9001_TxIntTop_t data)
		{
			client.Write(data.interpBy3Blk44p1En);
			client.Write(data.sinc3Blk44En);
			client.Write(data.sinc2Blk42En);
			client.Write(data.interpBy3Blk40En);
			client.Write(data.interpBy2Blk38En);
			client.Write(data.interpBy2Blk36En);
		}

		/// <summary>
		/// Six fields written with their declared types, ending with the rounding value.
		/// </summary>
		void write_adrv9001_TxIntTopFreqDevMap_t_struct(Hermes.HermesClient client, EvalClient.Adrv9001ProfileTypes.adrv9001_TxIntTopFreqDevMap_t data)
		{
			client.Write(data.rrc2Frac);
			client.Write(data.mpll);
			client.Write(data.nchLsw);
			client.Write(data.nchMsb);
			client.Write(data.freqDevMapEn);
			client.Write(data.txRoundEn);
		}

		/// <summary>
		/// The mode goes first as an int, then four scalars, then the shared NCO layout.
		/// </summary>
		void write_adrv9001_TxIqdmDuc_t_struct(Hermes.HermesClient client, EvalClient.Adrv9001ProfileTypes.adrv9001_TxIqdmDuc_t data)
		{
			client.Write((int)data.iqdmDucMode);
			client.Write(data.iqdmDev);
			client.Write(data.iqdmDevOffset);
			client.Write(data.iqdmScalar);
			client.Write(data.iqdmThreshold);
			write_adrv9001_NcoDpConfig_t_struct(client, data.iqdmNco);
		}

		/// <summary>
		/// The wideband interpolation block is written before the narrowband one, the reverse of
		/// the Rx side, where narrowband decimation comes first.
		/// </summary>
		void write_adrv9001_TxDpProfile_t_struct(Hermes.HermesClient client, EvalClient.Adrv9001ProfileTypes.adrv9001_TxDpProfile_t data)
		{
			write_adrv9001_TxPreProc_t_struct(client, data.txPreProc);
			write_adrv9001_TxWbIntTop_t_struct(client, data.txWbIntTop);
			write_adrv9001_TxNbIntTop_t_struct(client, data.txNbIntTop);
			write_adrv9001_TxIntTop_t_struct(client, data.txIntTop);
			write_adrv9001_TxIntTopFreqDevMap_t_struct(client, data.txIntTopFreqDevMap);
			write_adrv9001_TxIqdmDuc_t_struct(client, data.txIqdmDuc);
		}

		/// <summary>
		/// Sixteen scalar fields, then the datapath profile and the SSI configuration, the same
		/// shape as the Rx profile writer.
		/// </summary>
		void write_adrv9001_TxProfile_t_struct(Hermes.HermesClient client, EvalClient.Adrv9001ProfileTypes.adrv9001_TxProfile_t data)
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
		/// Sends the mask and then always two Tx profiles regardless of the mask, so txProfile
		/// needs at least two entries.
		/// </summary>
		void write_adrv9001_TxSettings_t_struct(Hermes.HermesClient client, EvalClient.Adrv9001ProfileTypes.adrv9001_TxSettings_t data)
		{
			client.Write(data.txInitChannelMask);
			for (uint index = 0; index < 2; index++)
			{
				write_adrv9001_TxProfile_t_struct(client, data.txProfile[index]);
			}
		}

		/// <summary>
		/// Five modulus values followed by two dmModulus values, seven in all.
		/// </summary>
		void write_adrv9001_pllModulus_t_struct(Hermes.HermesClient client, EvalClient.Adrv9001ProfileTypes.adrv9001_pllModulus_t data)
		{
			for (uint index = 0; index < 5; index++)
			{
				client.Write(data.modulus[index]);
			}
			for (uint index = 0; index < 2; index++)
			{
				client.Write(data.dmModulus[index]);
			}
		}

		/// <summary>
		/// Six scalar fields, two of them enums cast to int, then the PLL modulus block.
		/// </summary>
		void write_adrv9001_DeviceSysConfig_t_struct(Hermes.HermesClient client, EvalClient.Adrv9001ProfileTypes.adrv9001_DeviceSysConfig_t data)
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
		/// Top-level init layout of clocks, Rx settings, Tx settings, system config and then PFIR
		/// buffers; the PFIR set alone adds 1684 values after everything else.
		/// </summary>
		void write_adrv9001_Init_t_struct(Hermes.HermesClient client, EvalClient.Adrv9001ProfileTypes.adrv9001_Init_t data)
		{
			write_adrv9001_ClockSettings_t_struct(client, data.clocks);
			write_adrv9001_RxSettings_t_struct(client, data.rx);
			write_adrv9001_TxSettings_t_struct(client, data.tx);
			write_adrv9001_DeviceSysConfig_t_struct(client, data.sysConfig);
			write_adrv9001_PfirBuffer_t_struct(client, data.pfirBuffer);
		}
		/// <summary>
		/// Eight SPI settings written with their declared types.
		/// </summary>
		void write_fpga9001_AxiAdvSpiConfig_t_struct(Hermes.HermesClient client, fpga9001_AxiAdvSpiConfig_t data)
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
		/// Four fields in the same order read_fpga9001_TollgateCfg_t_struct reads them.
		/// </summary>
		void write_fpga9001_TollgateCfg_t_struct(Hermes.HermesClient client, fpga9001_TollgateCfg_t data)
		{
			client.Write(data.tollGateEdgeOrLvl);
			client.Write(data.tollGateHiRiseOrLoFall);
			client.Write(data.tollgateReset);
			client.Write(data.tollGateTrigSource);
		}
		/// <summary>
		/// Thirteen fields, of which only validDataWidthStream is cast, to int;
		/// read_fpga9001_DmaCfg_t_struct turns it back through a temporary int.
		/// </summary>
		void write_fpga9001_DmaCfg_t_struct(Hermes.HermesClient client, fpga9001_DmaCfg_t data)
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
		/// All twelve pin selections come before all twelve source modes rather than as pin/mode
		/// pairs, and the reader expects the same grouping.
		/// </summary>
		void write_fpga9001_Gpio_PinCfg_t_struct(Hermes.HermesClient client, fpga9001_Gpio_PinCfg_t data)
		{
			for (uint index = 0; index < 12; index++)
			{
				client.Write((int)data.gpioPins[index]);
			}
			for (uint index = 0; index < 12; index++)
			{
				client.Write((int)data.gpioSourceMode[index]);
			}
		}
		/// <summary>
		/// The test data selector goes as an int, followed by the fixed pattern value.
		/// </summary>
		void write_fpga9001_RxSsiTestModeCfg_t_struct(Hermes.HermesClient client, fpga9001_RxSsiTestModeCfg_t data)
		{
			client.Write((int)data.testData);
			client.Write(data.fixedDataPatternToCheck);
		}
		/// <summary>
		/// Same two-value layout as the Rx test mode writer, with the transmit pattern in second
		/// place.
		/// </summary>
		void write_fpga9001_TxSsiTestModeCfg_t_struct(Hermes.HermesClient client, fpga9001_TxSsiTestModeCfg_t data)
		{
			client.Write((int)data.testData);
			client.Write(data.fixedDataPatternToTransmit);
		}
		/// <summary>
		/// Seven two-element delay arrays, each sent whole before the next (Rx strobe, I, Q, then
		/// Tx clock, strobe, I, Q): fourteen values, read back in the same order.
		/// </summary>
		void write_fpga9001_SsiCalibrationCfg_t_struct(Hermes.HermesClient client, fpga9001_SsiCalibrationCfg_t data)
		{
			for (uint index = 0; index < 2; index++)
			{
				client.Write(data.rxStrobeDelay[index]);
			}
			for (uint index = 0; index < 2; index++)
			{
				client.Write(data.rxIDataDelay[index]);
			}
			for (uint index = 0; index < 2; index++)
			{
				client.Write(data.rxQDataDelay[index]);
			}
			for (uint index = 0; index < 2; index++)
			{
				client.Write(data.txClkDelay[index]);
			}
			for (uint index = 0; index < 2; index++)
			{
				client.Write(data.txStrobeDelay[index]);
			}
			for (uint index = 0; index < 2; index++)
			{
				client.Write(data.txIDataDelay[index]);
			}
			for (uint index = 0; index < 2; index++)
			{
				client.Write(data.txQDataDelay[index]);
			}
		}
		/// <summary>
		/// Four values, primary assert and deassert, then secondary assert and deassert; the
		/// sequence writer below follows the same pattern with frame fields.
		/// </summary>
		void write_fpga9001_TddTiming_t_struct(Hermes.HermesClient client, fpga9001_TddTiming_t data)
		{
			client.Write(data.primaryAssert);
			client.Write(data.primaryDeassert);
			client.Write(data.secondaryAssert);
			client.Write(data.secondaryDeassert);
		}
		void write_fpga9001_TddSequence_t_struct(Hermes.HermesClient client, fpga9001_TddSequence_t data)
		{
			client.Write(data.primaryFrameAssert);
			client.Write(data.primaryFrameDeassert);
			client.Write(data.secondaryFrameAssert);
			client.Write(data.secondaryFrameDeassert);
		}
		/// <summary>
		/// Each channel is 17 values: the enable value, then pin timing and sequence, then tollgate
		/// timing and sequence.
		/// </summary>
		void write_fpga9001_TddChannel_t_struct(Hermes.HermesClient client, fpga9001_TddChannel_t data)
		{
			client.Write(data.enable);
			write_fpga9001_TddTiming_t_struct(client, data.pinTiming);
			write_fpga9001_TddSequence_t_struct(client, data.pinSequence);
			write_fpga9001_TddTiming_t_struct(client, data.tollgateTiming);
			write_fpga9001_TddSequence_t_struct(client, data.tollgateSequence);
		}
		/// <summary>
		/// Six framing values, written before any channel block of the TDD configuration.
		/// </summary>
		void write_fpga9001_TddFraming_t_struct(Hermes.HermesClient client, fpga9001_TddFraming_t data)
		{
			client.Write(data.enableSyncExtTrig);
			client.Write(data.repeatFrameSequence);
			client.Write(data.frameSwitchTimeChannel);
			client.Write(data.frameSwitchTime);
			client.Write(data.framePeriod);
			client.Write(data.numberFrames);
		}
		/// <summary>
		/// Framing, then six two-element channel arrays, then two single SMA channels: 14 channel
		/// blocks of 17 values plus 6 framing values gives 244 values.
		/// </summary>
		void write_fpga9001_TddConfig_t_struct(Hermes.HermesClient client, fpga9001_TddConfig_t data)
		{
			write_fpga9001_TddFraming_t_struct(client, data.framing);
			for (uint index = 0; index < 2; index++)
			{
				write_fpga9001_TddChannel_t_struct(client, data.rxControls[index]);
			}
			for (uint index = 0; index < 2; index++)
			{
				write_fpga9001_TddChannel_t_struct(client, data.txControls[index]);
			}
			for (uint index = 0; index < 2; index++)
			{
				write_fpga9001_TddChannel_t_struct(client, data.orxControls[index]);
			}
			for (uint index = 0; index < 2; index++)
			{
				write_fpga9001_TddChannel_t_struct(client, data.txGpioControls[index]);
			}
			for (uint index = 0; index < 2; index++)
			{
				write_fpga9001_TddChannel_t_struct(client, data.interFrameControlSignal1[index]);
			}
			for (uint index = 0; index < 2; index++)
			{
				write_fpga9001_TddChannel_t_struct(client, data.interFrameControlSignal2[index]);
			}
			write_fpga9001_TddChannel_t_struct(client, data.smaOutput1);
			write_fpga9001_TddChannel_t_struct(client, data.smaOutput2);
		}
		/// <summary>
		/// One channel block, then eight SSI GPIO pins as ints, then readGainIndex;
		/// ObservationGpio_Configure calls this only after writing its false presence flag.
		/// </summary>
		void write_fpga9001_internal_ObservationGpioCfg_t_struct(Hermes.HermesClient client, fpga9001_internal_ObservationGpioCfg_t data)
		{
			write_fpga9001_TddChannel_t_struct(client, data.observationGpioControls);
			for (uint index = 0; index < 8; index++)
			{
				client.Write((int)data.ssiGpioPins[index]);
			}
			client.Write(data.readGainIndex);
		}
		/// <summary>
		/// Fills major, minor and patch from the reply in that order.
		/// </summary>
		void read_fpga9001_Version_t_struct(Hermes.HermesClient client, fpga9001_Version_t data)
		{
			client.Read(ref data.major);
			client.Read(ref data.minor);
			client.Read(ref data.patch);
		}
		/// <summary>
		/// Reads the four tollgate fields in the order the matching writer sends them.
		/// </summary>
		void read_fpga9001_TollgateCfg_t_struct(Hermes.HermesClient client, fpga9001_TollgateCfg_t data)
		{
			client.Read(ref data.tollGateEdgeOrLvl);
			client.Read(ref data.tollGateHiRiseOrLoFall);
			client.Read(ref data.tollgateReset);
			client.Read(ref data.tollGateTrigSource);
		}
		/// <summary>
		/// The enum comes off the stream as an int into tempEnum and is cast back; every other
		/// value is read straight into the fields of data, in the writer's order.
		/// </summary>
		void read_fpga9001_DmaCfg_t_struct(Hermes.HermesClient client, fpga9001_DmaCfg_t data)
		{
			int tempEnum = 0;
			client.Read(ref data.enableEnhancedMode);
			client.Read(ref data.enableSg);
			client.Read(ref data.simpleStartAddr);
			client.Read(ref data.length);
			client.Read(ref tempEnum);
			data.validDataWidthStream = (fpga9001_ValidDataWidth_e)tempEnum;
			data.validDataWidthStream = (fpga9001_ValidDataWidth_e)tempEnum;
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
		/// tempEnum is reused across both loops, and each value is cast to the enum type of the
		/// array it is stored in.
		/// </summary>
		void read_fpga9001_Gpio_PinCfg_t_struct(Hermes.HermesClient client, fpga9001_Gpio_PinCfg_t data)
		{
			int tempEnum = 0;
			for (uint index = 0; index < 12; index++)
			{
				client.Read(ref tempEnum);
				data.gpioPins[index] = (fpga9001_GpioPin_e)tempEnum;
				data.gpioPins[index] = (fpga9001_GpioPin_e)tempEnum;
			}
			for (uint index = 0; index < 12; index++)
			{
				client.Read(ref tempEnum);
				data.gpioSourceMode[index] = (fpga9001_GpioSourceModes_e)tempEnum;
				data.gpioSourceMode[index] = (fpga9001_GpioSourceModes_e)tempEnum;
			}
		}
		/// <summary>
		/// Reads the fourteen delay values in the writer's order, so each of the seven arrays needs
		/// at least two slots.
		/// </summary>
		void read_fpga9001_SsiCalibrationCfg_t_struct(Hermes.HermesClient client, fpga9001_SsiCalibrationCfg_t data)
		{
			for (uint index = 0; index < 2; index++)
			{
				client.Read(ref data.rxStrobeDelay[index]);
			}
			for (uint index = 0; index < 2; index++)
			{
				client.Read(ref data.rxIDataDelay[index]);
			}
			for (uint index = 0; index < 2; index++)
			{
				client.Read(ref data.rxQDataDelay[index]);
			}
			for (uint index = 0; index < 2; index++)
			{
				client.Read(ref data.txClkDelay[index]);
			}
			for (uint index = 0; index < 2; index++)
			{
				client.Read(ref data.txStrobeDelay[index]);
			}
			for (uint index = 0; index < 2; index++)
			{
				client.Read(ref data.txIDataDelay[index]);
			}
			for (uint index = 0; index < 2; index++)
			{
				client.Read(ref data.txQDataDelay[index]);
			}
		}
		/// <summary>
		/// Same four-value order as write_fpga9001_TddTiming_t_struct.
		/// </summary>
		void read_fpga9001_TddTiming_t_struct(Hermes.HermesClient client, fpga9001_TddTiming_t data)
		{
			client.Read(ref data.primaryAssert);
			client.Read(ref data.primaryDeassert);
			client.Read(ref data.secondaryAssert);
			client.Read(ref data.secondaryDeassert);
		}
		void read_fpga9001_TddSequence_t_struct(Hermes.HermesClient client, fpga9001_TddSequence_t data)
		{
			client.Read(ref data.primaryFrameAssert);
			client.Read(ref data.primaryFrameDeassert);
			client.Read(ref data.secondaryFrameAssert);
			client.Read(ref data.secondaryFrameDeassert);
		}
		/// <summary>
		/// Mirrors write_fpga9001_TddChannel_t_struct, reading the enable value and then the four
		/// nested blocks in the same order.
		/// </summary>
		void read_fpga9001_TddChannel_t_struct(Hermes.HermesClient client, fpga9001_TddChannel_t data)
		{
			client.Read(ref data.enable);
			read_fpga9001_TddTiming_t_struct(client, data.pinTiming);
			read_fpga9001_TddSequence_t_struct(client, data.pinSequence);
			read_fpga9001_TddTiming_t_struct(client, data.tollgateTiming);
			read_fpga9001_TddSequence_t_struct(client, data.tollgateSequence);
		}
		/// <summary>
		/// Reads the six framing values in the writer's order.
		/// </summary>
		void read_fpga9001_TddFraming_t_struct(Hermes.HermesClient client, fpga9001_TddFraming_t data)
		{
			client.Read(ref data.enableSyncExtTrig);
			client.Read(ref data.repeatFrameSequence);
			client.Read(ref data.frameSwitchTimeChannel);
			client.Read(ref data.frameSwitchTime);
			client.Read(ref data.framePeriod);
			client.Read(ref data.numberFrames);
		}
		/// <summary>
		/// Reads the same 244 values, in the same order, that the TddConfig writer sends.
		/// </summary>
		void read_fpga9001_TddConfig_t_struct(Hermes.HermesClient client, fpga9001_TddConfig_t data)
		{
			read_fpga9001_TddFraming_t_struct(client, data.framing);
			for (uint index = 0; index < 2; index++)
			{
				read_fpga9001_TddChannel_t_struct(client, data.rxControls[index]);
			}
			for (uint index = 0; index < 2; index++)
			{
				read_fpga9001_TddChannel_t_struct(client, data.txControls[index]);
			}
			for (uint index = 0; index < 2; index++)
			{
				read_fpga9001_TddChannel_t_struct(client, data.orxControls[index]);
			}
			for (uint index = 0; index < 2; index++)
			{
				read_fpga9001_TddChannel_t_struct(client, data.txGpioControls[index]);
			}
			for (uint index = 0; index < 2; index++)
			{
				read_fpga9001_TddChannel_t_struct(client, data.interFrameControlSignal1[index]);
			}
			for (uint index = 0; index < 2; index++)
			{
				read_fpga9001_TddChannel_t_struct(client, data.interFrameControlSignal2[index]);
			}
			read_fpga9001_TddChannel_t_struct(client, data.smaOutput1);
			read_fpga9001_TddChannel_t_struct(client, data.smaOutput2);
		}
		/// <summary>
		/// Reads four clock frequencies in order; this class has no matching writer for this type.
		/// </summary>
		void read_fpga9001_MmcmCfg_t_struct(Hermes.HermesClient client, fpga9001_MmcmCfg_t data)
		{
			client.Read(ref data.fpgaVcoClockFreq_kHz);
			client.Read(ref data.mcsClock_kHz);
			client.Read(ref data.observationGpiosClock_kHz);
			client.Read(ref data.tddClock_kHz);
		}
	}
}
