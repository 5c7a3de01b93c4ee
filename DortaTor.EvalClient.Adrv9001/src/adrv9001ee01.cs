/*
 * Sends three remote calls whose arguments are large nested configuration objects. It also holds
 * the helpers that turn those objects into a flat sequence of typed values, and helpers that turn
 * such a sequence back into objects. Each public method locks the shared client, writes a request
 * header, and writes each object argument after a one-value null flag. It then performs the
 * request, reads a single int reply, logs the call outside the lock and passes the reply to
 * HandleServerResult. The write_ helpers walk nested objects depth-first in a fixed field order.
 * The read_ helpers decode the same order into objects the caller has already allocated, so any
 * change to a field's position or cast must be made on both sides.
 */
using System;
using DortaTor.Peitho;
using DortaTor.Hermes;
using DortaTor.EvalClient.Adrv9001ProfileTypes;

namespace DortaTor.EvalClient.Adrv9001
{
    /// <summary>
    /// client, Transport, Logger and HandleServerResult are not declared here, so they come from
    /// FeatureSet. Every public call on one instance shares that single client and serializes on it
    /// with a lock.
    /// </summary>
    public class adrv9001ee01 : FeatureSet
    {

        /// <summary>
        /// Hands the context to FeatureSet unchanged and adds no state of its own, so everything
        /// the calls use must be set up by the base class.
        /// </summary>
        public adrv9001ee01(ExecutionContextBase executionContext) : base(executionContext)
        {

        }

        /// <summary>
        /// Returns the same fixed text on every read; it needs an instance only because it is not
        /// static.
        /// </summary>
        public string ContextVariableName { get { return "adrv9001Ee01"; } }
        /// <summary>
        /// Static counterpart of the name above, readable without an instance; the value never
        /// changes.
        /// </summary>
        public static string ContextVariableType { get { return "raldaren_adrv9001Ee01_Board_t"; } }


        /// <summary>
        /// Remote call 1: sends the profileFilename bytes and two optional objects, then returns
        /// the peer's int result. The byte array is written with a single Write and has no null
        /// flag in front of it. The two objects do get flags, so only they can be marked absent to
        /// the receiver.
        /// </summary>
        public int InitializeFromProfile(byte[] profileFilename,adrv9001_RadioCtrlInit_t radioCtrlInit,adrv9001_PlatformFiles_t platformFiles)
        {
            // Starts at 0 only so the local is definitely assigned. It is overwritten by the Read
            // inside the lock; if an exception escapes earlier, nothing is returned at all.
            int _returnValue = 0;
            // The lock spans header, arguments, request and reply. This keeps another thread from
            // interleaving its own values into this message or consuming this call's reply.
            lock (client)
            {
                // The last number, 1, tells this call apart from Initialize (2) and SelectFpgaBin
                // (3), which share the middle 3. The same per-call number is passed to the log
                // entry below.
                client.BuildHeader(ErpcMessageType.kErpcMessageTypeInvocationRequest, 3, 1);
                client.Write((byte[])(profileFilename));
                // A true flag means absent and nothing follows; false means the object's whole
                // field stream follows. For example, a null radioCtrlInit with a set platformFiles
                // writes true, then false, then the 768 byte values of the platform files.
                if (radioCtrlInit == null)
                {
                    client.Write((bool)(true));
                }
                else
                {
                    client.Write((bool)(false));
                // Everything nested inside radioCtrlInit must be non-null, because only this
                // top-level argument gets a null flag. Accessing a member of a null nested object
                // throws before the request is sent.
                write_adrv9001_RadioCtrlInit_t_struct(client, radioCtrlInit);
                }
                if (platformFiles == null)
                {
                    client.Write((bool)(true));
                }
                else
                {
                    client.Write((bool)(false));
                write_adrv9001_PlatformFiles_t_struct(client, platformFiles);
                }
                // Sends what was buffered since BuildHeader. The reply must be read before the
                // lock is released, so it stays paired with this request.
                client.PerformRequest(Transport, true);
                // The reply is one int, read into the local that is later logged, handled and
                // returned.
                client.Read(ref _returnValue);
            }
            // Runs after the lock is released. With no Logger the null-conditional skips the whole
            // call, including building the LogEntry.
            Logger?.RecordLogEntry(new LogEntry(this, 1, profileFilename,radioCtrlInit,platformFiles));
            // Runs after logging, so the log entry exists even if handling the result throws.
            HandleServerResult(_returnValue);
            // The raw reply is returned unchanged whatever HandleServerResult did with it.
            return _returnValue;
        }

        /// <summary>
        /// Remote call 2: the same sequence as InitializeFromProfile, but the first argument is a
        /// structured object sent field by field instead of a byte array. All three arguments are
        /// optional and each gets its own flag. For example, all three present writes false, the
        /// init stream, false, the radio-control stream, false, then the platform-file stream.
        /// </summary>
        public int Initialize(adrv9001_Init_t init,adrv9001_RadioCtrlInit_t radioCtrlInit,adrv9001_PlatformFiles_t platformFiles)
        {
            int _returnValue = 0;
            lock (client)
            {
                // Per-call number 2 here and in the log entry below; the receiver uses it to pick
                // the decoding of the values that follow.
                client.BuildHeader(ErpcMessageType.kErpcMessageTypeInvocationRequest, 3, 2);
                // Flag for init; write_adrv9001_Init_t_struct then walks clocks, rx, tx, sysConfig
                // and pfirBuffer, all of which must be non-null.
                if (init == null)
                {
                    client.Write((bool)(true));
                }
                else
                {
                    client.Write((bool)(false));
                write_adrv9001_Init_t_struct(client, init);
                }
                // The flag layout matches InitializeFromProfile from here on, so both calls send
                // radioCtrlInit and platformFiles identically.
                if (radioCtrlInit == null)
                {
                    client.Write((bool)(true));
                }
                else
                {
                    client.Write((bool)(false));
                write_adrv9001_RadioCtrlInit_t_struct(client, radioCtrlInit);
                }
                if (platformFiles == null)
                {
                    client.Write((bool)(true));
                }
                else
                {
                    client.Write((bool)(false));
                write_adrv9001_PlatformFiles_t_struct(client, platformFiles);
                }
                client.PerformRequest(Transport, true);
                // Read while still holding the lock, for the same reason as in the other calls.
                client.Read(ref _returnValue);
            }
            // The logged arguments are the same three references that were serialized.
            Logger?.RecordLogEntry(new LogEntry(this, 2, init,radioCtrlInit,platformFiles));
            HandleServerResult(_returnValue);
            return _returnValue;
        }

        /// <summary>
        /// Remote call 3: sends one optional init object and returns the peer's int result. Even
        /// with a single argument, the whole init object is streamed, including all eight Rx
        /// channel configs and the 1684-value filter buffer.
        /// </summary>
        public int SelectFpgaBin(adrv9001_Init_t adrv9001Init)
        {
            int _returnValue = 0;
            lock (client)
            {
                // Per-call number 3, matching the log entry below.
                client.BuildHeader(ErpcMessageType.kErpcMessageTypeInvocationRequest, 3, 3);
                // A null argument sends only the true flag, so the message body is a single value
                // after the header.
                if (adrv9001Init == null)
                {
                    client.Write((bool)(true));
                }
                else
                {
                    client.Write((bool)(false));
                write_adrv9001_Init_t_struct(client, adrv9001Init);
                }
                client.PerformRequest(Transport, true);
                client.Read(ref _returnValue);
            }
            Logger?.RecordLogEntry(new LogEntry(this, 3, adrv9001Init));
            HandleServerResult(_returnValue);
            return _returnValue;
        }

        /// <summary>
        /// Four single-byte flags, then the drive strength widened to Int32. Each cast picks which
        /// Write overload runs, and so how the value is encoded. Changing a cast changes the layout
        /// the read side must expect.
        /// </summary>
        private void write_adrv9001_SpiSettings_t_struct(HermesClient client , adrv9001_SpiSettings_t data)
        {

                client.Write((byte)(data.msbFirst));
                client.Write((byte)(data.enSpiStreaming));
                client.Write((byte)(data.autoIncAddrUp));
                client.Write((byte)(data.fourWireMode));
                client.Write((Int32)(data.cmosPadDrvStrength));
        }

        /// <summary>
        /// Ten one-byte values in a fixed order; read_adrv9001_RxNbDecTop_t_struct reads the same
        /// ten in the same order.
        /// </summary>
        private void write_adrv9001_RxNbDecTop_t_struct(HermesClient client , adrv9001_RxNbDecTop_t data)
        {

                client.Write((byte)(data.scicBlk23En));
                client.Write((byte)(data.scicBlk23DivFactor));
                client.Write((byte)(data.scicBlk23LowRippleEn));
                client.Write((byte)(data.decBy2Blk35En));
                client.Write((byte)(data.decBy2Blk37En));
                client.Write((byte)(data.decBy2Blk39En));
                client.Write((byte)(data.decBy2Blk41En));
                client.Write((byte)(data.decBy2Blk43En));
                client.Write((byte)(data.decBy3Blk45En));
                client.Write((byte)(data.decBy2Blk47En));
        }

        /// <summary>
        /// Writes numCoeff, three selectors as Int32, then always 128 Int32 coefficients whatever
        /// numCoeff says, for 132 values per buffer. For example, numCoeff 24 still sends all 128
        /// slots as stored. The coefficients array must hold at least 128 entries or indexing
        /// throws.
        /// </summary>
        private void write_adrv9001_PfirWbNbBuffer_t_struct(HermesClient client , adrv9001_PfirWbNbBuffer_t data)
        {

                client.Write((byte)(data.numCoeff));
                client.Write((Int32)(data.symmetricSel));
                client.Write((Int32)(data.tapsSel));
                client.Write((Int32)(data.gainSel));
            // Fixed count, not numCoeff: the receiver reads a constant-size block, so the stream
            // stays aligned for the next buffer.
            for( uint xItrIx = 0; xItrIx <((uint)128);++xItrIx )
            {
                client.Write((Int32)(data.coefficients[xItrIx]));
            }
        }

        /// <summary>
        /// Same shape as the wideband buffer, except the third value is the byte taps instead of an
        /// Int32 selector. That gives 132 values, again with all 128 coefficient slots sent.
        /// </summary>
        private void write_adrv9001_PfirPulseBuffer_t_struct(HermesClient client , adrv9001_PfirPulseBuffer_t data)
        {

                client.Write((byte)(data.numCoeff));
                client.Write((Int32)(data.symmetricSel));
                client.Write((byte)(data.taps));
                client.Write((Int32)(data.gainSel));
            for( uint xItrIx = 0; xItrIx <((uint)128);++xItrIx )
            {
                client.Write((Int32)(data.coefficients[xItrIx]));
            }
        }

        /// <summary>
        /// Two selectors as Int32, then the enable as a byte; the enable comes last here, unlike
        /// most structs in this file.
        /// </summary>
        private void write_adrv9001_RxWbNbCompPFir_t_struct(HermesClient client , adrv9001_RxWbNbCompPFir_t data)
        {

                client.Write((Int32)(data.bankSel));
                client.Write((Int32)(data.rxWbNbCompPFirInMuxSel));
                client.Write((byte)(data.rxWbNbCompPFirEn));
        }

        private void write_adrv9001_RxResampConfig_t_struct(HermesClient client , adrv9001_RxResampConfig_t data)
        {

                client.Write((byte)(data.rxResampEn));
                client.Write((UInt32)(data.resampPhaseI));
                client.Write((UInt32)(data.resampPhaseQ));
        }

        /// <summary>
        /// Sends numCoeff and then exactly 21 Int32 coefficients, 22 values in all, regardless of
        /// numCoeff; the array needs at least 21 entries.
        /// </summary>
        private void write_adrv9001_PfirMag21Buffer_t_struct(HermesClient client , adrv9001_PfirMag21Buffer_t data)
        {

                client.Write((byte)(data.numCoeff));
            for( uint xItrIx = 0; xItrIx <((uint)21);++xItrIx )
            {
                client.Write((Int32)(data.coefficients[xItrIx]));
            }
        }

        /// <summary>
        /// Same as the 21-coefficient buffer with 13 slots, giving 14 values; the array needs at
        /// least 13 entries.
        /// </summary>
        private void write_adrv9001_PfirMag13Buffer_t_struct(HermesClient client , adrv9001_PfirMag13Buffer_t data)
        {

                client.Write((byte)(data.numCoeff));
            for( uint xItrIx = 0; xItrIx <((uint)13);++xItrIx )
            {
                client.Write((Int32)(data.coefficients[xItrIx]));
            }
        }

        /// <summary>
        /// Streams every filter bank in a fixed order. That is 8 wideband buffers of 132 values
        /// (1056), 2 pulse buffers of 132 (264), 14 buffers of 22 values (308) and 4 buffers of 14
        /// values (56), for 1684 values in all. Every listed member and every array element must be
        /// non-null.
        /// </summary>
        private void write_adrv9001_PfirBuffer_t_struct(HermesClient client , adrv9001_PfirBuffer_t data)
        {

                // Rx channel filters A to D go out before Tx pulse-shaping A to D; the bank
                // letters keep their order within each group.
                write_adrv9001_PfirWbNbBuffer_t_struct(client, data.pfirRxWbNbChFilterCoeff_A);

                write_adrv9001_PfirWbNbBuffer_t_struct(client, data.pfirRxWbNbChFilterCoeff_B);

                write_adrv9001_PfirWbNbBuffer_t_struct(client, data.pfirRxWbNbChFilterCoeff_C);

                write_adrv9001_PfirWbNbBuffer_t_struct(client, data.pfirRxWbNbChFilterCoeff_D);

                write_adrv9001_PfirWbNbBuffer_t_struct(client, data.pfirTxWbNbPulShpCoeff_A);

                write_adrv9001_PfirWbNbBuffer_t_struct(client, data.pfirTxWbNbPulShpCoeff_B);

                write_adrv9001_PfirWbNbBuffer_t_struct(client, data.pfirTxWbNbPulShpCoeff_C);

                write_adrv9001_PfirWbNbBuffer_t_struct(client, data.pfirTxWbNbPulShpCoeff_D);
            // For each two-element array, element 0 and then element 1 are sent before moving to
            // the next array, so pairs are never interleaved across arrays.
            for( uint xItrIx = 0; xItrIx <((uint)2);++xItrIx )
            {

                write_adrv9001_PfirPulseBuffer_t_struct(client, data.pfirRxNbPulShp[xItrIx]);
            }
            for( uint xItrIx = 0; xItrIx <((uint)2);++xItrIx )
            {

                // Six pairs of 21-coefficient buffers follow in the order LowTia/LowSR,
                // LowTia/HighSR, HighTia/HighSR, first the Hp group and then the Lp group.
                write_adrv9001_PfirMag21Buffer_t_struct(client, data.pfirRxMagLowTiaLowSRHp[xItrIx]);
            }
            for( uint xItrIx = 0; xItrIx <((uint)2);++xItrIx )
            {

                write_adrv9001_PfirMag21Buffer_t_struct(client, data.pfirRxMagLowTiaHighSRHp[xItrIx]);
            }
            for( uint xItrIx = 0; xItrIx <((uint)2);++xItrIx )
            {

                write_adrv9001_PfirMag21Buffer_t_struct(client, data.pfirRxMagHighTiaHighSRHp[xItrIx]);
            }
            for( uint xItrIx = 0; xItrIx <((uint)2);++xItrIx )
            {

                write_adrv9001_PfirMag21Buffer_t_struct(client, data.pfirRxMagLowTiaLowSRLp[xItrIx]);
            }
            for( uint xItrIx = 0; xItrIx <((uint)2);++xItrIx )
            {

                write_adrv9001_PfirMag21Buffer_t_struct(client, data.pfirRxMagLowTiaHighSRLp[xItrIx]);
            }
            for( uint xItrIx = 0; xItrIx <((uint)2);++xItrIx )
            {

                write_adrv9001_PfirMag21Buffer_t_struct(client, data.pfirRxMagHighTiaHighSRLp[xItrIx]);
            }

                // The two single Tx 21-coefficient buffers sit between the Rx pairs and the
                // 13-coefficient pairs.
                write_adrv9001_PfirMag21Buffer_t_struct(client, data.pfirTxMagComp1);

                write_adrv9001_PfirMag21Buffer_t_struct(client, data.pfirTxMagComp2);
            for( uint xItrIx = 0; xItrIx <((uint)2);++xItrIx )
            {

                // The Tx 13-coefficient pair is written before the Rx pair, the reverse of the
                // Rx-first order used earlier in this method.
                write_adrv9001_PfirMag13Buffer_t_struct(client, data.pfirTxMagCompNb[xItrIx]);
            }
            for( uint xItrIx = 0; xItrIx <((uint)2);++xItrIx )
            {

                write_adrv9001_PfirMag13Buffer_t_struct(client, data.pfirRxMagCompNb[xItrIx]);
            }
        }

        /// <summary>
        /// Six one-byte enables; the read helper takes the same six in the same order.
        /// </summary>
        private void write_adrv9001_RxWbDecTop_t_struct(HermesClient client , adrv9001_RxWbDecTop_t data)
        {

                client.Write((byte)(data.decBy2Blk25En));
                client.Write((byte)(data.decBy2Blk27En));
                client.Write((byte)(data.decBy2Blk29En));
                client.Write((byte)(data.decBy2Blk31En));
                client.Write((byte)(data.decBy2Blk33En));
                client.Write((byte)(data.wbLpfBlk33p1En));
        }

        /// <summary>
        /// Five one-byte enables, the divide-by-3 stage first.
        /// </summary>
        private void write_adrv9001_RxDecTop_t_struct(HermesClient client , adrv9001_RxDecTop_t data)
        {

                client.Write((byte)(data.decBy3Blk15En));
                client.Write((byte)(data.decBy2Hb3Blk17p1En));
                client.Write((byte)(data.decBy2Hb4Blk17p2En));
                client.Write((byte)(data.decBy2Hb5Blk19p1En));
                client.Write((byte)(data.decBy2Hb6Blk19p2En));
        }

        private void write_adrv9001_RxSincHbTop_t_struct(HermesClient client , adrv9001_RxSincHbTop_t data)
        {

                client.Write((Int32)(data.sincGainMux));
                client.Write((Int32)(data.sincMux));
                client.Write((Int32)(data.hbMux));
                client.Write((byte)(data.isGainCompEnabled));
            for( uint xItrIx = 0; xItrIx <((uint)6);++xItrIx )
            {
                client.Write((short)(data.gainComp9GainI[xItrIx]));
            }
            for( uint xItrIx = 0; xItrIx <((uint)6);++xItrIx )
            {
                client.Write((short)(data.gainComp9GainQ[xItrIx]));
            }
        }

        /// <summary>
        /// Enable byte, then mode and test-data selection as Int32.
        /// </summary>
        private void write_adrv9001_RxDpInFifoConfig_t_struct(HermesClient client , adrv9001_RxDpInFifoConfig_t data)
        {

                client.Write((byte)(data.dpInFifoEn));
                client.Write((Int32)(data.dpInFifoMode));
                client.Write((Int32)(data.dpInFifoTestDataSel));
        }

        /// <summary>
        /// freq goes out as a signed Int32 while sampleFreq is UInt32 and phase UInt16, so a
        /// negative frequency keeps its sign. This writer is shared by the Rx narrowband NCO and
        /// the Tx IQDM block.
        /// </summary>
        private void write_adrv9001_NcoDpConfig_t_struct(HermesClient client , adrv9001_NcoDpConfig_t data)
        {

                client.Write((Int32)(data.freq));
                client.Write((UInt32)(data.sampleFreq));
                client.Write((UInt16)(data.phase));
                client.Write((byte)(data.realOut));
        }

        /// <summary>
        /// The enable byte precedes the nested NCO block, so the receiver knows the flag before the
        /// NCO values.
        /// </summary>
        private void write_adrv9001_RxNbNcoConfig_t_struct(HermesClient client , adrv9001_RxNbNcoConfig_t data)
        {

                client.Write((byte)(data.rxNbNcoEn));

                write_adrv9001_NcoDpConfig_t_struct(client, data.rxNbNcoConfig);
        }

        /// <summary>
        /// Thirty-two values, mostly selectors widened to Int32. The frequencies and dividers are
        /// sent as plain integers in the units their field names carry, with no conversion.
        /// refClockOutEnable is the only bool in this block.
        /// </summary>
        private void write_adrv9001_ClockSettings_t_struct(HermesClient client , adrv9001_ClockSettings_t data)
        {

                // Both frequency fields are UInt32, so each is limited to 0 to 4,294,967,295 in
                // its own unit.
                client.Write((UInt32)(data.deviceClock_kHz));
                client.Write((UInt32)(data.clkPllVcoFreq_daHz));
                client.Write((Int32)(data.clkPllHsDiv));
                client.Write((Int32)(data.clkPllMode));
                client.Write((Int32)(data.clk1105Div));
                client.Write((Int32)(data.armClkDiv));
                client.Write((UInt16)(data.armPowerSavingClkDiv));
                client.Write((bool)(data.refClockOutEnable));
                client.Write((Int32)(data.auxPllPower));
                client.Write((Int32)(data.clkPllPower));
                client.Write((byte)(data.padRefClkDrv));
                client.Write((UInt32)(data.extLo1OutFreq_kHz));
                client.Write((UInt32)(data.extLo2OutFreq_kHz));
                client.Write((Int32)(data.rfPll1LoMode));
                client.Write((Int32)(data.rfPll2LoMode));
                client.Write((Int32)(data.ext1LoType));
                client.Write((Int32)(data.ext2LoType));
                client.Write((Int32)(data.rx1RfInputSel));
                client.Write((Int32)(data.rx2RfInputSel));
                client.Write((UInt16)(data.extLo1Divider));
                client.Write((UInt16)(data.extLo2Divider));
                client.Write((Int32)(data.rfPllPhaseSyncMode));
                client.Write((Int32)(data.rx1LoSelect));
                client.Write((Int32)(data.rx2LoSelect));
                client.Write((Int32)(data.tx1LoSelect));
                client.Write((Int32)(data.tx2LoSelect));
                client.Write((Int32)(data.rx1LoDivMode));
                client.Write((Int32)(data.rx2LoDivMode));
                client.Write((Int32)(data.tx1LoDivMode));
                client.Write((Int32)(data.tx2LoDivMode));
                client.Write((Int32)(data.loGen1Select));
                client.Write((Int32)(data.loGen2Select));
        }

        /// <summary>
        /// The nested FIFO, NCO, PFIR and resampler blocks come first, and the four Int32 selectors
        /// trail them. The read helper uses the same nested-then-scalar order.
        /// </summary>
        private void write_adrv9001_RxNbDemConfig_t_struct(HermesClient client , adrv9001_RxNbDemConfig_t data)
        {

                write_adrv9001_RxDpInFifoConfig_t_struct(client, data.dpInFifo);

                write_adrv9001_RxNbNcoConfig_t_struct(client, data.rxNbNco);

                write_adrv9001_RxWbNbCompPFir_t_struct(client, data.rxWbNbCompPFir);

                write_adrv9001_RxResampConfig_t_struct(client, data.resamp);

                client.Write((Int32)(data.gsOutMuxSel));
                client.Write((Int32)(data.rxOutSel));
                client.Write((Int32)(data.rxRoundMode));
                client.Write((Int32)(data.dpArmSel));
        }

        /// <summary>
        /// Narrowband decimation, wideband decimation, shared decimation, sinc/half-band, then
        /// narrowband demodulator; the read helper must match this sequence.
        /// </summary>
        private void write_adrv9001_RxDpProfile_t_struct(HermesClient client , adrv9001_RxDpProfile_t data)
        {

                write_adrv9001_RxNbDecTop_t_struct(client, data.rxNbDecTop);

                write_adrv9001_RxWbDecTop_t_struct(client, data.rxWbDecTop);

                write_adrv9001_RxDecTop_t_struct(client, data.rxDecTop);

                write_adrv9001_RxSincHbTop_t_struct(client, data.rxSincHBTop);

                write_adrv9001_RxNbDemConfig_t_struct(client, data.rxNbDem);
        }

        /// <summary>
        /// Four selectors as Int32, then a mix of byte flags and bool flags with rfLvdsDiv as
        /// UInt32 in the middle. Byte and bool go through different overloads, so each flag's type
        /// must stay the same on both sides.
        /// </summary>
        private void write_adrv9001_SsiConfig_t_struct(HermesClient client , adrv9001_SsiConfig_t data)
        {

                client.Write((Int32)(data.ssiType));
                client.Write((Int32)(data.ssiDataFormatSel));
                client.Write((Int32)(data.numLaneSel));
                client.Write((Int32)(data.strobeType));
                client.Write((byte)(data.lsbFirst));
                client.Write((byte)(data.qFirst));
                client.Write((bool)(data.refClockGpioEn));
                client.Write((byte)(data.lvdsBitInversion));
                client.Write((byte)(data.lvdsUseLsbIn12bitMode));
                client.Write((bool)(data.lvdsTxFullRefClkEn));
                client.Write((bool)(data.lvdsRxClkInversionEn));
                client.Write((UInt32)(data.rfLvdsDiv));
                client.Write((bool)(data.cmosTxDdrNegStrobeEn));
                client.Write((bool)(data.cmosDdrPosClkEn));
                client.Write((bool)(data.cmosDdrClkInversionEn));
                client.Write((bool)(data.cmosDdrEn));
        }

        /// <summary>
        /// Eighteen scalars, then the data-path profile and the SSI config. channelType is cast to
        /// UInt32 rather than Int32 like the other selectors, and the read helper reads it directly
        /// without an int conversion.
        /// </summary>
        private void write_adrv9001_RxProfile_t_struct(HermesClient client , adrv9001_RxProfile_t data)
        {

                client.Write((UInt32)(data.primarySigBandwidth_Hz));
                client.Write((UInt32)(data.rxOutputRate_Hz));
                client.Write((UInt32)(data.rxInterfaceSampleRate_Hz));
                client.Write((Int32)(data.rxOffsetLo_kHz));
                client.Write((byte)(data.rxSignalOnLo));
                client.Write((Int32)(data.outputSignaling));
                client.Write((byte)(data.filterOrder));
                client.Write((byte)(data.filterOrderLp));
                client.Write((UInt32)(data.hpAdcCorner));
                client.Write((UInt32)(data.lpAdcCorner));
                client.Write((UInt32)(data.adcClk_kHz));
                client.Write((UInt32)(data.rxCorner3dB_kHz));
                client.Write((UInt32)(data.rxCorner3dBLp_kHz));
                client.Write((Int32)(data.tiaPower));
                client.Write((Int32)(data.tiaPowerLp));
                client.Write((UInt32)(data.channelType));
                client.Write((Int32)(data.adcType));
                client.Write((Int32)(data.lpAdcCalMode));

                // The nested data-path profile follows the scalars, and the Rx SSI config comes
                // after it.
                write_adrv9001_RxDpProfile_t_struct(client, data.rxDpProfile);

                write_adrv9001_SsiConfig_t_struct(client, data.rxSsiConfig);
        }

        /// <summary>
        /// A wrapper with one member; it adds no values of its own to the stream.
        /// </summary>
        private void write_adrv9001_RxChannelCfg_t_struct(HermesClient client , adrv9001_RxChannelCfg_t data)
        {

                write_adrv9001_RxProfile_t_struct(client, data.profile);
        }

        /// <summary>
        /// Writes the channel mask, then always all eight channel configs whatever the mask
        /// selects. For example, a mask naming one channel still sends eight full profiles, so
        /// rxChannelCfg needs eight non-null entries.
        /// </summary>
        private void write_adrv9001_RxSettings_t_struct(HermesClient client , adrv9001_RxSettings_t data)
        {

                client.Write((UInt32)(data.rxInitChannelMask));
            for( uint xItrIx = 0; xItrIx <((uint)8);++xItrIx )
            {

                write_adrv9001_RxChannelCfg_t_struct(client, data.rxChannelCfg[xItrIx]);
            }
        }

        private void write_adrv9001_TxPreProc_t_struct(HermesClient client , adrv9001_TxPreProc_t data)
        {

                client.Write((UInt32)(data.txPreProcSymbol0));
                client.Write((UInt32)(data.txPreProcSymbol1));
                client.Write((UInt32)(data.txPreProcSymbol2));
                client.Write((UInt32)(data.txPreProcSymbol3));
                client.Write((byte)(data.txPreProcSymMapDivFactor));
                client.Write((Int32)(data.txPreProcMode));
                client.Write((Int32)(data.txPreProcWbNbPfirIBankSel));
                client.Write((Int32)(data.txPreProcWbNbPfirQBankSel));
        }

        /// <summary>
        /// Nine bytes: seven interpolator enables from Blk20 down to Blk8, then the SCIC enable and
        /// its divide factor.
        /// </summary>
        private void write_adrv9001_TxNbIntTop_t_struct(HermesClient client , adrv9001_TxNbIntTop_t data)
        {

                client.Write((byte)(data.txInterpBy2Blk20En));
                client.Write((byte)(data.txInterpBy2Blk18En));
                client.Write((byte)(data.txInterpBy2Blk16En));
                client.Write((byte)(data.txInterpBy2Blk14En));
                client.Write((byte)(data.txInterpBy2Blk12En));
                client.Write((byte)(data.txInterpBy3Blk10En));
                client.Write((byte)(data.txInterpBy2Blk8En));
                client.Write((byte)(data.txScicBlk32En));
                client.Write((byte)(data.txScicBlk32DivFactor));
        }

        /// <summary>
        /// Six bytes: enables from Blk30 down to Blk22, then the low-pass enable.
        /// </summary>
        private void write_adrv9001_TxWbIntTop_t_struct(HermesClient client , adrv9001_TxWbIntTop_t data)
        {

                client.Write((byte)(data.txInterpBy2Blk30En));
                client.Write((byte)(data.txInterpBy2Blk28En));
                client.Write((byte)(data.txInterpBy2Blk26En));
                client.Write((byte)(data.txInterpBy2Blk24En));
                client.Write((byte)(data.txInterpBy2Blk22En));
                client.Write((byte)(data.txWbLpfBlk22p1En));
        }

        /// <summary>
        /// Six one-byte enables in this fixed order.
        /// </summary>
        private void write_adrv9001_TxIntTop_t_struct(HermesClient client , adrv9001_TxIntTop_t data)
        {

                client.Write((byte)(data.interpBy3Blk44p1En));
                client.Write((byte)(data.sinc3Blk44En));
                client.Write((byte)(data.sinc2Blk42En));
                client.Write((byte)(data.interpBy3Blk40En));
                client.Write((byte)(data.interpBy2Blk38En));
                client.Write((byte)(data.interpBy2Blk36En));
        }

        /// <summary>
        /// Three UInt32 values, then nchMsb, the map enable and the rounding enable as bytes. The
        /// lower and upper parts of nch go out as separate values with different widths.
        /// </summary>
        private void write_adrv9001_TxIntTopFreqDevMap_t_struct(HermesClient client , adrv9001_TxIntTopFreqDevMap_t data)
        {

                client.Write((UInt32)(data.rrc2Frac));
                client.Write((UInt32)(data.mpll));
                client.Write((UInt32)(data.nchLsw));
                client.Write((byte)(data.nchMsb));
                client.Write((byte)(data.freqDevMapEn));
                client.Write((byte)(data.txRoundEn));
        }

        /// <summary>
        /// The mode as Int32, four UInt32 parameters, then the same NCO writer used by the Rx
        /// narrowband path.
        /// </summary>
        private void write_adrv9001_TxIqdmDuc_t_struct(HermesClient client , adrv9001_TxIqdmDuc_t data)
        {

                client.Write((Int32)(data.iqdmDucMode));
                client.Write((UInt32)(data.iqdmDev));
                client.Write((UInt32)(data.iqdmDevOffset));
                client.Write((UInt32)(data.iqdmScalar));
                client.Write((UInt32)(data.iqdmThreshold));

                write_adrv9001_NcoDpConfig_t_struct(client, data.iqdmNco);
        }

        /// <summary>
        /// Wideband interpolation is written before narrowband here. The read helper keeps that
        /// order, so the two calls must not be swapped on one side only.
        /// </summary>
        private void write_adrv9001_TxDpProfile_t_struct(HermesClient client , adrv9001_TxDpProfile_t data)
        {

                write_adrv9001_TxPreProc_t_struct(client, data.txPreProc);

                write_adrv9001_TxWbIntTop_t_struct(client, data.txWbIntTop);

                write_adrv9001_TxNbIntTop_t_struct(client, data.txNbIntTop);

                write_adrv9001_TxIntTop_t_struct(client, data.txIntTop);

                write_adrv9001_TxIntTopFreqDevMap_t_struct(client, data.txIntTopFreqDevMap);

                write_adrv9001_TxIqdmDuc_t_struct(client, data.txIqdmDuc);
        }

        /// <summary>
        /// Sixteen scalars, with txPeakLoopBackPower the only signed 16-bit value, then the Tx
        /// data-path profile. The SSI config comes last and uses the same writer as the Rx side.
        /// </summary>
        private void write_adrv9001_TxProfile_t_struct(HermesClient client , adrv9001_TxProfile_t data)
        {

                client.Write((UInt32)(data.primarySigBandwidth_Hz));
                client.Write((UInt32)(data.txInputRate_Hz));
                client.Write((UInt32)(data.txInterfaceSampleRate_Hz));
                client.Write((Int32)(data.txOffsetLo_kHz));
                client.Write((UInt32)(data.validDataDelay));
                client.Write((UInt32)(data.txBbf3dBCorner_kHz));
                client.Write((Int32)(data.outputSignaling));
                client.Write((byte)(data.txPdBiasCurrent));
                client.Write((byte)(data.txPdGainEnable));
                client.Write((UInt32)(data.txPrePdRealPole_kHz));
                client.Write((UInt32)(data.txPostPdRealPole_kHz));
                client.Write((Int32)(data.txBbfPower));
                client.Write((byte)(data.txExtLoopBackType));
                client.Write((byte)(data.txExtLoopBackForInitCal));
                client.Write((Int16)(data.txPeakLoopBackPower));
                client.Write((UInt32)(data.frequencyDeviation_Hz));

                write_adrv9001_TxDpProfile_t_struct(client, data.txDpProfile);

                write_adrv9001_SsiConfig_t_struct(client, data.txSsiConfig);
        }

        /// <summary>
        /// The mask, then always both Tx profiles, so txProfile needs two non-null entries.
        /// </summary>
        private void write_adrv9001_TxSettings_t_struct(HermesClient client , adrv9001_TxSettings_t data)
        {

                client.Write((UInt32)(data.txInitChannelMask));
            for( uint xItrIx = 0; xItrIx <((uint)2);++xItrIx )
            {

                write_adrv9001_TxProfile_t_struct(client, data.txProfile[xItrIx]);
            }
        }

        /// <summary>
        /// Five UInt32 moduli, then two more, seven values with no count in front; both arrays must
        /// be at least that long.
        /// </summary>
        private void write_adrv9001_pllModulus_t_struct(HermesClient client , adrv9001_pllModulus_t data)
        {
            for( uint xItrIx = 0; xItrIx <((uint)5);++xItrIx )
            {
                client.Write((UInt32)(data.modulus[xItrIx]));
            }
            for( uint xItrIx = 0; xItrIx <((uint)2);++xItrIx )
            {
                client.Write((UInt32)(data.dmModulus[xItrIx]));
            }
        }

        /// <summary>
        /// Six scalars, then the PLL modulus block.
        /// </summary>
        private void write_adrv9001_DeviceSysConfig_t_struct(HermesClient client , adrv9001_DeviceSysConfig_t data)
        {

                client.Write((Int32)(data.duplexMode));
                client.Write((byte)(data.fhModeOn));
                client.Write((byte)(data.numDynamicProfile));
                client.Write((byte)(data.extMcsOn));
                client.Write((Int32)(data.adcTypeMonitor));
                client.Write((UInt16)(data.pllLockTime_us));

                write_adrv9001_pllModulus_t_struct(client, data.pllModulus);
        }

        /// <summary>
        /// Top-level init layout: clocks, Rx settings, Tx settings, system config, filter buffers.
        /// Initialize, SelectFpgaBin and write_adrv9001_ResourceCfg_t_struct all reach it.
        /// </summary>
        private void write_adrv9001_Init_t_struct(HermesClient client , adrv9001_Init_t data)
        {

                write_adrv9001_ClockSettings_t_struct(client, data.clocks);

                write_adrv9001_RxSettings_t_struct(client, data.rx);

                write_adrv9001_TxSettings_t_struct(client, data.tx);

                write_adrv9001_DeviceSysConfig_t_struct(client, data.sysConfig);

                write_adrv9001_PfirBuffer_t_struct(client, data.pfirBuffer);
        }

        /// <summary>
        /// Two power-down modes as Int32.
        /// </summary>
        private void write_adrv9001_ChannelPowerSavingCfg_t_struct(HermesClient client , adrv9001_ChannelPowerSavingCfg_t data)
        {

                client.Write((Int32)(data.channelDisabledPowerDownMode));
                client.Write((Int32)(data.gpioPinPowerDownMode));
        }

        /// <summary>
        /// Mode, three UInt32 microsecond values, a byte, a detection mode as Int32, then two
        /// bools.
        /// </summary>
        private void write_adrv9001_SystemPowerSavingAndMonitorModeCfg_t_struct(HermesClient client , adrv9001_SystemPowerSavingAndMonitorModeCfg_t data)
        {

                client.Write((Int32)(data.powerDownMode));
                client.Write((UInt32)(data.initialBatterySaverDelay_us));
                client.Write((UInt32)(data.detectionTime_us));
                client.Write((UInt32)(data.sleepTime_us));
                client.Write((byte)(data.detectionFirst));
                client.Write((Int32)(data.detectionMode));
                client.Write((bool)(data.detectionDataBufferEnable));
                client.Write((bool)(data.externalPllEnable));
        }

        private void write_adrv9001_MonitorModePatternCfg_t_struct(HermesClient client , adrv9001_MonitorModePatternCfg_t data)
        {

                client.Write((Int32)(data.patternLength));
            for( uint xItrIx = 0; xItrIx <((uint)480);++xItrIx )
            {
                client.Write((UInt32)(data.patternI[xItrIx]));
            }
            for( uint xItrIx = 0; xItrIx <((uint)480);++xItrIx )
            {
                client.Write((UInt32)(data.patternQ[xItrIx]));
            }
        }

        /// <summary>
        /// A 16-bit mask, then always 14 UInt64 vector entries, whatever the mask enables.
        /// </summary>
        private void write_adrv9001_MonitorModeVectorCfg_t_struct(HermesClient client , adrv9001_MonitorModeVectorCfg_t data)
        {

                client.Write((UInt16)(data.vectorMask));
            for( uint xItrIx = 0; xItrIx <((uint)14);++xItrIx )
            {
                client.Write((UInt64)(data.vector[xItrIx]));
            }
        }

        /// <summary>
        /// Two byte settings, the signed threshold as Int32, then the duration as UInt32.
        /// </summary>
        private void write_adrv9001_arm_MonitorModeRssiCfg_t_struct(HermesClient client , adrv9001_arm_MonitorModeRssiCfg_t data)
        {

                client.Write((byte)(data.numberOfMeasurementsToAverage));
                client.Write((byte)(data.measurementsStartPeriod_ms));
                client.Write((Int32)(data.detectionThreshold_mdBFS));
                client.Write((UInt32)(data.measurementDuration_samples));
        }

        /// <summary>
        /// Twenty-seven values mixing UInt16 thresholds and byte counts and steps, with
        /// enableHbOverload as bool. The two feedback pin selectors go out last as Int32.
        /// </summary>
        private void write_adrv9001_PeakDetector_t_struct(HermesClient client , adrv9001_PeakDetector_t data)
        {

                client.Write((UInt16)(data.agcUnderRangeLowInterval));
                client.Write((byte)(data.agcUnderRangeMidInterval));
                client.Write((byte)(data.agcUnderRangeHighInterval));
                client.Write((byte)(data.apdHighThresh));
                client.Write((byte)(data.apdLowThresh));
                client.Write((byte)(data.apdUpperThreshPeakExceededCount));
                client.Write((byte)(data.apdLowerThreshPeakExceededCount));
                client.Write((byte)(data.apdGainStepAttack));
                client.Write((byte)(data.apdGainStepRecovery));
                client.Write((bool)(data.enableHbOverload));
                client.Write((byte)(data.hbOverloadDurationCount));
                client.Write((byte)(data.hbOverloadThreshCount));
                client.Write((UInt16)(data.hbHighThresh));
                client.Write((UInt16)(data.hbUnderRangeLowThresh));
                client.Write((UInt16)(data.hbUnderRangeMidThresh));
                client.Write((UInt16)(data.hbUnderRangeHighThresh));
                client.Write((byte)(data.hbUpperThreshPeakExceededCount));
                client.Write((byte)(data.hbUnderRangeHighThreshExceededCount));
                client.Write((byte)(data.hbGainStepHighRecovery));
                client.Write((byte)(data.hbGainStepLowRecovery));
                client.Write((byte)(data.hbGainStepMidRecovery));
                client.Write((byte)(data.hbGainStepAttack));
                client.Write((byte)(data.hbOverloadPowerMode));
                client.Write((byte)(data.hbUnderRangeMidThreshExceededCount));
                client.Write((byte)(data.hbUnderRangeLowThreshExceededCount));
                client.Write((Int32)(data.feedback_low_threshold_counter_exceeded));
                client.Write((Int32)(data.feedback_high_threshold_counter_exceeded));
        }

        /// <summary>
        /// Fifteen values: a bool enable, byte thresholds and steps, two UInt16 TDD timings, then
        /// two feedback selectors as Int32.
        /// </summary>
        private void write_adrv9001_PowerDetector_t_struct(HermesClient client , adrv9001_PowerDetector_t data)
        {

                client.Write((bool)(data.powerEnableMeasurement));
                client.Write((byte)(data.underRangeHighPowerThresh));
                client.Write((byte)(data.underRangeLowPowerThresh));
                client.Write((byte)(data.underRangeHighPowerGainStepRecovery));
                client.Write((byte)(data.underRangeLowPowerGainStepRecovery));
                client.Write((byte)(data.powerMeasurementDuration));
                client.Write((byte)(data.powerMeasurementDelay));
                client.Write((UInt16)(data.rxTddPowerMeasDuration));
                client.Write((UInt16)(data.rxTddPowerMeasDelay));
                client.Write((byte)(data.overRangeHighPowerThresh));
                client.Write((byte)(data.overRangeLowPowerThresh));
                client.Write((byte)(data.overRangeHighPowerGainStepAttack));
                client.Write((byte)(data.overRangeLowPowerGainStepAttack));
                client.Write((Int32)(data.feedback_lowThreshold_gainChange));
                client.Write((Int32)(data.feedback_high_threshold_exceeded));
        }

        /// <summary>
        /// Three bytes.
        /// </summary>
        private void write_adrv9001_ExtLna_t_struct(HermesClient client , adrv9001_ExtLna_t data)
        {

                client.Write((byte)(data.gpio));
                client.Write((byte)(data.powerDown));
                client.Write((byte)(data.settlingDelay));
        }

        /// <summary>
        /// Thirteen scalars, then the power detector, the peak detector and the external LNA block,
        /// in that order; the read helper uses the same order.
        /// </summary>
        private void write_adrv9001_GainControlCfg_t_struct(HermesClient client , adrv9001_GainControlCfg_t data)
        {

                client.Write((byte)(data.peakWaitTime));
                client.Write((byte)(data.maxGainIndex));
                client.Write((byte)(data.minGainIndex));
                client.Write((UInt32)(data.gainUpdateCounter));
                client.Write((byte)(data.attackDelay_us));
                client.Write((byte)(data.slowLoopSettlingDelay));
                client.Write((bool)(data.lowThreshPreventGainInc));
                client.Write((byte)(data.changeGainIfThreshHigh));
                client.Write((Int32)(data.agcMode));
                client.Write((bool)(data.resetOnRxon));
                client.Write((byte)(data.resetOnRxonGainIndex));
                client.Write((bool)(data.enableSyncPulseForGainCounter));
                client.Write((bool)(data.enableFastRecoveryLoop));

                write_adrv9001_PowerDetector_t_struct(client, data.power);

                write_adrv9001_PeakDetector_t_struct(client, data.peak);

                write_adrv9001_ExtLna_t_struct(client, data.extLna);
        }

        /// <summary>
        /// Gain limits and step sizes as four bytes, then the two pin selectors as Int32.
        /// </summary>
        private void write_adrv9001_RxGainControlPinCfg_t_struct(HermesClient client , adrv9001_RxGainControlPinCfg_t data)
        {

                client.Write((byte)(data.minGainIndex));
                client.Write((byte)(data.maxGainIndex));
                client.Write((byte)(data.incrementStepSize));
                client.Write((byte)(data.decrementStepSize));
                client.Write((Int32)(data.incrementPin));
                client.Write((Int32)(data.decrementPin));
        }

        /// <summary>
        /// System mask, two channel masks, then the mode as Int32.
        /// </summary>
        private void write_adrv9001_InitCals_t_struct(HermesClient client , adrv9001_InitCals_t data)
        {

                client.Write((UInt32)(data.sysInitCalMask));
            for( uint xItrIx = 0; xItrIx <((uint)2);++xItrIx )
            {
                client.Write((UInt32)(data.chanInitCalMask[xItrIx]));
            }
                client.Write((Int32)(data.calMode));
        }

        /// <summary>
        /// Exactly two channel masks with no count in front.
        /// </summary>
        private void write_adrv9001_TrackingCals_t_struct(HermesClient client , adrv9001_TrackingCals_t data)
        {
            for( uint xItrIx = 0; xItrIx <((uint)2);++xItrIx )
            {
                client.Write((UInt32)(data.chanTrackingCalMask[xItrIx]));
            }
        }

        /// <summary>
        /// One UInt32 mask.
        /// </summary>
        private void write_adrv9001_gpMaskArray_t_struct(HermesClient client , adrv9001_gpMaskArray_t data)
        {

                client.Write((UInt32)(data.gpIntMask));
        }

        /// <summary>
        /// Pin, polarity and master as three Int32 values. Many structs below reuse this writer, so
        /// every GPIO entry takes three values.
        /// </summary>
        private void write_adrv9001_GpioCfg_t_struct(HermesClient client , adrv9001_GpioCfg_t data)
        {

                client.Write((Int32)(data.pin));
                client.Write((Int32)(data.polarity));
                client.Write((Int32)(data.master));
        }

        /// <summary>
        /// Six two-element arrays and two single entries, 14 GPIO configs or 42 Int32 values. Each
        /// array is sent element 0 then element 1 before moving to the next array.
        /// </summary>
        private void write_adrv9001_GpioCtrlInitCfg_t_struct(HermesClient client , adrv9001_GpioCtrlInitCfg_t data)
        {
            for( uint xItrIx = 0; xItrIx <((uint)2);++xItrIx )
            {

                write_adrv9001_GpioCfg_t_struct(client, data.tx_ext_frontend_ctrl[xItrIx]);
            }
            for( uint xItrIx = 0; xItrIx <((uint)2);++xItrIx )
            {

                write_adrv9001_GpioCfg_t_struct(client, data.rx_ext_frontend_ctrl[xItrIx]);
            }
            for( uint xItrIx = 0; xItrIx <((uint)2);++xItrIx )
            {

                write_adrv9001_GpioCfg_t_struct(client, data.ext_pll_chip_enable[xItrIx]);
            }
            for( uint xItrIx = 0; xItrIx <((uint)2);++xItrIx )
            {

                write_adrv9001_GpioCfg_t_struct(client, data.vco_chip_enable[xItrIx]);
            }
            for( uint xItrIx = 0; xItrIx <((uint)2);++xItrIx )
            {

                write_adrv9001_GpioCfg_t_struct(client, data.ext_pll_lock[xItrIx]);
            }
            for( uint xItrIx = 0; xItrIx <((uint)2);++xItrIx )
            {

                write_adrv9001_GpioCfg_t_struct(client, data.channelPowerSaving[xItrIx]);
            }

                write_adrv9001_GpioCfg_t_struct(client, data.systemPowerSavingAndMonitorEnable);

                write_adrv9001_GpioCfg_t_struct(client, data.systemPowerSavingAndMonitorWakeUp);
        }

        /// <summary>
        /// Three selectors as Int32, the carrier frequency as UInt64 and the intermediate frequency
        /// as UInt32. Carrier values above 4,294,967,295 Hz survive, while the intermediate
        /// frequency cannot exceed that.
        /// </summary>
        private void write_adrv9001_Carrier_t_struct(HermesClient client , adrv9001_Carrier_t data)
        {

                client.Write((Int32)(data.pllCalibration));
                client.Write((Int32)(data.loGenOptimization));
                client.Write((Int32)(data.pllPower));
                client.Write((UInt64)(data.carrierFrequency_Hz));
                client.Write((UInt32)(data.intermediateFrequency_Hz));
        }

        /// <summary>
        /// Two UInt16 bandwidths, then phase margin and power scale as bytes.
        /// </summary>
        private void write_adrv9001_PllLoopFilterCfg_t_struct(HermesClient client , adrv9001_PllLoopFilterCfg_t data)
        {

                client.Write((UInt16)(data.effectiveLoopBandwidth_kHz));
                client.Write((UInt16)(data.loopBandwidth_kHz));
                client.Write((byte)(data.phaseMargin_degrees));
                client.Write((byte)(data.powerScale));
        }

        /// <summary>
        /// Five UInt32 delays in a fixed order.
        /// </summary>
        private void write_adrv9001_ChannelEnablementDelays_t_struct(HermesClient client , adrv9001_ChannelEnablementDelays_t data)
        {

                client.Write((UInt32)(data.riseToOnDelay));
                client.Write((UInt32)(data.riseToAnalogOnDelay));
                client.Write((UInt32)(data.fallToOffDelay));
                client.Write((UInt32)(data.guardDelay));
                client.Write((UInt32)(data.holdDelay));
        }

        /// <summary>
        /// Three bytes, digGain as signed Int16, then phaseOffset as UInt16.
        /// </summary>
        private void write_adrv9001_RxGainTableRow_t_struct(HermesClient client , adrv9001_RxGainTableRow_t data)
        {

                client.Write((byte)(data.rxFeGain));
                client.Write((byte)(data.extControl));
                client.Write((byte)(data.adcTiaGain));
                client.Write((Int16)(data.digGain));
                client.Write((UInt16)(data.phaseOffset));
        }

        /// <summary>
        /// Four selectors as Int32.
        /// </summary>
        private void write_adrv9001_RxInterfaceGainCtrl_t_struct(HermesClient client , adrv9001_RxInterfaceGainCtrl_t data)
        {

                client.Write((Int32)(data.updateInstance));
                client.Write((Int32)(data.controlMode));
                client.Write((Int32)(data.gainTableType));
                client.Write((Int32)(data.gain));
        }

        /// <summary>
        /// The mode as Int32, then a nested GPIO config, four Int32 values in all.
        /// </summary>
        private void write_adrv9001_AdcSwitchCfg_t_struct(HermesClient client , adrv9001_AdcSwitchCfg_t data)
        {

                client.Write((Int32)(data.adcSwitchMode));

                write_adrv9001_GpioCfg_t_struct(client, data.adcSwitchGpio);
        }

        /// <summary>
        /// Four pin-pair selectors as Int32, lowest index pair first.
        /// </summary>
        private void write_adrv9001_GainIndexPinCfg_t_struct(HermesClient client , adrv9001_GainIndexPinCfg_t data)
        {

                client.Write((Int32)(data.gainIndex_01_00));
                client.Write((Int32)(data.gainIndex_03_02));
                client.Write((Int32)(data.gainIndex_05_04));
                client.Write((Int32)(data.gainIndex_07_06));
        }

        /// <summary>
        /// A bool, then step size and mode as Int32.
        /// </summary>
        private void write_adrv9001_TxAttenuationConfig_t_struct(HermesClient client , adrv9001_TxAttenuationConfig_t data)
        {

                client.Write((bool)(data.disableTxOnPllUnlock));
                client.Write((Int32)(data.txAttenStepSize));
                client.Write((Int32)(data.attenMode));
        }

        /// <summary>
        /// Multiplier as UInt16 and two bytes; Reserve is sent like any other field, so the row
        /// stays a fixed four values.
        /// </summary>
        private void write_adrv9001_TxAttenTableRow_t_struct(HermesClient client , adrv9001_TxAttenTableRow_t data)
        {

                client.Write((UInt16)(data.txAttenMult));
                client.Write((byte)(data.txAttenHp));
                client.Write((byte)(data.Reserve));
        }

        /// <summary>
        /// Fourteen values, with the power and peak thresholds as UInt16 and the input selection
        /// last as Int32.
        /// </summary>
        private void write_adrv9001_TxPaProtectCfg_t_struct(HermesClient client , adrv9001_TxPaProtectCfg_t data)
        {

                client.Write((byte)(data.avgDuration));
                client.Write((byte)(data.peakDuration));
                client.Write((byte)(data.txAttenStep));
                client.Write((bool)(data.gainStepDownEn));
                client.Write((UInt16)(data.powerThreshold));
                client.Write((UInt16)(data.peakThreshold));
                client.Write((byte)(data.peakCount));
                client.Write((byte)(data.rampStepDuration));
                client.Write((byte)(data.rampStepSize));
                client.Write((byte)(data.rampMaxAtten));
                client.Write((bool)(data.avgPowerEnable));
                client.Write((bool)(data.peakPowerEnable));
                client.Write((bool)(data.avgPeakRatioEnable));
                client.Write((Int32)(data.inputSel));
        }

        /// <summary>
        /// Two bools, the table selector as Int32, the offset as a byte, then the statistics mode
        /// as Int32.
        /// </summary>
        private void write_adrv9001_SlewRateLimiterCfg_t_struct(HermesClient client , adrv9001_SlewRateLimiterCfg_t data)
        {

                client.Write((bool)(data.srlEnable));
                client.Write((bool)(data.srlStatisticsEnable));
                client.Write((Int32)(data.srlTableSelect));
                client.Write((byte)(data.srlSlewOffset));
                client.Write((Int32)(data.srlStatisticsMode));
        }

        /// <summary>
        /// Ten scalars, then always 256 UInt16 lookup entries, whatever upEndIndex and downEndIndex
        /// cover; paRampLUT must hold at least 256.
        /// </summary>
        private void write_adrv9001_PaRampCfg_t_struct(HermesClient client , adrv9001_PaRampCfg_t data)
        {

                client.Write((bool)(data.enable));
                client.Write((bool)(data.gpioTriggerSelect));
                client.Write((UInt16)(data.rampClock_kHz));
                client.Write((UInt32)(data.triggerDelayRise));
                client.Write((UInt32)(data.triggerDelayFall));
                client.Write((Int32)(data.gpioSource));
                client.Write((byte)(data.upEndIndex));
                client.Write((bool)(data.asymmetricRamp));
                client.Write((byte)(data.downEndIndex));
                client.Write((Int32)(data.auxDacChannelSelect));
            for( uint xItrIx = 0; xItrIx <((uint)256);++xItrIx )
            {
                client.Write((UInt16)(data.paRampLUT[xItrIx]));
            }
        }

        /// <summary>
        /// The step as UInt16, then the increment and decrement pins as Int32.
        /// </summary>
        private void write_adrv9001_TxAttenuationPinControlCfg_t_struct(HermesClient client , adrv9001_TxAttenuationPinControlCfg_t data)
        {

                client.Write((UInt16)(data.stepSize_mdB));
                client.Write((Int32)(data.incrementPin));
                client.Write((Int32)(data.decrementPin));
        }

        /// <summary>
        /// The sample count as UInt16, then the RSSI block.
        /// </summary>
        private void write_adrv9001_arm_MonitorModeInitCfg_t_struct(HermesClient client , adrv9001_arm_MonitorModeInitCfg_t data)
        {

                client.Write((UInt16)(data.numberOfPathDelaySamples));

                write_adrv9001_arm_MonitorModeRssiCfg_t_struct(client, data.monitorModeRssiCfg);
        }

        /// <summary>
        /// A bool enable, three selectors as Int32 and a bool, then always four UInt32 tap orders,
        /// then the scale byte.
        /// </summary>
        private void write_adrv9001_DpdInitCfg_t_struct(HermesClient client , adrv9001_DpdInitCfg_t data)
        {

                client.Write((bool)(data.enable));
                client.Write((Int32)(data.amplifierType));
                client.Write((Int32)(data.lutSize));
                client.Write((Int32)(data.model));
                client.Write((bool)(data.changeModelTapOrders));
            for( uint xItrIx = 0; xItrIx <((uint)4);++xItrIx )
            {
                client.Write((UInt32)(data.modelOrdersForEachTap[xItrIx]));
            }
                client.Write((byte)(data.preLutScale));
        }

        /// <summary>
        /// Nine two-element byte arrays, 18 values, sent array by array: rxClkDelay[0],
        /// rxClkDelay[1], rxStrobeDelay[0], and so on. All Rx arrays precede all Tx arrays.
        /// </summary>
        private void write_adrv9001_SsiCalibrationCfg_t_struct(HermesClient client , adrv9001_SsiCalibrationCfg_t data)
        {
            for( uint xItrIx = 0; xItrIx <((uint)2);++xItrIx )
            {
                client.Write((byte)(data.rxClkDelay[xItrIx]));
            }
            for( uint xItrIx = 0; xItrIx <((uint)2);++xItrIx )
            {
                client.Write((byte)(data.rxStrobeDelay[xItrIx]));
            }
            for( uint xItrIx = 0; xItrIx <((uint)2);++xItrIx )
            {
                client.Write((byte)(data.rxIDataDelay[xItrIx]));
            }
            for( uint xItrIx = 0; xItrIx <((uint)2);++xItrIx )
            {
                client.Write((byte)(data.rxQDataDelay[xItrIx]));
            }
            for( uint xItrIx = 0; xItrIx <((uint)2);++xItrIx )
            {
                client.Write((byte)(data.txClkDelay[xItrIx]));
            }
            for( uint xItrIx = 0; xItrIx <((uint)2);++xItrIx )
            {
                client.Write((byte)(data.txRefClkDelay[xItrIx]));
            }
            for( uint xItrIx = 0; xItrIx <((uint)2);++xItrIx )
            {
                client.Write((byte)(data.txStrobeDelay[xItrIx]));
            }
            for( uint xItrIx = 0; xItrIx <((uint)2);++xItrIx )
            {
                client.Write((byte)(data.txIDataDelay[xItrIx]));
            }
            for( uint xItrIx = 0; xItrIx <((uint)2);++xItrIx )
            {
                client.Write((byte)(data.txQDataDelay[xItrIx]));
            }
        }

        /// <summary>
        /// Six settings as Int32, in the order off, power-save, normal, each as a resistance/bias
        /// pair.
        /// </summary>
        private void write_adrv9001_LdoConfig_t_struct(HermesClient client , adrv9001_LdoConfig_t data)
        {

                client.Write((Int32)(data.shuntResistanceOff));
                client.Write((Int32)(data.diffPairBiasOff));
                client.Write((Int32)(data.shuntResistancePowerSave));
                client.Write((Int32)(data.diffPairBiasPowerSave));
                client.Write((Int32)(data.shuntResistanceNormal));
                client.Write((Int32)(data.diffPairBiasNormal));
        }

        /// <summary>
        /// Always 19 Int32 modes, then 9 configs of 6 Int32 each, 73 values in all; both arrays
        /// must be at least that long.
        /// </summary>
        private void write_adrv9001_PowerManagementSettings_t_struct(HermesClient client , adrv9001_PowerManagementSettings_t data)
        {
            for( uint xItrIx = 0; xItrIx <((uint)19);++xItrIx )
            {
                client.Write((Int32)(data.ldoPowerSavingModes[xItrIx]));
            }
            for( uint xItrIx = 0; xItrIx <((uint)9);++xItrIx )
            {

                write_adrv9001_LdoConfig_t_struct(client, data.ldoConfigs[xItrIx]);
            }
        }

        /// <summary>
        /// Scalars and a hop GPIO config, then numTableIndexPins followed by always 6 GPIO configs.
        /// numGainCtrlPins is followed by always 3 more, and the table-switch GPIO comes last. The
        /// counts do not shorten the loops, so all nine array entries must be non-null.
        /// </summary>
        private void write_adrv9001_FhCfg_t_struct(HermesClient client , adrv9001_FhCfg_t data)
        {

                client.Write((Int32)(data.mode));
                client.Write((byte)(data.channelMaskHopPin));
                client.Write((bool)(data.tableIndexByPin));
                client.Write((bool)(data.gainSetupByPin));
                client.Write((byte)(data.minRxGainIndex));
                client.Write((byte)(data.maxRxGainIndex));
                client.Write((UInt16)(data.minTxAtten_mdB));
                client.Write((UInt16)(data.maxTxAtten_mdB));
                client.Write((UInt64)(data.minOperatingFrequency_Hz));
                client.Write((UInt64)(data.maxOperatingFrequency_Hz));

                write_adrv9001_GpioCfg_t_struct(client, data.hopSignalGpioConfig);
                client.Write((byte)(data.numTableIndexPins));
            for( uint xItrIx = 0; xItrIx <((uint)6);++xItrIx )
            {

                write_adrv9001_GpioCfg_t_struct(client, data.tableIndexGpioConfig[xItrIx]);
            }
                client.Write((byte)(data.numGainCtrlPins));
            for( uint xItrIx = 0; xItrIx <((uint)3);++xItrIx )
            {

                write_adrv9001_GpioCfg_t_struct(client, data.gainSelectGpioConfig[xItrIx]);
            }

                write_adrv9001_GpioCfg_t_struct(client, data.hopTableSwitchGpioConfig);
        }

        /// <summary>
        /// Streams the radio-control block in a fixed order. The order is divisor, GPIO init, slew
        /// limiter, Rx then Tx carriers, boost flags, DPD configs, the stream image, Rx then Tx
        /// delays, SSI calibration, path delays, ADC switch flags, power management, monitor mode,
        /// hopping config and SSI power-down modes. Every nested member and array element must be
        /// non-null.
        /// </summary>
        private void write_adrv9001_RadioCtrlInit_t_struct(HermesClient client , adrv9001_RadioCtrlInit_t data)
        {

                client.Write((Int32)(data.adrv9001DeviceClockOutputDivisor));

                write_adrv9001_GpioCtrlInitCfg_t_struct(client, data.gpioCtrlInitCfg);

                write_adrv9001_SlewRateLimiterCfg_t_struct(client, data.slewRateLimiterCfg);
            for( uint xItrIx = 0; xItrIx <((uint)2);++xItrIx )
            {

                write_adrv9001_Carrier_t_struct(client, data.rxCarriers[xItrIx]);
            }
            for( uint xItrIx = 0; xItrIx <((uint)2);++xItrIx )
            {

                write_adrv9001_Carrier_t_struct(client, data.txCarriers[xItrIx]);
            }
            for( uint xItrIx = 0; xItrIx <((uint)2);++xItrIx )
            {
                client.Write((bool)(data.txOutputPowerBoostEnable[xItrIx]));
            }
            for( uint xItrIx = 0; xItrIx <((uint)2);++xItrIx )
            {

                write_adrv9001_DpdInitCfg_t_struct(client, data.txDpdInit[xItrIx]);
            }
            // Always 32768 single-byte writes, however much of streamImageBinary is meaningful;
            // the array must hold at least 32768 entries.
            for( uint xItrIx = 0; xItrIx <((uint)32768);++xItrIx )
            {
                client.Write((byte)(data.streamImageBinary[xItrIx]));
            }
            for( uint xItrIx = 0; xItrIx <((uint)2);++xItrIx )
            {

                write_adrv9001_ChannelEnablementDelays_t_struct(client, data.rxEnableDelays[xItrIx]);
            }
            for( uint xItrIx = 0; xItrIx <((uint)2);++xItrIx )
            {

                write_adrv9001_ChannelEnablementDelays_t_struct(client, data.txEnableDelays[xItrIx]);
            }

                write_adrv9001_SsiCalibrationCfg_t_struct(client, data.ssiConfig);
            for( uint xItrIx = 0; xItrIx <((uint)2);++xItrIx )
            {
                client.Write((UInt32)(data.externalPathDelay_ps[xItrIx]));
            }
            for( uint xItrIx = 0; xItrIx <((uint)2);++xItrIx )
            {
                client.Write((bool)(data.adcDynamicSwitchEnable[xItrIx]));
            }

                write_adrv9001_PowerManagementSettings_t_struct(client, data.powerManagementSettings);

                write_adrv9001_arm_MonitorModeInitCfg_t_struct(client, data.monitorModeInitCfg);

                write_adrv9001_FhCfg_t_struct(client, data.fhConfig);
            // Rx SSI power-down modes go out before the Tx ones, two each as Int32, closing the
            // block.
            for( uint xItrIx = 0; xItrIx <((uint)2);++xItrIx )
            {
                client.Write((Int32)(data.rxSsiPowerDown[xItrIx]));
            }
            for( uint xItrIx = 0; xItrIx <((uint)2);++xItrIx )
            {
                client.Write((Int32)(data.txSsiPowerDown[xItrIx]));
            }
        }

        /// <summary>
        /// Five fixed-width byte arrays of 128, 256, 128, 128 and 128 entries, 768 values in all.
        /// Each is sent at full length regardless of its contents, so every array must be at least
        /// that long.
        /// </summary>
        private void write_adrv9001_PlatformFiles_t_struct(HermesClient client , adrv9001_PlatformFiles_t data)
        {
            for( uint xItrIx = 0; xItrIx <((uint)128);++xItrIx )
            {
                client.Write((byte)(data.armImageFile[xItrIx]));
            }
            for( uint xItrIx = 0; xItrIx <((uint)256);++xItrIx )
            {
                client.Write((byte)(data.streamImageFile[xItrIx]));
            }
            for( uint xItrIx = 0; xItrIx <((uint)128);++xItrIx )
            {
                client.Write((byte)(data.rxGainTableFile[xItrIx]));
            }
            for( uint xItrIx = 0; xItrIx <((uint)128);++xItrIx )
            {
                client.Write((byte)(data.orxGainTableFile[xItrIx]));
            }
            for( uint xItrIx = 0; xItrIx <((uint)128);++xItrIx )
            {
                client.Write((byte)(data.txAttenTableFile[xItrIx]));
            }
        }

        /// <summary>
        /// Writes the same three blocks Initialize takes, in the same order, but with no null flags
        /// between them. All three members must therefore be non-null.
        /// </summary>
        private void write_adrv9001_ResourceCfg_t_struct(HermesClient client , adrv9001_ResourceCfg_t data)
        {

                write_adrv9001_Init_t_struct(client, data.adrv9001Init);

                write_adrv9001_RadioCtrlInit_t_struct(client, data.radioCtrlInit);

                write_adrv9001_PlatformFiles_t_struct(client, data.adrv9001PlatformFiles);
        }

        /// <summary>
        /// Nine values: UInt32 counts and thresholds with bool switches, in a fixed order.
        /// </summary>
        private void write_adrv9001_DpdCfg_t_struct(HermesClient client , adrv9001_DpdCfg_t data)
        {

                client.Write((UInt32)(data.numberOfSamples));
                client.Write((bool)(data.outlierRemovalEnable));
                client.Write((UInt32)(data.outlierRemovalThreshold));
                client.Write((UInt32)(data.additionalPowerScale));
                client.Write((UInt32)(data.rxTxNormalizationLowerThreshold));
                client.Write((UInt32)(data.rxTxNormalizationUpperThreshold));
                client.Write((bool)(data.immediateLutSwitching));
                client.Write((bool)(data.useSpecialFrame));
                client.Write((bool)(data.resetLuts));
        }

        /// <summary>
        /// The test-data selector as Int32, then the pattern as UInt32.
        /// </summary>
        private void write_adrv9001_RxSsiTestModeCfg_t_struct(HermesClient client , adrv9001_RxSsiTestModeCfg_t data)
        {

                client.Write((Int32)(data.testData));
                client.Write((UInt32)(data.fixedDataPatternToTransmit));
        }

        /// <summary>
        /// Same layout as the Rx test-mode writer: selector, then pattern.
        /// </summary>
        private void write_adrv9001_TxSsiTestModeCfg_t_struct(HermesClient client , adrv9001_TxSsiTestModeCfg_t data)
        {

                client.Write((Int32)(data.testData));
                client.Write((UInt32)(data.fixedDataPatternToCheck));
        }

        /// <summary>
        /// Hop frequency as UInt64, the signed Rx offset as Int32, the gain index as a byte, then
        /// attenuation as UInt16.
        /// </summary>
        private void write_adrv9001_FhHopFrame_t_struct(HermesClient client , adrv9001_FhHopFrame_t data)
        {

                client.Write((UInt64)(data.hopFrequencyHz));
                client.Write((Int32)(data.rxOffsetFrequencyHz));
                client.Write((byte)(data.rxGainIndex));
                client.Write((UInt16)(data.txAttenuation_mdB));
        }

        /// <summary>
        /// Five selectors as Int32, then the sample count as UInt16.
        /// </summary>
        private void write_adrv9001_RamDriveCaptureConfig_t_struct(HermesClient client , adrv9001_RamDriveCaptureConfig_t data)
        {

                client.Write((Int32)(data.ramDriveCaptureMode));
                client.Write((Int32)(data.ramDriveType));
                client.Write((Int32)(data.ramCaptureType));
                client.Write((Int32)(data.ramCapturePoint));
                client.Write((Int32)(data.ramDriveCaptureStart));
                client.Write((UInt16)(data.sampleNumber));
        }

        /// <summary>
        /// The address as a byte, then the selector as Int32.
        /// </summary>
        private void write_adrv9001_ControlOutMuxCfg_t_struct(HermesClient client , adrv9001_ControlOutMuxCfg_t data)
        {

                client.Write((byte)(data.controlOutMuxAddress));
                client.Write((Int32)(data.controlOutMuxSel));
        }

        /// <summary>
        /// Two byte counts, then always 64 UInt64 band frequencies and 4 UInt64 masks, 70 values
        /// whatever numBands holds.
        /// </summary>
        private void write_adrv9001_FhCalibrationCfg_t_struct(HermesClient client , adrv9001_FhCalibrationCfg_t data)
        {

                client.Write((byte)(data.numBands));
                client.Write((byte)(data.numGains));
            for( uint xItrIx = 0; xItrIx <((uint)64);++xItrIx )
            {
                client.Write((UInt64)(data.bandFreqList[xItrIx]));
            }
            for( uint xItrIx = 0; xItrIx <((uint)4);++xItrIx )
            {
                client.Write((UInt64)(data.bandMaskList[xItrIx]));
            }
        }

        /// <summary>
        /// Fills an already-allocated object in the same order the matching writer uses. ref binds
        /// straight to each field, so these members must be fields, not properties.
        /// </summary>
        private void read_adrv9001_SpiSettings_t_struct(HermesClient client , adrv9001_SpiSettings_t data)
        {
            int _tmp = 0; 
            client.Read(ref data.msbFirst);
            client.Read(ref data.enSpiStreaming);
            client.Read(ref data.autoIncAddrUp);
            client.Read(ref data.fourWireMode);
            // Enum members are read through the int _tmp because ref needs an exact type match.
            // The cast does not range-check, so an unknown number is stored as an undefined enum
            // value instead of throwing.
            client.Read(ref _tmp);
            data.cmosPadDrvStrength  = (adrv9001_CmosPadDrvStr_e) (_tmp);
            data.cmosPadDrvStrength = (adrv9001_CmosPadDrvStr_e)_tmp;
        }

        /// <summary>
        /// Reads the ten bytes in the writer's order.
        /// </summary>
        private void read_adrv9001_RxNbDecTop_t_struct(HermesClient client , adrv9001_RxNbDecTop_t data)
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
        /// Reads 132 values into the buffer. The one _tmp is reused for each selector and
        /// overwritten by each Read before its cast. The coefficients array must already exist with
        /// at least 128 entries.
        /// </summary>
        private void read_adrv9001_PfirWbNbBuffer_t_struct(HermesClient client , adrv9001_PfirWbNbBuffer_t data)
        {
            int _tmp = 0; 
                client.Read(ref data.numCoeff);
                client.Read(ref _tmp);
                data.symmetricSel  = (adrv9001_PfirSymmetric_e) (_tmp);
                data.symmetricSel = (adrv9001_PfirSymmetric_e)_tmp;
                client.Read(ref _tmp);
                data.tapsSel  = (adrv9001_PfirNumTaps_e) (_tmp);
                data.tapsSel = (adrv9001_PfirNumTaps_e)_tmp;
                client.Read(ref _tmp);
                data.gainSel  = (adrv9001_PfirGain_e) (_tmp);
                data.gainSel = (adrv9001_PfirGain_e)_tmp;
            for( uint xItrIx = 0; xItrIx <((uint)128);++xItrIx )
            {
                client.Read(ref data.coefficients[xItrIx]);
            }
        }

        /// <summary>
        /// Pulse-buffer layout: taps is read directly as the third value, not through _tmp, because
        /// it is a plain field.
        /// </summary>
        private void read_adrv9001_PfirPulseBuffer_t_struct(HermesClient client , adrv9001_PfirPulseBuffer_t data)
        {
            int _tmp = 0; 
                client.Read(ref data.numCoeff);
                client.Read(ref _tmp);
                data.symmetricSel  = (adrv9001_PfirSymmetric_e) (_tmp);
                data.symmetricSel = (adrv9001_PfirSymmetric_e)_tmp;
                client.Read(ref data.taps);
                client.Read(ref _tmp);
                data.gainSel  = (adrv9001_PfirGain_e) (_tmp);
                data.gainSel = (adrv9001_PfirGain_e)_tmp;
            for( uint xItrIx = 0; xItrIx <((uint)128);++xItrIx )
            {
                client.Read(ref data.coefficients[xItrIx]);
            }
        }

        /// <summary>
        /// Two selectors through _tmp, then the enable byte, matching the writer.
        /// </summary>
        private void read_adrv9001_RxWbNbCompPFir_t_struct(HermesClient client , adrv9001_RxWbNbCompPFir_t data)
        {
            int _tmp = 0; 
                client.Read(ref _tmp);
                data.bankSel  = (adrv9001_PfirBank_e) (_tmp);
                data.bankSel = (adrv9001_PfirBank_e)_tmp;
                client.Read(ref _tmp);
                data.rxWbNbCompPFirInMuxSel  = (adrv9001_RxPfirInMuxSel_e) (_tmp);
                data.rxWbNbCompPFirInMuxSel = (adrv9001_RxPfirInMuxSel_e)_tmp;
                client.Read(ref data.rxWbNbCompPFirEn);
        }

        private void read_adrv9001_RxResampConfig_t_struct(HermesClient client , adrv9001_RxResampConfig_t data)
        {

                client.Read(ref data.rxResampEn);
                client.Read(ref data.resampPhaseI);
                client.Read(ref data.resampPhaseQ);
        }

        /// <summary>
        /// numCoeff, then always 21 coefficients into the existing array.
        /// </summary>
        private void read_adrv9001_PfirMag21Buffer_t_struct(HermesClient client , adrv9001_PfirMag21Buffer_t data)
        {
                client.Read(ref data.numCoeff);
            for( uint xItrIx = 0; xItrIx <((uint)21);++xItrIx )
            {
                client.Read(ref data.coefficients[xItrIx]);
            }
        }

        /// <summary>
        /// numCoeff, then always 13 coefficients.
        /// </summary>
        private void read_adrv9001_PfirMag13Buffer_t_struct(HermesClient client , adrv9001_PfirMag13Buffer_t data)
        {
                client.Read(ref data.numCoeff);
            for( uint xItrIx = 0; xItrIx <((uint)13);++xItrIx )
            {
                client.Read(ref data.coefficients[xItrIx]);
            }
        }

        /// <summary>
        /// Consumes the same 1684 values in the same bank order as the writer. Every nested buffer
        /// and array element must be allocated beforehand, since the helper only fills them.
        /// </summary>
        private void read_adrv9001_PfirBuffer_t_struct(HermesClient client , adrv9001_PfirBuffer_t data)
        {

                read_adrv9001_PfirWbNbBuffer_t_struct(client, data.pfirRxWbNbChFilterCoeff_A);

                read_adrv9001_PfirWbNbBuffer_t_struct(client, data.pfirRxWbNbChFilterCoeff_B);

                read_adrv9001_PfirWbNbBuffer_t_struct(client, data.pfirRxWbNbChFilterCoeff_C);

                read_adrv9001_PfirWbNbBuffer_t_struct(client, data.pfirRxWbNbChFilterCoeff_D);

                read_adrv9001_PfirWbNbBuffer_t_struct(client, data.pfirTxWbNbPulShpCoeff_A);

                read_adrv9001_PfirWbNbBuffer_t_struct(client, data.pfirTxWbNbPulShpCoeff_B);

                read_adrv9001_PfirWbNbBuffer_t_struct(client, data.pfirTxWbNbPulShpCoeff_C);

                read_adrv9001_PfirWbNbBuffer_t_struct(client, data.pfirTxWbNbPulShpCoeff_D);
            for( uint xItrIx = 0; xItrIx <((uint)2);++xItrIx )
            {

                read_adrv9001_PfirPulseBuffer_t_struct(client, data.pfirRxNbPulShp[xItrIx]);
            }
            for( uint xItrIx = 0; xItrIx <((uint)2);++xItrIx )
            {

                read_adrv9001_PfirMag21Buffer_t_struct(client, data.pfirRxMagLowTiaLowSRHp[xItrIx]);
            }
            for( uint xItrIx = 0; xItrIx <((uint)2);++xItrIx )
            {

                read_adrv9001_PfirMag21Buffer_t_struct(client, data.pfirRxMagLowTiaHighSRHp[xItrIx]);
            }
            for( uint xItrIx = 0; xItrIx <((uint)2);++xItrIx )
            {

                read_adrv9001_PfirMag21Buffer_t_struct(client, data.pfirRxMagHighTiaHighSRHp[xItrIx]);
            }
            for( uint xItrIx = 0; xItrIx <((uint)2);++xItrIx )
            {

                read_adrv9001_PfirMag21Buffer_t_struct(client, data.pfirRxMagLowTiaLowSRLp[xItrIx]);
            }
            for( uint xItrIx = 0; xItrIx <((uint)2);++xItrIx )
            {

                read_adrv9001_PfirMag21Buffer_t_struct(client, data.pfirRxMagLowTiaHighSRLp[xItrIx]);
            }
            for( uint xItrIx = 0; xItrIx <((uint)2);++xItrIx )
            {

                read_adrv9001_PfirMag21Buffer_t_struct(client, data.pfirRxMagHighTiaHighSRLp[xItrIx]);
            }

                read_adrv9001_PfirMag21Buffer_t_struct(client, data.pfirTxMagComp1);

                read_adrv9001_PfirMag21Buffer_t_struct(client, data.pfirTxMagComp2);
            for( uint xItrIx = 0; xItrIx <((uint)2);++xItrIx )
            {

                read_adrv9001_PfirMag13Buffer_t_struct(client, data.pfirTxMagCompNb[xItrIx]);
            }
            for( uint xItrIx = 0; xItrIx <((uint)2);++xItrIx )
            {

                read_adrv9001_PfirMag13Buffer_t_struct(client, data.pfirRxMagCompNb[xItrIx]);
            }
        }

        /// <summary>
        /// Six bytes in the writer's order.
        /// </summary>
        private void read_adrv9001_RxWbDecTop_t_struct(HermesClient client , adrv9001_RxWbDecTop_t data)
        {

                client.Read(ref data.decBy2Blk25En);
                client.Read(ref data.decBy2Blk27En);
                client.Read(ref data.decBy2Blk29En);
                client.Read(ref data.decBy2Blk31En);
                client.Read(ref data.decBy2Blk33En);
                client.Read(ref data.wbLpfBlk33p1En);
        }

        /// <summary>
        /// Five bytes in the writer's order.
        /// </summary>
        private void read_adrv9001_RxDecTop_t_struct(HermesClient client , adrv9001_RxDecTop_t data)
        {

                client.Read(ref data.decBy3Blk15En);
                client.Read(ref data.decBy2Hb3Blk17p1En);
                client.Read(ref data.decBy2Hb4Blk17p2En);
                client.Read(ref data.decBy2Hb5Blk19p1En);
                client.Read(ref data.decBy2Hb6Blk19p2En);
        }

        private void read_adrv9001_RxSincHbTop_t_struct(HermesClient client , adrv9001_RxSincHbTop_t data)
        {
            int _tmp = 0; 
                client.Read(ref _tmp);
                data.sincGainMux  = (adrv9001_RxSincGainMuxOutput_e) (_tmp);
                data.sincGainMux = (adrv9001_RxSincGainMuxOutput_e)_tmp;
                client.Read(ref _tmp);
                data.sincMux  = (adrv9001_RxSincMux5Output_e) (_tmp);
                data.sincMux = (adrv9001_RxSincMux5Output_e)_tmp;
                client.Read(ref _tmp);
                data.hbMux  = (adrv9001_RxHBMuxOutput_e) (_tmp);
                data.hbMux = (adrv9001_RxHBMuxOutput_e)_tmp;
                client.Read(ref data.isGainCompEnabled);
            for( uint xItrIx = 0; xItrIx <((uint)6);++xItrIx )
            {
                client.Read(ref data.gainComp9GainI[xItrIx]);
            }
            for( uint xItrIx = 0; xItrIx <((uint)6);++xItrIx )
            {
                client.Read(ref data.gainComp9GainQ[xItrIx]);
            }
        }

        /// <summary>
        /// Enable, then mode and test-data selection.
        /// </summary>
        private void read_adrv9001_RxDpInFifoConfig_t_struct(HermesClient client , adrv9001_RxDpInFifoConfig_t data)
        {
            int _tmp = 0; 
                client.Read(ref data.dpInFifoEn);
                client.Read(ref _tmp);
                data.dpInFifoMode  = (adrv9001_RxDpInFifoMode_e) (_tmp);
                data.dpInFifoMode = (adrv9001_RxDpInFifoMode_e)_tmp;
                client.Read(ref _tmp);
                data.dpInFifoTestDataSel  = (adrv9001_RxDpInFifoInputSel_e) (_tmp);
                data.dpInFifoTestDataSel = (adrv9001_RxDpInFifoInputSel_e)_tmp;
        }

        /// <summary>
        /// freq, sampleFreq, phase and realOut in the writer's order.
        /// </summary>
        private void read_adrv9001_NcoDpConfig_t_struct(HermesClient client , adrv9001_NcoDpConfig_t data)
        {

                client.Read(ref data.freq);
                client.Read(ref data.sampleFreq);
                client.Read(ref data.phase);
                client.Read(ref data.realOut);
        }

        /// <summary>
        /// The enable, then the nested NCO block into data.rxNbNcoConfig.
        /// </summary>
        private void read_adrv9001_RxNbNcoConfig_t_struct(HermesClient client , adrv9001_RxNbNcoConfig_t data)
        {

                client.Read(ref data.rxNbNcoEn);

                read_adrv9001_NcoDpConfig_t_struct(client, data.rxNbNcoConfig);
        }

        /// <summary>
        /// Thirty-two values; every selector goes through _tmp and a cast, while frequencies,
        /// dividers and the bool are read straight into their fields.
        /// </summary>
        private void read_adrv9001_ClockSettings_t_struct(HermesClient client , adrv9001_ClockSettings_t data)
        {
            int _tmp = 0; 
                client.Read(ref data.deviceClock_kHz);
                client.Read(ref data.clkPllVcoFreq_daHz);
                client.Read(ref _tmp);
                data.clkPllHsDiv  = (adrv9001_HsDiv_e) (_tmp);
                data.clkPllHsDiv = (adrv9001_HsDiv_e)_tmp;
                client.Read(ref _tmp);
                data.clkPllMode  = (adrv9001_ClkPllMode_e) (_tmp);
                data.clkPllMode = (adrv9001_ClkPllMode_e)_tmp;
                client.Read(ref _tmp);
                data.clk1105Div  = (adrv9001_InternalClock_Divisor_e) (_tmp);
                data.clk1105Div = (adrv9001_InternalClock_Divisor_e)_tmp;
                client.Read(ref _tmp);
                data.armClkDiv  = (adrv9001_InternalClock_Divisor_e) (_tmp);
                data.armClkDiv = (adrv9001_InternalClock_Divisor_e)_tmp;
                client.Read(ref data.armPowerSavingClkDiv);
                client.Read(ref data.refClockOutEnable);
                client.Read(ref _tmp);
                data.auxPllPower  = (adrv9001_ComponentPowerLevel_e) (_tmp);
                data.auxPllPower = (adrv9001_ComponentPowerLevel_e)_tmp;
                client.Read(ref _tmp);
                data.clkPllPower  = (adrv9001_ComponentPowerLevel_e) (_tmp);
                data.clkPllPower = (adrv9001_ComponentPowerLevel_e)_tmp;
                client.Read(ref data.padRefClkDrv);
                client.Read(ref data.extLo1OutFreq_kHz);
                client.Read(ref data.extLo2OutFreq_kHz);
                client.Read(ref _tmp);
                data.rfPll1LoMode  = (adrv9001_PllLoMode_e) (_tmp);
                data.rfPll1LoMode = (adrv9001_PllLoMode_e)_tmp;
                client.Read(ref _tmp);
                data.rfPll2LoMode  = (adrv9001_PllLoMode_e) (_tmp);
                data.rfPll2LoMode = (adrv9001_PllLoMode_e)_tmp;
                client.Read(ref _tmp);
                data.ext1LoType  = (adrv9001_ExtLoType_e) (_tmp);
                data.ext1LoType = (adrv9001_ExtLoType_e)_tmp;
                client.Read(ref _tmp);
                data.ext2LoType  = (adrv9001_ExtLoType_e) (_tmp);
                data.ext2LoType = (adrv9001_ExtLoType_e)_tmp;
                client.Read(ref _tmp);
                data.rx1RfInputSel  = (adrv9001_RxRfInputSel_e) (_tmp);
                data.rx1RfInputSel = (adrv9001_RxRfInputSel_e)_tmp;
                client.Read(ref _tmp);
                data.rx2RfInputSel  = (adrv9001_RxRfInputSel_e) (_tmp);
                data.rx2RfInputSel = (adrv9001_RxRfInputSel_e)_tmp;
                client.Read(ref data.extLo1Divider);
                client.Read(ref data.extLo2Divider);
                client.Read(ref _tmp);
                data.rfPllPhaseSyncMode  = (adrv9001_RfPllMcs_e) (_tmp);
                data.rfPllPhaseSyncMode = (adrv9001_RfPllMcs_e)_tmp;
                client.Read(ref _tmp);
                data.rx1LoSelect  = (adrv9001_LoSel_e) (_tmp);
                data.rx1LoSelect = (adrv9001_LoSel_e)_tmp;
                client.Read(ref _tmp);
                data.rx2LoSelect  = (adrv9001_LoSel_e) (_tmp);
                data.rx2LoSelect = (adrv9001_LoSel_e)_tmp;
                client.Read(ref _tmp);
                data.tx1LoSelect  = (adrv9001_LoSel_e) (_tmp);
                data.tx1LoSelect = (adrv9001_LoSel_e)_tmp;
                client.Read(ref _tmp);
                data.tx2LoSelect  = (adrv9001_LoSel_e) (_tmp);
                data.tx2LoSelect = (adrv9001_LoSel_e)_tmp;
                client.Read(ref _tmp);
                data.rx1LoDivMode  = (adrv9001_LoDividerMode_e) (_tmp);
                data.rx1LoDivMode = (adrv9001_LoDividerMode_e)_tmp;
                client.Read(ref _tmp);
                data.rx2LoDivMode  = (adrv9001_LoDividerMode_e) (_tmp);
                data.rx2LoDivMode = (adrv9001_LoDividerMode_e)_tmp;
                client.Read(ref _tmp);
                data.tx1LoDivMode  = (adrv9001_LoDividerMode_e) (_tmp);
                data.tx1LoDivMode = (adrv9001_LoDividerMode_e)_tmp;
                client.Read(ref _tmp);
                data.tx2LoDivMode  = (adrv9001_LoDividerMode_e) (_tmp);
                data.tx2LoDivMode = (adrv9001_LoDividerMode_e)_tmp;
                client.Read(ref _tmp);
                data.loGen1Select  = (adrv9001_LoGenPower_e) (_tmp);
                data.loGen1Select = (adrv9001_LoGenPower_e)_tmp;
                client.Read(ref _tmp);
                data.loGen2Select  = (adrv9001_LoGenPower_e) (_tmp);
                data.loGen2Select = (adrv9001_LoGenPower_e)_tmp;
        }

        /// <summary>
        /// Nested blocks first, then four selectors read through _tmp, the same trailing-scalar
        /// order as the writer.
        /// </summary>
        private void read_adrv9001_RxNbDemConfig_t_struct(HermesClient client , adrv9001_RxNbDemConfig_t data)
        {
            int _tmp = 0; 
                read_adrv9001_RxDpInFifoConfig_t_struct(client, data.dpInFifo);

                read_adrv9001_RxNbNcoConfig_t_struct(client, data.rxNbNco);

                read_adrv9001_RxWbNbCompPFir_t_struct(client, data.rxWbNbCompPFir);

                read_adrv9001_RxResampConfig_t_struct(client, data.resamp);

                client.Read(ref _tmp);
                data.gsOutMuxSel  = (adrv9001_RxGsOutMuxSel_e) (_tmp);
                data.gsOutMuxSel = (adrv9001_RxGsOutMuxSel_e)_tmp;
                client.Read(ref _tmp);
                data.rxOutSel  = (adrv9001_RxOutSel_e) (_tmp);
                data.rxOutSel = (adrv9001_RxOutSel_e)_tmp;
                client.Read(ref _tmp);
                data.rxRoundMode  = (adrv9001_RxRoundMode_e) (_tmp);
                data.rxRoundMode = (adrv9001_RxRoundMode_e)_tmp;
                client.Read(ref _tmp);
                data.dpArmSel  = (adrv9001_RxDpArmSel_e) (_tmp);
                data.dpArmSel = (adrv9001_RxDpArmSel_e)_tmp;
        }

        /// <summary>
        /// Same five-block order as the writer.
        /// </summary>
        private void read_adrv9001_RxDpProfile_t_struct(HermesClient client , adrv9001_RxDpProfile_t data)
        {

                read_adrv9001_RxNbDecTop_t_struct(client, data.rxNbDecTop);

                read_adrv9001_RxWbDecTop_t_struct(client, data.rxWbDecTop);

                read_adrv9001_RxDecTop_t_struct(client, data.rxDecTop);

                read_adrv9001_RxSincHbTop_t_struct(client, data.rxSincHBTop);

                read_adrv9001_RxNbDemConfig_t_struct(client, data.rxNbDem);
        }

        /// <summary>
        /// Four selectors through _tmp, then the flags and divider straight into their fields.
        /// </summary>
        private void read_adrv9001_SsiConfig_t_struct(HermesClient client , adrv9001_SsiConfig_t data)
        {
            int _tmp = 0; 
                client.Read(ref _tmp);
                data.ssiType  = (adrv9001_SsiType_e) (_tmp);
                data.ssiType = (adrv9001_SsiType_e)_tmp;
                client.Read(ref _tmp);
                data.ssiDataFormatSel  = (adrv9001_SsiDataFormat_e) (_tmp);
                data.ssiDataFormatSel = (adrv9001_SsiDataFormat_e)_tmp;
                client.Read(ref _tmp);
                data.numLaneSel  = (adrv9001_SsiNumLane_e) (_tmp);
                data.numLaneSel = (adrv9001_SsiNumLane_e)_tmp;
                client.Read(ref _tmp);
                data.strobeType  = (adrv9001_SsiStrobeType_e) (_tmp);
                data.strobeType = (adrv9001_SsiStrobeType_e)_tmp;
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
        /// Eighteen scalars, then the data-path profile and the SSI config. channelType is read
        /// directly, matching its UInt32 write.
        /// </summary>
        private void read_adrv9001_RxProfile_t_struct(HermesClient client , adrv9001_RxProfile_t data)
        {
            int _tmp = 0; 
                client.Read(ref data.primarySigBandwidth_Hz);
                client.Read(ref data.rxOutputRate_Hz);
                client.Read(ref data.rxInterfaceSampleRate_Hz);
                client.Read(ref data.rxOffsetLo_kHz);
                client.Read(ref data.rxSignalOnLo);
                client.Read(ref _tmp);
                data.outputSignaling  = (adrv9001_RxSignalType_e) (_tmp);
                data.outputSignaling = (adrv9001_RxSignalType_e)_tmp;
                client.Read(ref data.filterOrder);
                client.Read(ref data.filterOrderLp);
                client.Read(ref data.hpAdcCorner);
                client.Read(ref data.lpAdcCorner);
                client.Read(ref data.adcClk_kHz);
                client.Read(ref data.rxCorner3dB_kHz);
                client.Read(ref data.rxCorner3dBLp_kHz);
                client.Read(ref _tmp);
                data.tiaPower  = (adrv9001_ComponentPowerLevel_e) (_tmp);
                data.tiaPower = (adrv9001_ComponentPowerLevel_e)_tmp;
                client.Read(ref _tmp);
                data.tiaPowerLp  = (adrv9001_ComponentPowerLevel_e) (_tmp);
                data.tiaPowerLp = (adrv9001_ComponentPowerLevel_e)_tmp;
                client.Read(ref data.channelType);
                client.Read(ref _tmp);
                data.adcType  = (adrv9001_AdcType_e) (_tmp);
                data.adcType = (adrv9001_AdcType_e)_tmp;
                client.Read(ref _tmp);
                data.lpAdcCalMode  = (adrv9001_Adc_LowPower_CalMode_e) (_tmp);
                data.lpAdcCalMode = (adrv9001_Adc_LowPower_CalMode_e)_tmp;

                read_adrv9001_RxDpProfile_t_struct(client, data.rxDpProfile);

                read_adrv9001_SsiConfig_t_struct(client, data.rxSsiConfig);
        }

        /// <summary>
        /// Fills data.profile only.
        /// </summary>
        private void read_adrv9001_RxChannelCfg_t_struct(HermesClient client , adrv9001_RxChannelCfg_t data)
        {

                read_adrv9001_RxProfile_t_struct(client, data.profile);
        }

        /// <summary>
        /// Reads the mask and then always eight channel configs, so rxChannelCfg must have eight
        /// allocated entries.
        /// </summary>
        private void read_adrv9001_RxSettings_t_struct(HermesClient client , adrv9001_RxSettings_t data)
        {

                client.Read(ref data.rxInitChannelMask);
            for( uint xItrIx = 0; xItrIx <((uint)8);++xItrIx )
            {

                read_adrv9001_RxChannelCfg_t_struct(client, data.rxChannelCfg[xItrIx]);
            }
        }

        /// <summary>
        /// Four symbols and the divide factor direct, then three selectors through _tmp.
        /// </summary>
        private void read_adrv9001_TxPreProc_t_struct(HermesClient client , adrv9001_TxPreProc_t data)
        {
            int _tmp = 0; 
                client.Read(ref data.txPreProcSymbol0);
                client.Read(ref data.txPreProcSymbol1);
                client.Read(ref data.txPreProcSymbol2);
                client.Read(ref data.txPreProcSymbol3);
                client.Read(ref data.txPreProcSymMapDivFactor);
                client.Read(ref _tmp);
                data.txPreProcMode  = (adrv9001_TxDpPreProcMode_e) (_tmp);
                data.txPreProcMode = (adrv9001_TxDpPreProcMode_e)_tmp;
                client.Read(ref _tmp);
                data.txPreProcWbNbPfirIBankSel  = (adrv9001_PfirBank_e) (_tmp);
                data.txPreProcWbNbPfirIBankSel = (adrv9001_PfirBank_e)_tmp;
                client.Read(ref _tmp);
                data.txPreProcWbNbPfirQBankSel  = (adrv9001_PfirBank_e) (_tmp);
                data.txPreProcWbNbPfirQBankSel = (adrv9001_PfirBank_e)_tmp;
        }

        /// <summary>
        /// Nine bytes in the writer's order.
        /// </summary>
        private void read_adrv9001_TxNbIntTop_t_struct(HermesClient client , adrv9001_TxNbIntTop_t data)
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
        /// Six bytes in the writer's order.
        /// </summary>
        private void read_adrv9001_TxWbIntTop_t_struct(HermesClient client , adrv9001_TxWbIntTop_t data)
        {

                client.Read(ref data.txInterpBy2Blk30En);
                client.Read(ref data.txInterpBy2Blk28En);
                client.Read(ref data.txInterpBy2Blk26En);
                client.Read(ref data.txInterpBy2Blk24En);
                client.Read(ref data.txInterpBy2Blk22En);
                client.Read(ref data.txWbLpfBlk22p1En);
        }

        /// <summary>
        /// Six bytes in the writer's order.
        /// </summary>
        private void read_adrv9001_TxIntTop_t_struct(HermesClient client , adrv9001_TxIntTop_t data)
        {

                client.Read(ref data.interpBy3Blk44p1En);
                client.Read(ref data.sinc3Blk44En);
                client.Read(ref data.sinc2Blk42En);
                client.Read(ref data.interpBy3Blk40En);
                client.Read(ref data.interpBy2Blk38En);
                client.Read(ref data.interpBy2Blk36En);
        }

        /// <summary>
        /// Three UInt32 values, then three bytes.
        /// </summary>
        private void read_adrv9001_TxIntTopFreqDevMap_t_struct(HermesClient client , adrv9001_TxIntTopFreqDevMap_t data)
        {

                client.Read(ref data.rrc2Frac);
                client.Read(ref data.mpll);
                client.Read(ref data.nchLsw);
                client.Read(ref data.nchMsb);
                client.Read(ref data.freqDevMapEn);
                client.Read(ref data.txRoundEn);
        }

        /// <summary>
        /// Mode through _tmp, four parameters, then the nested NCO.
        /// </summary>
        private void read_adrv9001_TxIqdmDuc_t_struct(HermesClient client , adrv9001_TxIqdmDuc_t data)
        {
            int _tmp = 0; 
                client.Read(ref _tmp);
                data.iqdmDucMode  = (adrv9001_TxDpIqDmDucMode_e) (_tmp);
                data.iqdmDucMode = (adrv9001_TxDpIqDmDucMode_e)_tmp;
                client.Read(ref data.iqdmDev);
                client.Read(ref data.iqdmDevOffset);
                client.Read(ref data.iqdmScalar);
                client.Read(ref data.iqdmThreshold);

                read_adrv9001_NcoDpConfig_t_struct(client, data.iqdmNco);
        }

        /// <summary>
        /// Wideband before narrowband, as in the writer.
        /// </summary>
        private void read_adrv9001_TxDpProfile_t_struct(HermesClient client , adrv9001_TxDpProfile_t data)
        {

                read_adrv9001_TxPreProc_t_struct(client, data.txPreProc);

                read_adrv9001_TxWbIntTop_t_struct(client, data.txWbIntTop);

                read_adrv9001_TxNbIntTop_t_struct(client, data.txNbIntTop);

                read_adrv9001_TxIntTop_t_struct(client, data.txIntTop);

                read_adrv9001_TxIntTopFreqDevMap_t_struct(client, data.txIntTopFreqDevMap);

                read_adrv9001_TxIqdmDuc_t_struct(client, data.txIqdmDuc);
        }

        /// <summary>
        /// Sixteen scalars, two of them through _tmp, then the data-path profile and the SSI
        /// config.
        /// </summary>
        private void read_adrv9001_TxProfile_t_struct(HermesClient client , adrv9001_TxProfile_t data)
        {
            int _tmp = 0; 
                client.Read(ref data.primarySigBandwidth_Hz);
                client.Read(ref data.txInputRate_Hz);
                client.Read(ref data.txInterfaceSampleRate_Hz);
                client.Read(ref data.txOffsetLo_kHz);
                client.Read(ref data.validDataDelay);
                client.Read(ref data.txBbf3dBCorner_kHz);
                client.Read(ref _tmp);
                data.outputSignaling  = (adrv9001_TxSignalType_e) (_tmp);
                data.outputSignaling = (adrv9001_TxSignalType_e)_tmp;
                client.Read(ref data.txPdBiasCurrent);
                client.Read(ref data.txPdGainEnable);
                client.Read(ref data.txPrePdRealPole_kHz);
                client.Read(ref data.txPostPdRealPole_kHz);
                client.Read(ref _tmp);
                data.txBbfPower  = (adrv9001_ComponentPowerLevel_e) (_tmp);
                data.txBbfPower = (adrv9001_ComponentPowerLevel_e)_tmp;
                client.Read(ref data.txExtLoopBackType);
                client.Read(ref data.txExtLoopBackForInitCal);
                client.Read(ref data.txPeakLoopBackPower);
                client.Read(ref data.frequencyDeviation_Hz);

                read_adrv9001_TxDpProfile_t_struct(client, data.txDpProfile);

                read_adrv9001_SsiConfig_t_struct(client, data.txSsiConfig);
        }

        /// <summary>
        /// The mask, then always both Tx profiles.
        /// </summary>
        private void read_adrv9001_TxSettings_t_struct(HermesClient client , adrv9001_TxSettings_t data)
        {

                client.Read(ref data.txInitChannelMask);
            for( uint xItrIx = 0; xItrIx <((uint)2);++xItrIx )
            {

                read_adrv9001_TxProfile_t_struct(client, data.txProfile[xItrIx]);
            }
        }

        /// <summary>
        /// Five moduli, then two more, into existing arrays.
        /// </summary>
        private void read_adrv9001_pllModulus_t_struct(HermesClient client , adrv9001_pllModulus_t data)
        {
            for( uint xItrIx = 0; xItrIx <((uint)5);++xItrIx )
            {
                client.Read(ref data.modulus[xItrIx]);
            }
            for( uint xItrIx = 0; xItrIx <((uint)2);++xItrIx )
            {
                client.Read(ref data.dmModulus[xItrIx]);
            }
        }

        /// <summary>
        /// Six scalars with two selectors through _tmp, then the modulus block.
        /// </summary>
        private void read_adrv9001_DeviceSysConfig_t_struct(HermesClient client , adrv9001_DeviceSysConfig_t data)
        {
            int _tmp = 0; 
                client.Read(ref _tmp);
                data.duplexMode  = (adrv9001_DuplexMode_e) (_tmp);
                data.duplexMode = (adrv9001_DuplexMode_e)_tmp;
                client.Read(ref data.fhModeOn);
                client.Read(ref data.numDynamicProfile);
                client.Read(ref data.extMcsOn);
                client.Read(ref _tmp);
                data.adcTypeMonitor  = (adrv9001_AdcType_e) (_tmp);
                data.adcTypeMonitor = (adrv9001_AdcType_e)_tmp;
                client.Read(ref data.pllLockTime_us);

                read_adrv9001_pllModulus_t_struct(client, data.pllModulus);
        }

        /// <summary>
        /// Same top-level order as write_adrv9001_Init_t_struct: clocks, Rx, Tx, system config,
        /// filters.
        /// </summary>
        private void read_adrv9001_Init_t_struct(HermesClient client , adrv9001_Init_t data)
        {

                read_adrv9001_ClockSettings_t_struct(client, data.clocks);

                read_adrv9001_RxSettings_t_struct(client, data.rx);

                read_adrv9001_TxSettings_t_struct(client, data.tx);

                read_adrv9001_DeviceSysConfig_t_struct(client, data.sysConfig);

                read_adrv9001_PfirBuffer_t_struct(client, data.pfirBuffer);
        }

        /// <summary>
        /// Three version parts in order major, minor, patch.
        /// </summary>
        private void read_common_ApiVersion_t_struct(HermesClient client , common_ApiVersion_t data)
        {

                client.Read(ref data.major);
                client.Read(ref data.minor);
                client.Read(ref data.patch);
        }

        /// <summary>
        /// Major, then minor.
        /// </summary>
        private void read_adrv9001_SiliconVersion_t_struct(HermesClient client , adrv9001_SiliconVersion_t data)
        {

                client.Read(ref data.major);
                client.Read(ref data.minor);
        }

        /// <summary>
        /// Two power-down modes through _tmp.
        /// </summary>
        private void read_adrv9001_ChannelPowerSavingCfg_t_struct(HermesClient client , adrv9001_ChannelPowerSavingCfg_t data)
        {
            int _tmp = 0; 
                client.Read(ref _tmp);
                data.channelDisabledPowerDownMode  = (adrv9001_ChannelPowerDownMode_e) (_tmp);
                data.channelDisabledPowerDownMode = (adrv9001_ChannelPowerDownMode_e)_tmp;
                client.Read(ref _tmp);
                data.gpioPinPowerDownMode  = (adrv9001_ChannelPowerDownMode_e) (_tmp);
                data.gpioPinPowerDownMode = (adrv9001_ChannelPowerDownMode_e)_tmp;
        }

        /// <summary>
        /// Mode through _tmp, three durations and a byte, detection mode through _tmp, then two
        /// bools.
        /// </summary>
        private void read_adrv9001_SystemPowerSavingAndMonitorModeCfg_t_struct(HermesClient client , adrv9001_SystemPowerSavingAndMonitorModeCfg_t data)
        {
            int _tmp = 0; 
                client.Read(ref _tmp);
                data.powerDownMode  = (adrv9001_SystemPowerDownMode_e) (_tmp);
                data.powerDownMode = (adrv9001_SystemPowerDownMode_e)_tmp;
                client.Read(ref data.initialBatterySaverDelay_us);
                client.Read(ref data.detectionTime_us);
                client.Read(ref data.sleepTime_us);
                client.Read(ref data.detectionFirst);
                client.Read(ref _tmp);
                data.detectionMode  = (adrv9001_MonitorDetectionMode_e) (_tmp);
                data.detectionMode = (adrv9001_MonitorDetectionMode_e)_tmp;
                client.Read(ref data.detectionDataBufferEnable);
                client.Read(ref data.externalPllEnable);
        }

        /// <summary>
        /// Mask, then always 14 UInt64 entries into the existing array.
        /// </summary>
        private void read_adrv9001_MonitorModeVectorCfg_t_struct(HermesClient client , adrv9001_MonitorModeVectorCfg_t data)
        {

                client.Read(ref data.vectorMask);
            for( uint xItrIx = 0; xItrIx <((uint)14);++xItrIx )
            {
                client.Read(ref data.vector[xItrIx]);
            }
        }

        /// <summary>
        /// Reads the four RSSI settings in the writer's order.
        /// </summary>
        private void read_adrv9001_arm_MonitorModeRssiCfg_t_struct(HermesClient client , adrv9001_arm_MonitorModeRssiCfg_t data)
        {

                client.Read(ref data.numberOfMeasurementsToAverage);
                client.Read(ref data.measurementsStartPeriod_ms);
                client.Read(ref data.detectionThreshold_mdBFS);
                client.Read(ref data.measurementDuration_samples);
        }

        /// <summary>
        /// Four version numbers, then the build type through _tmp.
        /// </summary>
        private void read_adrv9001_ArmVersion_t_struct(HermesClient client , adrv9001_ArmVersion_t data)
        {
            int _tmp = 0; 
                client.Read(ref data.majorVer);
                client.Read(ref data.minorVer);
                client.Read(ref data.maintVer);
                client.Read(ref data.rcVer);
                client.Read(ref _tmp);
                data.armBuildType  = (adrv9001_ArmBuildType_e) (_tmp);
                data.armBuildType = (adrv9001_ArmBuildType_e)_tmp;
        }

        /// <summary>
        /// Build checksum first, then run checksum.
        /// </summary>
        private void read_adrv9001_Checksum_t_struct(HermesClient client , adrv9001_Checksum_t data)
        {

                client.Read(ref data.buildChecksum);
                client.Read(ref data.runChecksum);
        }

        /// <summary>
        /// Eight checksum pairs (firmware, five stream entries, device profile, ADC profile), then
        /// the firmware error and its code. streamsCheckSum needs five allocated entries.
        /// </summary>
        private void read_adrv9001_ChecksumTable_t_struct(HermesClient client , adrv9001_ChecksumTable_t data)
        {

                read_adrv9001_Checksum_t_struct(client, data.fwCheckSums);
            for( uint xItrIx = 0; xItrIx <((uint)5);++xItrIx )
            {

                read_adrv9001_Checksum_t_struct(client, data.streamsCheckSum[xItrIx]);
            }

                read_adrv9001_Checksum_t_struct(client, data.deviceProfileCheckSum);

                read_adrv9001_Checksum_t_struct(client, data.adcProfilefwCheckSum);
                client.Read(ref data.fwError);
                client.Read(ref data.fwErrorCode);
        }

        /// <summary>
        /// Twenty-five values straight into fields, then two feedback selectors through _tmp,
        /// matching the writer's 27 values.
        /// </summary>
        private void read_adrv9001_PeakDetector_t_struct(HermesClient client , adrv9001_PeakDetector_t data)
        {
            int _tmp = 0; 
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
                client.Read(ref _tmp);
                data.feedback_low_threshold_counter_exceeded  = (adrv9001_GpioPinCrumbSel_e) (_tmp);
                data.feedback_low_threshold_counter_exceeded = (adrv9001_GpioPinCrumbSel_e)_tmp;
                client.Read(ref _tmp);
                data.feedback_high_threshold_counter_exceeded  = (adrv9001_GpioPinCrumbSel_e) (_tmp);
                data.feedback_high_threshold_counter_exceeded = (adrv9001_GpioPinCrumbSel_e)_tmp;
        }

        /// <summary>
        /// Thirteen direct values, then two feedback selectors through _tmp.
        /// </summary>
        private void read_adrv9001_PowerDetector_t_struct(HermesClient client , adrv9001_PowerDetector_t data)
        {
            int _tmp = 0; 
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
                client.Read(ref _tmp);
                data.feedback_lowThreshold_gainChange  = (adrv9001_GpioPinCrumbSel_e) (_tmp);
                data.feedback_lowThreshold_gainChange = (adrv9001_GpioPinCrumbSel_e)_tmp;
                client.Read(ref _tmp);
                data.feedback_high_threshold_exceeded  = (adrv9001_GpioPinCrumbSel_e) (_tmp);
                data.feedback_high_threshold_exceeded = (adrv9001_GpioPinCrumbSel_e)_tmp;
        }

        /// <summary>
        /// Three bytes.
        /// </summary>
        private void read_adrv9001_ExtLna_t_struct(HermesClient client , adrv9001_ExtLna_t data)
        {

                client.Read(ref data.gpio);
                client.Read(ref data.powerDown);
                client.Read(ref data.settlingDelay);
        }

        /// <summary>
        /// Thirteen scalars with agcMode through _tmp, then the power, peak and LNA blocks.
        /// </summary>
        private void read_adrv9001_GainControlCfg_t_struct(HermesClient client , adrv9001_GainControlCfg_t data)
        {
            int _tmp = 0; 
                client.Read(ref data.peakWaitTime);
                client.Read(ref data.maxGainIndex);
                client.Read(ref data.minGainIndex);
                client.Read(ref data.gainUpdateCounter);
                client.Read(ref data.attackDelay_us);
                client.Read(ref data.slowLoopSettlingDelay);
                client.Read(ref data.lowThreshPreventGainInc);
                client.Read(ref data.changeGainIfThreshHigh);
                client.Read(ref _tmp);
                data.agcMode  = (adrv9001_RxGainControlDetectionMode_e) (_tmp);
                data.agcMode = (adrv9001_RxGainControlDetectionMode_e)_tmp;
                client.Read(ref data.resetOnRxon);
                client.Read(ref data.resetOnRxonGainIndex);
                client.Read(ref data.enableSyncPulseForGainCounter);
                client.Read(ref data.enableFastRecoveryLoop);

                read_adrv9001_PowerDetector_t_struct(client, data.power);

                read_adrv9001_PeakDetector_t_struct(client, data.peak);

                read_adrv9001_ExtLna_t_struct(client, data.extLna);
        }

        /// <summary>
        /// Four bytes, then two pins through _tmp.
        /// </summary>
        private void read_adrv9001_RxGainControlPinCfg_t_struct(HermesClient client , adrv9001_RxGainControlPinCfg_t data)
        {
            int _tmp = 0; 
                client.Read(ref data.minGainIndex);
                client.Read(ref data.maxGainIndex);
                client.Read(ref data.incrementStepSize);
                client.Read(ref data.decrementStepSize);
                client.Read(ref _tmp);
                data.incrementPin  = (adrv9001_GpioPin_e) (_tmp);
                data.incrementPin = (adrv9001_GpioPin_e)_tmp;
                client.Read(ref _tmp);
                data.decrementPin  = (adrv9001_GpioPin_e) (_tmp);
                data.decrementPin = (adrv9001_GpioPin_e)_tmp;
        }

        /// <summary>
        /// System mask, two channel masks, then the mode through _tmp.
        /// </summary>
        private void read_adrv9001_InitCals_t_struct(HermesClient client , adrv9001_InitCals_t data)
        {
            int _tmp = 0; 
                client.Read(ref data.sysInitCalMask);
            for( uint xItrIx = 0; xItrIx <((uint)2);++xItrIx )
            {
                client.Read(ref data.chanInitCalMask[xItrIx]);
            }
                client.Read(ref _tmp);
                data.calMode  = (adrv9001_InitCalMode_e) (_tmp);
                data.calMode = (adrv9001_InitCalMode_e)_tmp;
        }

        /// <summary>
        /// Two channel masks into the existing array.
        /// </summary>
        private void read_adrv9001_TrackingCals_t_struct(HermesClient client , adrv9001_TrackingCals_t data)
        {
            for( uint xItrIx = 0; xItrIx <((uint)2);++xItrIx )
            {
                client.Read(ref data.chanTrackingCalMask[xItrIx]);
            }
        }

        /// <summary>
        /// Four values in a fixed order: status, mask, active sources, saved mask.
        /// </summary>
        private void read_adrv9001_gpIntStatus_t_struct(HermesClient client , adrv9001_gpIntStatus_t data)
        {

                client.Read(ref data.gpIntStatus);
                client.Read(ref data.gpIntMask);
                client.Read(ref data.gpIntActiveSources);
                client.Read(ref data.gpIntSaveIrqMask);
        }

        /// <summary>
        /// One mask.
        /// </summary>
        private void read_adrv9001_gpMaskArray_t_struct(HermesClient client , adrv9001_gpMaskArray_t data)
        {

                client.Read(ref data.gpIntMask);
        }

        /// <summary>
        /// Three selectors, each read through _tmp and cast.
        /// </summary>
        private void read_adrv9001_GpioCfg_t_struct(HermesClient client , adrv9001_GpioCfg_t data)
        {
            int _tmp = 0; 
                client.Read(ref _tmp);
                data.pin  = (adrv9001_GpioPin_e) (_tmp);
                data.pin = (adrv9001_GpioPin_e)_tmp;
                client.Read(ref _tmp);
                data.polarity  = (adrv9001_GpioPolarity_e) (_tmp);
                data.polarity = (adrv9001_GpioPolarity_e)_tmp;
                client.Read(ref _tmp);
                data.master  = (adrv9001_GpioMaster_e) (_tmp);
                data.master = (adrv9001_GpioMaster_e)_tmp;
        }

        /// <summary>
        /// Three selectors through _tmp, then the UInt64 carrier and the intermediate frequency.
        /// </summary>
        private void read_adrv9001_Carrier_t_struct(HermesClient client , adrv9001_Carrier_t data)
        {
            int _tmp = 0; 
                client.Read(ref _tmp);
                data.pllCalibration  = (adrv9001_PllCalibration_e) (_tmp);
                data.pllCalibration = (adrv9001_PllCalibration_e)_tmp;
                client.Read(ref _tmp);
                data.loGenOptimization  = (adrv9001_LoGenOptimization_e) (_tmp);
                data.loGenOptimization = (adrv9001_LoGenOptimization_e)_tmp;
                client.Read(ref _tmp);
                data.pllPower  = (adrv9001_PllPower_e) (_tmp);
                data.pllPower = (adrv9001_PllPower_e)_tmp;
                client.Read(ref data.carrierFrequency_Hz);
                client.Read(ref data.intermediateFrequency_Hz);
        }

        /// <summary>
        /// Three state selectors through _tmp. The 2-by-2 channelStates grid is then filled row by
        /// row: [0,0], [0,1], [1,0], [1,1]. The grid must already exist with at least two rows and
        /// two columns.
        /// </summary>
        private void read_adrv9001_RadioState_t_struct(HermesClient client , adrv9001_RadioState_t data)
        {
            int _tmp = 0; 
                client.Read(ref _tmp);
                data.systemState  = (adrv9001_ArmSystemStates_e) (_tmp);
                data.systemState = (adrv9001_ArmSystemStates_e)_tmp;
                client.Read(ref _tmp);
                data.monitorModeState  = (adrv9001_ArmMonitorModeStates_e) (_tmp);
                data.monitorModeState = (adrv9001_ArmMonitorModeStates_e)_tmp;
                client.Read(ref _tmp);
                data.bootState  = (adrv9001_ArmBootStates_e) (_tmp);
                data.bootState = (adrv9001_ArmBootStates_e)_tmp;
            for( uint xItrIx = 0; xItrIx <((uint)2);++xItrIx )
            {
                for( uint yItrIx = 0; yItrIx <((uint)2);++yItrIx )
                {
                    client.Read(ref _tmp);
                    data.channelStates[xItrIx, yItrIx] = (adrv9001_ChannelState_e) (_tmp);
                    data.channelStates[xItrIx, yItrIx] = (adrv9001_ChannelState_e)_tmp;
                }
            }
        }

        /// <summary>
        /// Five delays in the writer's order.
        /// </summary>
        private void read_adrv9001_ChannelEnablementDelays_t_struct(HermesClient client , adrv9001_ChannelEnablementDelays_t data)
        {

                client.Read(ref data.riseToOnDelay);
                client.Read(ref data.riseToAnalogOnDelay);
                client.Read(ref data.fallToOffDelay);
                client.Read(ref data.guardDelay);
                client.Read(ref data.holdDelay);
        }

        /// <summary>
        /// Three bytes, the signed digital gain, then the phase offset.
        /// </summary>
        private void read_adrv9001_RxGainTableRow_t_struct(HermesClient client , adrv9001_RxGainTableRow_t data)
        {

                client.Read(ref data.rxFeGain);
                client.Read(ref data.extControl);
                client.Read(ref data.adcTiaGain);
                client.Read(ref data.digGain);
                client.Read(ref data.phaseOffset);
        }

        /// <summary>
        /// Power, then the mantissa and exponent of the linear power.
        /// </summary>
        private void read_adrv9001_RxRssiStatus_t_struct(HermesClient client , adrv9001_RxRssiStatus_t data)
        {

                client.Read(ref data.power_mdB);
                client.Read(ref data.linearPower_mantissa);
                client.Read(ref data.linearPower_exponent);
        }

        /// <summary>
        /// Four selectors, each through _tmp.
        /// </summary>
        private void read_adrv9001_RxInterfaceGainCtrl_t_struct(HermesClient client , adrv9001_RxInterfaceGainCtrl_t data)
        {
            int _tmp = 0; 
                client.Read(ref _tmp);
                data.updateInstance  = (adrv9001_RxInterfaceGainUpdateTiming_e) (_tmp);
                data.updateInstance = (adrv9001_RxInterfaceGainUpdateTiming_e)_tmp;
                client.Read(ref _tmp);
                data.controlMode  = (adrv9001_RxInterfaceGainCtrlMode_e) (_tmp);
                data.controlMode = (adrv9001_RxInterfaceGainCtrlMode_e)_tmp;
                client.Read(ref _tmp);
                data.gainTableType  = (adrv9001_RxGainTableType_e) (_tmp);
                data.gainTableType = (adrv9001_RxGainTableType_e)_tmp;
                client.Read(ref _tmp);
                data.gain  = (adrv9001_RxInterfaceGain_e) (_tmp);
                data.gain = (adrv9001_RxInterfaceGain_e)_tmp;
        }

        /// <summary>
        /// Mode through _tmp, then the nested GPIO config.
        /// </summary>
        private void read_adrv9001_AdcSwitchCfg_t_struct(HermesClient client , adrv9001_AdcSwitchCfg_t data)
        {
            int _tmp = 0; 
                client.Read(ref _tmp);
                data.adcSwitchMode  = (adrv9001_AdcTypeSwitchMode_e) (_tmp);
                data.adcSwitchMode = (adrv9001_AdcTypeSwitchMode_e)_tmp;

                read_adrv9001_GpioCfg_t_struct(client, data.adcSwitchGpio);
        }

        /// <summary>
        /// Four version parts ending with the build number.
        /// </summary>
        private void read_adrv9001_StreamVersion_t_struct(HermesClient client , adrv9001_StreamVersion_t data)
        {

                client.Read(ref data.majorVer);
                client.Read(ref data.minorVer);
                client.Read(ref data.maintVer);
                client.Read(ref data.buildVer);
        }

        /// <summary>
        /// The bool, then two selectors through _tmp.
        /// </summary>
        private void read_adrv9001_TxAttenuationConfig_t_struct(HermesClient client , adrv9001_TxAttenuationConfig_t data)
        {
            int _tmp = 0; 
                client.Read(ref data.disableTxOnPllUnlock);
                client.Read(ref _tmp);
                data.txAttenStepSize  = (adrv9001_TxAttenStepSize_e) (_tmp);
                data.txAttenStepSize = (adrv9001_TxAttenStepSize_e)_tmp;
                client.Read(ref _tmp);
                data.attenMode  = (adrv9001_TxAttenuationControlMode_e) (_tmp);
                data.attenMode = (adrv9001_TxAttenuationControlMode_e)_tmp;
        }

        /// <summary>
        /// Multiplier, the byte value, then Reserve, matching the writer's four-field row.
        /// </summary>
        private void read_adrv9001_TxAttenTableRow_t_struct(HermesClient client , adrv9001_TxAttenTableRow_t data)
        {

                client.Read(ref data.txAttenMult);
                client.Read(ref data.txAttenHp);
                client.Read(ref data.Reserve);
        }

        /// <summary>
        /// Thirteen direct values, then the input selector through _tmp.
        /// </summary>
        private void read_adrv9001_TxPaProtectCfg_t_struct(HermesClient client , adrv9001_TxPaProtectCfg_t data)
        {
            int _tmp = 0; 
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
                client.Read(ref _tmp);
                data.inputSel  = (adrv9001_PaProtectionInputSel_e) (_tmp);
                data.inputSel = (adrv9001_PaProtectionInputSel_e)_tmp;
        }

        /// <summary>
        /// Two bools, table selector through _tmp, offset, then statistics mode through _tmp.
        /// </summary>
        private void read_adrv9001_SlewRateLimiterCfg_t_struct(HermesClient client , adrv9001_SlewRateLimiterCfg_t data)
        {
            int _tmp = 0; 
                client.Read(ref data.srlEnable);
                client.Read(ref data.srlStatisticsEnable);
                client.Read(ref _tmp);
                data.srlTableSelect  = (adrv9001_SrlTableSel_e) (_tmp);
                data.srlTableSelect = (adrv9001_SrlTableSel_e)_tmp;
                client.Read(ref data.srlSlewOffset);
                client.Read(ref _tmp);
                data.srlStatisticsMode  = (adrv9001_SrlStatisticsMode_e) (_tmp);
                data.srlStatisticsMode = (adrv9001_SrlStatisticsMode_e)_tmp;
        }

        /// <summary>
        /// Ten scalars with two selectors through _tmp, then always 256 lookup entries into
        /// paRampLUT.
        /// </summary>
        private void read_adrv9001_PaRampCfg_t_struct(HermesClient client , adrv9001_PaRampCfg_t data)
        {
            int _tmp = 0; 
                client.Read(ref data.enable);
                client.Read(ref data.gpioTriggerSelect);
                client.Read(ref data.rampClock_kHz);
                client.Read(ref data.triggerDelayRise);
                client.Read(ref data.triggerDelayFall);
                client.Read(ref _tmp);
                data.gpioSource  = (adrv9001_GpioPin_e) (_tmp);
                data.gpioSource = (adrv9001_GpioPin_e)_tmp;
                client.Read(ref data.upEndIndex);
                client.Read(ref data.asymmetricRamp);
                client.Read(ref data.downEndIndex);
                client.Read(ref _tmp);
                data.auxDacChannelSelect  = (adrv9001_AuxDac_e) (_tmp);
                data.auxDacChannelSelect = (adrv9001_AuxDac_e)_tmp;
            for( uint xItrIx = 0; xItrIx <((uint)256);++xItrIx )
            {
                client.Read(ref data.paRampLUT[xItrIx]);
            }
        }

        /// <summary>
        /// Step size, then both pins through _tmp.
        /// </summary>
        private void read_adrv9001_TxAttenuationPinControlCfg_t_struct(HermesClient client , adrv9001_TxAttenuationPinControlCfg_t data)
        {
            int _tmp = 0; 
                client.Read(ref data.stepSize_mdB);
                client.Read(ref _tmp);
                data.incrementPin  = (adrv9001_GpioPin_e) (_tmp);
                data.incrementPin = (adrv9001_GpioPin_e)_tmp;
                client.Read(ref _tmp);
                data.decrementPin  = (adrv9001_GpioPin_e) (_tmp);
                data.decrementPin = (adrv9001_GpioPin_e)_tmp;
        }

        /// <summary>
        /// Enable, three selectors through _tmp, a bool, four tap orders, then the scale byte.
        /// </summary>
        private void read_adrv9001_DpdInitCfg_t_struct(HermesClient client , adrv9001_DpdInitCfg_t data)
        {
            int _tmp = 0; 
                client.Read(ref data.enable);
                client.Read(ref _tmp);
                data.amplifierType  = (adrv9001_DpdAmplifier_e) (_tmp);
                data.amplifierType = (adrv9001_DpdAmplifier_e)_tmp;
                client.Read(ref _tmp);
                data.lutSize  = (adrv9001_DpdLutSize_e) (_tmp);
                data.lutSize = (adrv9001_DpdLutSize_e)_tmp;
                client.Read(ref _tmp);
                data.model  = (adrv9001_DpdModel_e) (_tmp);
                data.model = (adrv9001_DpdModel_e)_tmp;
                client.Read(ref data.changeModelTapOrders);
            for( uint xItrIx = 0; xItrIx <((uint)4);++xItrIx )
            {
                client.Read(ref data.modelOrdersForEachTap[xItrIx]);
            }
                client.Read(ref data.preLutScale);
        }

        /// <summary>
        /// Eighteen bytes array by array, Rx before Tx, the same order as the writer.
        /// </summary>
        private void read_adrv9001_SsiCalibrationCfg_t_struct(HermesClient client , adrv9001_SsiCalibrationCfg_t data)
        {
            for( uint xItrIx = 0; xItrIx <((uint)2);++xItrIx )
            {
                client.Read(ref data.rxClkDelay[xItrIx]);
            }
            for( uint xItrIx = 0; xItrIx <((uint)2);++xItrIx )
            {
                client.Read(ref data.rxStrobeDelay[xItrIx]);
            }
            for( uint xItrIx = 0; xItrIx <((uint)2);++xItrIx )
            {
                client.Read(ref data.rxIDataDelay[xItrIx]);
            }
            for( uint xItrIx = 0; xItrIx <((uint)2);++xItrIx )
            {
                client.Read(ref data.rxQDataDelay[xItrIx]);
            }
            for( uint xItrIx = 0; xItrIx <((uint)2);++xItrIx )
            {
                client.Read(ref data.txClkDelay[xItrIx]);
            }
            for( uint xItrIx = 0; xItrIx <((uint)2);++xItrIx )
            {
                client.Read(ref data.txRefClkDelay[xItrIx]);
            }
            for( uint xItrIx = 0; xItrIx <((uint)2);++xItrIx )
            {
                client.Read(ref data.txStrobeDelay[xItrIx]);
            }
            for( uint xItrIx = 0; xItrIx <((uint)2);++xItrIx )
            {
                client.Read(ref data.txIDataDelay[xItrIx]);
            }
            for( uint xItrIx = 0; xItrIx <((uint)2);++xItrIx )
            {
                client.Read(ref data.txQDataDelay[xItrIx]);
            }
        }

        /// <summary>
        /// Mode through _tmp and the scalars, then the hop GPIO. The six table-index configs and
        /// three gain-select configs always follow their counts, ending with the table-switch GPIO.
        /// </summary>
        private void read_adrv9001_FhCfg_t_struct(HermesClient client , adrv9001_FhCfg_t data)
        {
            int _tmp = 0; 
                client.Read(ref _tmp);
                data.mode  = (adrv9001_FhMode_e) (_tmp);
                data.mode = (adrv9001_FhMode_e)_tmp;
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
            for( uint xItrIx = 0; xItrIx <((uint)6);++xItrIx )
            {

                read_adrv9001_GpioCfg_t_struct(client, data.tableIndexGpioConfig[xItrIx]);
            }
                client.Read(ref data.numGainCtrlPins);
            for( uint xItrIx = 0; xItrIx <((uint)3);++xItrIx )
            {

                read_adrv9001_GpioCfg_t_struct(client, data.gainSelectGpioConfig[xItrIx]);
            }

                read_adrv9001_GpioCfg_t_struct(client, data.hopTableSwitchGpioConfig);
        }

        /// <summary>
        /// Nine values in the writer's order.
        /// </summary>
        private void read_adrv9001_DpdCfg_t_struct(HermesClient client , adrv9001_DpdCfg_t data)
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
        /// Four status values, data error first and strobe alignment error last.
        /// </summary>
        private void read_adrv9001_TxSsiTestModeStatus_t_struct(HermesClient client , adrv9001_TxSsiTestModeStatus_t data)
        {

                client.Read(ref data.dataError);
                client.Read(ref data.fifoFull);
                client.Read(ref data.fifoEmpty);
                client.Read(ref data.strobeAlignError);
        }

        /// <summary>
        /// Hop frequency, Rx offset, gain index, then attenuation.
        /// </summary>
        private void read_adrv9001_FhHopFrame_t_struct(HermesClient client , adrv9001_FhHopFrame_t data)
        {

                client.Read(ref data.hopFrequencyHz);
                client.Read(ref data.rxOffsetFrequencyHz);
                client.Read(ref data.rxGainIndex);
                client.Read(ref data.txAttenuation_mdB);
        }

        /// <summary>
        /// Two counts, then always 64 frequencies and 4 masks into existing arrays, whatever
        /// numBands says.
        /// </summary>
        private void read_adrv9001_FhCalibrationCfg_t_struct(HermesClient client , adrv9001_FhCalibrationCfg_t data)
        {

                client.Read(ref data.numBands);
                client.Read(ref data.numGains);
            for( uint xItrIx = 0; xItrIx <((uint)64);++xItrIx )
            {
                client.Read(ref data.bandFreqList[xItrIx]);
            }
            for( uint xItrIx = 0; xItrIx <((uint)4);++xItrIx )
            {
                client.Read(ref data.bandMaskList[xItrIx]);
            }
        }
    }
}
