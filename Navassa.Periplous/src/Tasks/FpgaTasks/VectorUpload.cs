/*
 * Sends Tx vectors to the FPGA, but only when the device's data source is set to go through the
 * FPGA. PerformTx handles each enabled Tx port whose TDD rows are asserted, or every enabled port
 * when automated TDD is off. For each such port it converts the interleaved signed samples to
 * 16-bit two's complement codes and loads them into the FPGA buffer through upload. It then starts
 * a DMA transfer using the port's continuous flag and the TDD DMA sync setting. With MCS enabled,
 * only the channel 1 port does any work.
 */
using DortaTor.Adrv9001.Periplous.Tdd;
using DortaTor.EvalClient;
using DortaTor.EvalClient.Adrv9001;
using DortaTor.EvalClient.Adrv9001ProfileTypes;
using DortaTor.EvalClient.Fpga9001;
using DortaTor.Rosetta.Castle;
using DortaTor.Rosetta.webRPC.SpecialEntries;
using Navassa.Periplous.Models;
using Navassa.Periplous.Models.PortModels;
using System;
using System.Linq;

namespace Navassa.Periplous.Tasks.FpgaTasks
{
    /// <summary>
    /// FPGA Upload Vector Task to upload digital vector over JESD data path
    /// </summary>
    public class VectorUpload : BaseFpgaTask
    {
        /// <summary>
        /// Constructor: Set parameters
        /// </summary>
        /// <param name="plugin">Plugin model</param>
        public VectorUpload(NavassaPeriplous plugin) : base(plugin) { }
        /// <summary>
        /// Convert a signed integer to two's complement.
        /// </summary>
        /// <param name="signedCode">signed code</param>
        /// <returns>Two's complement code corresponding to the signed code</returns>
        public static ushort SignedToTwosComplement(int signedCode) {
            // Computation uses 2*16 bit precision. We need a larger int to compute the largest 16-bit code 0xFFFF.
            int twosComplementCode = (int) Math.Pow(2, 16);
            // Negative values wrap by adding 65536, so -1 becomes 65535 (0xFFFF) and -32768
            // becomes 32768 (0x8000); non-negative values pass through unchanged.
            if (0 > signedCode)
                signedCode += twosComplementCode;
            // The cast keeps the low 16 bits, so in an unchecked context an out-of-range value
            // wraps instead of throwing.
            return (ushort)signedCode;
        }
        public void PerformTx() {
            if (DataSources.ThroughFpga == DeviceModel.DataSource) {
                LoggingInterceptor.GetLogger(platform.Fpga9001Device)?.RecordLogEntry(new CommentLogEntry("FPGA perform transfer and load buffered Tx vector."));
                foreach (TxPortModel txPort in DeviceModel.EnabledTxPorts()) {
                    // Do not send a TX vector if automated TDD is enabled and TDD is not fully asserted.
                    if (!DeviceModel.AutomatedTddEnable || (TddListViewModel.HasAssert(DeviceModel.TDD.ListViewModel.GetRow(txPort.Pin))
                        && TddListViewModel.HasAssert(DeviceModel.TDD.ListViewModel.GetRow(txPort.DMA))) )
                    {
                        // Each signed sample becomes one ushort, so the buffer length equals the
                        // port's interleaved sample count.
                        ushort[] uploadBuffer = txPort.InterleavedData.Select(SignedToTwosComplement).ToArray();
                        fpga9001_DmaCfg_t dmaCfg = new fpga9001_DmaCfg_t() {
                            captureType = fpga9001_CaptureType_e.FPGA9001_CAPTURE_TYPE_DISABLE,
                            continuous = txPort.ContinuousTransfer,
                            dmaEnableSync = DeviceModel.TDD.DmaSync,
                            trigger = fpga9001_DmaTrigger_e.FPGA9001_DMA_TRIGGER_IMMEDIATE,
                        };
                        // Under MCS a channel 2 port does nothing here, and channel 1's buffer is
                        // written to both channels so both transmit the same vector from one
                        // synchronous start.
                        if (DeviceModel.McsEnabled) {
                            if (1u == txPort.ChannelIndex) {
                                upload(txPort.SsiDataFormat, 1u, uploadBuffer);
                                upload(txPort.SsiDataFormat, 2u, uploadBuffer);
                                platform.Fpga9001Device.dataChain.PerformSynchronousTransfer(common_Port_e.TX, dmaCfg);
                            }
                        }
                        else {
                            // Without MCS each port loads only its own channel, and the buffer is
                            // set before PerformTransfer starts the DMA.
                            upload(txPort.SsiDataFormat, txPort.ChannelIndex, uploadBuffer);
                            platform.Fpga9001Device.dataChain.PerformTransfer(common_Port_e.TX, ChannelIndex(txPort), dmaCfg);
                        }
                    }
                }
            }
        }

        private void upload(adrv9001_SsiDataFormat_e ssiDataformat, uint channelIndex, ushort[] interleavedData) {
            // Only the two 16-bit formats write data; any other SSI format leaves the buffer as it
            // was.
            switch (ssiDataformat) {
                case adrv9001_SsiDataFormat_e.ADRV9001_SSI_FORMAT_16_BIT_SYMBOL_DATA:
                    platform.Fpga9001Device.dataChain.Data_Set_16I(common_Port_e.TX,
                        NavassaEvaluationSystem.ChannelIndex(channelIndex), interleavedData,
                        (uint) interleavedData.Length);
                    break;
                case adrv9001_SsiDataFormat_e.ADRV9001_SSI_FORMAT_16_BIT_I_Q_DATA:
                    platform.Fpga9001Device.dataChain.Data_Set_16IQInterleaved(common_Port_e.TX,
                        NavassaEvaluationSystem.ChannelIndex(channelIndex), interleavedData,
                        (uint) interleavedData.Length);
                    break;
            }
        }
    }
}
