/*
 * Client-side proxy for a remote FPGA device, with six request methods for register, bit-field and
 * RAM access. Each request method takes a lock on the shared client, writes a header and its
 * arguments, performs the round trip over Transport, and reads the reply values and then an int
 * status, in a fixed order. After the lock is released, each one logs an entry whose code matches
 * the request number it put in the header, then passes the status to HandleServerResult and
 * returns it. The private write_ helpers flatten nested configuration objects into the same client
 * by calling one another depth first in declaration order, and the read_ helpers fill existing
 * objects from a reply in the same layout. The order and type of every Write and Read call is the
 * contract with the other side.
 */
using DortaTor.Hermes;
using DortaTor.Peitho;
namespace DortaTor.EvalClient.Fpga9001
{
    /// <summary>
    /// Feature set whose request traffic goes through the client and Transport members it inherits.
    /// Concurrent callers are serialized on that one client instance.
    /// </summary>
    public class fpga9001_hal : FeatureSet
    {
        /// <summary>
        /// Hands the execution context to FeatureSet and sets up no state of its own.
        /// </summary>
        public fpga9001_hal(ExecutionContextBase executionContext) : base(executionContext) { }
        /// <summary>
        /// Fixed identifier for this feature set. It is an instance property, unlike
        /// ContextVariableType just below, which is static.
        /// </summary>
        public string ContextVariableName { get { return "fpga9001"; } }
        /// <summary>
        /// Static type name string paired with ContextVariableName. It is readable without an
        /// instance.
        /// </summary>
        public static string ContextVariableType { get { return "raldaren_fpga9001_Device_t"; } }
        /// <summary>
        /// Reads one 32-bit register. Only addr goes into the request, and the incoming value of
        /// data is never sent. After the round trip, data is overwritten with the reply's first
        /// value and the status follows it.
        /// </summary>
        public int Register_Read(uint addr, ref uint data)
        {
            int result = 0;
            // Holding the lock from BuildHeader to the last Read keeps this request and its reply
            // together. Another thread using the same client cannot slip its own writes in
            // between, or consume this reply's values.
            lock (client)
            {
                // All six request methods pass 33 as the middle value. The last value is different
                // for each method, 1 to 6, and equals the code later given to LogEntry, so the two
                // must be changed together.
                client.BuildHeader(ErpcMessageType.InvocationRequest, 33, 1);
                client.Write<uint>(addr);
                // After the round trip the reply is consumed strictly in order: the register value
                // first, then the status. Swapping these two Reads would put the status into data.
                client.PerformRequest(Transport, true);
                client.Read<uint>(ref data);
                client.Read<int>(ref result);
            }
            // Logging happens after the lock is released, so it does not hold up other callers.
            // Because of the null-conditional call, when Logger is null the LogEntry is never
            // built.
            Logger?.RecordLogEntry(new LogEntry(this, 0x1,  addr,  data));
            // The status goes to HandleServerResult first and is then returned unchanged, so the
            // caller also sees the raw code.
            HandleServerResult(result);
            return result;
        }
        /// <summary>
        /// Writes one 32-bit register. The request carries addr and then data, and the status is
        /// the only reply value.
        /// </summary>
        public int Register_Write(uint addr, uint data)
        {
            int result = 0;
            lock (client)
            {
                // Request number 2 pairs with log code 0x2 below. Keep the two matched when adding
                // operations.
                client.BuildHeader(ErpcMessageType.InvocationRequest, 33, 2);
                client.Write<uint>(addr);
                client.Write<uint>(data);
                client.PerformRequest(Transport, true);
                // No payload comes back for a write, so the status is the whole reply.
                client.Read<int>(ref result);
            }
            Logger?.RecordLogEntry(new LogEntry(this, 0x2,  addr,  data));
            HandleServerResult(result);
            return result;
        }
        /// <summary>
        /// Reads a bit field. The request sends addr, mask and startBit, and the reply gives the
        /// field value followed by the status. This method does no masking or shifting itself; mask
        /// and startBit are only forwarded.
        /// </summary>
        public int Field_Read(uint addr, ref uint fieldVal, uint mask, byte startBit)
        {
            int result = 0;
            lock (client)
            {
                client.BuildHeader(ErpcMessageType.InvocationRequest, 33, 3);
                client.Write<uint>(addr);
                client.Write<uint>(mask);
                // startBit is declared as a byte, so only 0 to 255 can be sent.
                client.Write<byte>(startBit);
                client.PerformRequest(Transport, true);
                // fieldVal is filled from the reply before the status, the same order
                // Register_Read uses.
                client.Read<uint>(ref fieldVal);
                client.Read<int>(ref result);
            }
            // The log entry records the value as returned together with the mask and start bit
            // that were sent.
            Logger?.RecordLogEntry(new LogEntry(this, 0x3,  addr,  fieldVal,  mask,  startBit));
            HandleServerResult(result);
            return result;
        }
        /// <summary>
        /// Writes a bit field. The request carries addr, fieldVal, mask and startBit in that order,
        /// and only a status comes back. As in Field_Read, no bit manipulation happens on this
        /// side.
        /// </summary>
        public int Field_Write(uint addr, uint fieldVal, uint mask, byte startBit)
        {
            int result = 0;
            lock (client)
            {
                client.BuildHeader(ErpcMessageType.InvocationRequest, 33, 4);
                client.Write<uint>(addr);
                client.Write<uint>(fieldVal);
                client.Write<uint>(mask);
                client.Write<byte>(startBit);
                // The argument order above is the encoding. Moving mask ahead of fieldVal, for
                // example, would send the mask in the value's position.
                client.PerformRequest(Transport, true);
                client.Read<int>(ref result);
            }
            Logger?.RecordLogEntry(new LogEntry(this, 0x4,  addr,  fieldVal,  mask,  startBit));
            HandleServerResult(result);
            return result;
        }
        /// <summary>
        /// Reads a block of 32-bit words starting at ramAddress. The request carries the address, a
        /// null flag for data, and length. The reply carries a count and that many words only when
        /// data is non-null, and always ends with the status.
        /// </summary>
        public int Ram_Read(uint ramAddress, uint[] data, uint length)
        {
            int result = 0;
            lock (client)
            {
                client.BuildHeader(ErpcMessageType.InvocationRequest, 33, 5);
                client.Write<uint>(ramAddress);
                // The flag is true when no buffer was given. Unlike in Ram_Write, length is sent
                // in both cases.
                if(data == null)
                {
                    client.Write<bool>(true);
                }
                else
                {
                    client.Write<bool>(false);
                }
                client.Write<uint>(length);
                client.PerformRequest(Transport, true);
                // The array part of the reply is parsed only when a buffer was supplied. When data
                // is null, the next value read is taken as the status, so the other side must omit
                // the array exactly when the flag above was true.
                if(data != null)
                {
                    // The number of words read comes from the reply's count, not from the length
                    // argument. Example: with data = new uint[4] and a reply count of 4, the words
                    // land in data[0] to data[3]. data must have at least as many elements as that
                    // count.
                    uint data_length = 0;
                    client.Read<uint>(ref data_length);
                    for (uint i = 0; i < data_length; i++)
                    {
                        client.Read<uint>(ref data[i]);
                    }
                }
                // The status is always the last reply value, whether or not an array was read.
                client.Read<int>(ref result);
            }
            // The log entry holds the same array reference that was just filled, along with the
            // requested length.
            Logger?.RecordLogEntry(new LogEntry(this, 0x5,  ramAddress,  data,  length));
            HandleServerResult(result);
            return result;
        }
        /// <summary>
        /// Writes words to RAM at ramAddress. A null data sends only the flag (true), with no
        /// length and no elements. Otherwise it sends the flag false, then length, then data[0] to
        /// data[length-1].
        /// </summary>
        public int Ram_Write(uint ramAddress, uint[] data, uint length)
        {
            int result = 0;
            lock (client)
            {
                client.BuildHeader(ErpcMessageType.InvocationRequest, 33, 6);
                client.Write<uint>(ramAddress);
                if(data == null)
                {
                    client.Write<bool>(true);
                }
                else
                {
                    client.Write<bool>(false);
                    // Example: length 3 with data {7, 8, 9} encodes false, 3, 7, 8, 9. data must
                    // hold at least length elements, and any elements past length are not sent.
                    client.Write<uint>(length);
                    for (uint i = 0; i < length; i++)
                    {
                        client.Write<uint>(data[i]);
                    }
                }
                client.PerformRequest(Transport, true);
                // As with the other write requests, only the status comes back.
                client.Read<int>(ref result);
            }
            Logger?.RecordLogEntry(new LogEntry(this, 0x6,  ramAddress,  data,  length));
            HandleServerResult(result);
            return result;
        }
        /// <summary>
        /// Serializes one WbNb filter buffer: numCoeff as a byte, three selectors as ints, then
        /// exactly 128 coefficients. The loop count is fixed and independent of numCoeff, so
        /// coefficients needs at least 128 entries even when fewer are in use.
        /// </summary>
        void write_adrv9001_PfirWbNbBuffer_t_struct(HermesClient client, Adrv9001ProfileTypes.adrv9001_PfirWbNbBuffer_t data)
        {
            client.Write<byte>(data.numCoeff);
            client.Write<int>((int)data.symmetricSel);
            client.Write<int>((int)data.tapsSel);
            client.Write<int>((int)data.gainSel);
            for (uint i = 0; i < 128; i++)
            {
                client.Write<int>(data.coefficients[i]);
            }
        }
        /// <summary>
        /// Same layout as the WbNb buffer, except that taps is written as a single byte rather than
        /// as an int-cast selector. The loop again always sends 128 coefficients.
        /// </summary>
        void write_adrv9001_PfirPulseBuffer_t_struct(HermesClient client, Adrv9001ProfileTypes.adrv9001_PfirPulseBuffer_t data)
        {
            client.Write<byte>(data.numCoeff);
            client.Write<int>((int)data.symmetricSel);
            client.Write<byte>(data.taps);
            client.Write<int>((int)data.gainSel);
            for (uint i = 0; i < 128; i++)
            {
                client.Write<int>(data.coefficients[i]);
            }
        }
        /// <summary>
        /// numCoeff as a byte, followed by exactly 21 coefficients no matter what numCoeff holds.
        /// </summary>
        void write_adrv9001_PfirMag21Buffer_t_struct(HermesClient client, Adrv9001ProfileTypes.adrv9001_PfirMag21Buffer_t data)
        {
            client.Write<byte>(data.numCoeff);
            for (uint i = 0; i < 21; i++)
            {
                client.Write<int>(data.coefficients[i]);
            }
        }
        /// <summary>
        /// numCoeff as a byte, followed by exactly 13 coefficients no matter what numCoeff holds.
        /// </summary>
        void write_adrv9001_PfirMag13Buffer_t_struct(HermesClient client, Adrv9001ProfileTypes.adrv9001_PfirMag13Buffer_t data)
        {
            client.Write<byte>(data.numCoeff);
            for (uint i = 0; i < 13; i++)
            {
                client.Write<int>(data.coefficients[i]);
            }
        }
        /// <summary>
        /// Emits the full filter set in a fixed order: eight WbNb buffers (four Rx, then four Tx),
        /// two pulse buffers, six two-element arrays of 21-tap buffers, two single 21-tap Tx
        /// buffers, then two two-element arrays of 13-tap buffers. Every array field is indexed at
        /// 0 and 1, so each needs at least two elements.
        /// </summary>
        void write_adrv9001_PfirBuffer_t_struct(HermesClient client, Adrv9001ProfileTypes.adrv9001_PfirBuffer_t data)
        {
            write_adrv9001_PfirWbNbBuffer_t_struct(client, data.pfirRxWbNbChFilterCoeff_A);
            write_adrv9001_PfirWbNbBuffer_t_struct(client, data.pfirRxWbNbChFilterCoeff_B);
            write_adrv9001_PfirWbNbBuffer_t_struct(client, data.pfirRxWbNbChFilterCoeff_C);
            write_adrv9001_PfirWbNbBuffer_t_struct(client, data.pfirRxWbNbChFilterCoeff_D);
            write_adrv9001_PfirWbNbBuffer_t_struct(client, data.pfirTxWbNbPulShpCoeff_A);
            write_adrv9001_PfirWbNbBuffer_t_struct(client, data.pfirTxWbNbPulShpCoeff_B);
            write_adrv9001_PfirWbNbBuffer_t_struct(client, data.pfirTxWbNbPulShpCoeff_C);
            write_adrv9001_PfirWbNbBuffer_t_struct(client, data.pfirTxWbNbPulShpCoeff_D);
            // The loop counts here, 2 for every array, are part of the layout. A larger array
            // still sends only its first two entries.
            for (uint i = 0; i < 2; i++)
            {
                write_adrv9001_PfirPulseBuffer_t_struct(client, data.pfirRxNbPulShp[i]);
            }
            for (uint i = 0; i < 2; i++)
            {
                write_adrv9001_PfirMag21Buffer_t_struct(client, data.pfirRxMagLowTiaLowSRHp[i]);
            }
            for (uint i = 0; i < 2; i++)
            {
                write_adrv9001_PfirMag21Buffer_t_struct(client, data.pfirRxMagLowTiaHighSRHp[i]);
            }
            for (uint i = 0; i < 2; i++)
            {
                write_adrv9001_PfirMag21Buffer_t_struct(client, data.pfirRxMagHighTiaHighSRHp[i]);
            }
            for (uint i = 0; i < 2; i++)
            {
                write_adrv9001_PfirMag21Buffer_t_struct(client, data.pfirRxMagLowTiaLowSRLp[i]);
            }
            for (uint i = 0; i < 2; i++)
            {
                write_adrv9001_PfirMag21Buffer_t_struct(client, data.pfirRxMagLowTiaHighSRLp[i]);
            }
            for (uint i = 0; i < 2; i++)
            {
                write_adrv9001_PfirMag21Buffer_t_struct(client, data.pfirRxMagHighTiaHighSRLp[i]);
            }
            // These two 21-tap buffers are single fields, not arrays, so they are written once
            // each between the Rx magnitude arrays and the 13-tap arrays.
            write_adrv9001_PfirMag21Buffer_t_struct(client, data.pfirTxMagComp1);
            write_adrv9001_PfirMag21Buffer_t_struct(client, data.pfirTxMagComp2);
            for (uint i = 0; i < 2; i++)
            {
                write_adrv9001_PfirMag13Buffer_t_struct(client, data.pfirTxMagCompNb[i]);
            }
            for (uint i = 0; i < 2; i++)
            {
                write_adrv9001_PfirMag13Buffer_t_struct(client, data.pfirRxMagCompNb[i]);
            }
        }
        /// <summary>
        /// Writes clock and LO settings in declaration order. Enum fields go out as ints, and
        /// numeric fields use the Write overload of their own type: uint frequencies, ushort
        /// dividers, a byte pad drive and a bool output enable. Changing a field's type changes its
        /// encoding.
        /// </summary>
        void write_adrv9001_ClockSettings_t_struct(HermesClient client, Adrv9001ProfileTypes.adrv9001_ClockSettings_t data)
        {
            client.Write<uint>(data.deviceClock_kHz);
            client.Write<uint>(data.clkPllVcoFreq_daHz);
            client.Write<int>((int)data.clkPllHsDiv);
            client.Write<int>((int)data.clkPllMode);
            client.Write<int>((int)data.clk1105Div);
            client.Write<int>((int)data.armClkDiv);
            // armPowerSavingClkDiv is sent as a ushort, whereas the other clock dividers above are
            // enum values written as ints.
            client.Write<ushort>(data.armPowerSavingClkDiv);
            client.Write<bool>(data.refClockOutEnable);
            client.Write<int>((int)data.auxPllPower);
            client.Write<int>((int)data.clkPllPower);
            client.Write<byte>(data.padRefClkDrv);
            client.Write<uint>(data.extLo1OutFreq_kHz);
            client.Write<uint>(data.extLo2OutFreq_kHz);
            client.Write<int>((int)data.rfPll1LoMode);
            client.Write<int>((int)data.rfPll2LoMode);
            client.Write<int>((int)data.ext1LoType);
            client.Write<int>((int)data.ext2LoType);
            client.Write<int>((int)data.rx1RfInputSel);
            client.Write<int>((int)data.rx2RfInputSel);
            // The two external LO dividers are plain ushort values, not enums, so they are written
            // without a cast.
            client.Write<ushort>(data.extLo1Divider);
            client.Write<ushort>(data.extLo2Divider);
            client.Write<int>((int)data.rfPllPhaseSyncMode);
            client.Write<int>((int)data.rx1LoSelect);
            client.Write<int>((int)data.rx2LoSelect);
            client.Write<int>((int)data.tx1LoSelect);
            client.Write<int>((int)data.tx2LoSelect);
            client.Write<int>((int)data.rx1LoDivMode);
            client.Write<int>((int)data.rx2LoDivMode);
            client.Write<int>((int)data.tx1LoDivMode);
            client.Write<int>((int)data.tx2LoDivMode);
            client.Write<int>((int)data.loGen1Select);
            client.Write<int>((int)data.loGen2Select);
        }
        /// <summary>
        /// Ten byte-sized enable and factor fields, in declaration order.
        /// </summary>
        void write_adrv9001_RxNbDecTop_t_struct(HermesClient client, Adrv9001ProfileTypes.adrv9001_RxNbDecTop_t data)
        {
            client.Write<byte>(data.scicBlk23En);
            client.Write<byte>(data.scicBlk23DivFactor);
            client.Write<byte>(data.scicBlk23LowRippleEn);
            client.Write<byte>(data.decBy2Blk35En);
            client.Write<byte>(data.decBy2Blk37En);
            client.Write<byte>(data.decBy2Blk39En);
            client.Write<byte>(data.decBy2Blk41En);
            client.Write<byte>(data.decBy2Blk43En);
            client.Write<byte>(data.decBy3Blk45En);
            client.Write<byte>(data.decBy2Blk47En);
        }
        /// <summary>
        /// Six byte-sized enables for the wideband decimation stages, in declaration order.
        /// </summary>
        void write_adrv9001_RxWbDecTop_t_struct(HermesClient client, Adrv9001ProfileTypes.adrv9001_RxWbDecTop_t data)
        {
            client.Write<byte>(data.decBy2Blk25En);
            client.Write<byte>(data.decBy2Blk27En);
            client.Write<byte>(data.decBy2Blk29En);
            client.Write<byte>(data.decBy2Blk31En);
            client.Write<byte>(data.decBy2Blk33En);
            client.Write<byte>(data.wbLpfBlk33p1En);
        }
        /// <summary>
        /// Five byte-sized enables for the shared decimation stages.
        /// </summary>
        void write_adrv9001_RxDecTop_t_struct(HermesClient client, Adrv9001ProfileTypes.adrv9001_RxDecTop_t data)
        {
            client.Write<byte>(data.decBy3Blk15En);
            client.Write<byte>(data.decBy2Hb3Blk17p1En);
            client.Write<byte>(data.decBy2Hb4Blk17p2En);
            client.Write<byte>(data.decBy2Hb5Blk19p1En);
            client.Write<byte>(data.decBy2Hb6Blk19p2En);
        }
        void write_adrv9001_RxSincHbTop_t_struct(HermesClient client, Adrv9001ProfileTypes.adrv9001_RxSincHbTop_t data)
        {
            client.Write<int>((int)data.sincGainMux);
            client.Write<int>((int)data.sincMux);
            client.Write<int>((int)data.hbMux);
            client.Write<byte>(data.isGainCompEnabled);
            for (uint i = 0; i < 6; i++)
            {
                client.Write<short>(data.gainComp9GainI[i]);
            }
            for (uint i = 0; i < 6; i++)
            {
                client.Write<short>(data.gainComp9GainQ[i]);
            }
        }
        /// <summary>
        /// Enable byte, then two int-cast selectors for mode and test data.
        /// </summary>
        void write_adrv9001_RxDpInFifoConfig_t_struct(HermesClient client, Adrv9001ProfileTypes.adrv9001_RxDpInFifoConfig_t data)
        {
            client.Write<byte>(data.dpInFifoEn);
            client.Write<int>((int)data.dpInFifoMode);
            client.Write<int>((int)data.dpInFifoTestDataSel);
        }
        /// <summary>
        /// Also used for the Tx IQDM block, so a change here alters both encodings. freq is a
        /// signed int, sampleFreq an unsigned int, phase a ushort and realOut a single byte.
        /// </summary>
        void write_adrv9001_NcoDpConfig_t_struct(HermesClient client, Adrv9001ProfileTypes.adrv9001_NcoDpConfig_t data)
        {
            client.Write<int>(data.freq);
            client.Write<uint>(data.sampleFreq);
            client.Write<ushort>(data.phase);
            client.Write<byte>(data.realOut);
        }
        /// <summary>
        /// Enable byte, followed by the nested NCO settings from the shared NCO writer.
        /// </summary>
        void write_adrv9001_RxNbNcoConfig_t_struct(HermesClient client, Adrv9001ProfileTypes.adrv9001_RxNbNcoConfig_t data)
        {
            client.Write<byte>(data.rxNbNcoEn);
            write_adrv9001_NcoDpConfig_t_struct(client, data.rxNbNcoConfig);
        }
        /// <summary>
        /// Bank and input selectors as ints, then the enable as a byte.
        /// </summary>
        void write_adrv9001_RxWbNbCompPFir_t_struct(HermesClient client, Adrv9001ProfileTypes.adrv9001_RxWbNbCompPFir_t data)
        {
            client.Write<int>((int)data.bankSel);
            client.Write<int>((int)data.rxWbNbCompPFirInMuxSel);
            client.Write<byte>(data.rxWbNbCompPFirEn);
        }
        void write_adrv9001_RxResampConfig_t_struct(HermesClient client, Adrv9001ProfileTypes.adrv9001_RxResampConfig_t data)
        {
            client.Write<byte>(data.rxResampEn);
            client.Write<uint>(data.resampPhaseI);
            client.Write<uint>(data.resampPhaseQ);
        }
        /// <summary>
        /// The four nested blocks (input FIFO, NCO, compensation filter, resampler) are written
        /// before the four trailing selector ints, not after them.
        /// </summary>
        void write_adrv9001_RxNbDemConfig_t_struct(HermesClient client, Adrv9001ProfileTypes.adrv9001_RxNbDemConfig_t data)
        {
            write_adrv9001_RxDpInFifoConfig_t_struct(client, data.dpInFifo);
            write_adrv9001_RxNbNcoConfig_t_struct(client, data.rxNbNco);
            write_adrv9001_RxWbNbCompPFir_t_struct(client, data.rxWbNbCompPFir);
            write_adrv9001_RxResampConfig_t_struct(client, data.resamp);
            client.Write<int>((int)data.gsOutMuxSel);
            client.Write<int>((int)data.rxOutSel);
            client.Write<int>((int)data.rxRoundMode);
            client.Write<int>((int)data.dpArmSel);
        }
        /// <summary>
        /// Rx datapath order is NB decimation, WB decimation, shared decimation, sinc/HB, then the
        /// NB demodulator. Here NB precedes WB, whereas the Tx datapath writer sends WB before NB.
        /// </summary>
        void write_adrv9001_RxDpProfile_t_struct(HermesClient client, Adrv9001ProfileTypes.adrv9001_RxDpProfile_t data)
        {
            write_adrv9001_RxNbDecTop_t_struct(client, data.rxNbDecTop);
            write_adrv9001_RxWbDecTop_t_struct(client, data.rxWbDecTop);
            write_adrv9001_RxDecTop_t_struct(client, data.rxDecTop);
            write_adrv9001_RxSincHbTop_t_struct(client, data.rxSincHBTop);
            write_adrv9001_RxNbDemConfig_t_struct(client, data.rxNbDem);
        }
        /// <summary>
        /// Mixes int-cast enums, byte flags and bool flags, each with the overload of its declared
        /// type. lsbFirst, qFirst, lvdsBitInversion and lvdsUseLsbIn12bitMode go as bytes, the
        /// other flags as bools, and rfLvdsDiv as a uint. The Rx and Tx profiles both use this
        /// writer.
        /// </summary>
        void write_adrv9001_SsiConfig_t_struct(HermesClient client, Adrv9001ProfileTypes.adrv9001_SsiConfig_t data)
        {
            client.Write<int>((int)data.ssiType);
            client.Write<int>((int)data.ssiDataFormatSel);
            client.Write<int>((int)data.numLaneSel);
            client.Write<int>((int)data.strobeType);
            client.Write<byte>(data.lsbFirst);
            client.Write<byte>(data.qFirst);
            client.Write<bool>(data.refClockGpioEn);
            client.Write<byte>(data.lvdsBitInversion);
            client.Write<byte>(data.lvdsUseLsbIn12bitMode);
            client.Write<bool>(data.lvdsTxFullRefClkEn);
            client.Write<bool>(data.lvdsRxClkInversionEn);
            client.Write<uint>(data.rfLvdsDiv);
            client.Write<bool>(data.cmosTxDdrNegStrobeEn);
            client.Write<bool>(data.cmosDdrPosClkEn);
            client.Write<bool>(data.cmosDdrClkInversionEn);
            client.Write<bool>(data.cmosDdrEn);
        }
        /// <summary>
        /// Scalar rate, corner, filter and power fields come first, then the nested datapath
        /// profile and the SSI configuration. rxOffsetLo_kHz is the only signed plain integer, and
        /// channelType is written as a uint without a cast.
        /// </summary>
        void write_adrv9001_RxProfile_t_struct(HermesClient client, Adrv9001ProfileTypes.adrv9001_RxProfile_t data)
        {
            client.Write<uint>(data.primarySigBandwidth_Hz);
            client.Write<uint>(data.rxOutputRate_Hz);
            client.Write<uint>(data.rxInterfaceSampleRate_Hz);
            client.Write<int>(data.rxOffsetLo_kHz);
            client.Write<byte>(data.rxSignalOnLo);
            client.Write<int>((int)data.outputSignaling);
            client.Write<byte>(data.filterOrder);
            client.Write<byte>(data.filterOrderLp);
            client.Write<uint>(data.hpAdcCorner);
            client.Write<uint>(data.lpAdcCorner);
            client.Write<uint>(data.adcClk_kHz);
            client.Write<uint>(data.rxCorner3dB_kHz);
            client.Write<uint>(data.rxCorner3dBLp_kHz);
            client.Write<int>((int)data.tiaPower);
            client.Write<int>((int)data.tiaPowerLp);
            client.Write<uint>(data.channelType);
            client.Write<int>((int)data.adcType);
            client.Write<int>((int)data.lpAdcCalMode);
            write_adrv9001_RxDpProfile_t_struct(client, data.rxDpProfile);
            write_adrv9001_SsiConfig_t_struct(client, data.rxSsiConfig);
        }
        /// <summary>
        /// The channel config carries only the profile, so this simply delegates.
        /// </summary>
        void write_adrv9001_RxChannelCfg_t_struct(HermesClient client, Adrv9001ProfileTypes.adrv9001_RxChannelCfg_t data)
        {
            write_adrv9001_RxProfile_t_struct(client, data.profile);
        }
        /// <summary>
        /// The channel mask, then exactly eight channel configs whatever bits the mask has set.
        /// rxChannelCfg needs at least eight entries.
        /// </summary>
        void write_adrv9001_RxSettings_t_struct(HermesClient client, Adrv9001ProfileTypes.adrv9001_RxSettings_t data)
        {
            client.Write<uint>(data.rxInitChannelMask);
            for (uint i = 0; i < 8; i++)
            {
                write_adrv9001_RxChannelCfg_t_struct(client, data.rxChannelCfg[i]);
            }
        }
        void write_adrv9001_TxPreProc_t_struct(HermesClient client, Adrv9001ProfileTypes.adrv9001_TxPreProc_t data)
        {
            client.Write<uint>(data.txPreProcSymbol0);
            client.Write<uint>(data.txPreProcSymbol1);
            client.Write<uint>(data.txPreProcSymbol2);
            client.Write<uint>(data.txPreProcSymbol3);
            client.Write<byte>(data.txPreProcSymMapDivFactor);
            client.Write<int>((int)data.txPreProcMode);
            client.Write<int>((int)data.txPreProcWbNbPfirIBankSel);
            client.Write<int>((int)data.txPreProcWbNbPfirQBankSel);
        }
        /// <summary>
        /// Nine byte fields for the narrowband interpolation stages and the SCIC block, in
        /// declaration order.
        /// </summary>
        void write_adrv9001_TxNbIntTop_t_struct(HermesClient client, Adrv9001ProfileTypes.adrv9001_TxNbIntTop_t data)
        {
            client.Write<byte>(data.txInterpBy2Blk20En);
            client.Write<byte>(data.txInterpBy2Blk18En);
            client.Write<byte>(data.txInterpBy2Blk16En);
            client.Write<byte>(data.txInterpBy2Blk14En);
            client.Write<byte>(data.txInterpBy2Blk12En);
            client.Write<byte>(data.txInterpBy3Blk10En);
            client.Write<byte>(data.txInterpBy2Blk8En);
            client.Write<byte>(data.txScicBlk32En);
            client.Write<byte>(data.txScicBlk32DivFactor);
        }
        /// <summary>
        /// Six byte-sized enables for the wideband interpolation stages.
        /// </summary>
        void write_adrv9001_TxWbIntTop_t_struct(HermesClient client, Adrv9001ProfileTypes.adrv9001_TxWbIntTop_t data)
        {
            client.Write<byte>(data.txInterpBy2Blk30En);
            client.Write<byte>(data.txInterpBy2Blk28En);
            client.Write<byte>(data.txInterpBy2Blk26En);
            client.Write<byte>(data.txInterpBy2Blk24En);
            client.Write<byte>(data.txInterpBy2Blk22En);
            client.Write<byte>(data.txWbLpfBlk22p1En);
        }
        /// <summary>
        /// Six byte-sized enables for the shared interpolation and sinc stages.
        /// </summary>
        void write_adrv9001_TxIntTop_t_struct(HermesClient client, Adrv9001ProfileTypes.adrv9001_TxIntTop_t data)
        {
            client.Write<byte>(data.interpBy3Blk44p1En);
            client.Write<byte>(data.sinc3Blk44En);
            client.Write<byte>(data.sinc2Blk42En);
            client.Write<byte>(data.interpBy3Blk40En);
            client.Write<byte>(data.interpBy2Blk38En);
            client.Write<byte>(data.interpBy2Blk36En);
        }
        /// <summary>
        /// Three uint values, then three single bytes. nchLsw is sent as 32 bits and nchMsb as one
        /// byte.
        /// </summary>
        void write_adrv9001_TxIntTopFreqDevMap_t_struct(HermesClient client, Adrv9001ProfileTypes.adrv9001_TxIntTopFreqDevMap_t data)
        {
            client.Write<uint>(data.rrc2Frac);
            client.Write<uint>(data.mpll);
            client.Write<uint>(data.nchLsw);
            client.Write<byte>(data.nchMsb);
            client.Write<byte>(data.freqDevMapEn);
            client.Write<byte>(data.txRoundEn);
        }
        /// <summary>
        /// Mode as an int, four uint parameters, then the nested NCO written by the same helper the
        /// Rx NB path uses.
        /// </summary>
        void write_adrv9001_TxIqdmDuc_t_struct(HermesClient client, Adrv9001ProfileTypes.adrv9001_TxIqdmDuc_t data)
        {
            client.Write<int>((int)data.iqdmDucMode);
            client.Write<uint>(data.iqdmDev);
            client.Write<uint>(data.iqdmDevOffset);
            client.Write<uint>(data.iqdmScalar);
            client.Write<uint>(data.iqdmThreshold);
            write_adrv9001_NcoDpConfig_t_struct(client, data.iqdmNco);
        }
        /// <summary>
        /// Tx datapath order is pre-processing, WB interpolation, NB interpolation, shared
        /// interpolation, frequency-deviation map, then the IQDM/DUC block.
        /// </summary>
        void write_adrv9001_TxDpProfile_t_struct(HermesClient client, Adrv9001ProfileTypes.adrv9001_TxDpProfile_t data)
        {
            write_adrv9001_TxPreProc_t_struct(client, data.txPreProc);
            write_adrv9001_TxWbIntTop_t_struct(client, data.txWbIntTop);
            write_adrv9001_TxNbIntTop_t_struct(client, data.txNbIntTop);
            write_adrv9001_TxIntTop_t_struct(client, data.txIntTop);
            write_adrv9001_TxIntTopFreqDevMap_t_struct(client, data.txIntTopFreqDevMap);
            write_adrv9001_TxIqdmDuc_t_struct(client, data.txIqdmDuc);
        }
        /// <summary>
        /// Scalar Tx fields in declaration order, followed by the datapath profile and the SSI
        /// configuration. txOffsetLo_kHz (int) and txPeakLoopBackPower (short) are the signed plain
        /// values.
        /// </summary>
        void write_adrv9001_TxProfile_t_struct(HermesClient client, Adrv9001ProfileTypes.adrv9001_TxProfile_t data)
        {
            client.Write<uint>(data.primarySigBandwidth_Hz);
            client.Write<uint>(data.txInputRate_Hz);
            client.Write<uint>(data.txInterfaceSampleRate_Hz);
            client.Write<int>(data.txOffsetLo_kHz);
            client.Write<uint>(data.validDataDelay);
            client.Write<uint>(data.txBbf3dBCorner_kHz);
            client.Write<int>((int)data.outputSignaling);
            client.Write<byte>(data.txPdBiasCurrent);
            client.Write<byte>(data.txPdGainEnable);
            client.Write<uint>(data.txPrePdRealPole_kHz);
            client.Write<uint>(data.txPostPdRealPole_kHz);
            client.Write<int>((int)data.txBbfPower);
            client.Write<byte>(data.txExtLoopBackType);
            client.Write<byte>(data.txExtLoopBackForInitCal);
            client.Write<short>(data.txPeakLoopBackPower);
            client.Write<uint>(data.frequencyDeviation_Hz);
            write_adrv9001_TxDpProfile_t_struct(client, data.txDpProfile);
            write_adrv9001_SsiConfig_t_struct(client, data.txSsiConfig);
        }
        /// <summary>
        /// The channel mask, then exactly two Tx profiles sent unconditionally. txProfile needs at
        /// least two entries.
        /// </summary>
        void write_adrv9001_TxSettings_t_struct(HermesClient client, Adrv9001ProfileTypes.adrv9001_TxSettings_t data)
        {
            client.Write<uint>(data.txInitChannelMask);
            for (uint i = 0; i < 2; i++)
            {
                write_adrv9001_TxProfile_t_struct(client, data.txProfile[i]);
            }
        }
        /// <summary>
        /// Five modulus values, then two dmModulus values, all as uints.
        /// </summary>
        void write_adrv9001_pllModulus_t_struct(HermesClient client, Adrv9001ProfileTypes.adrv9001_pllModulus_t data)
        {
            for (uint i = 0; i < 5; i++)
            {
                client.Write<uint>(data.modulus[i]);
            }
            for (uint i = 0; i < 2; i++)
            {
                client.Write<uint>(data.dmModulus[i]);
            }
        }
        /// <summary>
        /// Mode and selector enums as ints, three byte flags and counts, the lock time as a ushort,
        /// then the nested modulus block.
        /// </summary>
        void write_adrv9001_DeviceSysConfig_t_struct(HermesClient client, Adrv9001ProfileTypes.adrv9001_DeviceSysConfig_t data)
        {
            client.Write<int>((int)data.duplexMode);
            client.Write<byte>(data.fhModeOn);
            client.Write<byte>(data.numDynamicProfile);
            client.Write<byte>(data.extMcsOn);
            client.Write<int>((int)data.adcTypeMonitor);
            client.Write<ushort>(data.pllLockTime_us);
            write_adrv9001_pllModulus_t_struct(client, data.pllModulus);
        }
        /// <summary>
        /// Top-level init writer: clocks, Rx settings, Tx settings, system config, then the filter
        /// buffers. Each nested writer recurses until only primitive Write calls remain, so one
        /// call here emits the whole tree depth first in this order.
        /// </summary>
        void write_adrv9001_Init_t_struct(HermesClient client, Adrv9001ProfileTypes.adrv9001_Init_t data)
        {
            write_adrv9001_ClockSettings_t_struct(client, data.clocks);
            write_adrv9001_RxSettings_t_struct(client, data.rx);
            write_adrv9001_TxSettings_t_struct(client, data.tx);
            write_adrv9001_DeviceSysConfig_t_struct(client, data.sysConfig);
            write_adrv9001_PfirBuffer_t_struct(client, data.pfirBuffer);
        }
        /// <summary>
        /// clockDiv as a ushort, followed by seven single-byte SPI settings ending with enable.
        /// </summary>
        void write_fpga9001_AxiAdvSpiConfig_t_struct(HermesClient client, fpga9001_AxiAdvSpiConfig_t data)
        {
            client.Write<ushort>(data.clockDiv);
            client.Write<byte>(data.threeWireTriPoint);
            client.Write<byte>(data.misoSampleSlip);
            client.Write<byte>(data.fourWire);
            client.Write<byte>(data.lsbFirst);
            client.Write<byte>(data.cpha);
            client.Write<byte>(data.cpol);
            client.Write<byte>(data.enable);
        }
        /// <summary>
        /// Two uint settings, the reset as a byte, then the trigger source as a uint.
        /// read_fpga9001_TollgateCfg_t_struct reads the same sequence back.
        /// </summary>
        void write_fpga9001_TollgateCfg_t_struct(HermesClient client, fpga9001_TollgateCfg_t data)
        {
            client.Write<uint>(data.tollGateEdgeOrLvl);
            client.Write<uint>(data.tollGateHiRiseOrLoFall);
            client.Write<byte>(data.tollgateReset);
            client.Write<uint>(data.tollGateTrigSource);
        }
        /// <summary>
        /// Two byte flags, the start address and length as uints, the width enum as an int, two
        /// descriptor uints, then six byte flags. read_fpga9001_DmaCfg_t_struct consumes this same
        /// sequence, so both must change together.
        /// </summary>
        void write_fpga9001_DmaCfg_t_struct(HermesClient client, fpga9001_DmaCfg_t data)
        {
            client.Write<byte>(data.enableEnhancedMode);
            client.Write<byte>(data.enableSg);
            client.Write<uint>(data.simpleStartAddr);
            client.Write<uint>(data.length);
            client.Write<int>((int)data.validDataWidthStream);
            client.Write<uint>(data.sgFirstDescriptor);
            client.Write<uint>(data.sgLastDescriptor);
            client.Write<byte>(data.runStop);
            client.Write<byte>(data.continuous);
            client.Write<byte>(data.active);
            client.Write<byte>(data.complete);
            client.Write<byte>(data.haltComplete);
            client.Write<byte>(data.overUnderflow);
        }
        /// <summary>
        /// All twelve pin assignments are sent first, then all twelve source modes, each as an int.
        /// Both arrays need at least twelve entries.
        /// </summary>
        void write_fpga9001_Gpio_PinCfg_t_struct(HermesClient client, fpga9001_Gpio_PinCfg_t data)
        {
            for (uint i = 0; i < 12; i++)
            {
                client.Write<int>((int)data.gpioPins[i]);
            }
            for (uint i = 0; i < 12; i++)
            {
                client.Write<int>((int)data.gpioSourceMode[i]);
            }
        }
        /// <summary>
        /// The test-data selector as an int, then the fixed pattern to check as a uint.
        /// </summary>
        void write_fpga9001_RxSsiTestModeCfg_t_struct(HermesClient client, fpga9001_RxSsiTestModeCfg_t data)
        {
            client.Write<int>((int)data.testData);
            client.Write<uint>(data.fixedDataPatternToCheck);
        }
        /// <summary>
        /// Same shape as the Rx test-mode writer, carrying the pattern to transmit instead.
        /// </summary>
        void write_fpga9001_TxSsiTestModeCfg_t_struct(HermesClient client, fpga9001_TxSsiTestModeCfg_t data)
        {
            client.Write<int>((int)data.testData);
            client.Write<uint>(data.fixedDataPatternToTransmit);
        }
        /// <summary>
        /// Seven two-element delay arrays, each sent in full before the next, every value as a
        /// byte. read_fpga9001_SsiCalibrationCfg_t_struct reads them back in the same order.
        /// </summary>
        void write_fpga9001_SsiCalibrationCfg_t_struct(HermesClient client, fpga9001_SsiCalibrationCfg_t data)
        {
            for (uint i = 0; i < 2; i++)
            {
                client.Write<byte>(data.rxStrobeDelay[i]);
            }
            for (uint i = 0; i < 2; i++)
            {
                client.Write<byte>(data.rxIDataDelay[i]);
            }
            for (uint i = 0; i < 2; i++)
            {
                client.Write<byte>(data.rxQDataDelay[i]);
            }
            for (uint i = 0; i < 2; i++)
            {
                client.Write<byte>(data.txClkDelay[i]);
            }
            for (uint i = 0; i < 2; i++)
            {
                client.Write<byte>(data.txStrobeDelay[i]);
            }
            for (uint i = 0; i < 2; i++)
            {
                client.Write<byte>(data.txIDataDelay[i]);
            }
            for (uint i = 0; i < 2; i++)
            {
                client.Write<byte>(data.txQDataDelay[i]);
            }
        }
        /// <summary>
        /// Four uint assert and deassert times, primary before secondary.
        /// </summary>
        void write_fpga9001_TddTiming_t_struct(HermesClient client, fpga9001_TddTiming_t data)
        {
            client.Write<uint>(data.primaryAssert);
            client.Write<uint>(data.primaryDeassert);
            client.Write<uint>(data.secondaryAssert);
            client.Write<uint>(data.secondaryDeassert);
        }
        /// <summary>
        /// Four uint frame numbers, primary before secondary.
        /// </summary>
        void write_fpga9001_TddSequence_t_struct(HermesClient client, fpga9001_TddSequence_t data)
        {
            client.Write<uint>(data.primaryFrameAssert);
            client.Write<uint>(data.primaryFrameDeassert);
            client.Write<uint>(data.secondaryFrameAssert);
            client.Write<uint>(data.secondaryFrameDeassert);
        }
        /// <summary>
        /// The enable flag, then pin timing, pin sequence, tollgate timing and tollgate sequence.
        /// read_fpga9001_TddChannel_t_struct follows the same order.
        /// </summary>
        void write_fpga9001_TddChannel_t_struct(HermesClient client, fpga9001_TddChannel_t data)
        {
            client.Write<bool>(data.enable);
            write_fpga9001_TddTiming_t_struct(client, data.pinTiming);
            write_fpga9001_TddSequence_t_struct(client, data.pinSequence);
            write_fpga9001_TddTiming_t_struct(client, data.tollgateTiming);
            write_fpga9001_TddSequence_t_struct(client, data.tollgateSequence);
        }
        /// <summary>
        /// Two bool flags, the switch-time channel as a byte, then three uint timing and count
        /// values.
        /// </summary>
        void write_fpga9001_TddFraming_t_struct(HermesClient client, fpga9001_TddFraming_t data)
        {
            client.Write<bool>(data.enableSyncExtTrig);
            client.Write<bool>(data.repeatFrameSequence);
            client.Write<byte>(data.frameSwitchTimeChannel);
            client.Write<uint>(data.frameSwitchTime);
            client.Write<uint>(data.framePeriod);
            client.Write<uint>(data.numberFrames);
        }
        /// <summary>
        /// Framing first, then six two-element channel arrays in fixed order, then the two single
        /// SMA channels: fourteen channel records in all. Each array needs at least two entries.
        /// </summary>
        void write_fpga9001_TddConfig_t_struct(HermesClient client, fpga9001_TddConfig_t data)
        {
            write_fpga9001_TddFraming_t_struct(client, data.framing);
            for (uint i = 0; i < 2; i++)
            {
                write_fpga9001_TddChannel_t_struct(client, data.rxControls[i]);
            }
            for (uint i = 0; i < 2; i++)
            {
                write_fpga9001_TddChannel_t_struct(client, data.txControls[i]);
            }
            for (uint i = 0; i < 2; i++)
            {
                write_fpga9001_TddChannel_t_struct(client, data.orxControls[i]);
            }
            for (uint i = 0; i < 2; i++)
            {
                write_fpga9001_TddChannel_t_struct(client, data.txGpioControls[i]);
            }
            for (uint i = 0; i < 2; i++)
            {
                write_fpga9001_TddChannel_t_struct(client, data.interFrameControlSignal1[i]);
            }
            for (uint i = 0; i < 2; i++)
            {
                write_fpga9001_TddChannel_t_struct(client, data.interFrameControlSignal2[i]);
            }
            write_fpga9001_TddChannel_t_struct(client, data.smaOutput1);
            write_fpga9001_TddChannel_t_struct(client, data.smaOutput2);
        }
        /// <summary>
        /// One TDD channel, eight SSI GPIO pin selectors as ints, then the readGainIndex flag as a
        /// bool. ssiGpioPins needs at least eight entries.
        /// </summary>
        void write_fpga9001_internal_ObservationGpioCfg_t_struct(HermesClient client, fpga9001_internal_ObservationGpioCfg_t data)
        {
            write_fpga9001_TddChannel_t_struct(client, data.observationGpioControls);
            for (uint i = 0; i < 8; i++)
            {
                client.Write<int>((int)data.ssiGpioPins[i]);
            }
            client.Write<bool>(data.readGainIndex);
        }
        /// <summary>
        /// Reads major, minor and patch, one byte each, from the current reply position into data's
        /// fields. It must be called at the exact point in the reply where these three bytes sit.
        /// </summary>
        void read_fpga9001_Version_t_struct(HermesClient client, fpga9001_Version_t data)
        {
            client.Read<byte>(ref data.major);
            client.Read<byte>(ref data.minor);
            client.Read<byte>(ref data.patch);
        }
        /// <summary>
        /// Reads back in the tollgate writer's order and types: two uints, a byte, then a uint.
        /// </summary>
        void read_fpga9001_TollgateCfg_t_struct(HermesClient client, fpga9001_TollgateCfg_t data)
        {
            client.Read<uint>(ref data.tollGateEdgeOrLvl);
            client.Read<uint>(ref data.tollGateHiRiseOrLoFall);
            client.Read<byte>(ref data.tollgateReset);
            client.Read<uint>(ref data.tollGateTrigSource);
        }
        /// <summary>
        /// Follows the DMA writer's sequence. The stream-width enum is read into an int temporary
        /// and then cast, because a ref argument must match the Read type exactly and an enum field
        /// cannot be passed as ref int.
        /// </summary>
        void read_fpga9001_DmaCfg_t_struct(HermesClient client, fpga9001_DmaCfg_t data)
        {
            int enumTemp2 = 0;
            client.Read<byte>(ref data.enableEnhancedMode);
            client.Read<byte>(ref data.enableSg);
            client.Read<uint>(ref data.simpleStartAddr);
            client.Read<uint>(ref data.length);
            client.Read<int>(ref enumTemp2);
            data.validDataWidthStream = (fpga9001_ValidDataWidth_e)enumTemp2;
            data.validDataWidthStream = (fpga9001_ValidDataWidth_e)enumTemp2;
            // The descriptor and flag fields that follow are read in the writer's order, after the
            // enum.
            client.Read<uint>(ref data.sgFirstDescriptor);
            client.Read<uint>(ref data.sgLastDescriptor);
            client.Read<byte>(ref data.runStop);
            client.Read<byte>(ref data.continuous);
            client.Read<byte>(ref data.active);
            client.Read<byte>(ref data.complete);
            client.Read<byte>(ref data.haltComplete);
            client.Read<byte>(ref data.overUnderflow);
        }
        /// <summary>
        /// One int temporary is reused for all 24 values. Each value is cast to the element's enum
        /// type as it is stored, in the same pins-then-modes order the writer uses; both arrays
        /// need at least twelve elements.
        /// </summary>
        void read_fpga9001_Gpio_PinCfg_t_struct(HermesClient client, fpga9001_Gpio_PinCfg_t data)
        {
            int enumTemp3 = 0;
            for (uint i = 0; i < 12; i++)
            {
                client.Read<int>(ref enumTemp3);
                data.gpioPins[i] = (fpga9001_GpioPin_e)enumTemp3;
                data.gpioPins[i] = (fpga9001_GpioPin_e)enumTemp3;
            }
            for (uint i = 0; i < 12; i++)
            {
                client.Read<int>(ref enumTemp3);
                data.gpioSourceMode[i] = (fpga9001_GpioSourceModes_e)enumTemp3;
                data.gpioSourceMode[i] = (fpga9001_GpioSourceModes_e)enumTemp3;
            }
        }
        /// <summary>
        /// Reads the seven two-element delay arrays in the writer's order, filling data's existing
        /// arrays in place.
        /// </summary>
        void read_fpga9001_SsiCalibrationCfg_t_struct(HermesClient client, fpga9001_SsiCalibrationCfg_t data)
        {
            for (uint i = 0; i < 2; i++)
            {
                client.Read<byte>(ref data.rxStrobeDelay[i]);
            }
            for (uint i = 0; i < 2; i++)
            {
                client.Read<byte>(ref data.rxIDataDelay[i]);
            }
            for (uint i = 0; i < 2; i++)
            {
                client.Read<byte>(ref data.rxQDataDelay[i]);
            }
            for (uint i = 0; i < 2; i++)
            {
                client.Read<byte>(ref data.txClkDelay[i]);
            }
            for (uint i = 0; i < 2; i++)
            {
                client.Read<byte>(ref data.txStrobeDelay[i]);
            }
            for (uint i = 0; i < 2; i++)
            {
                client.Read<byte>(ref data.txIDataDelay[i]);
            }
            for (uint i = 0; i < 2; i++)
            {
                client.Read<byte>(ref data.txQDataDelay[i]);
            }
        }
        /// <summary>
        /// Reads four uint timing values, primary before secondary.
        /// </summary>
        void read_fpga9001_TddTiming_t_struct(HermesClient client, fpga9001_TddTiming_t data)
        {
            client.Read<uint>(ref data.primaryAssert);
            client.Read<uint>(ref data.primaryDeassert);
            client.Read<uint>(ref data.secondaryAssert);
            client.Read<uint>(ref data.secondaryDeassert);
        }
        /// <summary>
        /// Reads four uint frame values, primary before secondary.
        /// </summary>
        void read_fpga9001_TddSequence_t_struct(HermesClient client, fpga9001_TddSequence_t data)
        {
            client.Read<uint>(ref data.primaryFrameAssert);
            client.Read<uint>(ref data.primaryFrameDeassert);
            client.Read<uint>(ref data.secondaryFrameAssert);
            client.Read<uint>(ref data.secondaryFrameDeassert);
        }
        /// <summary>
        /// Reads the enable flag, then fills the four existing child objects of data in the
        /// writer's order.
        /// </summary>
        void read_fpga9001_TddChannel_t_struct(HermesClient client, fpga9001_TddChannel_t data)
        {
            client.Read<bool>(ref data.enable);
            read_fpga9001_TddTiming_t_struct(client, data.pinTiming);
            read_fpga9001_TddSequence_t_struct(client, data.pinSequence);
            read_fpga9001_TddTiming_t_struct(client, data.tollgateTiming);
            read_fpga9001_TddSequence_t_struct(client, data.tollgateSequence);
        }
        /// <summary>
        /// Reads two bools, a byte and three uints, matching the framing writer.
        /// </summary>
        void read_fpga9001_TddFraming_t_struct(HermesClient client, fpga9001_TddFraming_t data)
        {
            client.Read<bool>(ref data.enableSyncExtTrig);
            client.Read<bool>(ref data.repeatFrameSequence);
            client.Read<byte>(ref data.frameSwitchTimeChannel);
            client.Read<uint>(ref data.frameSwitchTime);
            client.Read<uint>(ref data.framePeriod);
            client.Read<uint>(ref data.numberFrames);
        }
        /// <summary>
        /// Reads the fourteen channel records in the same order the TDD config writer sends them,
        /// filling the existing array elements and SMA channel objects of data.
        /// </summary>
        void read_fpga9001_TddConfig_t_struct(HermesClient client, fpga9001_TddConfig_t data)
        {
            read_fpga9001_TddFraming_t_struct(client, data.framing);
            for (uint i = 0; i < 2; i++)
            {
                read_fpga9001_TddChannel_t_struct(client, data.rxControls[i]);
            }
            for (uint i = 0; i < 2; i++)
            {
                read_fpga9001_TddChannel_t_struct(client, data.txControls[i]);
            }
            for (uint i = 0; i < 2; i++)
            {
                read_fpga9001_TddChannel_t_struct(client, data.orxControls[i]);
            }
            for (uint i = 0; i < 2; i++)
            {
                read_fpga9001_TddChannel_t_struct(client, data.txGpioControls[i]);
            }
            for (uint i = 0; i < 2; i++)
            {
                read_fpga9001_TddChannel_t_struct(client, data.interFrameControlSignal1[i]);
            }
            for (uint i = 0; i < 2; i++)
            {
                read_fpga9001_TddChannel_t_struct(client, data.interFrameControlSignal2[i]);
            }
            read_fpga9001_TddChannel_t_struct(client, data.smaOutput1);
            read_fpga9001_TddChannel_t_struct(client, data.smaOutput2);
        }
        /// <summary>
        /// Reads four clock frequencies, each a uint, in the order shown. No writer for this
        /// structure appears here, so this order alone defines the expected reply layout.
        /// </summary>
        void read_fpga9001_MmcmCfg_t_struct(HermesClient client, fpga9001_MmcmCfg_t data)
        {
            client.Read<uint>(ref data.fpgaVcoClockFreq_kHz);
            client.Read<uint>(ref data.mcsClock_kHz);
            client.Read<uint>(ref data.observationGpiosClock_kHz);
            client.Read<uint>(ref data.tddClock_kHz);
        }
    }
}
