/*
 * Sends a device clock input in kHz and a divisor choice to the server in one request and, when
 * the caller passes a configuration object, fills that object from the reply. Inspect builds the
 * message on the shared client inside a lock, writes its arguments in a fixed order, performs the
 * request over Transport, then reads the optional struct and the integer result before logging the
 * call and passing the result to HandleServerResult. Each private helper writes or reads one
 * nested type field by field, sending enums as int and fixed-size arrays element by element.
 * Nested types are handled by calling the helper for that type, so the call order alone sets the
 * wire layout, and reads are positional.
 */
using DortaTor.Hermes;
using DortaTor.Peitho;
using DortaTor.EvalClient.Adrv9001ProfileTypes;

namespace DortaTor.EvalClient.Fpga9001
{
	/// <summary>
	/// Every remote call here uses the one client object under a lock, so calls made from different
	/// threads on the same instance run one at a time.
	/// </summary>
	public class fpga9001_mmcm : FeatureSet
	{
		/// <summary>
		/// Only forwards the execution context to the base class; no state of its own is set up
		/// here.
		/// </summary>
		public fpga9001_mmcm(ExecutionContextBase executionContext) : base(executionContext) { }

		public string ContextVariableName { get { return "fpga9001"; } }
		/// <summary>
		/// Static, unlike ContextVariableName, so it can be read without an instance.
		/// </summary>
		public static string ContextVariableType { get { return "raldaren_fpga9001_Device_t"; } }


		/// <summary>
		/// Returns the integer result code read from the reply. actualMmcmCfg is an in-out
		/// argument, but its current contents are never sent; only a flag saying whether it is null
		/// goes out. On return its four fields hold the values from the reply. Passing null still
		/// performs the whole call and just skips filling.
		/// </summary>
		public int Inspect( uint adrv9001DeviceClockIn_kHz, fpga9001_Mmcm_ClockOutput_Divisor_e adrv9001DeviceClockOutDivisor, fpga9001_MmcmCfg_t actualMmcmCfg ) 
		{
			// Placeholder until the reply is read; the read at the end of the lock block
			// overwrites it.
			int serverResult = 0;

			// The lock covers the header, every write, the request and every read, so another call
			// on the same client cannot slip its bytes into this message or take part of this
			// reply. Logging and result handling run after the lock is released.
			lock (client)
			{
				// Starts a new request message; every Write below appends after this header, so
				// the header must come first.
				client.BuildHeader(ErpcMessageType.kErpcMessageType_Request, 35u, 1u);

				//WRITE in parameters:
				client.Write(adrv9001DeviceClockIn_kHz);
				// The enum goes over the wire as its int value, so renumbering or reordering the
				// enum members changes what the server receives.
				client.Write((int) adrv9001DeviceClockOutDivisor);

				//WRITE in-out parameters:
				if(actualMmcmCfg == null)
				{
					// The sense is inverted: true marks the null case. This flag is the only thing
					// sent for the in-out argument.
					client.Write(true); // pointer is null
				}
				else
				{
					client.Write(false); // pointer is not null
				}

				// Sends everything written so far through Transport. The reads below consume the
				// reply, so no Write may follow this call.
				client.PerformRequest(Transport, true);

				//READ in-out parameters:
				if(actualMmcmCfg != null)
				{
					// The reply is read by position, so the struct is read only in the case the
					// flag announced a non-null object. Skipping or adding this read would make
					// serverResult come from the wrong place in the reply.
					read_fpga9001_MmcmCfg_t_struct(client, actualMmcmCfg);
				}

				// The result code is the last item in the reply, after any struct data.
				client.Read(ref serverResult);
			}

			//Log call:
			Logger?.RecordLogEntry(new LogEntry(this, 1u, new object[] {
				adrv9001DeviceClockIn_kHz,
				adrv9001DeviceClockOutDivisor,
				actualMmcmCfg
				}));

			// The entry is recorded before HandleServerResult sees the code, so the call is logged
			// whatever that handling does. The logged object is the same instance the reply just
			// filled.
			HandleServerResult(serverResult);
			
			// When HandleServerResult returns normally, the raw code goes back to the caller
			// unchanged, so a non-zero value can still be checked.
			return serverResult;
		}



		#region Private write/read methods

		/// <summary>
		/// Writes 132 values: numCoeff, three selectors as int, then all 128 coefficients. The full
		/// array is always sent whatever numCoeff holds, so coefficients needs at least 128 entries
		/// or the loop fails on indexing.
		/// </summary>
		void write_adrv9001_PfirWbNbBuffer_t_struct(HermesClient client, adrv9001_PfirWbNbBuffer_t data)
		{
			client.Write(data.numCoeff);
			client.Write((int) data.symmetricSel);
			client.Write((int) data.tapsSel);
			client.Write((int) data.gainSel);
			for( uint i = 0; i < 128; i++ ) {
				client.Write(data.coefficients[i]);
			}
		}

		/// <summary>
		/// Has the same 132-value shape as the WbNb writer, but the third value is taps written
		/// as-is, not an enum cast to int.
		/// </summary>
		void write_adrv9001_PfirPulseBuffer_t_struct(HermesClient client, adrv9001_PfirPulseBuffer_t data)
		{
			client.Write(data.numCoeff);
			client.Write((int) data.symmetricSel);
			client.Write(data.taps);
			client.Write((int) data.gainSel);
			for( uint i = 0; i < 128; i++ ) {
				client.Write(data.coefficients[i]);
			}
		}

		/// <summary>
		/// Writes numCoeff, then exactly 21 coefficients, 22 values in all. The loop count, not
		/// numCoeff, decides how many are sent.
		/// </summary>
		void write_adrv9001_PfirMag21Buffer_t_struct(HermesClient client, adrv9001_PfirMag21Buffer_t data)
		{
			client.Write(data.numCoeff);
			for( uint i = 0; i < 21; i++ ) {
				client.Write(data.coefficients[i]);
			}
		}

		/// <summary>
		/// Writes numCoeff and 13 coefficients, 14 values in all, again fixed by the loop.
		/// </summary>
		void write_adrv9001_PfirMag13Buffer_t_struct(HermesClient client, adrv9001_PfirMag13Buffer_t data)
		{
			client.Write(data.numCoeff);
			for( uint i = 0; i < 13; i++ ) {
				client.Write(data.coefficients[i]);
			}
		}

		/// <summary>
		/// The order here fixes the layout: 8 WbNb buffers, 2 pulse buffers, 14 Mag21 buffers (six
		/// pairs, then two single Tx ones) and 4 Mag13 buffers. In values that is 10 × 132 + 14 ×
		/// 22 + 4 × 14 = 1320 + 308 + 56 = 1684 writes.
		/// </summary>
		void write_adrv9001_PfirBuffer_t_struct(HermesClient client, adrv9001_PfirBuffer_t data)
		{
			write_adrv9001_PfirWbNbBuffer_t_struct(client, data.pfirRxWbNbChFilterCoeff_A);
			write_adrv9001_PfirWbNbBuffer_t_struct(client, data.pfirRxWbNbChFilterCoeff_B);
			write_adrv9001_PfirWbNbBuffer_t_struct(client, data.pfirRxWbNbChFilterCoeff_C);
			write_adrv9001_PfirWbNbBuffer_t_struct(client, data.pfirRxWbNbChFilterCoeff_D);
			write_adrv9001_PfirWbNbBuffer_t_struct(client, data.pfirTxWbNbPulShpCoeff_A);
			write_adrv9001_PfirWbNbBuffer_t_struct(client, data.pfirTxWbNbPulShpCoeff_B);
			write_adrv9001_PfirWbNbBuffer_t_struct(client, data.pfirTxWbNbPulShpCoeff_C);
			write_adrv9001_PfirWbNbBuffer_t_struct(client, data.pfirTxWbNbPulShpCoeff_D);
			// Each of these loops sends exactly two entries, so every array used here needs at
			// least two elements.
			for( uint i = 0; i < 2; i++ ) {
				write_adrv9001_PfirPulseBuffer_t_struct(client, data.pfirRxNbPulShp[i]);
			}
			for( uint i = 0; i < 2; i++ ) {
				write_adrv9001_PfirMag21Buffer_t_struct(client, data.pfirRxMagLowTiaLowSRHp[i]);
			}
			for( uint i = 0; i < 2; i++ ) {
				write_adrv9001_PfirMag21Buffer_t_struct(client, data.pfirRxMagLowTiaHighSRHp[i]);
			}
			for( uint i = 0; i < 2; i++ ) {
				write_adrv9001_PfirMag21Buffer_t_struct(client, data.pfirRxMagHighTiaHighSRHp[i]);
			}
			for( uint i = 0; i < 2; i++ ) {
				write_adrv9001_PfirMag21Buffer_t_struct(client, data.pfirRxMagLowTiaLowSRLp[i]);
			}
			for( uint i = 0; i < 2; i++ ) {
				write_adrv9001_PfirMag21Buffer_t_struct(client, data.pfirRxMagLowTiaHighSRLp[i]);
			}
			for( uint i = 0; i < 2; i++ ) {
				write_adrv9001_PfirMag21Buffer_t_struct(client, data.pfirRxMagHighTiaHighSRLp[i]);
			}
			// These two Tx buffers are single fields, not arrays. They sit between the Rx Mag21
			// pairs and the Mag13 pairs.
			write_adrv9001_PfirMag21Buffer_t_struct(client, data.pfirTxMagComp1);
			write_adrv9001_PfirMag21Buffer_t_struct(client, data.pfirTxMagComp2);
			for( uint i = 0; i < 2; i++ ) {
				write_adrv9001_PfirMag13Buffer_t_struct(client, data.pfirTxMagCompNb[i]);
			}
			for( uint i = 0; i < 2; i++ ) {
				write_adrv9001_PfirMag13Buffer_t_struct(client, data.pfirRxMagCompNb[i]);
			}
		}

		/// <summary>
		/// Writes 32 values in field order. Numeric and flag fields go as their own types, and each
		/// enum goes as int.
		/// </summary>
		void write_adrv9001_ClockSettings_t_struct(HermesClient client, adrv9001_ClockSettings_t data)
		{
			client.Write(data.deviceClock_kHz);
			client.Write(data.clkPllVcoFreq_daHz);
			client.Write((int) data.clkPllHsDiv);
			client.Write((int) data.clkPllMode);
			client.Write((int) data.clk1105Div);
			client.Write((int) data.armClkDiv);
			client.Write(data.armPowerSavingClkDiv);
			client.Write(data.refClockOutEnable);
			client.Write((int) data.auxPllPower);
			client.Write((int) data.clkPllPower);
			client.Write(data.padRefClkDrv);
			client.Write(data.extLo1OutFreq_kHz);
			client.Write(data.extLo2OutFreq_kHz);
			client.Write((int) data.rfPll1LoMode);
			client.Write((int) data.rfPll2LoMode);
			client.Write((int) data.ext1LoType);
			client.Write((int) data.ext2LoType);
			client.Write((int) data.rx1RfInputSel);
			client.Write((int) data.rx2RfInputSel);
			client.Write(data.extLo1Divider);
			client.Write(data.extLo2Divider);
			client.Write((int) data.rfPllPhaseSyncMode);
			client.Write((int) data.rx1LoSelect);
			client.Write((int) data.rx2LoSelect);
			client.Write((int) data.tx1LoSelect);
			client.Write((int) data.tx2LoSelect);
			client.Write((int) data.rx1LoDivMode);
			client.Write((int) data.rx2LoDivMode);
			client.Write((int) data.tx1LoDivMode);
			client.Write((int) data.tx2LoDivMode);
			client.Write((int) data.loGen1Select);
			client.Write((int) data.loGen2Select);
		}

		/// <summary>
		/// Ten values: the SCIC enable and divide factor, the low-ripple flag, then the seven stage
		/// enables.
		/// </summary>
		void write_adrv9001_RxNbDecTop_t_struct(HermesClient client, adrv9001_RxNbDecTop_t data)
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
		/// Six values: five stage enables, then the low-pass enable last.
		/// </summary>
		void write_adrv9001_RxWbDecTop_t_struct(HermesClient client, adrv9001_RxWbDecTop_t data)
		{
			client.Write(data.decBy2Blk25En);
			client.Write(data.decBy2Blk27En);
			client.Write(data.decBy2Blk29En);
			client.Write(data.decBy2Blk31En);
			client.Write(data.decBy2Blk33En);
			client.Write(data.wbLpfBlk33p1En);
		}

		/// <summary>
		/// Five stage enables in the order shown.
		/// </summary>
		void write_adrv9001_RxDecTop_t_struct(HermesClient client, adrv9001_RxDecTop_t data)
		{
			client.Write(data.decBy3Blk15En);
			client.Write(data.decBy2Hb3Blk17p1En);
			client.Write(data.decBy2Hb4Blk17p2En);
			client.Write(data.decBy2Hb5Blk19p1En);
			client.Write(data.decBy2Hb6Blk19p2En);
		}

		void write_adrv9001_RxSincHbTop_t_struct(HermesClient client, adrv9001_RxSincHbTop_t data)
		{
			client.Write((int) data.sincGainMux);
			client.Write((int) data.sincMux);
			client.Write((int) data.hbMux);
			client.Write(data.isGainCompEnabled);
			for( uint i = 0; i < 6; i++ ) {
				client.Write(data.gainComp9GainI[i]);
			}
			for( uint i = 0; i < 6; i++ ) {
				client.Write(data.gainComp9GainQ[i]);
			}
		}

		/// <summary>
		/// Three values: the enable flag, then mode and test-data selection as int.
		/// </summary>
		void write_adrv9001_RxDpInFifoConfig_t_struct(HermesClient client, adrv9001_RxDpInFifoConfig_t data)
		{
			client.Write(data.dpInFifoEn);
			client.Write((int) data.dpInFifoMode);
			client.Write((int) data.dpInFifoTestDataSel);
		}

		/// <summary>
		/// Four values. Both the Rx narrowband NCO writer and the Tx IQDM writer use this helper,
		/// so changing it changes both layouts.
		/// </summary>
		void write_adrv9001_NcoDpConfig_t_struct(HermesClient client, adrv9001_NcoDpConfig_t data)
		{
			client.Write(data.freq);
			client.Write(data.sampleFreq);
			client.Write(data.phase);
			client.Write(data.realOut);
		}

		/// <summary>
		/// The enable flag comes before the nested four-value NCO block, five values in all.
		/// </summary>
		void write_adrv9001_RxNbNcoConfig_t_struct(HermesClient client, adrv9001_RxNbNcoConfig_t data)
		{
			client.Write(data.rxNbNcoEn);
			write_adrv9001_NcoDpConfig_t_struct(client, data.rxNbNcoConfig);
		}

		/// <summary>
		/// Two selectors as int, then the enable flag.
		/// </summary>
		void write_adrv9001_RxWbNbCompPFir_t_struct(HermesClient client, adrv9001_RxWbNbCompPFir_t data)
		{
			client.Write((int) data.bankSel);
			client.Write((int) data.rxWbNbCompPFirInMuxSel);
			client.Write(data.rxWbNbCompPFirEn);
		}

		void write_adrv9001_RxResampConfig_t_struct(HermesClient client, adrv9001_RxResampConfig_t data)
		{
			client.Write(data.rxResampEn);
			client.Write(data.resampPhaseI);
			client.Write(data.resampPhaseQ);
		}

		/// <summary>
		/// The four nested blocks go first, then the four selector enums as int.
		/// </summary>
		void write_adrv9001_RxNbDemConfig_t_struct(HermesClient client, adrv9001_RxNbDemConfig_t data)
		{
			write_adrv9001_RxDpInFifoConfig_t_struct(client, data.dpInFifo);
			write_adrv9001_RxNbNcoConfig_t_struct(client, data.rxNbNco);
			write_adrv9001_RxWbNbCompPFir_t_struct(client, data.rxWbNbCompPFir);
			write_adrv9001_RxResampConfig_t_struct(client, data.resamp);
			client.Write((int) data.gsOutMuxSel);
			client.Write((int) data.rxOutSel);
			client.Write((int) data.rxRoundMode);
			client.Write((int) data.dpArmSel);
		}

		/// <summary>
		/// Order is narrowband decimation, wideband decimation, common decimation, sinc/half-band,
		/// then the demodulator block.
		/// </summary>
		void write_adrv9001_RxDpProfile_t_struct(HermesClient client, adrv9001_RxDpProfile_t data)
		{
			write_adrv9001_RxNbDecTop_t_struct(client, data.rxNbDecTop);
			write_adrv9001_RxWbDecTop_t_struct(client, data.rxWbDecTop);
			write_adrv9001_RxDecTop_t_struct(client, data.rxDecTop);
			write_adrv9001_RxSincHbTop_t_struct(client, data.rxSincHBTop);
			write_adrv9001_RxNbDemConfig_t_struct(client, data.rxNbDem);
		}

		/// <summary>
		/// Sixteen values: four enums as int, then twelve flags and settings in field order. Both
		/// the Rx and Tx profile writers use it.
		/// </summary>
		void write_adrv9001_SsiConfig_t_struct(HermesClient client, adrv9001_SsiConfig_t data)
		{
			client.Write((int) data.ssiType);
			client.Write((int) data.ssiDataFormatSel);
			client.Write((int) data.numLaneSel);
			client.Write((int) data.strobeType);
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
		/// Eighteen scalar fields come first, then the datapath profile, then the SSI config last.
		/// </summary>
		void write_adrv9001_RxProfile_t_struct(HermesClient client, adrv9001_RxProfile_t data)
		{
			client.Write(data.primarySigBandwidth_Hz);
			client.Write(data.rxOutputRate_Hz);
			client.Write(data.rxInterfaceSampleRate_Hz);
			client.Write(data.rxOffsetLo_kHz);
			client.Write(data.rxSignalOnLo);
			client.Write((int) data.outputSignaling);
			client.Write(data.filterOrder);
			client.Write(data.filterOrderLp);
			client.Write(data.hpAdcCorner);
			client.Write(data.lpAdcCorner);
			client.Write(data.adcClk_kHz);
			client.Write(data.rxCorner3dB_kHz);
			client.Write(data.rxCorner3dBLp_kHz);
			client.Write((int) data.tiaPower);
			client.Write((int) data.tiaPowerLp);
			client.Write(data.channelType);
			client.Write((int) data.adcType);
			client.Write((int) data.lpAdcCalMode);
			write_adrv9001_RxDpProfile_t_struct(client, data.rxDpProfile);
			write_adrv9001_SsiConfig_t_struct(client, data.rxSsiConfig);
		}

		/// <summary>
		/// Wraps only the profile, so one channel config on the wire is exactly one Rx profile.
		/// </summary>
		void write_adrv9001_RxChannelCfg_t_struct(HermesClient client, adrv9001_RxChannelCfg_t data)
		{
			write_adrv9001_RxProfile_t_struct(client, data.profile);
		}

		/// <summary>
		/// The mask goes first, then all eight channel configs. Each entry is written whether or
		/// not its bit is set in the mask, so rxChannelCfg needs eight entries.
		/// </summary>
		void write_adrv9001_RxSettings_t_struct(HermesClient client, adrv9001_RxSettings_t data)
		{
			client.Write(data.rxInitChannelMask);
			for( uint i = 0; i < 8; i++ ) {
				write_adrv9001_RxChannelCfg_t_struct(client, data.rxChannelCfg[i]);
			}
		}

		/// <summary>
		/// Eight values: four symbols, the divide factor, then three selectors as int.
		/// </summary>
		void write_adrv9001_TxPreProc_t_struct(HermesClient client, adrv9001_TxPreProc_t data)
		{
			client.Write(data.txPreProcSymbol0);
			client.Write(data.txPreProcSymbol1);
			client.Write(data.txPreProcSymbol2);
			client.Write(data.txPreProcSymbol3);
			client.Write(data.txPreProcSymMapDivFactor);
			client.Write((int) data.txPreProcMode);
			client.Write((int) data.txPreProcWbNbPfirIBankSel);
			client.Write((int) data.txPreProcWbNbPfirQBankSel);
		}

		/// <summary>
		/// Nine values. The SCIC enable and divide factor come last here, the reverse of the Rx
		/// narrowband writer, where they come first.
		/// </summary>
		void write_adrv9001_TxNbIntTop_t_struct(HermesClient client, adrv9001_TxNbIntTop_t data)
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
		/// Six values: five interpolation enables, then the low-pass enable.
		/// </summary>
		void write_adrv9001_TxWbIntTop_t_struct(HermesClient client, adrv9001_TxWbIntTop_t data)
		{
			client.Write(data.txInterpBy2Blk30En);
			client.Write(data.txInterpBy2Blk28En);
			client.Write(data.txInterpBy2Blk26En);
			client.Write(data.txInterpBy2Blk24En);
			client.Write(data.txInterpBy2Blk22En);
			client.Write(data.txWbLpfBlk22p1En);
		}

		/// <summary>
		/// Six enables in the order shown.
		/// </summary>
		void write_adrv9001_TxIntTop_t_struct(HermesClient client, adrv9001_TxIntTop_t data)
		{
			client.Write(data.interpBy3Blk44p1En);
			client.Write(data.sinc3Blk44En);
			client.Write(data.sinc2Blk42En);
			client.Write(data.interpBy3Blk40En);
			client.Write(data.interpBy2Blk38En);
			client.Write(data.interpBy2Blk36En);
		}

		/// <summary>
		/// Six values, fraction first and the rounding flag last.
		/// </summary>
		void write_adrv9001_TxIntTopFreqDevMap_t_struct(HermesClient client, adrv9001_TxIntTopFreqDevMap_t data)
		{
			client.Write(data.rrc2Frac);
			client.Write(data.mpll);
			client.Write(data.nchLsw);
			client.Write(data.nchMsb);
			client.Write(data.freqDevMapEn);
			client.Write(data.txRoundEn);
		}

		/// <summary>
		/// Mode as int and four numeric settings, then the four-value NCO block, nine values in
		/// all.
		/// </summary>
		void write_adrv9001_TxIqdmDuc_t_struct(HermesClient client, adrv9001_TxIqdmDuc_t data)
		{
			client.Write((int) data.iqdmDucMode);
			client.Write(data.iqdmDev);
			client.Write(data.iqdmDevOffset);
			client.Write(data.iqdmScalar);
			client.Write(data.iqdmThreshold);
			write_adrv9001_NcoDpConfig_t_struct(client, data.iqdmNco);
		}

		/// <summary>
		/// The Tx path writes wideband interpolation before narrowband. The Rx datapath does the
		/// reverse and writes narrowband decimation first.
		/// </summary>
		void write_adrv9001_TxDpProfile_t_struct(HermesClient client, adrv9001_TxDpProfile_t data)
		{
			write_adrv9001_TxPreProc_t_struct(client, data.txPreProc);
			write_adrv9001_TxWbIntTop_t_struct(client, data.txWbIntTop);
			write_adrv9001_TxNbIntTop_t_struct(client, data.txNbIntTop);
			write_adrv9001_TxIntTop_t_struct(client, data.txIntTop);
			write_adrv9001_TxIntTopFreqDevMap_t_struct(client, data.txIntTopFreqDevMap);
			write_adrv9001_TxIqdmDuc_t_struct(client, data.txIqdmDuc);
		}

		/// <summary>
		/// Sixteen scalar fields, then the datapath profile, then the SSI config, the same tail
		/// order as the Rx profile.
		/// </summary>
		void write_adrv9001_TxProfile_t_struct(HermesClient client, adrv9001_TxProfile_t data)
		{
			client.Write(data.primarySigBandwidth_Hz);
			client.Write(data.txInputRate_Hz);
			client.Write(data.txInterfaceSampleRate_Hz);
			client.Write(data.txOffsetLo_kHz);
			client.Write(data.validDataDelay);
			client.Write(data.txBbf3dBCorner_kHz);
			client.Write((int) data.outputSignaling);
			client.Write(data.txPdBiasCurrent);
			client.Write(data.txPdGainEnable);
			client.Write(data.txPrePdRealPole_kHz);
			client.Write(data.txPostPdRealPole_kHz);
			client.Write((int) data.txBbfPower);
			client.Write(data.txExtLoopBackType);
			client.Write(data.txExtLoopBackForInitCal);
			client.Write(data.txPeakLoopBackPower);
			client.Write(data.frequencyDeviation_Hz);
			write_adrv9001_TxDpProfile_t_struct(client, data.txDpProfile);
			write_adrv9001_SsiConfig_t_struct(client, data.txSsiConfig);
		}

		/// <summary>
		/// The mask, then exactly two Tx profiles, so txProfile needs at least two entries.
		/// </summary>
		void write_adrv9001_TxSettings_t_struct(HermesClient client, adrv9001_TxSettings_t data)
		{
			client.Write(data.txInitChannelMask);
			for( uint i = 0; i < 2; i++ ) {
				write_adrv9001_TxProfile_t_struct(client, data.txProfile[i]);
			}
		}

		/// <summary>
		/// All five modulus values, then both dmModulus values, seven in all.
		/// </summary>
		void write_adrv9001_pllModulus_t_struct(HermesClient client, adrv9001_pllModulus_t data)
		{
			for( uint i = 0; i < 5; i++ ) {
				client.Write(data.modulus[i]);
			}
			for( uint i = 0; i < 2; i++ ) {
				client.Write(data.dmModulus[i]);
			}
		}

		/// <summary>
		/// Six scalars, with the duplex and ADC monitor enums as int, then the seven-value PLL
		/// modulus block.
		/// </summary>
		void write_adrv9001_DeviceSysConfig_t_struct(HermesClient client, adrv9001_DeviceSysConfig_t data)
		{
			client.Write((int) data.duplexMode);
			client.Write(data.fhModeOn);
			client.Write(data.numDynamicProfile);
			client.Write(data.extMcsOn);
			client.Write((int) data.adcTypeMonitor);
			client.Write(data.pllLockTime_us);
			write_adrv9001_pllModulus_t_struct(client, data.pllModulus);
		}

		/// <summary>
		/// Top-level order: clocks, Rx settings, Tx settings, system config, then the PFIR buffer
		/// set, which alone adds 1684 values.
		/// </summary>
		void write_adrv9001_Init_t_struct(HermesClient client, adrv9001_Init_t data)
		{
			write_adrv9001_ClockSettings_t_struct(client, data.clocks);
			write_adrv9001_RxSettings_t_struct(client, data.rx);
			write_adrv9001_TxSettings_t_struct(client, data.tx);
			write_adrv9001_DeviceSysConfig_t_struct(client, data.sysConfig);
			write_adrv9001_PfirBuffer_t_struct(client, data.pfirBuffer);
		}

		/// <summary>
		/// Eight SPI settings, clock divider first and the enable flag last.
		/// </summary>
		void write_fpga9001_AxiAdvSpiConfig_t_struct(HermesClient client, fpga9001_AxiAdvSpiConfig_t data)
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
		/// Four values. The tollgate reader consumes them in the same order, so both must change
		/// together.
		/// </summary>
		void write_fpga9001_TollgateCfg_t_struct(HermesClient client, fpga9001_TollgateCfg_t data)
		{
			client.Write(data.tollGateEdgeOrLvl);
			client.Write(data.tollGateHiRiseOrLoFall);
			client.Write(data.tollgateReset);
			client.Write(data.tollGateTrigSource);
		}

		/// <summary>
		/// Thirteen values, and validDataWidthStream is the only enum. The DMA reader expects the
		/// same thirteen in the same order.
		/// </summary>
		void write_fpga9001_DmaCfg_t_struct(HermesClient client, fpga9001_DmaCfg_t data)
		{
			client.Write(data.enableEnhancedMode);
			client.Write(data.enableSg);
			client.Write(data.simpleStartAddr);
			client.Write(data.length);
			client.Write((int) data.validDataWidthStream);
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
		/// 24 ints: all twelve pin enums first, then all twelve source modes. Each array needs
		/// twelve entries.
		/// </summary>
		void write_fpga9001_Gpio_PinCfg_t_struct(HermesClient client, fpga9001_Gpio_PinCfg_t data)
		{
			for( uint i = 0; i < 12; i++ ) {
				client.Write((int) data.gpioPins[i]);
			}
			for( uint i = 0; i < 12; i++ ) {
				client.Write((int) data.gpioSourceMode[i]);
			}
		}

		/// <summary>
		/// The test-data enum as int, then the fixed pattern to check.
		/// </summary>
		void write_fpga9001_RxSsiTestModeCfg_t_struct(HermesClient client, fpga9001_RxSsiTestModeCfg_t data)
		{
			client.Write((int) data.testData);
			client.Write(data.fixedDataPatternToCheck);
		}

		/// <summary>
		/// The test-data enum as int, then the fixed pattern to transmit.
		/// </summary>
		void write_fpga9001_TxSsiTestModeCfg_t_struct(HermesClient client, fpga9001_TxSsiTestModeCfg_t data)
		{
			client.Write((int) data.testData);
			client.Write(data.fixedDataPatternToTransmit);
		}

		void write_fpga9001_SsiCalibrationCfg_t_struct(HermesClient client, fpga9001_SsiCalibrationCfg_t data)
		{
			for( uint i = 0; i < 2; i++ ) {
				client.Write(data.rxStrobeDelay[i]);
			}
			for( uint i = 0; i < 2; i++ ) {
				client.Write(data.rxIDataDelay[i]);
			}
			for( uint i = 0; i < 2; i++ ) {
				client.Write(data.rxQDataDelay[i]);
			}
			for( uint i = 0; i < 2; i++ ) {
				client.Write(data.txClkDelay[i]);
			}
			for( uint i = 0; i < 2; i++ ) {
				client.Write(data.txStrobeDelay[i]);
			}
			for( uint i = 0; i < 2; i++ ) {
				client.Write(data.txIDataDelay[i]);
			}
			for( uint i = 0; i < 2; i++ ) {
				client.Write(data.txQDataDelay[i]);
			}
		}

		/// <summary>
		/// Four values, primary before secondary and assert before deassert.
		/// </summary>
		void write_fpga9001_TddTiming_t_struct(HermesClient client, fpga9001_TddTiming_t data)
		{
			client.Write(data.primaryAssert);
			client.Write(data.primaryDeassert);
			client.Write(data.secondaryAssert);
			client.Write(data.secondaryDeassert);
		}

		/// <summary>
		/// Four frame values in the same primary/secondary order as the timing block.
		/// </summary>
		void write_fpga9001_TddSequence_t_struct(HermesClient client, fpga9001_TddSequence_t data)
		{
			client.Write(data.primaryFrameAssert);
			client.Write(data.primaryFrameDeassert);
			client.Write(data.secondaryFrameAssert);
			client.Write(data.secondaryFrameDeassert);
		}

		/// <summary>
		/// Seventeen values: the enable flag, pin timing (4), pin sequence (4), tollgate timing
		/// (4), then tollgate sequence (4).
		/// </summary>
		void write_fpga9001_TddChannel_t_struct(HermesClient client, fpga9001_TddChannel_t data)
		{
			client.Write(data.enable);
			write_fpga9001_TddTiming_t_struct(client, data.pinTiming);
			write_fpga9001_TddSequence_t_struct(client, data.pinSequence);
			write_fpga9001_TddTiming_t_struct(client, data.tollgateTiming);
			write_fpga9001_TddSequence_t_struct(client, data.tollgateSequence);
		}

		/// <summary>
		/// Six framing values, trigger flag first and the frame count last.
		/// </summary>
		void write_fpga9001_TddFraming_t_struct(HermesClient client, fpga9001_TddFraming_t data)
		{
			client.Write(data.enableSyncExtTrig);
			client.Write(data.repeatFrameSequence);
			client.Write(data.frameSwitchTimeChannel);
			client.Write(data.frameSwitchTime);
			client.Write(data.framePeriod);
			client.Write(data.numberFrames);
		}

		/// <summary>
		/// Framing (6 values), then 14 channel blocks of 17 values: six two-element arrays, then
		/// smaOutput1 and smaOutput2. That is 6 + 14 × 17 = 244 values.
		/// </summary>
		void write_fpga9001_TddConfig_t_struct(HermesClient client, fpga9001_TddConfig_t data)
		{
			write_fpga9001_TddFraming_t_struct(client, data.framing);
			for( uint i = 0; i < 2; i++ ) {
				write_fpga9001_TddChannel_t_struct(client, data.rxControls[i]);
			}
			for( uint i = 0; i < 2; i++ ) {
				write_fpga9001_TddChannel_t_struct(client, data.txControls[i]);
			}
			for( uint i = 0; i < 2; i++ ) {
				write_fpga9001_TddChannel_t_struct(client, data.orxControls[i]);
			}
			for( uint i = 0; i < 2; i++ ) {
				write_fpga9001_TddChannel_t_struct(client, data.txGpioControls[i]);
			}
			for( uint i = 0; i < 2; i++ ) {
				write_fpga9001_TddChannel_t_struct(client, data.interFrameControlSignal1[i]);
			}
			for( uint i = 0; i < 2; i++ ) {
				write_fpga9001_TddChannel_t_struct(client, data.interFrameControlSignal2[i]);
			}
			write_fpga9001_TddChannel_t_struct(client, data.smaOutput1);
			write_fpga9001_TddChannel_t_struct(client, data.smaOutput2);
		}

		/// <summary>
		/// One channel block (17 values), eight SSI pin enums as int, then readGainIndex, 26 values
		/// in all.
		/// </summary>
		void write_fpga9001_internal_ObservationGpioCfg_t_struct(HermesClient client, fpga9001_internal_ObservationGpioCfg_t data)
		{
			write_fpga9001_TddChannel_t_struct(client, data.observationGpioControls);
			for( uint i = 0; i < 8; i++ ) {
				client.Write((int) data.ssiGpioPins[i]);
			}
			client.Write(data.readGainIndex);
		}

		/// <summary>
		/// Fills the given object in place through ref on its fields; nothing new is created.
		/// </summary>
		void read_fpga9001_Version_t_struct(HermesClient client, fpga9001_Version_t data)
		{
			client.Read(ref data.major);
			client.Read(ref data.minor);
			client.Read(ref data.patch);
		}

		/// <summary>
		/// Mirrors the tollgate writer field for field; the two orders must stay identical.
		/// </summary>
		void read_fpga9001_TollgateCfg_t_struct(HermesClient client, fpga9001_TollgateCfg_t data)
		{
			client.Read(ref data.tollGateEdgeOrLvl);
			client.Read(ref data.tollGateHiRiseOrLoFall);
			client.Read(ref data.tollgateReset);
			client.Read(ref data.tollGateTrigSource);
		}

		/// <summary>
		/// Enums arrive as int, so the width is read into a local and then cast. The cast does not
		/// check that the int matches a defined member.
		/// </summary>
		void read_fpga9001_DmaCfg_t_struct(HermesClient client, fpga9001_DmaCfg_t data)
		{
			int enumVal_fpga9001_DmaCfg_t_validDataWidthStream = 0;
			client.Read(ref data.enableEnhancedMode);
			client.Read(ref data.enableSg);
			client.Read(ref data.simpleStartAddr);
			client.Read(ref data.length);
			client.Read(ref enumVal_fpga9001_DmaCfg_t_validDataWidthStream);
			data.validDataWidthStream = (fpga9001_ValidDataWidth_e) enumVal_fpga9001_DmaCfg_t_validDataWidthStream;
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
		/// One int local serves both loops. Each value is cast and stored right after its read, so
		/// reusing the local does not mix values.
		/// </summary>
		void read_fpga9001_Gpio_PinCfg_t_struct(HermesClient client, fpga9001_Gpio_PinCfg_t data)
		{
			int enumVal_fpga9001_Gpio_PinCfg_t_gpioPins = 0;
			for( uint i = 0; i < 12; i++ ) {
				client.Read(ref enumVal_fpga9001_Gpio_PinCfg_t_gpioPins);
				data.gpioPins[i] = (fpga9001_GpioPin_e) enumVal_fpga9001_Gpio_PinCfg_t_gpioPins;
			}
			for( uint i = 0; i < 12; i++ ) {
				client.Read(ref enumVal_fpga9001_Gpio_PinCfg_t_gpioPins);
				data.gpioSourceMode[i] = (fpga9001_GpioSourceModes_e) enumVal_fpga9001_Gpio_PinCfg_t_gpioPins;
			}
		}

		/// <summary>
		/// Reads the 14 delays grouped by array, matching the calibration writer's order.
		/// </summary>
		void read_fpga9001_SsiCalibrationCfg_t_struct(HermesClient client, fpga9001_SsiCalibrationCfg_t data)
		{
			for( uint i = 0; i < 2; i++ ) {
				client.Read(ref data.rxStrobeDelay[i]);
			}
			for( uint i = 0; i < 2; i++ ) {
				client.Read(ref data.rxIDataDelay[i]);
			}
			for( uint i = 0; i < 2; i++ ) {
				client.Read(ref data.rxQDataDelay[i]);
			}
			for( uint i = 0; i < 2; i++ ) {
				client.Read(ref data.txClkDelay[i]);
			}
			for( uint i = 0; i < 2; i++ ) {
				client.Read(ref data.txStrobeDelay[i]);
			}
			for( uint i = 0; i < 2; i++ ) {
				client.Read(ref data.txIDataDelay[i]);
			}
			for( uint i = 0; i < 2; i++ ) {
				client.Read(ref data.txQDataDelay[i]);
			}
		}

		/// <summary>
		/// Four timing values in the writer's order.
		/// </summary>
		void read_fpga9001_TddTiming_t_struct(HermesClient client, fpga9001_TddTiming_t data)
		{
			client.Read(ref data.primaryAssert);
			client.Read(ref data.primaryDeassert);
			client.Read(ref data.secondaryAssert);
			client.Read(ref data.secondaryDeassert);
		}

		/// <summary>
		/// Four sequence values in the writer's order.
		/// </summary>
		void read_fpga9001_TddSequence_t_struct(HermesClient client, fpga9001_TddSequence_t data)
		{
			client.Read(ref data.primaryFrameAssert);
			client.Read(ref data.primaryFrameDeassert);
			client.Read(ref data.secondaryFrameAssert);
			client.Read(ref data.secondaryFrameDeassert);
		}

		/// <summary>
		/// Reads the 17 values of one channel in the same order the channel writer sends them.
		/// </summary>
		void read_fpga9001_TddChannel_t_struct(HermesClient client, fpga9001_TddChannel_t data)
		{
			client.Read(ref data.enable);
			read_fpga9001_TddTiming_t_struct(client, data.pinTiming);
			read_fpga9001_TddSequence_t_struct(client, data.pinSequence);
			read_fpga9001_TddTiming_t_struct(client, data.tollgateTiming);
			read_fpga9001_TddSequence_t_struct(client, data.tollgateSequence);
		}

		/// <summary>
		/// Six framing values in the writer's order.
		/// </summary>
		void read_fpga9001_TddFraming_t_struct(HermesClient client, fpga9001_TddFraming_t data)
		{
			client.Read(ref data.enableSyncExtTrig);
			client.Read(ref data.repeatFrameSequence);
			client.Read(ref data.frameSwitchTimeChannel);
			client.Read(ref data.frameSwitchTime);
			client.Read(ref data.framePeriod);
			client.Read(ref data.numberFrames);
		}

		/// <summary>
		/// Reads back the 244-value TDD layout in the same order the TDD config writer produces it.
		/// </summary>
		void read_fpga9001_TddConfig_t_struct(HermesClient client, fpga9001_TddConfig_t data)
		{
			read_fpga9001_TddFraming_t_struct(client, data.framing);
			for( uint i = 0; i < 2; i++ ) {
				read_fpga9001_TddChannel_t_struct(client, data.rxControls[i]);
			}
			for( uint i = 0; i < 2; i++ ) {
				read_fpga9001_TddChannel_t_struct(client, data.txControls[i]);
			}
			for( uint i = 0; i < 2; i++ ) {
				read_fpga9001_TddChannel_t_struct(client, data.orxControls[i]);
			}
			for( uint i = 0; i < 2; i++ ) {
				read_fpga9001_TddChannel_t_struct(client, data.txGpioControls[i]);
			}
			for( uint i = 0; i < 2; i++ ) {
				read_fpga9001_TddChannel_t_struct(client, data.interFrameControlSignal1[i]);
			}
			for( uint i = 0; i < 2; i++ ) {
				read_fpga9001_TddChannel_t_struct(client, data.interFrameControlSignal2[i]);
			}
			read_fpga9001_TddChannel_t_struct(client, data.smaOutput1);
			read_fpga9001_TddChannel_t_struct(client, data.smaOutput2);
		}

		/// <summary>
		/// Inspect calls this helper. It reads four values straight into the caller's object, VCO
		/// clock first and TDD clock last, and changing the order would shift every field.
		/// </summary>
		void read_fpga9001_MmcmCfg_t_struct(HermesClient client, fpga9001_MmcmCfg_t data)
		{
			client.Read(ref data.fpgaVcoClockFreq_kHz);
			client.Read(ref data.mcsClock_kHz);
			client.Read(ref data.observationGpiosClock_kHz);
			client.Read(ref data.tddClock_kHz);
		}

		#endregion
	}
}
