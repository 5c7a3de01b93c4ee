using DortaTor.Adrv9001.Periplous.Tdd;
using DortaTor.Argo;
using DortaTor.Argo.Core;
using DortaTor.Argo.Models;
using DortaTor.Argo.ViewModels;
using DortaTor.EvalClient.Adrv9001;
using DortaTor.EvalClient.Adrv9001ProfileTypes;
using DortaTor.EvalClient.Fpga9001;
using DortaTor.Rosetta.Castle;
using DortaTor.Rosetta.webRPC.SpecialEntries;
using Raldaren.VectorGeneration;
using Navassa.Periplous.Models.PortModels;
using Navassa.Periplous.Models.Rx;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;

namespace Navassa.Periplous.Tasks.FpgaTasks
{
    /// <summary>
    /// FPGA Perform Transfer Task to receive digital vector over JESD data path
    /// </summary>
    public class DataCapture : BaseFpgaTask
    {
        /// <summary>
        /// Constructor: Set parameters
        /// </summary>
        /// <param name="plugin">Plugin model</param>
        public DataCapture(NavassaPeriplous plugin) : base(plugin) { }
        /// <summary>
        /// Convert two's complement to signed integer.
        /// </summary>
        /// <typeparam name="T">see input and return types</typeparam>
        /// <param name="resolution">Resolution in bits</param>
        /// <return>A function that takes a two's complement code as an IConvertible type and returns a signed int32 value</return>
        public static Func<T, int> TwosComplementToSigned<T>(byte resolution) where T : IConvertible {
            // Returns a converter for a given bit width. For resolution 12, codes from 2048 up are
            // negative, so 4095 becomes -1 and 2048 becomes -2048.
            return (T twosComplementCode) => {
                int signThreshold = (int) Math.Pow(2, resolution - 1);
                int twosComplementPrecision = (int) Math.Pow(2, resolution);
                // Convert.ToInt32 throws when the code does not fit in an int, such as a large
                // ulong.
                int result = Convert.ToInt32(twosComplementCode);
                if (result >= signThreshold)
                    result -= twosComplementPrecision;
                return result;
            };
        }

        /// <summary>
        /// Perform capture
        /// </summary>
        /// <param name="port"> Rx, Rx1-2, ORx, ObsRx</param>
        public void PerformRx(Ports port) {
            // Length of samples in a single capture window.
            uint windowLength = (uint) DeviceModel.NumSamples;
            LoggingInterceptor.GetLogger(platform.Fpga9001Device)?.RecordLogEntry(new CommentLogEntry("FPGA perform transfer and retrieve buffered capture data."));

            // Load received data for ports that are enabled.
            foreach (RxPortModelBase rxPort in DeviceModel.EnabledPortModels(port)) {
                // Do not attempt to receive any data if automated TDD is enabled and TDD is not fully asserted.
                if (!DeviceModel.AutomatedTddEnable || (TddListViewModel.HasAssert(DeviceModel.TDD.ListViewModel.GetRow(rxPort.Pin))
                    && TddListViewModel.HasAssert(DeviceModel.TDD.ListViewModel.GetRow(rxPort.DMA))))
                {
                    // Bytes per sample for the DMA length. The DMA length is the window length
                    // times this value, so a 1024-sample window of 16-bit I/Q needs 4096 bytes.
                    byte fpga9001Selector = 0;
                    switch (rxPort.SsiDataFormat) {
                        case adrv9001_SsiDataFormat_e.ADRV9001_SSI_FORMAT_2_BIT_SYMBOL_DATA:
                        case adrv9001_SsiDataFormat_e.ADRV9001_SSI_FORMAT_8_BIT_SYMBOL_DATA:
                            fpga9001Selector = 1; // 8-bit samples.
                            break;
                        case adrv9001_SsiDataFormat_e.ADRV9001_SSI_FORMAT_16_BIT_SYMBOL_DATA:
                            fpga9001Selector = 2; // 16-bit samples.
                            break;
                        case adrv9001_SsiDataFormat_e.ADRV9001_SSI_FORMAT_12_BIT_I_Q_DATA:
                        case adrv9001_SsiDataFormat_e.ADRV9001_SSI_FORMAT_16_BIT_I_Q_DATA:
                        case adrv9001_SsiDataFormat_e.ADRV9001_SSI_FORMAT_15_BIT_I_Q_DATA_1_BIT_GAIN_CHANGE:
                            fpga9001Selector = 4; // 32-bit samples.
                            break;
                        case adrv9001_SsiDataFormat_e.ADRV9001_SSI_FORMAT_22_BIT_I_Q_DATA_1_BIT_GAIN_CHANGE_8_BIT_GAIN_INDEX:
                            fpga9001Selector = 8; // 64-bit samples.
                            break;
                        default:
                            // Formats not listed here would leave the selector at zero and give a
                            // zero-length DMA, so they are rejected up front.
                            throw new Exception($"Unrecognized SSI data format {rxPort.SsiDataFormat}.");
                    }
                    fpga9001_DmaCfg_t capture;
                    // The connection timeout is suspended during the transfer, because a capture
                    // can block far longer than a normal call.
                    using (new SuspendedTimeout(connectionModel)) {
                        capture = new fpga9001_DmaCfg_t() {
                            captureType = fpga9001_CaptureType_e.FPGA9001_CAPTURE_TYPE_RX_DATA,
                            continuous = false,
                            dmaEnableSync = DeviceModel.TDD.DmaSync,
                            length = windowLength * fpga9001Selector,
                            timeout_ms = (uint) 30 * 10000,  // 5 minutes.
                            trigger = fpga9001_DmaTrigger_e.FPGA9001_DMA_TRIGGER_IMMEDIATE
                        };
                        // With multi-chip sync, only the channel 1 port starts one synchronous
                        // capture for both channels. Channel 2 still reads its own buffer below.
                        if (DeviceModel.McsEnabled) {
                            if (1u == rxPort.ChannelIndex)
                                platform.Fpga9001Device.dataChain.PerformSynchronousTransfer(rxPort.Port_e, capture);
                        }
                        else
                            platform.Fpga9001Device.dataChain.PerformTransfer(rxPort.Port_e, ChannelIndex(rxPort), capture);
                    }
                    // Gain and supplemental lists are rebuilt on every capture, so old entries
                    // never build up.
                    rxPort.SupplementalData.Clear();

                    // Retrieve Captured Data on all enabled ports
                    List<int> iqData = new List<int>();
                    // Every branch produces interleaved I,Q pairs, 2 × windowLength values in all.
                    // A format with no branch here leaves the list empty.
                    switch (rxPort.SsiDataFormat) {
                        case adrv9001_SsiDataFormat_e.ADRV9001_SSI_FORMAT_15_BIT_I_Q_DATA_1_BIT_GAIN_CHANGE: {
                                short[] iData = new short[windowLength], qData = new short[windowLength];
                                // The 15-bit format returns two supplemental bytes per sample, so
                                // this buffer is twice the window length.
                                byte[] rxSupplementalData = new byte[windowLength * 2];
                                platform.Fpga9001Device.dataChain.Data_Get_15I15QSigned_GainChange(rxPort.Port_e, ChannelIndex(rxPort), iData, qData, rxSupplementalData, windowLength);
                                // Convert I and Q samples to interleaved IQ, two 15-bit samples to 32 bits.
                                iqData = Enumerable.Range(0, (int) windowLength).SelectMany(ii => new int[] { iData[ii], qData[ii] }).ToList();
                                // The first supplemental list always holds the gain change bits,
                                // as ints.
                                rxPort.SupplementalData.Add(new ReadOnlyCollection<int>(rxSupplementalData.Select(x => (int) x).ToList()));
                                break;
                            }
                        case adrv9001_SsiDataFormat_e.ADRV9001_SSI_FORMAT_16_BIT_SYMBOL_DATA: {
                                short[] rxBuffer = new short[windowLength];
                                platform.Fpga9001Device.dataChain.Data_Get_16ISigned(rxPort.Port_e, ChannelIndex(rxPort), rxBuffer, windowLength);
                                // Discard signals related to the Q-channel.
                                iqData = rxBuffer.SelectMany(x => new int[] { x, 0 }).ToList();
                                break;
                            }
                        case adrv9001_SsiDataFormat_e.ADRV9001_SSI_FORMAT_12_BIT_I_Q_DATA: {
                                short[] iData = new short[windowLength], qData = new short[windowLength];
                                platform.Fpga9001Device.dataChain.Data_Get_12I12QSigned(rxPort.Port_e, ChannelIndex(rxPort), iData, qData, windowLength);
                                // Convert I and Q samples to interleaved IQ, two 12-bit samples to 24 bits.
                                iqData = Enumerable.Range(0, (int) windowLength).SelectMany(ii => new int[] { iData[ii], qData[ii] }).ToList();
                                break;
                            }
                        case adrv9001_SsiDataFormat_e.ADRV9001_SSI_FORMAT_16_BIT_I_Q_DATA: {
                                short[] iData = new short[windowLength], qData = new short[windowLength];
                                platform.Fpga9001Device.dataChain.Data_Get_16I16QSigned(rxPort.Port_e, ChannelIndex(rxPort), iData, qData, windowLength);
                                // Convert I and Q samples to interleaved IQ, two 16-bit samples to 32 bits.
                                iqData = Enumerable.Range(0, (int) windowLength).SelectMany(ii => new int[] { iData[ii], qData[ii] }).ToList();
                                break;
                            }
                        case adrv9001_SsiDataFormat_e.ADRV9001_SSI_FORMAT_22_BIT_I_Q_DATA_1_BIT_GAIN_CHANGE_8_BIT_GAIN_INDEX: {
                                int[] iData = new int[windowLength], qData = new int[windowLength];
                                byte[] supplementalData = new byte[windowLength * 2];
                                byte[] supplementalDataGainIndex = new byte[windowLength * 2];
                                platform.Fpga9001Device.dataChain.Data_Get_22I22QSigned_GainChange_GainIndex(rxPort.Port_e, ChannelIndex(rxPort), iData, qData,
                                    supplementalData, supplementalDataGainIndex, windowLength);
                                iqData = Enumerable.Range(0, (int) windowLength).SelectMany(ii => new int[] { iData[ii], qData[ii] }).ToList();
                                rxPort.SupplementalData.Add(new ReadOnlyCollection<int>(supplementalData.Select(x => (int) x).ToList()));
                                // The cast assumes this format appears only on full Rx ports; an
                                // observation port model would throw here.
                                switch (((RxPortModel) rxPort).GainBits.Select) {
                                    // Save AGC Gain
                                    case adrv9001_SsiRxGainSelect_e.ADRV9001_RX_GAIN_INDEX_GAIN_CHANGE_AGC:
                                        rxPort.SupplementalData.Add(new ReadOnlyCollection<int>(supplementalDataGainIndex.Select(x => (int) x).ToList()));
                                        break;

                                    // Save Interface Gain
                                    case adrv9001_SsiRxGainSelect_e.ADRV9001_RX_GAIN_INDEX_GAIN_CHANGE_INTERFACE_GAIN:
                                        // The interface gain enum is turned into signed dB by
                                        // parsing its name. The "_DB" suffix is stripped, the
                                        // number comes from the last underscore field, and a name
                                        // containing NEGATIVE is negated.
                                        rxPort.SupplementalData.Add(new ReadOnlyCollection<int>(supplementalDataGainIndex.Select(x => (int) x)
                            .Select((int x) => {
                                string key = ((adrv9001_RxInterfaceGain_e) x).ToString().Replace("_DB", "");
                                return int.Parse(key.Split('_').Last()) * (key.Contains("NEGATIVE") ? -1 : 1);
                            })
                            .ToList()));
                                        break;
                                }
                                break;
                            }
                    }

                    // Do not set InterleavedData that is used to compute GUI plot data when in off-line mode.
                    if (connectionModel.Offline)
                        SupplyDemoData(rxPort);
                    else
                        rxPort.InterleavedData = iqData;
                }
            }
        }

        /// <summary>
        /// Builds a synthetic spectrum for offline use: a -20 dBFS tone, a weak image at -fIq,
        /// second and third harmonics, and a noise floor.
        /// </summary>
        private void SupplyDemoData(PortModel model) {
            // The sample rate used to generate the plot does not need to be strictly equal to the sample rate of simulated device data.
            // For a tone at a given frequency in the Tx and Rx datasets, the sample rate for the plot can be an arbitrary multiple of the device sample rate.
            ulong sampleRate_Hz = Math.Max(1024, model.SampleRate_Hz);
            ulong bufferLength = 16384;
            bool integerPeriodsRequired = false;
            // The buffer length is set from a 1024 to 16384 range to suit the sample rate.
            bufferLength = Raldaren.VectorGeneration.StaticMath.OptimumBufferLength(1024, bufferLength, sampleRate_Hz, ref integerPeriodsRequired);
            SignalBuilder builder = new SignalBuilder();
            builder.SetIsComplex(model.IsComplex);
            builder.SetSampleRateHz(sampleRate_Hz);
            builder.SetForceCoherent(true);
            // Each channel gets its own tone, offset by 137 Hz. For a 30 MHz rate, channel 1 sits
            // at 3 MHz + 137 Hz and channel 2 at 5 MHz + 137 Hz.
            double fIq = (1 + model.ChannelIndex * 2) * model.SampleRate_Hz / 30 + (137);
            // Add primary signal generator to digital signal, frequencies are in Hz.
            builder.AddSignalGenerator(new CosineWave { AmplitudeDBFS = -20, FrequencyHz = fIq });
            if (AnalysisTypes.TwoTone == model.Analysis) {
                // A second tone is added only for cross-spectrum analysis, so that two distinct
                // lines appear.
                double fIq2 = (3.7 + model.ChannelIndex * 2) * model.SampleRate_Hz / 30 + (137);
                builder.AddSignalGenerator(new CosineWave { AmplitudeDBFS = -21, FrequencyHz = fIq2 });
            }
            builder.AddSignalGenerator(new CosineWave { AmplitudeDBFS = -85, FrequencyHz = -fIq });
            builder.AddSignalGenerator(new CosineWave { AmplitudeDBFS = -100, FrequencyHz = 2 * fIq });
            builder.AddSignalGenerator(new CosineWave { AmplitudeDBFS = -90, FrequencyHz = 3 * fIq });
            // The noise seeds come from the clock, so the demo noise differs from one capture to
            // the next.
            builder.AddSignalGenerator(new GaussianWhiteNoise { AmplitudeDBFS = -90, InPhaseSeed = DateTime.UtcNow.Millisecond, QuadratureSeed = DateTime.UtcNow.Second });
            bool integerPeriods = false;
            Raldaren.VectorGeneration.DigitalSignal digitalSignal = builder.BuildDigitalSignal((uint) bufferLength, (uint) model.Precision, out integerPeriods);
            model.InterleavedData = digitalSignal.Samples.ToList();
        }
    }
}
