/*
 * Drives an evaluation board that pairs the Adrv9001 radio device with the Fpga9001 device. Every
 * operation returns an integer status, and most steps stop at the first call that does not return
 * HalError.NoError and pass that code back. Initialization runs in phases. The FPGA reset step
 * picks the SSI interface type and reopens the radio's SPI link. The radio is then reset,
 * analog-initialized, loaded with images, profiles and tables, and programmed per channel, and
 * after that the FPGA core is brought up and its SSI reset. InitRadio stores the programmed
 * channel mask in initializedChannels, which SSI calibration, hop-GPIO staging, validation and
 * dynamic profile switching read later, so those calls depend on the radio phase having run.
 * Further helpers stream packed hop tables to the FPGA's SPI DMA and move warmboot calibration
 * coefficients in and out of radio memory, finding them through header tables.
 */
using DortaTor.EvalClient.Adrv9001.Device;
using DortaTor.EvalClient.Adrv9001ProfileTypes;
using DortaTor.EvalClient.Fpga9001;
using DortaTor.EvalClient.Fpga9001.Device;
using DortaTor.Peitho;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using static DortaTor.EvalClient.Adrv9001.Device.Extensions;

namespace DortaTor.EvalClient.Adrv9001.Board
{
    /// <summary>
    /// Board client registered under the client type id in the attribute. It holds the two device
    /// handles and keeps per-board state between calls: the initialized channel mask and the SSI
    /// calibration in progress. Calibration, hopping and profile calls made before the radio phase
    /// of Initialize therefore see the mask's default value.
    /// </summary>
    [Client(ClientTypeId = "adrv9001ee")]
    public class Adrv9001BoardEe 
        : BaseBoard, IAdrv9001BoardEe
    {
        #region Properties

        /// <summary>
        /// Radio device handle used for SPI, firmware, profile, table and per-channel radio calls.
        /// It is assigned in the constructor but settable, so replacing it redirects every later
        /// call.
        /// </summary>
        public IAdrv9001Device Adrv9001 { get; set; }
        /// <summary>
        /// FPGA device handle used for SSI type selection, GPIO, DMA, TDD enables and SSI delay
        /// calibration. Like Adrv9001, it is taken from the device factory in the constructor.
        /// </summary>
        public IFpga9001Device Fpga9001 { get; set; }

        #endregion

        #region Fields

        /// <summary>
        /// Bit masks tested against init.tx.txInitChannelMask. Value 4 marks Tx channel 1 and value
        /// 8 marks Tx channel 2 in this class's checks, so a mask of 0xC has both set and a mask of
        /// 0x4 only the first.
        /// </summary>
        private const uint TX1 = 4u;
        private const uint TX2 = 8u;

        /// <summary>
        /// Channel mask written at the end of InitRadio and nowhere else. SSI calibration,
        /// validation, hop-GPIO staging and dynamic profile switching test it with HasFlag, and
        /// until InitRadio runs it holds the enum's default value.
        /// </summary>
        private adrv9001_MailboxChannel_e initializedChannels;
        /// <summary>
        /// Delay settings built up during SsiCalibrate. The field is replaced with a new instance
        /// at the start of each call. SsiCalibrateRx fills the Rx I, Q and strobe delays, and
        /// SsiCalibrateTx fills the Tx clock delay and clock-invert flag. The field is written to
        /// the FPGA by bp_ssiDelayConfigure during the sweep and by Fpga9001.ssi.Delay_Configure at
        /// the end.
        /// </summary>
        private fpga9001_SsiCalibrationCfg_t ssiCalibration;

        /// <summary>
        /// Fixed word that the FPGA transmits and the Adrv9001 checks during the Tx SSI sweep
        /// whenever PRBS15 is not selected. RestoreNormalSsiMode also uses it in its closing status
        /// read.
        /// </summary>
        private uint fixedTxDataPattern = 0xABCDABCDu;
        /// <summary>
        /// Fixed word that the Adrv9001 transmits and the FPGA checks during Rx SSI delay
        /// calibration. SsiCalibrateRx gives the same value to both sides so their comparison can
        /// pass.
        /// </summary>
        private uint fixedRxDataPattern = 0x99999999u;

        /// <summary>
        /// GPIO setup applied in the JTAG phase of InitializeFpga9001. It puts four FPGA pins in
        /// software-controlled output mode: pins 11 and 10 are driven clear and pins 9 and 8 driven
        /// set, in array order. The count passed with it is the array length, 4.
        /// </summary>
        private fpga9001_GpioPinCfg_t[] jtagPinCfg = new fpga9001_GpioPinCfg_t[]
        {
            new fpga9001_GpioPinCfg_t()
            {
                mode = fpga9001_GpioMode_e.FPGA9001_GPIO_MODE_SOFTWARE,
                direction = fpga9001_GpioDirection_e.FPGA9001_GPIO_DIRECTION_OUTPUT,
                dataOut = fpga9001_GpioDataOut_e.FPGA9001_GPIO_DATAOUT_CLEAR,
                pin = fpga9001_GpioPin_e.FPGA9001_GPIO_11,
            },
            new fpga9001_GpioPinCfg_t()
            {
                mode = fpga9001_GpioMode_e.FPGA9001_GPIO_MODE_SOFTWARE,
                direction = fpga9001_GpioDirection_e.FPGA9001_GPIO_DIRECTION_OUTPUT,
                dataOut = fpga9001_GpioDataOut_e.FPGA9001_GPIO_DATAOUT_CLEAR,
                pin = fpga9001_GpioPin_e.FPGA9001_GPIO_10,
            },
            new fpga9001_GpioPinCfg_t()
            {
                mode = fpga9001_GpioMode_e.FPGA9001_GPIO_MODE_SOFTWARE,
                direction = fpga9001_GpioDirection_e.FPGA9001_GPIO_DIRECTION_OUTPUT,
                dataOut = fpga9001_GpioDataOut_e.FPGA9001_GPIO_DATAOUT_SET,
                pin = fpga9001_GpioPin_e.FPGA9001_GPIO_09,
            },
            new fpga9001_GpioPinCfg_t()
            {
                mode = fpga9001_GpioMode_e.FPGA9001_GPIO_MODE_SOFTWARE,
                direction = fpga9001_GpioDirection_e.FPGA9001_GPIO_DIRECTION_OUTPUT,
                dataOut = fpga9001_GpioDataOut_e.FPGA9001_GPIO_DATAOUT_SET,
                pin = fpga9001_GpioPin_e.FPGA9001_GPIO_08
            }
        };
        #endregion

        /// <summary>
        /// Resolves both devices through the base board's DeviceGet with index 0. The factory
        /// handed to the base constructor therefore has to supply an Adrv9001Device and an
        /// Fpga9001Device.
        /// </summary>
        public Adrv9001BoardEe(ExecutionContextBase executionContext, IClientFactory<BaseDevice> deviceFactory)
            : base(executionContext, deviceFactory)
        {
            Adrv9001 = DeviceGet<Adrv9001Device>(0);
            Fpga9001 = DeviceGet<Fpga9001Device>(0);
        }
        #region BaseBoard overrides

        /// <summary>
        /// Device types this board needs. A new list is built on every read, so a caller that
        /// changes it does not affect the board.
        /// </summary>
        public override List<Type> DeviceTypes => new List<Type>() { typeof(Adrv9001Device), typeof(Fpga9001Device) };

        public override string Name => "Adrv9001BoardEe";

        #endregion
        #region API functions

        /// <summary>
        /// Maps a zero-based channel index to its channel number: index 0 is CHANNEL_1 and index 1
        /// is CHANNEL_2. SsiCalibrate loops over its length, and SsiCalibrateTx indexes it with
        /// channelIdx.
        /// </summary>
        common_ChannelNumber_e[] channels = new common_ChannelNumber_e[2] { common_ChannelNumber_e.CHANNEL_1, common_ChannelNumber_e.CHANNEL_2 };
        #endregion
        #region Initialization functions

        /// <summary>
        /// Runs the RESET, ANALOG, RESOURCES and RADIO phases without part-number emulation. JTAG
        /// is not in this set, so the JTAG GPIO setup in InitializeFpga9001 is skipped.
        /// </summary>
        public int Initialize(adrv9001_Init_t init, adrv9001_RadioCtrlInit_t radioCtrlInit, byte[] streamImageBytes, string armImage, string orxGainTable, string rxGainTable, string txAttenTable)
        {
            return Initialize(init, radioCtrlInit, streamImageBytes, armImage, orxGainTable, rxGainTable, txAttenTable, InitPhase.RESET | InitPhase.ANALOG | InitPhase.RESOURCES | InitPhase.RADIO);
        }

        public int Initialize(adrv9001_Init_t init, adrv9001_RadioCtrlInit_t radioCtrlInit, byte[] streamImageBytes, string armImage, string orxGainTable, string rxGainTable, string txAttenTable, InitPhase phase)
        {
            // A part number cast from -1 is the sentinel that InitializeAdrv9001 reads as "no
            // emulation", so EmulatedPartNumber_Set is not called.
            return Initialize(init, radioCtrlInit, streamImageBytes, armImage, orxGainTable, rxGainTable, txAttenTable, phase, (adrv9001_PartNumber_e)(-1));
        }

        /// <summary>
        /// All default phases, with a caller-chosen emulated part number that InitializeAdrv9001
        /// applies right after the radio hardware reset.
        /// </summary>
        public int Initialize(adrv9001_Init_t init, adrv9001_RadioCtrlInit_t radioCtrlInit, byte[] streamImageBytes, string armImage, string orxGainTable, string rxGainTable, string txAttenTable, adrv9001_PartNumber_e emulatedPartNumber)
        {
            return Initialize(init, radioCtrlInit, streamImageBytes, armImage, orxGainTable, rxGainTable, txAttenTable, InitPhase.RESET | InitPhase.ANALOG | InitPhase.RESOURCES | InitPhase.RADIO, emulatedPartNumber);
        }

        /// <summary>
        /// Splits the FPGA work around the radio work. Only the RESET part of the FPGA phase runs
        /// first, because SelectFpgaBin sets the SSI type and reopens the radio's SPI link before
        /// the radio reset. The other FPGA phases run after the radio has its firmware and radio
        /// setup. A failure in the radio step returns early, so those later FPGA phases do not run.
        /// </summary>
        public int Initialize(adrv9001_Init_t init, adrv9001_RadioCtrlInit_t radioCtrlInit, byte[] streamImageBytes, string armImage, string orxGainTable, string rxGainTable, string txAttenTable, InitPhase phase, adrv9001_PartNumber_e emulatedPartNumber)
        {
            // Masking with RESET yields either RESET alone or no flag, so InitializeFpga9001 here
            // does SelectFpgaBin or nothing.
            int result = InitializeFpga9001(init, radioCtrlInit, InitPhase.RESET & phase);
            if (result != (int) HalError.NoError)
            {
                return result;
            }

            result = InitializeAdrv9001(init, radioCtrlInit, streamImageBytes, armImage, orxGainTable, rxGainTable, txAttenTable, phase, emulatedPartNumber);
            if (result != (int)HalError.NoError)
            {
                return result;
            }

            // Clearing RESET keeps any requested JTAG, RESOURCES and RADIO flags. The FPGA core is
            // therefore set up, and its SSI reset, only after the radio side is ready, and
            // SelectFpgaBin does not run a second time.
            result = InitializeFpga9001(init, radioCtrlInit, (~InitPhase.RESET) & phase);
            return result;
        }



        /// <summary>
        /// Packs the separate arguments into BoardInitializationParameters and delegates to the
        /// parameter-object form. The ORx path and the Rx path are each passed twice, in the
        /// argument positions of the per-channel paths.
        /// </summary>
        public int InitializeAdrv9001(adrv9001_Init_t init, adrv9001_RadioCtrlInit_t radioCtrlInit, byte[] streamImageBytes, string armImage, string orxGainTable, string rxGainTable, string txAttenTable, InitPhase phase, adrv9001_PartNumber_e emulatedPartNumber)
        {
      

            BoardInitializationParameters initializationParameters = new BoardInitializationParameters(streamImageBytes, armImage, orxGainTable, orxGainTable, rxGainTable, rxGainTable, txAttenTable, init, radioCtrlInit, emulatedPartNumber);
            return InitializeAdrv9001(initializationParameters, phase);
        }

        /// <summary>
        /// Runs the FPGA steps selected by the phase flags in fixed order RESET, JTAG, RESOURCES,
        /// RADIO, stopping at the first failure. The ANALOG flag has no effect here. With no
        /// matching flag the method returns 0 without touching hardware.
        /// </summary>
        public int InitializeFpga9001(adrv9001_Init_t init, adrv9001_RadioCtrlInit_t radioCtrlInit, InitPhase phase)
        {
            int result = 0;


            if (phase.HasFlag(InitPhase.RESET))
            {
                // SelectFpgaBin programs the FPGA SSI type and also closes and reopens the
                // Adrv9001 hardware link, which is why it runs ahead of the radio reset in
                // Initialize.
                result = SelectFpgaBin(init);
                if (result != (int) HalError.NoError)
                {
                    return result;
                }
            }

            if (phase.HasFlag(InitPhase.JTAG))
            {
                // Pin directions and levels from jtagPinCfg are applied first, and only then is
                // the GPIO operation mode switched to JTAG.
                result = Fpga9001.gpio.pin_SourceMode_Configure(jtagPinCfg, (byte)jtagPinCfg.Length);
                if (result != (int) HalError.NoError)
                {
                    return result;
                }

                result = Fpga9001.gpio.OperationMode_Set(fpga9001_OperationModes_e.FPGA9001_OPERATION_MODE_JTAG);
                if (result != (int)HalError.NoError)
                {
                    return result;
                }
            }

            if (phase.HasFlag(InitPhase.RESOURCES))
            {
                // The FPGA core is configured from the radio profile, the FPGA SSI settings and
                // the radio's device clock output divisor. The divisor is converted to the FPGA
                // divisor enum by numeric cast, which keeps its numeric value.
                result = Fpga9001.core.Initialize(init, radioCtrlInit.fpga9001SsiConfig, (fpga9001_Mmcm_ClockOutput_Divisor_e)radioCtrlInit.adrv9001DeviceClockOutputDivisor);
                if (result != (int)HalError.NoError)
                {
                    return result;
                }
            }

            if (phase.HasFlag(InitPhase.RADIO))
            {
                // The RADIO phase only resets the FPGA SSI, and that call's code becomes the
                // result. When RADIO is not requested, the result is whatever the last executed
                // step returned.
                result = Fpga9001.ssi.Reset();
            }
            return result;
        }
        /// <summary>
        /// Loads the radio's resources in fixed order: SPI bridge, stream image, firmware image
        /// read from disk, profile, PFIR profiles, four gain tables, the Tx attenuation table and
        /// power management. It then starts the embedded processor and checks its start status.
        /// Everything before arm.Start is written into a processor that has not been started, so
        /// any step that needs running firmware has to follow the status check. File reads throw on
        /// a missing or unreadable path instead of returning a status code.
        /// </summary>
        private int Resources_Load(adrv9001_Init_t init, byte[] streamImageBytes, string armImage,
            string orx1GainTable, string orx2GainTable, string rx1GainTable, string rx2GainTable, string txAttenTable,
            adrv9001_RadioCtrlInit_t radioCtrlInit)
        {
            int result = 0;
            result = Adrv9001.arm.AhbSpiBridge_Enable();
            if (result != (int)HalError.NoError)
            {
                return result;
            }
            // The stream image is written from offset 0 with its full length, using the same
            // 252-byte SPI write mode as the firmware image below.
            result = Adrv9001.stream.Image_Write(0, streamImageBytes, (uint)streamImageBytes.Length, adrv9001_ArmSingleSpiWriteMode_e.ADRV9001_ARM_SINGLE_SPI_WRITE_MODE_STANDARD_BYTES_252);
            if (result != (int) HalError.NoError)
            {
                return result;
            }

            // The whole firmware file is read into memory from the given path, then written from
            // offset 0.
            byte[] armImageBytes = File.ReadAllBytes(armImage);
            result = Adrv9001.arm.Image_Write(0, armImageBytes, (uint)armImageBytes.Length, adrv9001_ArmSingleSpiWriteMode_e.ADRV9001_ARM_SINGLE_SPI_WRITE_MODE_STANDARD_BYTES_252);
            if (result != (int) HalError.NoError)
            {
                return result;
            }

            result = Adrv9001.arm.Profile_Write(init);
            if (result != (int) HalError.NoError)
            {
                return result;
            }

            result = Adrv9001.arm.PfirProfiles_Write(init);
            if (result != (int)HalError.NoError)
            {
                return result;
            }

            // Gain tables are written in the order ORx1, ORx2, Rx1, Rx2. Each call parses its own
            // CSV file and takes the LNA configuration of profile channel 0 or 1 based on the
            // channel number, not the port.
            result = GainTable_Write(init, common_Port_e.ORX, common_ChannelNumber_e.CHANNEL_1, orx1GainTable);
            if(result != (int) HalError.NoError)
            {
                return result;
            }
            result = GainTable_Write(init, common_Port_e.ORX, common_ChannelNumber_e.CHANNEL_2, orx2GainTable);
            if (result != (int)HalError.NoError)
            {
                return result;
            }

            result = GainTable_Write(init, common_Port_e.RX, common_ChannelNumber_e.CHANNEL_1, rx1GainTable);
            if (result != (int)HalError.NoError)
            {
                return result;
            }
            result = GainTable_Write(init, common_Port_e.RX, common_ChannelNumber_e.CHANNEL_2, rx2GainTable);
            if (result != (int)HalError.NoError)
            {
                return result;
            }

            // Translates the Tx init mask into the attenuation table's channel mask: bit TX1 (4)
            // becomes 0x1 and bit TX2 (8) becomes 0x2. An init mask of 0xC gives 0x3. A mask with
            // neither bit gives 0, and AttenTable_Write then returns without reading the file.
            uint txAttenChannelMask = 0;

            if ((init.tx.txInitChannelMask & TX1) == TX1)
            {
                txAttenChannelMask |= 0x1;
            }
            if ((init.tx.txInitChannelMask & TX2) == TX2)
            {
                txAttenChannelMask |= 0x2;
            }
            result = AttenTable_Write(txAttenChannelMask, txAttenTable);
            if (result != (int)HalError.NoError)
            {
                return result;
            }

            result = Adrv9001.powermanagement.Configure(radioCtrlInit.powerManagementSettings);
            if (result != (int)HalError.NoError)
            {
                return result;
            }

            // Power management is configured before the processor starts. Start is followed by a
            // status check given 5000000 as its wait argument, and that check's code is the
            // method's result.
            result = Adrv9001.arm.Start();
            if (result != (int) HalError.NoError)
            {
                return result;
            }

            result = Adrv9001.arm.StartStatus_Check(5000000);
            return result;
        }

        /// <summary>
        /// Convenience form that uses one ORx table for both ORx channels and one Rx table for both
        /// Rx channels. The broadcast-mode resource phase calls it.
        /// </summary>
        private int Resources_Load(adrv9001_Init_t init, byte[] streamImageBytes, string armImage,
            string orxGainTable, string rxGainTable, string txAttenTable,
            adrv9001_RadioCtrlInit_t radioCtrlInit)
        {
            return Resources_Load(init, streamImageBytes, armImage, orxGainTable, orxGainTable, rxGainTable, rxGainTable, txAttenTable, radioCtrlInit);
        }

        /// <summary>
        /// Parses a comma-separated gain table file and writes it for one port and channel. The
        /// header must be exactly the seven listed titles, in order and with no extra spaces. Each
        /// data row needs seven integer fields, and indices must rise by exactly 1 from the first
        /// row. Format problems are reported through the error handler and return InvalidParameter,
        /// while parse failures and a missing file throw.
        /// </summary>
        public int GainTable_Write(adrv9001_Init_t init, common_Port_e port, common_ChannelNumber_e channel, string filename)
        {
            int result = 0;
            List<adrv9001_RxGainTableRow_t> rows = new List<adrv9001_RxGainTableRow_t>();

            // Split uses plain commas with no quote handling. An empty file throws at lines[0]. A
            // trailing empty line splits into one field and is rejected for its column count.
            string[] lines = File.ReadAllLines(filename);
            string[] headers = lines[0].Split(',');
            if (headers.Length != 7)
            {
                ExecutionContext.ErrorHandler?.HandleError(
                    new ServerException((int) ApiServerError.InvalidParameter, "Invalid gain table - expected 7 columns"));
                return (int) ApiServerError.InvalidParameter;

            } else if (!headers.SequenceEqual(new string[] { "Gain Index", "FE Control Word", "TIA Control", "ADC Control", "Ext Control", "Phase Offset", "Digital Gain"}))
            {
                ExecutionContext.ErrorHandler?.HandleError(
                    new ServerException((int)ApiServerError.InvalidParameter, "Invalid gain table - unexpected column title(s)"));
                return (int)ApiServerError.InvalidParameter;
            }

            byte gainIndex = 0;
            byte gainIndexStop = 0;
            byte lastGainIndex = 0;

            for (int i = 1; i < lines.Length; i++)
            {
                string[] columns = lines[i].Split(',');
                if (columns.Length != 7)
                {
                    ExecutionContext.ErrorHandler?.HandleError(
                        new ServerException((int)ApiServerError.InvalidParameter, "Invalid gain table entry - expected 7 columns"));
                    return (int)ApiServerError.InvalidParameter;
                }

                // The gain index and control bytes parse as byte (0 to 255) and the digital gain
                // as short. A non-numeric or out-of-range field throws instead of returning an
                // error code.
                gainIndex = byte.Parse(columns[0]);
                byte tiaGainEnable = byte.Parse(columns[2]);
                byte adcGainEnable = byte.Parse(columns[3]);
                // The TIA and ADC enables from columns 2 and 3 are packed into one byte, ADC in
                // bit 1 and TIA in bit 0. For example, ADC 1 with TIA 0 gives 2, and ADC 1 with
                // TIA 1 gives 3.
                adrv9001_RxGainTableRow_t gainTableRow = new adrv9001_RxGainTableRow_t()
                {
                    rxFeGain = byte.Parse(columns[1]),
                    adcTiaGain = (byte) ( adcGainEnable << 1 | tiaGainEnable),
                    extControl = byte.Parse(columns[4]),
                    phaseOffset = byte.Parse(columns[5]),
                    digGain = short.Parse(columns[6])
                };

                // From the second data row on, each index must be one more than the last, so 187,
                // 188, 189 passes and 187, 189 fails. The first row may start at any index.
                if (((i != 1) && (lastGainIndex != gainIndex - 1)))
                {
                    ExecutionContext.ErrorHandler?.HandleError(
                        new ServerException((int)ApiServerError.InvalidParameter, "Invalid gain table - gain indices must monotonically increase by 1"));
                    return (int)ApiServerError.InvalidParameter;
                }
                lastGainIndex = gainIndex;
                rows.Add(gainTableRow);
            }

            // The stop index is the index on the last data row. With a header-only file it stays 0
            // and the table array is empty.
            gainIndexStop = gainIndex;
            adrv9001_RxGainTableRow_t[] gainTable = rows.ToArray();

            adrv9001_RxLnaConfig_t rxLnaConfig = new adrv9001_RxLnaConfig_t();
            adrv9001_RxGainTableType_e gainTableType = adrv9001_RxGainTableType_e.ADRV9001_RX_GAIN_CORRECTION_TABLE;
            // Channel 1 uses rxChannelCfg[0], and every other channel value uses rxChannelCfg[1].
            // This applies to the ORX port as well as RX, so both ports of a channel get the same
            // LNA configuration and gain table type.
            if(common_ChannelNumber_e.CHANNEL_1 == channel)
            {
                rxLnaConfig = init.rx.rxChannelCfg[0].profile.lnaConfig;
                gainTableType = init.rx.rxChannelCfg[0].profile.gainTableType;
            }
            else
            {
                rxLnaConfig = init.rx.rxChannelCfg[1].profile.lnaConfig;
                gainTableType = init.rx.rxChannelCfg[1].profile.gainTableType;
            }

            result = Adrv9001.rx.GainTable_Write(port, channel, gainIndexStop, gainTable, (uint) gainTable.Length, rxLnaConfig, gainTableType);
            return result;
        }

        /// <summary>
        /// Parses a three-column attenuation CSV and writes it to the Tx channels in channelMask.
        /// The header must match the three titles exactly, and indices must rise by 1 from row to
        /// row. The first row's index becomes the start index. Format problems return
        /// InvalidParameter, while number parse failures and a missing file throw.
        /// </summary>
        public int AttenTable_Write(uint channelMask, string filename)
        {
            // A zero mask means no Tx channel takes the table, so the method returns success
            // before opening the file. A missing path is then never touched.
            if(channelMask == 0)
            {
                return (int) HalError.NoError;
            }
            int result = 0;
            List<adrv9001_TxAttenTableRow_t> rows = new List<adrv9001_TxAttenTableRow_t>();

            string[] lines = File.ReadAllLines(filename);
            string[] headers = lines[0].Split(',');
            if (headers.Length != 3)
            {
                ExecutionContext.ErrorHandler?.HandleError(
                    new ServerException((int)ApiServerError.InvalidParameter, "Invalid atten table - expected 3 columns"));
                return (int)ApiServerError.InvalidParameter;

            }
            else if (!headers.SequenceEqual(new string[] { "Tx Atten Index", "Tx Atten Hp", "Tx Atten Mult" }))
            {
                ExecutionContext.ErrorHandler?.HandleError(
                    new ServerException((int)ApiServerError.InvalidParameter, "Invalid atten table - unexpected column title(s)"));
                return (int)ApiServerError.InvalidParameter;
            }

            uint attenIndex = 0;
            uint attenIndexStart = 0;
            uint lastAttenIndex = 0;

            for (int i = 1; i < lines.Length; i++)
            {
                string[] columns = lines[i].Split(',');
                if (columns.Length != 3)
                {
                    ExecutionContext.ErrorHandler?.HandleError(
                        new ServerException((int)ApiServerError.InvalidParameter, "Invalid atten table - expected 3 columns"));
                    return (int)ApiServerError.InvalidParameter;
                }

                // The attenuation index parses as uint, the high-power field as byte and the
                // multiplier as ushort. A value outside those ranges throws.
                attenIndex = uint.Parse(columns[0]);
                adrv9001_TxAttenTableRow_t attenTableRow = new adrv9001_TxAttenTableRow_t()
                {
                    txAttenHp = byte.Parse(columns[1]),
                    txAttenMult = ushort.Parse(columns[2]),
                };

                // The first data row sets the start index, and later rows must each be one above
                // the previous; for example, start 0 followed by 1, 2, 3.
                if (i == 1)
                {
                    attenIndexStart = attenIndex;
                }
                else if (lastAttenIndex != attenIndex - 1)
                {
                    ExecutionContext.ErrorHandler?.HandleError(
                        new ServerException((int)ApiServerError.InvalidParameter, "Invalid atten table - atten indices must monotonically increase by 1"));
                    return (int)ApiServerError.InvalidParameter;
                }
                lastAttenIndex = attenIndex;
                rows.Add(attenTableRow);
            }

            adrv9001_TxAttenTableRow_t[] gainTable = rows.ToArray();

            // Rows go in file order starting at attenIndexStart, with the row count as the length.
            // A header-only file sends an empty table with start index 0.
            result = Adrv9001.tx.AttenuationTable_Write(channelMask, attenIndexStart, gainTable, (uint)gainTable.Length);
            return result;
        }

        /// <summary>
        /// Prepares the link for a reset. The FPGA HAL is told which SSI interface type the profile
        /// implies, then the Adrv9001 hardware is closed and reopened with fixed SPI settings. The
        /// close comes first so that the reopen applies those settings, and the reopen's code is
        /// the method's result.
        /// </summary>
        private int SelectFpgaBin(adrv9001_Init_t init)
        {
            int result = 0;

            // Sieve to decide which bin to load into NixBASE
            fpga9001_SsiType_e ssiType = GetSsiType(init);
            result = Fpga9001.hal.SsiType_Set(ssiType);

            if (result != (int) HalError.NoError)
            {
                return result;
            }

            result = Adrv9001.core.HwClose();
            if (result != (int) HalError.NoError)
            {
                return result;
            }

            // Required settings for accessing the part
            adrv9001_SpiSettings_t spiFormat = new adrv9001_SpiSettings_t()
            {
                msbFirst = 1,
                enSpiStreaming = 0,
                autoIncAddrUp = 1,
                fourWireMode = 1,
                cmosPadDrvStrength = adrv9001_CmosPadDrvStr_e.ADRV9001_CMOSPAD_DRV_WEAK
            };

            result = Adrv9001.core.HwOpen(spiFormat);
            return result;
        }

        /// <summary>
        /// Programs the radio-level settings once resources are loaded, then passes the channel
        /// mask to the firmware. The order is: SSI delays, GPIO control, PLL loop filters, monitor
        /// mode, Rx port switch, per-channel Rx settings, per-channel Tx settings, PLL configs,
        /// per-channel MCS delays, System_Program. Per-channel steps run only for channels in the
        /// init mask. An early failure returns before initializedChannels is updated.
        /// </summary>
        private int InitRadio(adrv9001_Init_t init, adrv9001_RadioCtrlInit_t radioCtrlInit)
        {
            int result = 0;

            // The cast keeps the numeric bits from GetChannelMask, and the HasFlag tests below
            // read them as the mailbox channel flags RX1, RX2, TX1 and TX2.
            adrv9001_MailboxChannel_e initChannelMask = (adrv9001_MailboxChannel_e)init.GetChannelMask();

            // Configure SSIs on ADRV9001
            fpga9001_SsiType_e ssiType = GetSsiType(init);
            // The SSI type is derived from the profile exactly as in SelectFpgaBin. The
            // Adrv9001-side delays for both channels come from radioCtrlInit.adrv9001SsiConfig,
            // and a DISABLE type configures nothing and returns 0.
            result = ssiDelayConfigure(ssiType, radioCtrlInit.adrv9001SsiConfig);
            if (result != (int) HalError.NoError)
            {
                return result;
            }

            // GPIO control setup from radioCtrlInit is applied before any PLL or channel
            // configuration.
            result = Adrv9001.gpio.ControlInit_Configure(radioCtrlInit.gpioCtrlInitCfg);
            if (result != (int) HalError.NoError)
            {
                return result;
            }

            ////
            //// Radio Configuration
            //// 
            result = Adrv9001.radio.PllLoopFilter_Set(adrv9001_Pll_e.ADRV9001_PLL_CLK, radioCtrlInit.rfPllLoopFilterCfg[0]);
            if (result != (int)HalError.NoError)
            {
                return result;
            }
         

            // The CLK PLL above took rfPllLoopFilterCfg[0] and LO1 takes element [1]. LO2 below
            // gets a default-constructed configuration, not one from radioCtrlInit.
            result = Adrv9001.radio.PllLoopFilter_Set(adrv9001_Pll_e.ADRV9001_PLL_LO1, radioCtrlInit.rfPllLoopFilterCfg[1]);
            if (result != (int)HalError.NoError)
            {
                return result;
            }


            result = Adrv9001.radio.PllLoopFilter_Set(adrv9001_Pll_e.ADRV9001_PLL_LO2, new adrv9001_PllLoopFilterCfg_t());
            if (result != (int) HalError.NoError)
            {
                return result;
            }

            // Monitor mode RSSI and DMR search are configured from
            // radioCtrlInit.monitorModeInitCfg whichever channels are enabled.
            result = Adrv9001.powerSavingAndMonitorMode.MonitorMode_Rssi_Configure(radioCtrlInit.monitorModeInitCfg.monitorModeRssiCfg);
            if (result != (int) HalError.NoError)
            {
                return result;
            }

            result = Adrv9001.powerSavingAndMonitorMode.MonitorMode_DmrSearch_Configure(radioCtrlInit.monitorModeInitCfg	.dmrSearchCfg);
            if (result != (int) HalError.NoError)
            {
                return result;
            }

            result = Adrv9001.rx.PortSwitch_Configure(radioCtrlInit.rxPortswitchConfig);
            if (result != (int) HalError.NoError)
            {
                return result;
            }

            // Parallel arrays: index i pairs mailbox flag RX1 or RX2 with CHANNEL_1 or CHANNEL_2.
            // It also selects element i of each per-channel array in radioCtrlInit and in
            // init.rx.rxChannelCfg.
            adrv9001_MailboxChannel_e[] mailboxChannelRx = new adrv9001_MailboxChannel_e[] { adrv9001_MailboxChannel_e.ADRV9001_RX1, adrv9001_MailboxChannel_e.ADRV9001_RX2 };
            common_ChannelNumber_e[] channelNumberRx = new common_ChannelNumber_e[] { common_ChannelNumber_e.CHANNEL_1, common_ChannelNumber_e.CHANNEL_2 };
            for (int i = 0; i < channelNumberRx.Length; i++)
            {
                if (initChannelMask.HasFlag(mailboxChannelRx[i]))
                {
                    result = Adrv9001.radio.Carrier_Configure(common_Port_e.RX, channelNumberRx[i], radioCtrlInit.rxCarriers[i]);
                    if (result != (int)HalError.NoError)
                    {
                        return result;
                    }

                    result = Adrv9001.radio.ChannelEnablementDelays_Configure(common_Port_e.RX, channelNumberRx[i], radioCtrlInit.rxEnableDelays[i]);
                    if (result != (int)HalError.NoError)
                    {
                        return result;
                    }

                    result = Adrv9001.rx.AdcSwitchEnable_Set(channelNumberRx[i], radioCtrlInit.adcDynamicSwitchEnable[i]);
                    if (result != (int)HalError.NoError)
                    {
                        return result;
                    }

                    // SSI power-down is set only on CMOS lanes: both channels for the CMOS and
                    // CMOS common-clock types, only channel 1 for CH1CMOS_CH2LVDS, and only
                    // channel 2 for CH1LVDS_CH2CMOS. The LVDS types skip it.
                    if ((fpga9001_SsiType_e.FPGA9001_SSI_TYPE_CMOS == ssiType) || (fpga9001_SsiType_e.FPGA9001_SSI_TYPE_CMOS_COMMON_CLOCK == ssiType))
                    {
                        result = Adrv9001.ssi.PowerDown_Set(common_Port_e.RX, channelNumberRx[i], radioCtrlInit.rxSsiPowerDown[i]);
                        if (result != (int)HalError.NoError)
                        {
                            return result;
                        }
                    }
                    else if (fpga9001_SsiType_e.FPGA9001_SSI_TYPE_CH1CMOS_CH2LVDS == ssiType)
                    {
                        if (i == 0)
                        {
                            result = Adrv9001.ssi.PowerDown_Set(common_Port_e.RX, channelNumberRx[i], radioCtrlInit.rxSsiPowerDown[i]);
                            if (result != (int)HalError.NoError)
                            {
                                return result;
                            }
                        }
                    }
                    else if (fpga9001_SsiType_e.FPGA9001_SSI_TYPE_CH1LVDS_CH2CMOS == ssiType)
                    {
                        if (i == 1)
                        {
                            result = Adrv9001.ssi.PowerDown_Set(common_Port_e.RX, channelNumberRx[i], radioCtrlInit.rxSsiPowerDown[i]);
                            if (result != (int)HalError.NoError)
                            {
                                return result;
                            }
                        }
                    }

                    // An external LNA is configured only when the channel's profile says one is
                    // present, using that profile's LNA configuration and gain table type.
                    if (init.rx.rxChannelCfg[i].profile.lnaConfig.externalLnaPresent)
                    {
                        result = Adrv9001.rx.ExternalLna_Configure(channelNumberRx[i], init.rx.rxChannelCfg[i].profile.lnaConfig, init.rx.rxChannelCfg[i].profile.gainTableType);
                        if (result != (int)HalError.NoError)
                        {
                            return result;
                        }
                    }
                }
            }

            // The Tx pass reuses the Rx channel-number array, which only maps index to CHANNEL_1
            // or CHANNEL_2, and pairs it with the TX1 and TX2 mailbox flags.
            adrv9001_MailboxChannel_e[] mailboxChannelTx = new adrv9001_MailboxChannel_e[] { adrv9001_MailboxChannel_e.ADRV9001_TX1, adrv9001_MailboxChannel_e.ADRV9001_TX2 };
            for (int i = 0; i < channelNumberRx.Length; i++)
            {
                if (initChannelMask.HasFlag(mailboxChannelTx[i]))
                {
                    // For each Tx channel in the mask: carrier and enablement delays, then the
                    // external path delay from externalPathDelay_ps[i], then SSI power-down under
                    // the same CMOS-only rule as Rx.
                    result = Adrv9001.radio.Carrier_Configure(common_Port_e.TX, channelNumberRx[i], radioCtrlInit.txCarriers[i]);
                    if (result != (int)HalError.NoError)
                    {
                        return result;
                    }

                   result = Adrv9001.radio.ChannelEnablementDelays_Configure(common_Port_e.TX, channelNumberRx[i], radioCtrlInit.txEnableDelays[i]);
                    if (result != (int)HalError.NoError)
                    {
                        return result;
                    }


                    result = Adrv9001.cals.ExternalPathDelay_Set(channelNumberRx[i], radioCtrlInit.externalPathDelay_ps[i]);
                    if (result != (int)HalError.NoError)
                    {
                        return result;
                    }

                    if ((fpga9001_SsiType_e.FPGA9001_SSI_TYPE_CMOS == ssiType) || (fpga9001_SsiType_e.FPGA9001_SSI_TYPE_CMOS_COMMON_CLOCK == ssiType))
                    {
                        result = Adrv9001.ssi.PowerDown_Set(common_Port_e.TX, channelNumberRx[i], radioCtrlInit.txSsiPowerDown[i]);
                        if (result != (int)HalError.NoError)
                        {
                            return result;
                        }
                    }
                    else if (fpga9001_SsiType_e.FPGA9001_SSI_TYPE_CH1CMOS_CH2LVDS == ssiType)
                    {
                        if (i == 0)
                        {
                            result = Adrv9001.ssi.PowerDown_Set(common_Port_e.TX, channelNumberRx[i], radioCtrlInit.txSsiPowerDown[i]);
                            if (result != (int)HalError.NoError)
                            {
                                return result;
                            }
                        }
                    }
                    else if (fpga9001_SsiType_e.FPGA9001_SSI_TYPE_CH1LVDS_CH2CMOS == ssiType)
                    {
                        if (i == 1)
                        {
                            result = Adrv9001.ssi.PowerDown_Set(common_Port_e.TX, channelNumberRx[i], radioCtrlInit.txSsiPowerDown[i]);
                            if (result != (int)HalError.NoError)
                            {
                                return result;
                            }
                        }
                    }

                    // Every initialized Tx channel gets the same slewRateLimiterCfg. DPD initial
                    // setup runs when the channel's DPD enable flag is true or its clgcEnable
                    // field equals 1.
                    result = Adrv9001.tx.SlewRateLimiter_Configure(channelNumberRx[i], radioCtrlInit.slewRateLimiterCfg);
                    if (result != (int)HalError.NoError)
                    {
                        return result;
                    }

                    if (radioCtrlInit.txDpdInit[i].enable | (radioCtrlInit.txDpdInit[i].clgcEnable == 1))
                    {
                        result = Adrv9001.dpd.Initial_Configure(channelNumberRx[i], radioCtrlInit.txDpdInit[i]);
                        if (result != (int)HalError.NoError)
                        {
                            return result;
                        }
                    }
                }
            }

            // PLL configurations follow all channel setup: LO1 from pllConfig[0] and LO2 from
            // pllConfig[1].
            result = Adrv9001.radio.Pll_Configure(adrv9001_Pll_e.ADRV9001_PLL_LO1, radioCtrlInit.pllConfig[0]);
            if (result != (int)HalError.NoError)
            {
                return result;
            }

            result = Adrv9001.radio.Pll_Configure(adrv9001_Pll_e.ADRV9001_PLL_LO2, radioCtrlInit.pllConfig[1]);
            if (result != (int)HalError.NoError)
            {
                return result;
            }

            // MCS delays per channel index: the Rx delay is set before the Tx delay, and each only
            // for channels present in the mask.
            for (int i = 0; i < channelNumberRx.Length; i++)
            {
                if (initChannelMask.HasFlag(mailboxChannelRx[i]))
                {
                    result = Adrv9001.mcs.ChannelMcsDelay_Set(common_Port_e.RX, channelNumberRx[i], radioCtrlInit.rxMcsDelay[i]);
                    if (result != (int)HalError.NoError)
                    {
                        return result;
                    }
                }

                if (initChannelMask.HasFlag(mailboxChannelTx[i]))
                {
                    result = Adrv9001.mcs.ChannelMcsDelay_Set(common_Port_e.TX, channelNumberRx[i], radioCtrlInit.txMcsDelay[i]);
                    if (result != (int)HalError.NoError)
                    {
                        return result;
                    }
                }
            }

            // System_Program receives the mask narrowed to a byte. initializedChannels is assigned
            // before the return, so it holds the new mask even when System_Program reports an
            // error.
            result = Adrv9001.arm.System_Program((byte) initChannelMask);
            initializedChannels = initChannelMask;
            return result;
        }
        #endregion
        #region API functions

        /// <summary>
        /// Computes hop-table sizes for dynamic loading. The hops-per-load enum value 0, 1 or 2
        /// selects divisor 1, 4 or 8, and the frame count divided by it gives the table count. The
        /// radio supplies the packed bytes per table. Example: 64 frames with enum value 1 give 16
        /// tables, and at 100 bytes per table spiTableSize is 1600. Integer division drops leftover
        /// frames, and enum values above 2 index past the three-entry array and throw.
        /// </summary>
        private int SpiPacked_HopTable_Get(uint hopTableLength, adrv9001_FhPerDynamicLoad_e numberHopsPerDynamicLoad, ref uint bytesPerTable, ref uint spiTableSize, ref uint totalHopTablePairs)
        {
            int result = 0;
            uint bytesPerHop = 0;
            uint[] hopDivisor = new uint[3] { 1, 4, 8 };

            bytesPerHop = hopDivisor[(int)numberHopsPerDynamicLoad];
            totalHopTablePairs = hopTableLength / bytesPerHop;       

            result = Adrv9001.fh.HopTable_BytesPerTable_Get(numberHopsPerDynamicLoad, out bytesPerTable);
            if(result != (int)HalError.NoError)
            {
                return result;
            }
            spiTableSize = bytesPerTable * totalHopTablePairs;
            return result;
        }
        /// <summary>
        /// Streams a packed hop table to the radio through the FPGA's SPI DMA in two stages. First
        /// the leading table alone is sent once on an immediate trigger. Then the whole buffer,
        /// rotated so the first table moves to the end, is set for continuous transfer on the TDD
        /// enable. The FPGA hopping helper then reports a frame count, which is written into
        /// tddConfig's frame timing and the deassert points of the enabled selects. Each stage
        /// waits 500 ms after starting.
        /// </summary>
        private int Fpga_SpiDma_Transfer(fpga9001_TddConfig_t tddConfig, byte[] spiPackedFhTable, uint spiTableSize, uint bytesPerTable, adrv9001_FhPerDynamicLoad_e numberHopsPerDynamicLoad)
        {
            int result = 0;

            fpga9001_TddEnableTiming_t primaryFrm20ConfigValue = new fpga9001_TddEnableTiming_t();
            // Stage one copies the first bytesPerTable bytes, so spiPackedFhTable must hold at
            // least that many or BlockCopy throws.
            byte[] firstHopTable = new byte[bytesPerTable];
            Buffer.BlockCopy(spiPackedFhTable, 0, firstHopTable, 0, (int) bytesPerTable);
            result = Fpga9001.dataChain.HopTable_Set_8S(firstHopTable, bytesPerTable);
            if (result != (int)HalError.NoError)
            {
                return result;
            }

            fpga9001_DmaCfg_t dmaCfg = new fpga9001_DmaCfg_t();
            dmaCfg.captureType = fpga9001_CaptureType_e.FPGA9001_CAPTURE_TYPE_RX_DATA;
            dmaCfg.continuous = false;
            dmaCfg.timeout_ms = 0;
            dmaCfg.trigger = fpga9001_DmaTrigger_e.FPGA9001_DMA_TRIGGER_IMMEDIATE;
            dmaCfg.length = bytesPerTable;

            result = Fpga9001.dataChain.Mspi_Dma_Configure(fpga9001_DmaTrigger_e.FPGA9001_DMA_TRIGGER_IMMEDIATE, bytesPerTable, (uint)fpga9001_MspiSource_e.FPGA9001_MSPISOURCE_DMA);
            if (result != (int)HalError.NoError)
            {
                return result;
            }

            result = Fpga9001.dataChain.HopTable_Transfer_Start(dmaCfg);

            if (result != (int)HalError.NoError)
            {
                return result;
            }
            System.Threading.Thread.Sleep(500);
            // Stage two rotates the buffer by one table. With tables A, B, C the staged buffer is
            // B, C, A: the first copy takes everything after A and the second appends A at the
            // end. Table A was already sent in stage one.
            byte[] spiPackedFhTableStage = new byte[spiTableSize];
            Buffer.BlockCopy(spiPackedFhTable, (int) bytesPerTable, spiPackedFhTableStage, 0, (int) (spiTableSize - bytesPerTable));
            Buffer.BlockCopy(spiPackedFhTable, 0, spiPackedFhTableStage, (int) (spiTableSize - bytesPerTable), (int) bytesPerTable);


            result = Fpga9001.dataChain.HopTable_Set_8S(spiPackedFhTableStage, spiTableSize);
            if (result != (int)HalError.NoError)
            {
                return result;
            }

            // dmaCfg is reused for stage two with continuous mode, the TDD-enable trigger and the
            // full staged length.
            dmaCfg.continuous = true;
            dmaCfg.trigger = fpga9001_DmaTrigger_e.FPGA9001_DMA_TRIGGER_TDD_ENABLE;
            dmaCfg.length = spiTableSize;
            result = Fpga9001.dataChain.Mspi_Dma_Configure(fpga9001_DmaTrigger_e.FPGA9001_DMA_TRIGGER_TDD_ENABLE, bytesPerTable, (uint)fpga9001_MspiSource_e.FPGA9001_MSPISOURCE_DMA);
            if (result != (int)HalError.NoError)
            {
                return result;
            }

            result = Fpga9001.dataChain.HopTable_Transfer_Start(dmaCfg);
            if (result != (int)HalError.NoError)
            {
                return result;
            }
            System.Threading.Thread.Sleep(500);
            uint numberFrames = 0;
            // numberFrames comes from this call and is then copied into tddConfig.
            // primaryFrm20ConfigValue, created empty above, is stored in the SPI_TRIG enable slot.
            result = Fpga9001.fh.Generate_SpiDma_Trigger(tddConfig, (fpga9001_FhPerDynamicLoad_e)numberHopsPerDynamicLoad, bytesPerTable, primaryFrm20ConfigValue, out numberFrames);
            if (result != (int)HalError.NoError)
            {
                return result;
            }

            tddConfig.frameTiming.numberFrames = numberFrames;
            tddConfig.enables[(int)fpga9001_TddSelect_e.FPGA9001_TDDSELECT_SPI_TRIG] = primaryFrm20ConfigValue;

            // Selects from RX1 up to, but not including, SMA1_TRIG in enum order get their
            // deassert frame set to numberFrames if they are enabled. Disabled ones keep their
            // values.
            for (var i = (int)fpga9001_TddSelect_e.FPGA9001_TDDSELECT_RX1; i < (int)fpga9001_TddSelect_e.FPGA9001_TDDSELECT_SMA1_TRIG; i++)
            {
                if (tddConfig.enables[i].enable)
                {
                    tddConfig.enables[i].primaryFrameDeassert = numberFrames;
                }
            }
            // DMA triggers are TDD_ENABLE4, TDD_ENABLE5
            tddConfig.enables[(int)fpga9001_TddSelect_e.FPGA9001_TDDSELECT_GENERAL_PURPOSE_3].primaryFrameDeassert = numberFrames;
            tddConfig.enables[(int)fpga9001_TddSelect_e.FPGA9001_TDDSELECT_GENERAL_PURPOSE_4].primaryFrameDeassert = numberFrames;

            return result;
        }
        /// <summary>
        /// Checks that SSI calibration can run for the blueprint. It derives an FPGA SSI type from
        /// the blueprint's channels with the same rules as GetSsiType and requires it to fall in
        /// the enum span from CMOS to CH1LVDS_CH2CMOS. It requires a 16-bit I/Q or 16-bit symbol
        /// format on all four channels, and the CALIBRATED state on every initialized channel.
        /// Returns 0 when all checks pass.
        /// </summary>
        private int SsiCalibrate_Validate(DortaTor.Adrv9001.Adrv9001Blueprint blueprint)
        {
            int result = 0;

            fpga9001_SsiType_e ssiType = fpga9001_SsiType_e.FPGA9001_SSI_TYPE_DISABLE;

            // Rx channels decide first. Both LVDS-or-disabled with at least one LVDS gives LVDS,
            // the same rule applies for CMOS, and the two LVDS/CMOS pairs give the mixed types;
            // for example, Rx1 LVDS with Rx2 DISABLE gives LVDS. Only when Rx matches none of
            // these, such as both disabled, are the Tx channels tested under the same rules. If Tx
            // matches nothing either, ssiType stays DISABLE.
            if (((adrv9001_SsiType_e.ADRV9001_SSI_TYPE_LVDS == blueprint.rxChannel1.ssiType) || (adrv9001_SsiType_e.ADRV9001_SSI_TYPE_DISABLE == blueprint.rxChannel1.ssiType))
                && ((adrv9001_SsiType_e.ADRV9001_SSI_TYPE_LVDS == blueprint.rxChannel2.ssiType) || (adrv9001_SsiType_e.ADRV9001_SSI_TYPE_DISABLE == blueprint.rxChannel2.ssiType))
                && !((adrv9001_SsiType_e.ADRV9001_SSI_TYPE_DISABLE == blueprint.rxChannel1.ssiType) && (adrv9001_SsiType_e.ADRV9001_SSI_TYPE_DISABLE == blueprint.rxChannel2.ssiType)))
            {
                ssiType = fpga9001_SsiType_e.FPGA9001_SSI_TYPE_LVDS;
            }
            else if (((adrv9001_SsiType_e.ADRV9001_SSI_TYPE_CMOS == blueprint.rxChannel1.ssiType) || (adrv9001_SsiType_e.ADRV9001_SSI_TYPE_DISABLE == blueprint.rxChannel1.ssiType))
                && ((adrv9001_SsiType_e.ADRV9001_SSI_TYPE_CMOS == blueprint.rxChannel2.ssiType) || (adrv9001_SsiType_e.ADRV9001_SSI_TYPE_DISABLE == blueprint.rxChannel2.ssiType))
                && !((adrv9001_SsiType_e.ADRV9001_SSI_TYPE_DISABLE == blueprint.rxChannel1.ssiType) && (adrv9001_SsiType_e.ADRV9001_SSI_TYPE_DISABLE == blueprint.rxChannel2.ssiType)))
            {
                ssiType = fpga9001_SsiType_e.FPGA9001_SSI_TYPE_CMOS;        
            }
            else if ((adrv9001_SsiType_e.ADRV9001_SSI_TYPE_LVDS == blueprint.rxChannel1.ssiType) && (adrv9001_SsiType_e.ADRV9001_SSI_TYPE_CMOS == blueprint.rxChannel2.ssiType))
            {
                ssiType = fpga9001_SsiType_e.FPGA9001_SSI_TYPE_CH1LVDS_CH2CMOS;
            }
            else if ((adrv9001_SsiType_e.ADRV9001_SSI_TYPE_CMOS == blueprint.rxChannel1.ssiType) && (adrv9001_SsiType_e.ADRV9001_SSI_TYPE_LVDS == blueprint.rxChannel2.ssiType))
            {
                ssiType = fpga9001_SsiType_e.FPGA9001_SSI_TYPE_CH1CMOS_CH2LVDS;
            }
            else
            {
                //For Tx as Rx Cal mode sets Port Direction as Tx
                if (((adrv9001_SsiType_e.ADRV9001_SSI_TYPE_LVDS == blueprint.txChannel1.ssiType) || (adrv9001_SsiType_e.ADRV9001_SSI_TYPE_DISABLE == blueprint.txChannel1.ssiType))
                    && ((adrv9001_SsiType_e.ADRV9001_SSI_TYPE_LVDS == blueprint.txChannel2.ssiType) || (adrv9001_SsiType_e.ADRV9001_SSI_TYPE_DISABLE == blueprint.txChannel2.ssiType))
                    && !((adrv9001_SsiType_e.ADRV9001_SSI_TYPE_DISABLE == blueprint.txChannel1.ssiType) && (adrv9001_SsiType_e.ADRV9001_SSI_TYPE_DISABLE == blueprint.txChannel2.ssiType)))
                {
                    ssiType = fpga9001_SsiType_e.FPGA9001_SSI_TYPE_LVDS;
                }
                else if (((adrv9001_SsiType_e.ADRV9001_SSI_TYPE_CMOS == blueprint.txChannel1.ssiType) || (adrv9001_SsiType_e.ADRV9001_SSI_TYPE_DISABLE == blueprint.txChannel1.ssiType)) 
                    && ((adrv9001_SsiType_e.ADRV9001_SSI_TYPE_CMOS == blueprint.txChannel2.ssiType) || (adrv9001_SsiType_e.ADRV9001_SSI_TYPE_DISABLE == blueprint.txChannel2.ssiType))
                    && !((adrv9001_SsiType_e.ADRV9001_SSI_TYPE_DISABLE == blueprint.txChannel1.ssiType) && (adrv9001_SsiType_e.ADRV9001_SSI_TYPE_DISABLE == blueprint.txChannel2.ssiType)))
                {
                    ssiType = fpga9001_SsiType_e.FPGA9001_SSI_TYPE_CMOS;
                }
                else if ((adrv9001_SsiType_e.ADRV9001_SSI_TYPE_LVDS == blueprint.txChannel1.ssiType) && (adrv9001_SsiType_e.ADRV9001_SSI_TYPE_CMOS == blueprint.txChannel2.ssiType))
                {
                    ssiType = fpga9001_SsiType_e.FPGA9001_SSI_TYPE_CH1LVDS_CH2CMOS;
                }
                else if ((adrv9001_SsiType_e.ADRV9001_SSI_TYPE_CMOS == blueprint.txChannel1.ssiType) && (adrv9001_SsiType_e.ADRV9001_SSI_TYPE_LVDS == blueprint.txChannel2.ssiType))
                {
                    ssiType = fpga9001_SsiType_e.FPGA9001_SSI_TYPE_CH1CMOS_CH2LVDS;
                }
            }

            if ((ssiType < fpga9001_SsiType_e.FPGA9001_SSI_TYPE_CMOS) || (ssiType > fpga9001_SsiType_e.FPGA9001_SSI_TYPE_CH1LVDS_CH2CMOS))
            {
                ExecutionContext.ErrorHandler?.HandleError(
                    new ServerException((int)ApiServerError.InvalidParameter,
                        string.Format("Invalid parameter value. ssiType was {0}, but must be FPGA9001_SSI_TYPE_CMOS or FPGA9001_SSI_TYPE_LVDS or FPGA9001_SSI_TYPE_CH1LVDS_CH2CMOS or FPGA9001_SSI_TYPE_CH1CMOS_CH2LVDS ", ssiType)));
                return (int)ApiServerError.InvalidParameter;
            }

            // Shared format check applied to all four blueprint channels, enabled or not. It
            // reports and returns InvalidParameter for any format other than the two 16-bit
            // formats, and returns 0 otherwise.
            Func<adrv9001_SsiDataFormat_e, int> validateDataFormat = (dataFormat) =>
            {
                if ((dataFormat != adrv9001_SsiDataFormat_e.ADRV9001_SSI_FORMAT_16_BIT_I_Q_DATA)
                    && (dataFormat != adrv9001_SsiDataFormat_e.ADRV9001_SSI_FORMAT_16_BIT_SYMBOL_DATA))
                {
                    ExecutionContext.ErrorHandler?.HandleError(
                        new ServerException((int)ApiServerError.InvalidParameter,
                            string.Format("Invalid parameter value. dataFormat was {0}, but must be ADRV9001_SSI_FORMAT_16_BIT_I_Q_DATA or ADRV9001_SSI_FORMAT_16_BIT_SYMBOL_DATA", dataFormat)));
                    return (int)ApiServerError.InvalidParameter;
                }
                return 0;
            };
            //For Tx as Rx Cal mode Validation is not required
            result = validateDataFormat.Invoke(blueprint.rxChannel1.ssiDataFormat);
            if (result != (int)HalError.NoError)
            {
                return result;
            }

            result = validateDataFormat.Invoke(blueprint.rxChannel2.ssiDataFormat);
            if (result != (int)HalError.NoError)
            {
                return result;
            }

            result = validateDataFormat.Invoke(blueprint.txChannel1.ssiDataFormat);
            if (result != (int)HalError.NoError)
            {
                return result;
            }

            result = validateDataFormat.Invoke(blueprint.txChannel2.ssiDataFormat);
            if (result != (int)HalError.NoError)
            {
                return result;
            }

            // Only channels in initializedChannels are checked. Each flag is split into port and
            // channel number by the GetPortAndChannel extension. A failed state read returns its
            // code without going through the error handler.
            adrv9001_MailboxChannel_e[] mailboxChannels = new adrv9001_MailboxChannel_e[] { adrv9001_MailboxChannel_e.ADRV9001_RX1, adrv9001_MailboxChannel_e.ADRV9001_RX2, adrv9001_MailboxChannel_e.ADRV9001_TX1, adrv9001_MailboxChannel_e.ADRV9001_TX2 };
            foreach (adrv9001_MailboxChannel_e channel in mailboxChannels)
            {
                if (initializedChannels.HasFlag(channel))
                {
                    adrv9001_ChannelState_e state = adrv9001_ChannelState_e.ADRV9001_CHANNEL_UNINITIALIZED;
                    common_ChannelNumber_e channelNumber;
                    common_Port_e port;
                    channel.GetPortAndChannel(out port, out channelNumber);
                    result = Adrv9001.radio.Channel_State_Get(port, channelNumber, out state);
                    if (result != (int)HalError.NoError)
                    {
                        return result;
                    }

                    if (adrv9001_ChannelState_e.ADRV9001_CHANNEL_CALIBRATED != state)
                    {
                        ExecutionContext.ErrorHandler?.HandleError(
                                new ServerException((int)ApiServerError.InvalidParameter,
                                    string.Format("Invalid channel state. {0} was in {1}, but must be in CALIBRATED state", channel, state)));

                        return (int)ApiServerError.InvalidParameter;
                    }
                }
            }
            return 0;
        }

        /// <summary>
        /// Drives the FPGA TDD enable for each blueprint channel marked enabled, in order Rx1, Rx2,
        /// Tx1, Tx2: high when enable is true, low otherwise. It stops at the first failure and
        /// returns 0 when no channel is enabled.
        /// </summary>
        private int EnableDmas(DortaTor.Adrv9001.Adrv9001Blueprint blueprint, bool enable)
        {
            int result = 0;
            fpga9001_TddMode_e enableMode = enable ? fpga9001_TddMode_e.FPGA9001_TDD_ENABLE_HIGH : fpga9001_TddMode_e.FPGA9001_TDD_ENABLE_LOW;

            if (blueprint.rxChannel1.enabled)
            {
                result = Fpga9001.tdd.Enable_Set(fpga9001_TddSelect_e.FPGA9001_TDDSELECT_RX1, enableMode);
                if (result != (int)HalError.NoError)
                {
                    return result;
                }
            }

            if (blueprint.rxChannel2.enabled)
            {
                result = Fpga9001.tdd.Enable_Set(fpga9001_TddSelect_e.FPGA9001_TDDSELECT_RX2, enableMode);
                if (result != (int)HalError.NoError)
                {
                    return result;
                }
            }

            if (blueprint.txChannel1.enabled)
            {
                result = Fpga9001.tdd.Enable_Set(fpga9001_TddSelect_e.FPGA9001_TDDSELECT_TX1, enableMode);
                if (result != (int)HalError.NoError)
                {
                    return result;
                }
            }

            if (blueprint.txChannel2.enabled)
            {
                result = Fpga9001.tdd.Enable_Set(fpga9001_TddSelect_e.FPGA9001_TDDSELECT_TX2, enableMode);
                return result;
            }

            return result;
        }

        /// <summary>
        /// Calibrates the Rx SSI delay of each initialized Rx channel. The Adrv9001 is put in
        /// fixed-pattern test mode sending fixedRxDataPattern, and the FPGA in fixed-pattern check
        /// mode expecting the same word. The FPGA's Delay_Calibrate then returns a single delay.
        /// The test modes stay active until RestoreNormalSsiMode switches them back.
        /// </summary>
        private int SsiCalibrateRx(DortaTor.Adrv9001.Adrv9001Blueprint blueprint)
        {
            int result = 0;
            uint idataDelay = 0;
            adrv9001_MailboxChannel_e[] mailboxChannels = new adrv9001_MailboxChannel_e[] { adrv9001_MailboxChannel_e.ADRV9001_RX1, adrv9001_MailboxChannel_e.ADRV9001_RX2 };
            common_ChannelNumber_e[] channelNumbers = new common_ChannelNumber_e[] { common_ChannelNumber_e.CHANNEL_1, common_ChannelNumber_e.CHANNEL_2 };
            for (int i = 0; i < channelNumbers.Length; i++)
            { 
                if (initializedChannels.HasFlag(mailboxChannels[i]))
                {
                    adrv9001_SsiType_e ssiType = (i == 0) ? blueprint.rxChannel1.ssiType : blueprint.rxChannel2.ssiType;
                    adrv9001_SsiDataFormat_e dataFormat = (i == 0) ? blueprint.rxChannel1.ssiDataFormat : blueprint.rxChannel2.ssiDataFormat;

                    adrv9001_RxSsiTestModeCfg_t adrvTestCfg = new adrv9001_RxSsiTestModeCfg_t();
                    fpga9001_RxSsiTestModeCfg_t fpgaTestCfg = new fpga9001_RxSsiTestModeCfg_t();

                    // Setup Test mode config
                    adrvTestCfg.testData = adrv9001_SsiTestModeData_e.ADRV9001_SSI_TESTMODE_DATA_FIXED_PATTERN;
                    adrvTestCfg.fixedDataPatternToTransmit = fixedRxDataPattern;

                    fpgaTestCfg.testData = fpga9001_SsiTestModeData_e.FPGA9001_SSI_TESTMODE_DATA_FIXED_PATTERN;
                    fpgaTestCfg.fixedDataPatternToCheck = fixedRxDataPattern;
        
                    // Configure SSIs to transmit test data
                    result = Adrv9001.ssi.Rx_TestMode_Configure(channelNumbers[i], ssiType, dataFormat, adrvTestCfg);
                    if (result != (int)HalError.NoError)
                    {
                        return result;
                    }

                    result = Fpga9001.ssi.Rx_TestMode_Configure(channelNumbers[i], fpgaTestCfg);
                    if (result != (int)HalError.NoError)
                    {
                        return result;
                    }

                    // Step 2
                    result = Fpga9001.ssi.Delay_Calibrate(channelNumbers[i], out idataDelay);
                    if (result != (int)HalError.NoError)
                    {
                        return result;
                    }
                    ssiCalibration.rxIDataDelay[i] = (byte)idataDelay;
                    ssiCalibration.rxQDataDelay[i] = (byte)idataDelay;
                    ssiCalibration.rxStrobeDelay[i] = (byte)idataDelay;
                }
            }
            return 0;
        }

        /// <summary>
        /// Finds a working Tx clock delay for one channel by sweeping delays 0 to 31 and taking the
        /// middle of the widest run of passing delays. At each delay the FPGA delays are rewritten,
        /// and the Adrv9001 checker is re-armed and read once for LVDS or ten times otherwise; any
        /// data or strobe error fails the delay. Returns -1 when the widest window is 2 or less.
        /// Otherwise the chosen delay is written and its status read once more.
        /// </summary>
        private int SsiCalibrateTx(DortaTor.Adrv9001.Adrv9001Blueprint blueprint, int channelIdx)
        {
            int error = 0;
            int cntr = 0;
            int rightEdge = 0;
            int maxWindow = 0;
            byte finalFPGA9001Delay = 0;

            int loopSize = 0;

            // PRBS15 is used only for CMOS at a Tx sample rate of 294000 Hz or more. Below that,
            // or for LVDS, the fixed pattern is used. The Adrv9001 and FPGA configs apply the same
            // test, so both sides agree on the data.
            uint txSampleRateHz = (channelIdx == 0) ? blueprint.txChannel1.samplingRate_Hz : blueprint.txChannel2.samplingRate_Hz;
            uint txMulticarbonSampleRateHz = 294000;

            adrv9001_TxSsiTestModeStatus_t adrvSsiTestStatus = new adrv9001_TxSsiTestModeStatus_t();

            adrv9001_SsiType_e ssiType = (channelIdx == 0) ? blueprint.txChannel1.ssiType : blueprint.txChannel2.ssiType;
            adrv9001_SsiDataFormat_e adrvSsiDataFormat = (channelIdx == 0) ? blueprint.txChannel1.ssiDataFormat : blueprint.txChannel2.ssiDataFormat;

            // Test config
            adrv9001_TxSsiTestModeCfg_t adrvTestCfg = new adrv9001_TxSsiTestModeCfg_t()
            {
                testData = ((txSampleRateHz >= txMulticarbonSampleRateHz) && (ssiType == adrv9001_SsiType_e.ADRV9001_SSI_TYPE_CMOS)) ? adrv9001_SsiTestModeData_e.ADRV9001_SSI_TESTMODE_DATA_PRBS15 : adrv9001_SsiTestModeData_e.ADRV9001_SSI_TESTMODE_DATA_FIXED_PATTERN,
                fixedDataPatternToCheck = fixedTxDataPattern,
            };

            fpga9001_TxSsiTestModeCfg_t fpgaTestCfg = new fpga9001_TxSsiTestModeCfg_t()
            {
                testData = ((txSampleRateHz >= txMulticarbonSampleRateHz) && (ssiType == adrv9001_SsiType_e.ADRV9001_SSI_TYPE_CMOS)) ? fpga9001_SsiTestModeData_e.FPGA9001_SSI_TESTMODE_DATA_PRBS15 : fpga9001_SsiTestModeData_e.FPGA9001_SSI_TESTMODE_DATA_FIXED_PATTERN,
                fixedDataPatternToTransmit = fixedTxDataPattern,
            };

            // The FPGA transmitter is configured once before the sweep. Only the Adrv9001 checker
            // is re-armed at each delay.
            error = Fpga9001.ssi.Tx_TestMode_Configure(channels[channelIdx], fpgaTestCfg);

            if (error != (int)HalError.NoError)
            {
                return error;
            }
            // for each possible delay value
            for (byte delay = 0; delay < 32; delay++)
            {
                // Step 1
                ssiCalibration.txClkDelay[channelIdx] = delay;
                // Writes the whole ssiCalibration, including this channel's trial delay and the
                // other channel's current values, using the FPGA SSI type chosen from the
                // blueprint's Tx pair.
                error = bp_ssiDelayConfigure(blueprint, ssiCalibration);
                if (error != (int)HalError.NoError)
                {
                    return error;
                }

                byte dataError = 0;
                byte strobeError = 0;

                // LVDS gets one test pass per delay and other types get ten, so a CMOS delay has
                // to come through ten re-armed checks to count as passing.
                if (ssiType == adrv9001_SsiType_e.ADRV9001_SSI_TYPE_LVDS)
                {
                    loopSize = 1;
                }
                else
                {
                    loopSize = 10;
                }

                for (int i = 0; i < loopSize; i++)
                {
                    error = Adrv9001.ssi.Tx_TestMode_Configure(channels[channelIdx], ssiType, adrvSsiDataFormat, adrvTestCfg);

                    if (error != (int)HalError.NoError)
                    {
                        return error;
                    }

                    // Check for any errors
                    error = Adrv9001.ssi.Tx_TestMode_Status_Inspect(channels[channelIdx], ssiType, adrvSsiDataFormat, adrvTestCfg, adrvSsiTestStatus);

                    // Counts from every pass are summed, so one failing pass fails the delay. Only
                    // the last pass's Inspect status is tested after the loop, and a failure there
                    // ends the sweep with that code.
                    dataError += adrvSsiTestStatus.dataError;
                    strobeError += adrvSsiTestStatus.strobeAlignError;
                    
                }

                if (error != (int)HalError.NoError)
                {
                    return error;
                }

                ushort adrvSsiTestAddress = 0;

                if (ssiType == adrv9001_SsiType_e.ADRV9001_SSI_TYPE_LVDS)
                {
                    adrvSsiTestAddress = (channels[channelIdx] == common_ChannelNumber_e.CHANNEL_1) ? (ushort) 0x617 : (ushort) 0xA17;
                }
                else
                {
                    adrvSsiTestAddress = (channels[channelIdx] == common_ChannelNumber_e.CHANNEL_1) ? (ushort) 0x625 : (ushort) 0xA25;
                }

                byte adrvSsiTestError = 0;
                Adrv9001.spi.Byte_Read(adrvSsiTestAddress, out adrvSsiTestError);

                // A delay with any data or strobe error is marked failing through error. The next
                // iteration reassigns error from bp_ssiDelayConfigure, so the mark does not carry
                // over to the next delay.
                if ((dataError != 0) || (strobeError != 0))
                {
                    error = (int)HalError.GeneralHalError;
                }

                // cntr holds the first passing delay of the open run, or -1 when none is open, and
                // starts at 0 so a run can open at delay 0. A failing delay, or delay 31, closes
                // the open run with rightEdge at that delay and keeps its midpoint if the run is
                // the widest so far. Example: delays 0 to 3 fail, 4 to 19 pass and 20 fails. Delay
                // 0 closes an empty run, delay 4 opens one, and delay 20 closes it with width 16
                // and midpoint (20 + 4) / 2 = 12.
                if (error != (int)HalError.NoError || delay == 31)
                {
                    if (cntr >= 0)
                    {
                        rightEdge = delay;
                        if ((rightEdge - cntr) > maxWindow)
                        {
                            finalFPGA9001Delay = (byte)((rightEdge + cntr) / 2);
                            maxWindow = rightEdge - cntr;
                        }
                        cntr = -1;
                    }
                }
                else
                {

                    // A passing delay opens a new run at itself only when no run is open. While a
                    // run is open, passing delays change nothing until a failure or delay 31
                    // closes it.
                    if (error == (int)HalError.NoError && cntr < 0)
                    {
                        cntr = delay;
                        rightEdge = delay;
                    }
                }
            }


            // A best window of 2 or less, including the case where every delay failed, returns -1
            // without applying a chosen delay. ssiCalibration then still holds the last trial
            // delay, 31.
            if (maxWindow <= 2)
            {
                return -1;
            }

            // The winning midpoint is written back and sent to the FPGA. If all 32 delays pass,
            // the single run from 0 to 31 has width 31 and gives delay 15.
            ssiCalibration.txClkDelay[channelIdx] = finalFPGA9001Delay;
            error = bp_ssiDelayConfigure(blueprint, ssiCalibration);

            if (error != (int)HalError.NoError)
            {
                return error;
            }
            // Do final check on data eye to confirm right value set - is not strictly necessary step
            error = Adrv9001.ssi.Tx_TestMode_Status_Inspect(channels[channelIdx], ssiType, adrvSsiDataFormat, adrvTestCfg, adrvSsiTestStatus);

            if (error != (int)HalError.NoError)
            {
                return error;
            }

            return 0;
        }

        /// <summary>
        /// Switches every initialized channel's SSI back to normal data on both the Adrv9001 and
        /// the FPGA side, Rx before Tx at each channel index. Rx uses the blueprint's Rx type and
        /// format and Tx the Tx ones. A configuration failure returns its code. After all channels
        /// are handled the method returns 0.
        /// </summary>
        private int RestoreNormalSsiMode(DortaTor.Adrv9001.Adrv9001Blueprint blueprint)
        {
            int result = 0;
            adrv9001_MailboxChannel_e[] mailboxChannelRx = new adrv9001_MailboxChannel_e[] { adrv9001_MailboxChannel_e.ADRV9001_RX1, adrv9001_MailboxChannel_e.ADRV9001_RX2 };
            adrv9001_MailboxChannel_e[] mailboxChannelTx = new adrv9001_MailboxChannel_e[] { adrv9001_MailboxChannel_e.ADRV9001_TX1, adrv9001_MailboxChannel_e.ADRV9001_TX2 };
            common_ChannelNumber_e[] channelNumbers = new common_ChannelNumber_e[] { common_ChannelNumber_e.CHANNEL_1, common_ChannelNumber_e.CHANNEL_2 };
            
            adrv9001_TxSsiTestModeStatus_t adrvSsiTestStatus = new adrv9001_TxSsiTestModeStatus_t();

            for (int i = 0; i < channelNumbers.Length; i++)
            {
                if (initializedChannels.HasFlag(mailboxChannelRx[i]))
                {
                    adrv9001_SsiType_e ssiType = (i == 0) ? blueprint.rxChannel1.ssiType : blueprint.rxChannel2.ssiType;
                    adrv9001_SsiDataFormat_e adrvSsiDataFormat = (i == 0) ? blueprint.rxChannel1.ssiDataFormat : blueprint.rxChannel2.ssiDataFormat;

                    // Rx side: the Adrv9001 test mode is set back to normal data with the
                    // blueprint's type and format, then the FPGA checker is set the same way.
                    result = Adrv9001.ssi.Rx_TestMode_Configure(channelNumbers[i], ssiType, adrvSsiDataFormat, new adrv9001_RxSsiTestModeCfg_t()
                    {
                        testData = adrv9001_SsiTestModeData_e.ADRV9001_SSI_TESTMODE_DATA_NORMAL,
                    });
                    if (result != (int)HalError.NoError)
                    {
                        return result;
                    }

                    result = Fpga9001.ssi.Rx_TestMode_Configure(channelNumbers[i], new fpga9001_RxSsiTestModeCfg_t()
                    {
                        testData = fpga9001_SsiTestModeData_e.FPGA9001_SSI_TESTMODE_DATA_NORMAL,
                    });
                    if (result != (int)HalError.NoError)
                    {
                        return result;
                    }
                }
                if (initializedChannels.HasFlag(mailboxChannelTx[i]))
                {
                    adrv9001_SsiType_e ssiType = (i == 0) ? blueprint.txChannel1.ssiType : blueprint.txChannel2.ssiType;
                    adrv9001_SsiDataFormat_e adrvSsiDataFormat = (i == 0) ? blueprint.txChannel1.ssiDataFormat : blueprint.txChannel2.ssiDataFormat;
                    result = Adrv9001.ssi.Tx_TestMode_Configure(channelNumbers[i], ssiType, adrvSsiDataFormat, new adrv9001_TxSsiTestModeCfg_t()
                    {
                        testData = adrv9001_SsiTestModeData_e.ADRV9001_SSI_TESTMODE_DATA_NORMAL,
                    });
                    if (result != (int)HalError.NoError)
                    {
                        return result;
                    }
                    if ((initializedChannels.HasFlag(mailboxChannelTx[i])))
                    {
                        result = Fpga9001.ssi.Tx_TestMode_Configure(channelNumbers[i], new fpga9001_TxSsiTestModeCfg_t()
                        {
                            testData = fpga9001_SsiTestModeData_e.FPGA9001_SSI_TESTMODE_DATA_NORMAL,
                        });
                    }
                    if (result != (int)HalError.NoError)
                    {
                        return result;
                    }

                    adrv9001_TxSsiTestModeCfg_t adrvTestCfg = new adrv9001_TxSsiTestModeCfg_t()
                    {
                        testData = adrv9001_SsiTestModeData_e.ADRV9001_SSI_TESTMODE_DATA_FIXED_PATTERN,
                        fixedDataPatternToCheck = fixedTxDataPattern,
                    };
                    result = Adrv9001.ssi.Tx_TestMode_Status_Inspect(channelNumbers[i], ssiType, adrvSsiDataFormat, adrvTestCfg, adrvSsiTestStatus);
                }

            }
            return 0;
        }

        /// <summary>
        /// Full SSI calibration sequence: optional validation, TDD enables on, Rx delay
        /// calibration, a Tx sweep per initialized Tx channel with one retry using an inverted
        /// clock, the FPGA delay write, return to normal data, and TDD enables off. ssiCalibration
        /// starts fresh on each call, so earlier results and clock-invert flags are dropped. An
        /// early failure returns before the enables are driven low again.
        /// </summary>
        public int SsiCalibrate(DortaTor.Adrv9001.Adrv9001Blueprint blueprint)
        {
            int result = 0;
            ssiCalibration = new fpga9001_SsiCalibrationCfg_t();

            // Validation is skipped when the execution context's endpoint address equals
            // IPAddress.None. For any other address the blueprint and channel states are checked
            // first.
            if (!ExecutionContext.IPEndPoint.Address.Equals(System.Net.IPAddress.None))
            {
                result = SsiCalibrate_Validate(blueprint);
                if (result != (int)HalError.NoError)
                {
                    return result;
                }
            }

            // Step 1
            result = EnableDmas(blueprint, true);
            if (result != (int)HalError.NoError)
            {
                return result;
            }

            // Step 2
            result = SsiCalibrateRx(blueprint);
            if (result != (int)HalError.NoError)
            {
                return result;
            }

            // Step 3 - 6
           adrv9001_MailboxChannel_e[] mailboxChannelTx = new adrv9001_MailboxChannel_e[] { adrv9001_MailboxChannel_e.ADRV9001_TX1, adrv9001_MailboxChannel_e.ADRV9001_TX2 };
            // For each initialized Tx channel, a failed sweep sets that channel's clock-invert
            // flag and sweeps again from delay 0. The flag stays set if the retry succeeds, and a
            // second failure is reported and returned.
            for (int i = 0; i < channels.Length; i++)           
            {
                if (initializedChannels.HasFlag(mailboxChannelTx[i]))
                { 
                    Console.WriteLine($"Begin SSICalibrate on TX{i + 1}");
                    result = SsiCalibrateTx(blueprint, i);
                    if (result != (int)HalError.NoError)
                    {
                        // Toggle clock invert
                        ssiCalibration.txClkInverted[i] = true;
                        result = SsiCalibrateTx(blueprint, i);
                        // If we still can't calibrate, return
                        if (result != (int)HalError.NoError)
                        {
                            ExecutionContext.ErrorHandler?.HandleError(new ServerException(result, "Unable to find working Tx SSI delay value"));
                            return result;
                        }
                    }
                }
            }

            // All calibrated delays are written to the FPGA in one call. The FPGA SSI type here is
            // Rx channel 1's Adrv9001 SSI type, converted by numeric cast between the two enums.
            result = Fpga9001.ssi.Delay_Configure((fpga9001_SsiType_e)blueprint.rxChannel1.ssiType, ssiCalibration);
            if (result != (int)HalError.NoError)
            {
                return result;
            }
            Console.WriteLine($"SSICal applied FPGA9001 Tx1 CLKDelay: {ssiCalibration.txClkDelay[0]}");
            Console.WriteLine($"SSICal applied FPGA9001 Tx2 CLKDelay: {ssiCalibration.txClkDelay[1]}");

            

            // Step 7
            result = RestoreNormalSsiMode(blueprint);
            if (result != (int)HalError.NoError)
            {
                return result;
            }

            // Step 8
            result = EnableDmas(blueprint, false);
            // TDD enables are driven low only after normal SSI mode is restored, and this call's
            // code is the method's result.
            return result;
        }

        /// <summary>
        /// Builds per-step GPIO words carrying hop indices, the hop-table switch bit and
        /// per-channel gain indices, plus the ordered list of FPGA pins that carry them, and passes
        /// both to the FPGA with the DMA trigger. The radio's hopping configuration, read first,
        /// decides the content. Hop indices are packed when the table index is GPIO-controlled, and
        /// gain indices when gain setup is by pin. Hop indices must be 0 to 63, gain indices 0 to
        /// 7, and the switch array must match the hop index array in length.
        /// </summary>
        public int Fh_Gpio_HopIndex_GainIndex_Select(fpga9001_DmaTrigger_e trigger,
                                                        uint[] hopIndex, uint[] hopTableSwitch,
                                                        uint[] gainIndexCh1, uint[] gainIndexCh2,
                                                        fpga9001_GpioPin_e[] hopIndexGpioPin, fpga9001_GpioPin_e hopTableSwitchPin,
                                                        fpga9001_GpioPin_e[] gainIndexGpioPinCh1, fpga9001_GpioPin_e[] gainIndexGpioPinCh2)
        {
            int result = 0;
            uint GPIO9001Edge = 0;
            uint gpioCfgLength = 0;
            // Staging buffer of 64 words, so at most 64 steps fit. Word i collects every value for
            // step i by OR-ing in shifted fields.
            uint[] gpio9001WordStage = new uint[64];

            uint hopIndexLength = (uint)hopIndex.Length;
            uint hopFrameSwitchLength = (uint)hopTableSwitch.Length;
            uint gainIndexCh1Length = (uint)gainIndexCh1.Length;
            uint gainIndexCh2Length = (uint)gainIndexCh2.Length;

            uint hopIndexCntrlLength = (uint)hopIndexGpioPin.Length;
            uint gaintIndexCh1CntrlLength = (uint)gainIndexGpioPinCh1.Length;
            uint gainIndexCh2CntrlLength = (uint)gainIndexGpioPinCh2.Length;

            // Pin stage sized for all hop pins, one switch pin and both channels' gain pins. It is
            // filled by ArrayPopulateExtensions.Populate before the slots below are assigned.
            fpga9001_GpioPin_e[] gpio9001PinStage = Peitho.ArrayPopulateExtensions.Populate<fpga9001_GpioPin_e>(new fpga9001_GpioPin_e[hopIndexCntrlLength + 1 + gaintIndexCh1CntrlLength + gainIndexCh2CntrlLength]);
            adrv9001_FhCfg_t fhCfg = new adrv9001_FhCfg_t();

            // The range and length checks below run whatever the configuration returns, so
            // out-of-range gain values are rejected even when gain setup is not by pin.
            result = Adrv9001.fh.Configuration_Inspect(fhCfg);
            if (result != (int)HalError.NoError)
            {
                return result;
            }

            // Qualifier check for gain indices
            for (int i = 0; i < hopIndexLength; i++)
            {
                // A hop index of 64 or more is reported and rejected; 63 is the largest value
                // allowed.
                if ((hopIndex[i] < 0) || (hopIndex[i] > 63u))
                {
                    ExecutionContext.ErrorHandler?.HandleError(
                    new ServerException((int)ApiServerError.InvalidParameter,
                        string.Format("Invalid parameter value. hopIndex was {0}, but must be between 0 and 63 inclusive.", hopIndex[i])));
                    return (int)ApiServerError.InvalidParameter;
                }
            }
            for (int i = 0; i < gainIndexCh1Length; i++)
            {
                if ((gainIndexCh1[i] < 0) || (gainIndexCh1[i] > 7u))
                {
                    ExecutionContext.ErrorHandler?.HandleError(
                    new ServerException((int)ApiServerError.InvalidParameter,
                        string.Format("Invalid parameter value. gainIndexCh1 was {0}, but must be between 0 and 7 inclusive.", gainIndexCh1[i])));
                    return (int)ApiServerError.InvalidParameter;
                }
            }
            for (int i = 0; i < gainIndexCh2Length; i++)
            {
                if ((gainIndexCh2[i] < 0) || (gainIndexCh2[i] > 7u))
                {
                    ExecutionContext.ErrorHandler?.HandleError(
                    new ServerException((int)ApiServerError.InvalidParameter,
                        string.Format("Invalid parameter value. gainIndexCh2 was {0}, but must be between 0 and 7 inclusive.", gainIndexCh2[i])));
                    return (int)ApiServerError.InvalidParameter;
                }
            }

            if (hopFrameSwitchLength != hopIndexLength)
            {
                ExecutionContext.ErrorHandler?.HandleError(
                    new ServerException((int)ApiServerError.InvalidParameter,
                        string.Format("Invalid hop index size. \'hopTableSwitchLength\'({0}) must be same as \'hopIndexLength\'({1}) ", hopFrameSwitchLength, hopIndexLength)));
                return (int)ApiServerError.InvalidParameter;
            }
            // Both hopTableIndex and gain index through GPIOs, for two ports are enabled

            if ((fhCfg.tableIndexCtrl == adrv9001_TableIndexCtrl_e.ADRV9001_TABLEINDEXCTRL_GPIO) && (true == fhCfg.gainSetupByPin))
            {
                // Load the 9001 GPIO words
                for (uint i = 0; i < hopIndexLength; i++)
                {
                    // Each value is shifted to the numeric enum value of its first pin, so pin
                    // values act as bit positions. With a first hop pin of enum value 2, hop index
                    // 5 (binary 101) becomes 0x14. Higher bits of the value occupy the positions
                    // after the first pin's.
                    gpio9001WordStage[i] |= (hopIndex[i] << (int)hopIndexGpioPin[0]);
                }

                for (uint i = 0; i < hopFrameSwitchLength; i++)
                {
                    gpio9001WordStage[i] |= (hopTableSwitch[i] << (int)hopTableSwitchPin);
                }

                // Load the 9001 GPIO pins
                for (uint i = 0; i < hopIndexCntrlLength; i++)
                {
                    gpio9001PinStage[i] = hopIndexGpioPin[i];
                }

                // Pin stage order is: hop pins, then the switch pin at index hopIndexCntrlLength,
                // then Ch1 gain pins, then Ch2 gain pins.
                gpio9001PinStage[hopIndexCntrlLength] = hopTableSwitchPin;

                // Initialization check. Port 1, Port 2

                if (initializedChannels.HasFlag(adrv9001_MailboxChannel_e.ADRV9001_RX1) | initializedChannels.HasFlag(adrv9001_MailboxChannel_e.ADRV9001_TX1))
                {
                    // When both controls use GPIO, each initialized port's gain array must be as
                    // long as the hop array, so every step carries a gain value. Port 1 counts as
                    // initialized when Rx1 or Tx1 is in initializedChannels.
                    if (hopIndexLength != gainIndexCh1Length)
                    {
                        ExecutionContext.ErrorHandler?.HandleError(
                           new ServerException((int)ApiServerError.InvalidParameter,
                               string.Format("Invalid hop index size. If \'tableIndexCtrl\' is by GPIO and \'gainSetupByPin\' is True, then \'hopIndexLength\'({0}) must be same as \'gainIndexCh1Length\'({1}) when a Ch1 port is initialized to allow both hop index and RxGain/TxAtten index through GPIO pins", hopIndexLength, gainIndexCh1Length)));
                        return (int)ApiServerError.InvalidParameter;
                    }

                    for (uint i = 0; i < gainIndexCh1Length; i++)
                    {
                        gpio9001WordStage[i] |= (gainIndexCh1[i] << (int) gainIndexGpioPinCh1[0]);
                    }
                    for (uint i = 0; i < gaintIndexCh1CntrlLength; i++)
                    {
                        gpio9001PinStage[hopIndexCntrlLength + 1 + i] = gainIndexGpioPinCh1[i];
                    }
                }
                if (initializedChannels.HasFlag(adrv9001_MailboxChannel_e.ADRV9001_RX2) | initializedChannels.HasFlag(adrv9001_MailboxChannel_e.ADRV9001_TX2))
                {
                    if (hopIndexLength != gainIndexCh2Length)
                    {
                        ExecutionContext.ErrorHandler?.HandleError(
                         new ServerException((int)ApiServerError.InvalidParameter,
                             string.Format("Invalid hop index size. If \'tableIndexCtrl\' is by GPIO and \'gainSetupByPin\' is True, then \'hopIndexLength\'({0}) must be same as \'gainIndexCh2Length\'({1}) when a Ch2 port is initialized to allow both hop index and RxGain/TxAtten index through GPIO pins", hopIndexLength, gainIndexCh2Length)));
                        return (int)ApiServerError.InvalidParameter;
                    }

                    for (uint i = 0; i < gainIndexCh2Length; i++)
                    {
                        gpio9001WordStage[i] |= (gainIndexCh2[i] << (int) gainIndexGpioPinCh2[0]);
                    }
                    for (uint i = 0; i < gainIndexCh2CntrlLength; i++)
                    {
                        gpio9001PinStage[hopIndexCntrlLength + 1 + gaintIndexCh1CntrlLength + i] = gainIndexGpioPinCh2[i];
                    }
                }

                // The step count is the hop array length. The pin count is the full stage size,
                // whether or not both channels' gain pins were staged.
                gpioCfgLength = hopIndexLength;
                GPIO9001Edge = (hopIndexCntrlLength + 1 + gaintIndexCh1CntrlLength + gainIndexCh2CntrlLength);
            }
            else
            {
                // Hop Frame Pin Control - Two GPIO pins for each clock edge
                if (fhCfg.tableIndexCtrl == adrv9001_TableIndexCtrl_e.ADRV9001_TABLEINDEXCTRL_GPIO)
                {
                    // Here only hop control uses GPIO. Words carry the hop index and switch bit,
                    // the pins are the hop pins plus the switch pin, and the pin count is one more
                    // than the hop pin count.
                    for (uint i = 0; i < hopIndexLength; i++)
                    {
                        gpio9001WordStage[i] |= (hopIndex[i] << (int) hopIndexGpioPin[0]);
                    }

                    for (uint i = 0; i < hopFrameSwitchLength; i++)
                    {
                        gpio9001WordStage[i] |= (hopTableSwitch[i] << (int)hopTableSwitchPin);
                    }

                    for (uint i = 0; i < hopIndexCntrlLength; i++)
                    {
                        gpio9001PinStage[i] = hopIndexGpioPin[i];
                    }
                    gpio9001PinStage[hopIndexCntrlLength] = hopTableSwitchPin;

                    gpioCfgLength = hopIndexLength;
                    GPIO9001Edge = hopIndexCntrlLength + 1;
                }

                // Reached only when hop control is not GPIO, because the first branch took the
                // case where both are enabled. The gain indices of each initialized port are OR-ed
                // into words from index 0, and their pins are staged from slot 0, Ch1 then Ch2.
                if (true == fhCfg.gainSetupByPin)
                {
                    if (initializedChannels.HasFlag(adrv9001_MailboxChannel_e.ADRV9001_RX1) | initializedChannels.HasFlag(adrv9001_MailboxChannel_e.ADRV9001_TX1))
                    {

                        for (uint i = 0; i < gainIndexCh1Length; i++)
                        {
                            gpio9001WordStage[i] |= (gainIndexCh1[i] << (int) gainIndexGpioPinCh1[0]);
                        }

                        for (uint i = 0; i < gaintIndexCh1CntrlLength; i++)
                        {
                            gpio9001PinStage[i] = gainIndexGpioPinCh1[i];
                        }
                    }

                    if (initializedChannels.HasFlag(adrv9001_MailboxChannel_e.ADRV9001_RX2) | initializedChannels.HasFlag(adrv9001_MailboxChannel_e.ADRV9001_TX2))
                    {
                        for (uint i = 0; i < gainIndexCh2Length; i++)
                        {
                            gpio9001WordStage[i] |= (gainIndexCh2[i] << (int) gainIndexGpioPinCh2[0]);
                        }

                        for (uint i = 0; i < gainIndexCh2CntrlLength; i++)
                        {
                            gpio9001PinStage[gaintIndexCh1CntrlLength + i] = gainIndexGpioPinCh2[i];
                        }
                    }
                       
                    // The step count is the sum of the two gain array lengths and the pin count
                    // the sum of the two pin counts. When neither hop control nor gain setup uses
                    // pins, both stay 0.
                    gpioCfgLength = gainIndexCh1Length + gainIndexCh2Length;
                    GPIO9001Edge = gaintIndexCh1CntrlLength + gainIndexCh2CntrlLength;
                }
            }

            // Write index words using GPIO
            result = Fpga9001.gpio.HopIndex_GainIndex_Configure(trigger, gpio9001WordStage, gpioCfgLength, gpio9001PinStage, GPIO9001Edge);
            return result;
        }

        /// <summary>
        /// Dynamic hop-table loading for two hop signals. Each channel's frames are packed by the
        /// radio for its own hop signal. The packed tables are then interleaved so that each pair
        /// slot holds channel 1's table followed by channel 2's. The combined buffer goes to
        /// Fpga_SpiDma_Transfer with the summed per-pair size.
        /// </summary>
        public int Fh_DualHop_DynamicTable_Load(adrv9001_FhMode_e mode, adrv9001_FhHopFrame_t[] hopTable_Channel_1, adrv9001_FhHopFrame_t[] hopTable_Channel_2, adrv9001_FhPerDynamicLoad_e numberHopsPerDynamicLoad, fpga9001_TddConfig_t tddConfig)
        {
            int result = 0;
            uint spiPackedHopTableSize_ch1 = 0;
            uint spiPackedHopTableSize_ch2 = 0;
            uint spiPackedHopTableFull_bytesPerTable_ch1 = 0;
            uint spiPackedHopTableFull_bytesPerTable_ch2 = 0;
            uint totalHopTablePairs_ch1 = 0;
            uint totalHopTablePairs_ch2 = 0;

            result = SpiPacked_HopTable_Get((uint) hopTable_Channel_1.Length, numberHopsPerDynamicLoad, ref spiPackedHopTableFull_bytesPerTable_ch1, ref spiPackedHopTableSize_ch1, ref totalHopTablePairs_ch1);
            if (result != (int)HalError.NoError)
            {
                return result;
            }

            byte[] spiPackedFh_ch1 = new byte[spiPackedHopTableSize_ch1];
            // Channel 1's frames are packed for hop signal 1 into a buffer sized by the step
            // above. Channel 2 is then sized and packed the same way for hop signal 2.
            result = Adrv9001.fh.HopTable_Dynamic_Configure(mode, adrv9001_FhHopSignal_e.ADRV9001_FH_HOP_SIGNAL_1, hopTable_Channel_1, (uint)hopTable_Channel_1.Length, numberHopsPerDynamicLoad, spiPackedFh_ch1, spiPackedHopTableSize_ch1);
            if (result != (int)HalError.NoError)
            {
                return result;
            }

            result = SpiPacked_HopTable_Get((uint) hopTable_Channel_2.Length, numberHopsPerDynamicLoad, ref spiPackedHopTableFull_bytesPerTable_ch2, ref spiPackedHopTableSize_ch2, ref totalHopTablePairs_ch2);
            if (result != (int)HalError.NoError)
            {
                return result;
            }

            byte[] spiPackedFh_ch2 = new byte[spiPackedHopTableSize_ch2];
            result = Adrv9001.fh.HopTable_Dynamic_Configure(mode, adrv9001_FhHopSignal_e.ADRV9001_FH_HOP_SIGNAL_2, hopTable_Channel_2, (uint)hopTable_Channel_2.Length, numberHopsPerDynamicLoad, spiPackedFh_ch2, spiPackedHopTableSize_ch2);
            if (result != (int)HalError.NoError)
            {
                return result;
            }

            uint full_bytesPerTable = 0;
            uint full_spiTableSize = 0;

            full_bytesPerTable = spiPackedHopTableFull_bytesPerTable_ch1 + spiPackedHopTableFull_bytesPerTable_ch2;
            full_spiTableSize = spiPackedHopTableSize_ch1 + spiPackedHopTableSize_ch2;

            byte[] spiPackedFhTable = new byte[full_spiTableSize];

            int currentOffset = 0;
            int dstOffset = 0;
            // Interleave example: with 20 bytes per table on each channel, pair k fills bytes 40k
            // to 40k+39, channel 1 in the first 20 and channel 2 in the last 20. The loop count
            // and source offset come from channel 1's sizes and are applied to channel 2 too. Both
            // hop tables therefore need the same length and must pack to the same per-table size.
            for (int hopIdx = 0; hopIdx < totalHopTablePairs_ch1; hopIdx++)
            {
                currentOffset = hopIdx * (int)spiPackedHopTableFull_bytesPerTable_ch1;
                dstOffset = hopIdx * (int) full_bytesPerTable;
                Buffer.BlockCopy(spiPackedFh_ch1, currentOffset, spiPackedFhTable, dstOffset, (int) spiPackedHopTableFull_bytesPerTable_ch1);
                Buffer.BlockCopy(spiPackedFh_ch2, currentOffset, spiPackedFhTable, dstOffset + (int) spiPackedHopTableFull_bytesPerTable_ch1, (int) spiPackedHopTableFull_bytesPerTable_ch2);
            }

            // The total size and the per-pair size are passed on, so the one-table rotation in
            // Fpga_SpiDma_Transfer moves a whole channel 1 plus channel 2 pair.
            result = Fpga_SpiDma_Transfer(tddConfig, spiPackedFhTable, full_spiTableSize, full_bytesPerTable, numberHopsPerDynamicLoad);
            return result;
        }



        /// <summary>
        /// Single hop-signal version: packs the frames for hop signal 1 into a buffer sized by
        /// SpiPacked_HopTable_Get and streams it without interleaving.
        /// </summary>
        public int Fh_SingleHop_DynamicTable_Load(adrv9001_FhMode_e mode, adrv9001_FhHopFrame_t[] hopTable, adrv9001_FhPerDynamicLoad_e numberHopsPerDynamicLoad, fpga9001_TddConfig_t tddConfig)
        {
            int result = 0;
            uint spiPackedHopTableSize = 0;
            uint spiPackedHopTableFull_bytesPerTable = 0;
            uint totalHopTablePairs_ch = 0;

            result = SpiPacked_HopTable_Get((uint)hopTable.Length, numberHopsPerDynamicLoad, ref spiPackedHopTableFull_bytesPerTable, ref spiPackedHopTableSize, ref totalHopTablePairs_ch);
            if (result != (int)HalError.NoError)
            {
                return result;
            }

            byte[] spiPackedFh = new byte[spiPackedHopTableSize];
            result = Adrv9001.fh.HopTable_Dynamic_Configure(mode, adrv9001_FhHopSignal_e.ADRV9001_FH_HOP_SIGNAL_1, hopTable, (uint)hopTable.Length, numberHopsPerDynamicLoad, spiPackedFh, spiPackedHopTableSize);
            if(result != (int)HalError.NoError)
            {
                return result;
            }

            result = Fpga_SpiDma_Transfer(tddConfig, spiPackedFh, spiPackedHopTableSize, spiPackedHopTableFull_bytesPerTable, numberHopsPerDynamicLoad);            
            return result;
        }

        /// <summary>
        /// Enables or disables the Tx datapath loopback for a channel only if the Rx and Tx SSI
        /// configurations agree in every field except txRefClockPin. That field is first copied
        /// from Tx into rxSsiConfig so it cannot cause a mismatch. A mismatch is reported and
        /// returns InvalidParameter without touching hardware.
        /// </summary>
        public int Rx_To_Tx_Datapath_Loopback_Set(common_ChannelNumber_e channel, adrv9001_SsiConfig_t txSsiConfig, adrv9001_SsiConfig_t rxSsiConfig, bool loopbackEnable)
        {
            int result = 0;

            rxSsiConfig.txRefClockPin = txSsiConfig.txRefClockPin;
            if (txSsiConfig.Equals(rxSsiConfig) == false)
            {
                ExecutionContext.ErrorHandler?.HandleError(
                new ServerException((int)ApiServerError.InvalidParameter,
                    "adrv9001_SsiConfig_t settings for the given Tx and Rx channels must have identical (except for 'txRefClockPin') settings to enable Rx to Tx datapath loopback"));
                return (int)ApiServerError.InvalidParameter;
            }

            result = Adrv9001.tx.DataPath_Loopback_Set(channel, loopbackEnable);
            return result;
        }

        /// <summary>
        /// Derives a DMA frame size and an enable count for one TDD DMA select from a frame period
        /// in microseconds and a sample rate. The select picks the port and channel whose FPGA SSI
        /// configuration is read. The data format gives bits per sample and frame width, and the
        /// lane count and DDR flag scale the bit rate. Only RX1, RX2, TX1 and TX2 are accepted.
        /// </summary>
        public int TddDmaLength_Calculate(fpga9001_TddSelect_e dmaTddSelect, uint framePeriod_us, uint sampleRate_Hz, ref uint dmaFrameSize, ref uint dmaEnableCount)
        {
            int result = 0;
            common_Port_e port = common_Port_e.RX;
            common_ChannelNumber_e channel = common_ChannelNumber_e.CHANNEL_1;

            switch (dmaTddSelect)
            {
                case fpga9001_TddSelect_e.FPGA9001_TDDSELECT_RX1:
                    port = common_Port_e.RX;
                    channel = common_ChannelNumber_e.CHANNEL_1;
                    break;
                case fpga9001_TddSelect_e.FPGA9001_TDDSELECT_RX2:
                    port = common_Port_e.RX;
                    channel = common_ChannelNumber_e.CHANNEL_2;
                    break;
                case fpga9001_TddSelect_e.FPGA9001_TDDSELECT_TX1:
                    port = common_Port_e.TX;
                    channel = common_ChannelNumber_e.CHANNEL_1;
                    break;
                case fpga9001_TddSelect_e.FPGA9001_TDDSELECT_TX2:
                    port = common_Port_e.TX;
                    channel = common_ChannelNumber_e.CHANNEL_2;
                    break;
                default:
                    ExecutionContext.ErrorHandler?.HandleError(new ServerException((int)ApiServerError.InvalidParameter,
                        "Invalid TDD DMA select, but must be FPGA9001_TDDSELECT_RX1, FPGA9001_TDDSELECT_RX2, FPGA9001_TDDSELECT_TX1 or FPGA9001_TDDSELECT_TX2"));
                    return (int) ApiServerError.InvalidParameter;
            }
            fpga9001_SsiConfig_t config = new fpga9001_SsiConfig_t();

            // The FPGA SSI settings of the chosen port and channel supply the data format, lane
            // selection and DDR flag used below. A failed read returns its code before the outputs
            // are written.
            result = Fpga9001.ssi.Inspect(port, channel, config);
            if (result != (int)HalError.NoError)
            {
                return result;
            }

            //bits per sample
            int bits = 0;
            int frameWidth = 0;
            // Format table: 2-bit symbols give 2 bits and width 8; 8-bit symbols give 8 and 8;
            // 16-bit symbols give 16 and 4. The 12-, 15- and 16-bit I/Q formats give 32 and 2, and
            // the 22-bit I/Q format gives 64 and 1. Other formats leave both at 0.
            switch (config.ssiDataFormatSel)
            {
                case fpga9001_SsiFormat_e.FPGA9001_SSI_FORMAT_2_BIT_SYMBOL_DATA:
                    bits = 2; frameWidth = 8; break;
                case fpga9001_SsiFormat_e.FPGA9001_SSI_FORMAT_8_BIT_SYMBOL_DATA:
                    bits = 8; frameWidth = 8; break;
                case fpga9001_SsiFormat_e.FPGA9001_SSI_FORMAT_16_BIT_SYMBOL_DATA:
                    bits = 16; frameWidth = 4; break;
                case fpga9001_SsiFormat_e.FPGA9001_SSI_FORMAT_12_BIT_I_Q_DATA:
                case fpga9001_SsiFormat_e.FPGA9001_SSI_FORMAT_15_BIT_I_Q_DATA_1_BIT_GAIN_CHANGE:
                case fpga9001_SsiFormat_e.FPGA9001_SSI_FORMAT_16_BIT_I_Q_DATA:
                    bits = 32; frameWidth = 2; break;
                case fpga9001_SsiFormat_e.FPGA9001_SSI_FORMAT_22_BIT_I_Q_DATA_1_BIT_GAIN_CHANGE_8_BIT_GAIN_INDEX:
                    bits = 64; frameWidth = 1; break;
                default:
                    break;
            }

            // numLaneSel is an exponent, so 0 gives 1 lane, 1 gives 2 and 2 gives 4. DDR doubles
            // the divisor.
            int numLanes = 1 << (int)config.numLaneSel;
            int ddr = config.ddrEn ? 2 : 1;

            // Worked example with 16-bit I/Q (bits 32, frame width 2), one lane, no DDR, 1000000
            // Hz and a 1000 us frame. bitRate is 32000000, then 8000000, and the time per 128 bits
            // is 16, then 8. totalTime is 1000, which the frame-width rounding leaves as is (1001
            // would become 1000). dmaTimeBaseChunk is 25, then 25005. enableTime is (1000 * 2 + 8)
            // * 25005 = 50210040, dmaEnableCount is (50210040 + 5) / 1000 = 50210, and
            // dmaFrameSize is 1000.
            int sampleWidth = 1;

            //bit rate in bits per second
            int bitRate = (int)sampleRate_Hz * bits / (numLanes * ddr);
            //Get rate in 4 sample increments (128 bits)
            bitRate = bitRate / (4);


            // ns per 128 bit pattern
            float timePer128bits = (float)(64.0 / (4.0 * ddr * numLanes));
            //div by 2 because we are using the 2x clock
            timePer128bits = timePer128bits / 2;

            // total time frame period in power-on-time units
            int totalTime = (int)((ulong)framePeriod_us * sampleRate_Hz / 1000000);

            // total time in 128 bit chunks
            totalTime = totalTime / frameWidth;
            // total time in samples
            totalTime = totalTime * frameWidth;

            // ns per 128 bit chunk on DMA clock
            float dmaTimeBaseChunk = 200000000.0f / bitRate;
            // extra ns to enable late (get above noise floor)
            dmaTimeBaseChunk = dmaTimeBaseChunk * 1000 + 5;

            // enable time in 128 bit chunks
            float enableTime = (totalTime * frameWidth + timePer128bits) * dmaTimeBaseChunk;
            // Set count to 1 more than total time
            dmaEnableCount = ((uint)enableTime + 5) / 1000;
            dmaFrameSize = (uint)totalTime;

            return result;
        }

        /// <summary>
        /// Prepares and triggers a dynamic profile switch. For each initialized channel, the FPGA
        /// SSI rate ratio is set from the profile's interface rate and the dynamic profile's rate.
        /// Both Tx SSI modes are then set to 1, the next dynamic profile and PFIR buffers are
        /// queued in firmware, and Profile_Switch performs the switch. Any failure returns before
        /// Profile_Switch.
        /// </summary>
        public int DynamicProfileSwitch(adrv9001_Init_t init, adrv9000_DynamicProfile_t dynamicProfile, adrv9001_PfirWbNbBuffer_t rxPfirBuffer, adrv9001_PfirWbNbBuffer_t txPfirBuffer)
        {
            int result = 0;
            uint rateHz = 0;
            uint ratioHz = 0;            

            init.GetChannelMask();

            // Index mapping: Rx1 and Rx2 use rxChannelCfg[0] and [1], ORx1 and ORx2 use
            // rxChannelCfg[2] and [3], and Tx1 and Tx2 use txProfile[0] and [1]. Dynamic profile
            // channels 0 and 1 serve channel 1 and channel 2 of every port.
            if (initializedChannels.HasFlag(adrv9001_MailboxChannel_e.ADRV9001_RX1))
            {
                rateHz = init.rx.rxChannelCfg[0].profile.rxInterfaceSampleRate_Hz;
                ratioHz = dynamicProfile.dynamicProfileChannels[0].rxDynamicProfile.rxOutputate_Hz;
                result = Fpga9001.ssi.RxSs_Ratio_Set(common_ChannelNumber_e.CHANNEL_1, rateHz, ratioHz);
                if (result != (int)HalError.NoError)
                {
                    return result;
                }
            }

            if (initializedChannels.HasFlag(adrv9001_MailboxChannel_e.ADRV9001_RX2))
            {
                rateHz = init.rx.rxChannelCfg[1].profile.rxInterfaceSampleRate_Hz;
                ratioHz = dynamicProfile.dynamicProfileChannels[1].rxDynamicProfile.rxOutputate_Hz;
                result = Fpga9001.ssi.RxSs_Ratio_Set(common_ChannelNumber_e.CHANNEL_2, rateHz, ratioHz);
                if (result != (int)HalError.NoError)
                {
                    return result;
                }
            }

            if (initializedChannels.HasFlag(adrv9001_MailboxChannel_e.ADRV9001_ORX1))
            {
                rateHz = init.rx.rxChannelCfg[2].profile.rxInterfaceSampleRate_Hz;
                ratioHz = dynamicProfile.dynamicProfileChannels[0].orxDynamicProfile.rxOutputate_Hz;
                result = Fpga9001.ssi.OrxSs_Ratio_Set(common_ChannelNumber_e.CHANNEL_1, rateHz, ratioHz);
                if (result != (int)HalError.NoError)
                {
                    return result;
                }
            }

            if (initializedChannels.HasFlag(adrv9001_MailboxChannel_e.ADRV9001_ORX2))
            {
                rateHz = init.rx.rxChannelCfg[3].profile.rxInterfaceSampleRate_Hz;
                ratioHz = dynamicProfile.dynamicProfileChannels[1].orxDynamicProfile.rxOutputate_Hz;
                result = Fpga9001.ssi.OrxSs_Ratio_Set(common_ChannelNumber_e.CHANNEL_2, rateHz, ratioHz);
                if (result != (int)HalError.NoError)
                {
                    return result;
                }
            }

            if (initializedChannels.HasFlag(adrv9001_MailboxChannel_e.ADRV9001_TX1))
            {
                rateHz = init.tx.txProfile[0].txInterfaceSampleRate_Hz;
                ratioHz = dynamicProfile.dynamicProfileChannels[0].txDynamicProfile.txInputRate_Hz;
                result = Fpga9001.ssi.TxSs_Ratio_Set(common_ChannelNumber_e.CHANNEL_1, rateHz, ratioHz);
                if (result != (int)HalError.NoError)
                {
                    return result;
                }
            }

            if (initializedChannels.HasFlag(adrv9001_MailboxChannel_e.ADRV9001_TX2))
            {
                rateHz = init.tx.txProfile[1].txInterfaceSampleRate_Hz;
                ratioHz = dynamicProfile.dynamicProfileChannels[1].txDynamicProfile.txInputRate_Hz;
                result = Fpga9001.ssi.TxSs_Ratio_Set(common_ChannelNumber_e.CHANNEL_2, rateHz, ratioHz);
                if (result != (int)HalError.NoError)
                {
                    return result;
                }
            }

            // Both Tx SSI modes are set to 1 regardless of which Tx channels were initialized.
            result = Fpga9001.ssi.TxSs_Mode_Set(common_ChannelNumber_e.CHANNEL_1, 1);
            if (result != (int)HalError.NoError)
            {
                return result;
            }

            result = Fpga9001.ssi.TxSs_Mode_Set(common_ChannelNumber_e.CHANNEL_2, 1);
            if (result != (int)HalError.NoError)
            {
                return result;
            }

            result = Adrv9001.arm.NextDynamicProfile_Set(dynamicProfile);
            if (result != (int)HalError.NoError)
            {
                return result;
            }

            // PFIR buffers are queued with the low four bits of each init channel mask, Rx first,
            // then Tx.
            result = Adrv9001.arm.NextPfir_Set((byte) (init.rx.rxInitChannelMask & 0xFu), rxPfirBuffer);
            if (result != (int)HalError.NoError)
            {
                return result;
            }

            result = Adrv9001.arm.NextPfir_Set((byte)(init.tx.txInitChannelMask & 0xFu), txPfirBuffer);
            if (result != (int)HalError.NoError)
            {
                return result;
            }

            result = Adrv9001.arm.Profile_Switch();
            return result;
        }

        /// <summary>
        /// Builds a per-channel profile-enable mask from the init masks, taking chanIndex as 0 for
        /// CHANNEL_1 and 1 for CHANNEL_2, as the two-entry array needs. For channel 1, Rx bits 0x1,
        /// 0x10, 0x40 and 0x100 move to bits 0 to 3, and Tx bit 0x4 moves to bit 5. For channel 2,
        /// bits 0x2, 0x20, 0x80, 0x200 and Tx 0x8 land in the same positions, so both entries share
        /// one layout. Always returns 0.
        /// </summary>
        private int GetChProfEnMask(ref uint[] chProfEnMask, adrv9001_Init_t initStruct, adrv9001_RadioCtrlInit_t radioCtrlInit)
        {
            int chanIndex = (int)common_ChannelNumber_e.CHANNEL_1 - 1;
            chProfEnMask[chanIndex] = ((initStruct.rx.rxInitChannelMask & 0x0001) >> (chanIndex)) | ((initStruct.rx.rxInitChannelMask & 0x0010) >> (3 + chanIndex)) | ((initStruct.rx.rxInitChannelMask & 0x0040) >> (4 + chanIndex)) | ((initStruct.rx.rxInitChannelMask & 0x0100) >> (5 + chanIndex)) | ((initStruct.tx.txInitChannelMask & 0x0004) << (3 + chanIndex));

            // Enable dynamic profile per channel mask, if port switch is used.
            if (true == radioCtrlInit.rxPortswitchConfig.enable)
            {
                // When the Rx port switch is enabled, the switch flag is also OR-ed into each
                // channel's mask.
                chProfEnMask[chanIndex] = chProfEnMask[chanIndex] | (uint)FpgaProfMask_e.ADRV9001_FPGA_PROF_MASK_SW;
            }

            chanIndex = (int)common_ChannelNumber_e.CHANNEL_2 - 1;
            chProfEnMask[chanIndex] = ((initStruct.rx.rxInitChannelMask & 0x0002) >> (chanIndex)) | ((initStruct.rx.rxInitChannelMask & 0x0020) >> (3 + chanIndex)) | ((initStruct.rx.rxInitChannelMask & 0x0080) >> (4 + chanIndex)) | ((initStruct.rx.rxInitChannelMask & 0x0200) >> (5 + chanIndex)) | ((initStruct.tx.txInitChannelMask & 0x0008) << (3 - chanIndex));

            if (true == radioCtrlInit.rxPortswitchConfig.enable)
            {
                chProfEnMask[chanIndex] = chProfEnMask[chanIndex] | (uint)FpgaProfMask_e.ADRV9001_FPGA_PROF_MASK_SW;
            }
            return 0;
        }

        /// <summary>
        /// Reads warmboot calibration coefficients back from radio memory as sparse entries. A
        /// metadata block gives the calibration count, followed by a header table of four words per
        /// calibration: address, size, id and channel mask. A calibration is read for a channel
        /// when three tests pass: its mask is non-zero for that channel, its id shares a bit with
        /// the channel's initCals mask, and its mask shares a bit with the channel's profile-enable
        /// mask.
        /// </summary>
        public int GetWarmbootCoefficients(adrv9001_InitCals_t initCals, adrv9001_Init_t initStruct, adrv9001_RadioCtrlInit_t radioCtrlInit, List<InitCalsCoefficient> initCalsCoefficients)
        {
            int result = 0;
            uint[] cpuMetaData = new uint[4];
            // 16384 header words, so at most 4096 calibrations at four words each. Each
            // calibration read goes into a 6000-byte buffer.
            uint[] calHeaders = new uint[16384];
            uint[] chProfEnMask = new uint[2];

            result = GetChProfEnMask(ref chProfEnMask, initStruct, radioCtrlInit);
            if (result != (int)HalError.NoError)
            {
                return result;
            }

            //Cpu Meta Data. Reading 16 bytes, that have been packed as 4, 32-bit quantities from address 0x20010000;
            result = Adrv9001.arm.Memory_Read32(0x20010000u, cpuMetaData, 4u, (byte)adrv9001_ArmMemTypes_e.ADRV9001_ARMCMD_MEM_TYPE_SHARED);
            if (result != (int)HalError.NoError)
            {
                return result;
            }

            // The header table read uses cpuMetaData[0] times 16 as its length and a different
            // memory type from the metadata read.
            result = Adrv9001.arm.Memory_Read32(0x20010004u, calHeaders, cpuMetaData[0] * 16u, (byte)adrv9001_ArmMemTypes_e.ADRV9001_ARMCMD_MEM_TYPE_EXTERNAL);
            if (result != (int)HalError.NoError)
            {
                return result;
            }


            uint calSize = 0;
            uint calAddress = 0;
            uint calId = 0;
            uint ChMask = 0;

            // cpuMetaData[0] is the calibration count, and header words 4i to 4i+3 belong to
            // calibration i. With a count of 0 the loop body never runs and nothing is added.
            for (int i = 0; i < cpuMetaData[0]; i++)
            {
                calAddress = (uint)calHeaders[4 * i];
                calSize = (uint)calHeaders[4 * i + 1];
                calId = (uint)calHeaders[4 * i + 2];
                ChMask = (uint)calHeaders[4 * i + 3];
                for (var chanNum = (int)common_ChannelNumber_e.CHANNEL_1; chanNum <= (int)common_ChannelNumber_e.CHANNEL_2; chanNum++)
                {
                    byte[] calCoeffs = new byte[6000];
                    var chanIdx = chanNum - 1;
                    uint adrvWbDevProfEn_SpiMem_InitCalsMask = (uint)initCals.chanInitCalMask[chanIdx];
                    // The shift accumulates across the inner loop: 0 bits for the first channel,
                    // then 8 for the second. Channel 2 is therefore tested on the mask from its
                    // second byte upward.
                    ChMask >>= 8 * chanIdx;

                    // Example: with ChMask 0x0102, channel 1 tests 0x0102 and channel 2 tests
                    // 0x01. Each also needs calId to share a bit with chanInitCalMask and the mask
                    // to share a bit with chProfEnMask.
                    if ((ChMask > 0) && (0 != (calId & adrvWbDevProfEn_SpiMem_InitCalsMask)) && (0 != (ChMask & chProfEnMask[chanIdx])))
                    {
                        result = Adrv9001.arm.Memory_Read(calAddress, calCoeffs, calSize, (byte)adrv9001_ArmMemTypes_e.ADRV9001_ARMCMD_MEM_TYPE_SHARED);
                        if (result != (int)HalError.NoError)
                        {
                            return result;
                        }

                        // We are only interested in non-zero values. All else need not be stored. We can zero out the whole array and avoid another passthrough to the client class here
                        for (int j = 0; j < calSize; j++)
                        {
                            // Only non-zero bytes are added, as (calibration index, byte index,
                            // value), and SetWarmbootCoefficients restores the zeros by clearing
                            // its buffer. A calibration that passes for both channels is read and
                            // added twice.
                            if (calCoeffs[j] != 0)
                            {
                                // Coefficient 'j'.....'calCoeffs[j]' of Cal 'i'
                                initCalsCoefficients.Add(new InitCalsCoefficient(i, j, calCoeffs[j]));

                            }
                        }
                    }

                }

            }

            return result;
        }

        /// <summary>
        /// Writes sparse coefficients back. Entries are grouped by calibration number in list
        /// order, and each group is filled into a zeroed 6000-byte buffer and written to that
        /// calibration's header address for its header size. Entries of one calibration must be
        /// contiguous, because a group is flushed whenever the number changes. An empty list throws
        /// at the first index, and calibrations with no entries are not written.
        /// </summary>
        public int SetWarmbootCoefficients(adrv9001_InitCals_t initCals, adrv9001_Init_t initStruct, adrv9001_RadioCtrlInit_t radioCtrlInit, List<InitCalsCoefficient> initCalsCoefficients)
        {
            int result = 0;
            uint[] cpuMetaData = new uint[4];
            uint[] calHeaders = new uint[16384];


            /* Cpu Meta Data. Reading 16 bytes, that have been packed as 4, 32-bit quantities from address 0x20010000 */
            result = Adrv9001.arm.Memory_Read32(0x20010000u, cpuMetaData, 4u, (byte)adrv9001_ArmMemTypes_e.ADRV9001_ARMCMD_MEM_TYPE_SHARED);
            if (result != (int)HalError.NoError)
            {
                return result;
            }

            result = Adrv9001.arm.Memory_Read32(0x20010004u, calHeaders, cpuMetaData[0] * 16u, (byte)adrv9001_ArmMemTypes_e.ADRV9001_ARMCMD_MEM_TYPE_EXTERNAL);
            if (result != (int)HalError.NoError)
            {
                return result;
            }

            uint calAddress = 0;
            uint calSize = 0;

            int calNum = initCalsCoefficients[0].CalNumber;
            byte[] calCoeffs = new byte[6000];

           
            foreach(var coefficient in initCalsCoefficients)
            {
                // When the calibration number changes, the collected bytes are written to the
                // previous calibration's address and size, and the buffer is cleared for the new
                // group.
                if (coefficient.CalNumber != calNum)
                {
                    calAddress = (uint)calHeaders[4 * calNum];
                    calSize = (uint)calHeaders[4 * calNum + 1];
                    result = Adrv9001.arm.Memory_Write(calAddress, calCoeffs, calSize, adrv9001_ArmSingleSpiWriteMode_e.ADRV9001_ARM_SINGLE_SPI_WRITE_MODE_STANDARD_BYTES_4);
                    if (result != (int)HalError.NoError)
                    {
                        return result;
                    }
                    calNum = coefficient.CalNumber;
                    Array.Clear(calCoeffs, 0, calCoeffs.Length);
                }

                calCoeffs[coefficient.CoefficientIndex] = coefficient.CoefficientValue;
            }
            // The last group has no following change, so it is flushed here, and this final
            // write's code is the result.
            calAddress = (uint)calHeaders[4 * calNum];
            calSize = (uint)calHeaders[4 * calNum + 1];
            result = Adrv9001.arm.Memory_Write(calAddress, calCoeffs, calSize, adrv9001_ArmSingleSpiWriteMode_e.ADRV9001_ARM_SINGLE_SPI_WRITE_MODE_STANDARD_BYTES_4);

            return result;
        }

        /// <summary>
        /// Dense variant of GetWarmbootCoefficients: the same header walk and selection, but each
        /// selected calibration is copied byte for byte, zeros included, into row i of
        /// initCalsCoefficients. The array needs a row per calibration and as many columns as the
        /// largest calSize. Rows of unselected calibrations are left unchanged.
        /// </summary>
        public int GetWarmbootCoefficientsByteArray(adrv9001_InitCals_t initCals, adrv9001_Init_t initStruct, adrv9001_RadioCtrlInit_t radioCtrlInit, byte[,] initCalsCoefficients)
        {
            int result = 0;
            uint[] cpuMetaData = new uint[4];
            uint[] calHeaders = new uint[16384];
            byte[] calCoeffs = new byte[6000];
            uint[] chProfEnMask = new uint[2];

            result = GetChProfEnMask(ref chProfEnMask, initStruct, radioCtrlInit);
            if (result != (int)HalError.NoError)
            {
                return result;
            }

            /* Reading the Cpu Meta Data, that have been packed as 4, 32-bit quantities from address 0x20010000 */
            result = Adrv9001.arm.Memory_Read32(0x20010000u, cpuMetaData, 4u, (byte)adrv9001_ArmMemTypes_e.ADRV9001_ARMCMD_MEM_TYPE_SHARED);
            if (result != (int)HalError.NoError)
            {
                return result;
            }
            result = Adrv9001.arm.Memory_Read32(0x20010004u, calHeaders, cpuMetaData[0] * 16u, (byte)adrv9001_ArmMemTypes_e.ADRV9001_ARMCMD_MEM_TYPE_EXTERNAL);
            if (result != (int)HalError.NoError)
            {
                return result;
            }



            for (int i = 0; i < cpuMetaData[0]; i++)
            {
                uint calAddress = (uint)calHeaders[4 * i];
                uint calSize = (uint)calHeaders[4 * i + 1];
                uint calId = (uint)calHeaders[4 * i + 2];
                uint ChMask = (uint)calHeaders[4 * i + 3];
                for (var chanNum = (int)common_ChannelNumber_e.CHANNEL_1; chanNum <= (int)common_ChannelNumber_e.CHANNEL_2; chanNum++)
                {
                    var chanIdx = chanNum - 1;
                    uint adrvWbDevProfEn_SpiMem_InitCalsMask = (uint) initCals.chanInitCalMask[chanIdx];
                    ChMask >>= 8 * chanIdx;

                    if ((ChMask > 0) && (0 != (calId & adrvWbDevProfEn_SpiMem_InitCalsMask)) && (0 != (ChMask & chProfEnMask[chanIdx])))
                    {
                        result = Adrv9001.arm.Memory_Read(calAddress, calCoeffs, calSize, (byte)adrv9001_ArmMemTypes_e.ADRV9001_ARMCMD_MEM_TYPE_SHARED);
                        if (result != (int)HalError.NoError)
                        {
                            return result;
                        }
                        for (int j = 0; j < calSize; j++)
                        {
                            initCalsCoefficients[i, j] = calCoeffs[j];
                        }
                    }

                }

            }

            return result;
        }

        /// <summary>
        /// Dense write-back matching GetWarmbootCoefficientsByteArray. The header walk and three
        /// selection tests are repeated, and for each selected calibration the first calSize bytes
        /// of row i are written to its address. A failed write returns its code, leaving later
        /// calibrations unwritten.
        /// </summary>
        public int SetWarmbootCoefficientsByteArray(adrv9001_InitCals_t initCals, adrv9001_Init_t initStruct, adrv9001_RadioCtrlInit_t radioCtrlInit, byte[,] initCalsCoefficients)
        {
            int result = 0;
            uint[] cpuMetaData = new uint[4];
            uint[] calHeaders = new uint[16384];
            byte[] calCoeffs = new byte[6000];
            uint[] chProfEnMask = new uint[2];

            result = GetChProfEnMask(ref chProfEnMask, initStruct, radioCtrlInit);
            if (result != (int)HalError.NoError)
            {
                return result;
            }

            result = Adrv9001.arm.Memory_Read32(0x20010000u, cpuMetaData, 4u, (byte)adrv9001_ArmMemTypes_e.ADRV9001_ARMCMD_MEM_TYPE_SHARED);
            if (result != (int)HalError.NoError)
            {
                return result;
            }
            result = Adrv9001.arm.Memory_Read32(0x20010004u, calHeaders, cpuMetaData[0] * 16u, (byte)adrv9001_ArmMemTypes_e.ADRV9001_ARMCMD_MEM_TYPE_EXTERNAL);
            if (result != (int)HalError.NoError)
            {
                return result;
            }

            for (int i = 0; i < cpuMetaData[0]; i++)
            {
                uint calAddress = (uint)calHeaders[4 * i];
                uint calSize = (uint)calHeaders[4 * i + 1];
                uint calId = (uint)calHeaders[4 * i + 2];
                uint ChMask = (uint)calHeaders[4 * i + 3];
                for (var chanNum = (int)common_ChannelNumber_e.CHANNEL_1; chanNum <= (int)common_ChannelNumber_e.CHANNEL_2; chanNum++)
                {
                    var chanIdx = chanNum - 1;
                    uint adrvWbDevProfEn_SpiMem_InitCalsMask = (uint)initCals.chanInitCalMask[chanIdx];
                    ChMask >>= 8 * chanIdx;
                    /* Check if this cal is in the band we are interested in - if so, populate with cal values */
                    if ((ChMask > 0) && (0 != (calId & adrvWbDevProfEn_SpiMem_InitCalsMask)) && (0 != (ChMask & chProfEnMask[chanIdx])))
                    {
                        for (int j = 0; j < calSize; j++)
                        {
                            calCoeffs[j] = initCalsCoefficients[i, j];
                        }
                        result = Adrv9001.arm.Memory_Write(calAddress, calCoeffs, calSize, adrv9001_ArmSingleSpiWriteMode_e.ADRV9001_ARM_SINGLE_SPI_WRITE_MODE_STANDARD_BYTES_4);
                        if (result != (int)HalError.NoError)
                        {
                            return result;
                        }
                    }

                }
            }

            return result;
        }

        /// <summary>
        /// Broadcast-mode reset: SelectFpgaBin sets the SSI type and reopens the SPI link, then the
        /// Adrv9001 hardware is reset. The part number variable holds the -1 sentinel that
        /// InitializeAdrv9001 treats as no emulation.
        /// </summary>
        public int InitPhase_Reset_BroadcastMode(adrv9001_Init_t init)
        {
            int result = 0;
            // This part number allows the EVG9001 to emulate a different part number
            adrv9001_PartNumber_e EmulatedPartNumber = (adrv9001_PartNumber_e)(-1);

            result = SelectFpgaBin(init);
            if (result != (int)HalError.NoError)
            {
                return result;
            }

            result = Adrv9001.core.HwReset();
            if (result != (int)HalError.NoError)
            {
                return result;
            }

            if((adrv9001_PartNumber_e)(-1) != EmulatedPartNumber)
            {
                result = Adrv9001.internal_utilities.EmulatedPartNumber_Set(EmulatedPartNumber);
                return result;
            }

            return result;
        }

        /// <summary>
        /// Broadcast-mode resource phase: loads resources with one ORx and one Rx table shared by
        /// both channels, waits, and initializes the FPGA core. It then applies output power boost
        /// for each Tx channel whose TX1 or TX2 bit is in the Tx init mask. The FPGA core setup
        /// sits inside this phase, right after the radio processor has started.
        /// </summary>
        public int InitPhase_Resources_BroadcastMode(adrv9001_Init_t init, byte[] streamImageBytes, string armImage,
            string orxGainTable, string rxGainTable, string txAttenTable, adrv9001_RadioCtrlInit_t radioCtrlInit)
        {
            int result = 0;

            result = Resources_Load(init, streamImageBytes, armImage, orxGainTable, rxGainTable, txAttenTable, radioCtrlInit);
            if (result != (int)HalError.NoError)
            {
                return result;
            }
            // A wait with argument 300 separates the radio processor start from the FPGA core
            // setup on this path.
            Adrv9001.utilities.WaitMs(300);
            result = Fpga9001.core.Initialize(init, radioCtrlInit.fpga9001SsiConfig, (fpga9001_Mmcm_ClockOutput_Divisor_e)radioCtrlInit.adrv9001DeviceClockOutputDivisor);
            if (result != (int)HalError.NoError)
            {
                return result;
            }

            if ((TX1 & init.tx.txInitChannelMask) == TX1)
            {
                result = Adrv9001.tx.OutputPowerBoost_Set(common_ChannelNumber_e.CHANNEL_1, radioCtrlInit.txOutputPowerBoostEnable[0]);
                if (result != (int)HalError.NoError)
                {
                    return result;
                }
            }
            if ((TX2 & init.tx.txInitChannelMask) == TX2)
            {
                result = Adrv9001.tx.OutputPowerBoost_Set(common_ChannelNumber_e.CHANNEL_2, radioCtrlInit.txOutputPowerBoostEnable[1]);
                return result;
            }
            return result;
        }

        /// <summary>
        /// Broadcast-mode radio phase: InitRadio programs the channels and records the mask, then
        /// the FPGA SSI is reset, matching the RADIO part of the phased Initialize.
        /// </summary>
        public int InitPhase_Radio_BroadcastMode(adrv9001_Init_t init, adrv9001_RadioCtrlInit_t radioCtrlInit)
        {
            int result = 0;
            result = InitRadio(init, radioCtrlInit);
            if (result != (int)HalError.NoError)
            {
                return result;
            }

            result = Fpga9001.ssi.Reset();
            return result;
        }

        /// <summary>
        /// Parameter-object form of the phased sequence: the FPGA RESET part, then the radio
        /// phases, then the other FPGA phases, stopping at the first failure.
        /// </summary>
        public int Initialize(BoardInitializationParameters initializationParameters, InitPhase phase)
        {
            int result = InitializeFpga9001(initializationParameters, InitPhase.RESET & phase);
            if (result != (int)HalError.NoError)
            {
                return result;
            }

            result = InitializeAdrv9001(initializationParameters, phase);
            if (result != (int)HalError.NoError)
            {
                return result;
            }

            result = InitializeFpga9001(initializationParameters, (~InitPhase.RESET) & phase);
            return result;
        }

        /// <summary>
        /// Radio side of the phased sequence, each phase run only if its flag is set, in order
        /// RESET, ANALOG, RESOURCES, RADIO. RESET does a hardware reset and, unless the part number
        /// is the -1 sentinel, sets the emulated part number. ANALOG runs InitAnalog with the
        /// device clock divisor. RESOURCES loads images and tables and sets Tx power boost. RADIO
        /// runs InitRadio and returns its code.
        /// </summary>
        public int InitializeAdrv9001(BoardInitializationParameters initializationParameters, InitPhase phase)
        {
            int result = 0;

            adrv9001_PartNumber_e EmulatedPartNumber = initializationParameters.EmulatedPartNumber;
            adrv9001_Init_t init = initializationParameters.Profile;
            adrv9001_RadioCtrlInit_t radioCtrlInit = initializationParameters.RadioInit;
            byte[] streamImageBytes = initializationParameters.StreamImageBytes;
            string armImage = initializationParameters.FirmwareImage;
            string orx1GainTable = initializationParameters.ORx1GainTablePath;
            string orx2GainTable = initializationParameters.ORx2GainTablePath;
            string rx1GainTable = initializationParameters.Rx1GainTablePath;
            string rx2GainTable = initializationParameters.Rx2GainTablePath;
            string txAttenTable = initializationParameters.TxAttenTablePath;

            if (phase.HasFlag(InitPhase.RESET))
            {
                result = Adrv9001.core.HwReset();
                if (result != (int)HalError.NoError)
                {
                    return result;
                }
                if ((adrv9001_PartNumber_e)(-1) != EmulatedPartNumber)
                {
                    result = Adrv9001.internal_utilities.EmulatedPartNumber_Set(EmulatedPartNumber);
                    if (result != (int)HalError.NoError)
                    {
                        return result;
                    }
                }
            }

            if (phase.HasFlag(InitPhase.ANALOG))
            {
                result = Adrv9001.core.InitAnalog(init, radioCtrlInit.adrv9001DeviceClockOutputDivisor);
                if (result != (int)HalError.NoError)
                {
                    return result;
                }
            }

            if (phase.HasFlag(InitPhase.RESOURCES))
            {
                result = Resources_Load(init, streamImageBytes, armImage, orx1GainTable, orx2GainTable, rx1GainTable, rx2GainTable, txAttenTable, radioCtrlInit);
                if (result != (int)HalError.NoError)
                {
                    return result;
                }

                // Power boost is set for each Tx channel whose bit (TX1 = 4, TX2 = 8) is in the Tx
                // init mask, from txOutputPowerBoostEnable[0] or [1].
                if ((TX1 & init.tx.txInitChannelMask) == TX1)
                {
                    result = Adrv9001.tx.OutputPowerBoost_Set(common_ChannelNumber_e.CHANNEL_1, radioCtrlInit.txOutputPowerBoostEnable[0]);
                    if (result != (int)HalError.NoError)
                    {
                        return result;
                    }
                }
                if ((TX2 & init.tx.txInitChannelMask) == TX2)
                {
                    result = Adrv9001.tx.OutputPowerBoost_Set(common_ChannelNumber_e.CHANNEL_2, radioCtrlInit.txOutputPowerBoostEnable[1]);
                    if (result != (int)HalError.NoError)
                    {
                        return result;
                    }
                }
            }

            if (phase.HasFlag(InitPhase.RADIO))
            {
                result = InitRadio(init, radioCtrlInit);
                return result;
            }

            return result;
        }

        /// <summary>
        /// Forwards the profile and radio init from the parameter object to the three-argument
        /// form.
        /// </summary>
        public int InitializeFpga9001(BoardInitializationParameters initializationParameters, InitPhase phase)
        {
            return InitializeFpga9001(initializationParameters.Profile, initializationParameters.RadioInit, phase);
        }
        /// <summary>
        /// Applies the Adrv9001-side SSI delays to both channels, choosing each channel's LVDS or
        /// CMOS type from the combined FPGA type. Common-clock types map like their plain
        /// counterparts. The same adrv9001SsiConfig goes to both calls, and channel 2 is skipped if
        /// channel 1 fails. DISABLE or any unlisted type returns 0 with no call.
        /// </summary>
        public int ssiDelayConfigure(fpga9001_SsiType_e ssiType, adrv9001_SsiCalibrationCfg_t adrv9001SsiConfig)
        {
            int result = 0;
            switch (ssiType)
            {
                case fpga9001_SsiType_e.FPGA9001_SSI_TYPE_LVDS:
                    result = Adrv9001.ssi.Delay_Configure(common_ChannelNumber_e.CHANNEL_1, adrv9001_SsiType_e.ADRV9001_SSI_TYPE_LVDS, adrv9001SsiConfig);
                    if (result != (int)HalError.NoError)
                    {
                        return result;
                    }
                    result = Adrv9001.ssi.Delay_Configure(common_ChannelNumber_e.CHANNEL_2, adrv9001_SsiType_e.ADRV9001_SSI_TYPE_LVDS, adrv9001SsiConfig);                    
                    return result;
                case fpga9001_SsiType_e.FPGA9001_SSI_TYPE_CMOS:
                    result = Adrv9001.ssi.Delay_Configure(common_ChannelNumber_e.CHANNEL_1, adrv9001_SsiType_e.ADRV9001_SSI_TYPE_CMOS, adrv9001SsiConfig);
                    if (result != (int)HalError.NoError)
                    {
                        return result;
                    }
                    result = Adrv9001.ssi.Delay_Configure(common_ChannelNumber_e.CHANNEL_2, adrv9001_SsiType_e.ADRV9001_SSI_TYPE_CMOS, adrv9001SsiConfig);
                    return result;
                case fpga9001_SsiType_e.FPGA9001_SSI_TYPE_CH1LVDS_CH2CMOS:
                    result = Adrv9001.ssi.Delay_Configure(common_ChannelNumber_e.CHANNEL_1, adrv9001_SsiType_e.ADRV9001_SSI_TYPE_LVDS, adrv9001SsiConfig);
                    if (result != (int)HalError.NoError)
                    {
                        return result;
                    }
                    result = Adrv9001.ssi.Delay_Configure(common_ChannelNumber_e.CHANNEL_2, adrv9001_SsiType_e.ADRV9001_SSI_TYPE_CMOS, adrv9001SsiConfig);
                    return result;
                case fpga9001_SsiType_e.FPGA9001_SSI_TYPE_CH1CMOS_CH2LVDS:
                    result= Adrv9001.ssi.Delay_Configure(common_ChannelNumber_e.CHANNEL_1, adrv9001_SsiType_e.ADRV9001_SSI_TYPE_CMOS, adrv9001SsiConfig);
                    if (result != (int)HalError.NoError)
                    {
                        return result;
                    }
                    result = Adrv9001.ssi.Delay_Configure(common_ChannelNumber_e.CHANNEL_2, adrv9001_SsiType_e.ADRV9001_SSI_TYPE_LVDS, adrv9001SsiConfig);
                    return result;
                case fpga9001_SsiType_e.FPGA9001_SSI_TYPE_LVDS_COMMON_CLOCK:
                    result = Adrv9001.ssi.Delay_Configure(common_ChannelNumber_e.CHANNEL_1, adrv9001_SsiType_e.ADRV9001_SSI_TYPE_LVDS, adrv9001SsiConfig);
                    if (result != (int)HalError.NoError)
                    {
                        return result;
                    }
                    result = Adrv9001.ssi.Delay_Configure(common_ChannelNumber_e.CHANNEL_2, adrv9001_SsiType_e.ADRV9001_SSI_TYPE_LVDS, adrv9001SsiConfig);
                    return result;
                case fpga9001_SsiType_e.FPGA9001_SSI_TYPE_CMOS_COMMON_CLOCK:
                    result = Adrv9001.ssi.Delay_Configure(common_ChannelNumber_e.CHANNEL_1, adrv9001_SsiType_e.ADRV9001_SSI_TYPE_CMOS, adrv9001SsiConfig);
                    if (result != (int)HalError.NoError)
                    {
                        return result;
                    }
                    result = Adrv9001.ssi.Delay_Configure(common_ChannelNumber_e.CHANNEL_2, adrv9001_SsiType_e.ADRV9001_SSI_TYPE_CMOS, adrv9001SsiConfig);
                    return result;
                default:
                    return result;
            }
        }

        /// <summary>
        /// Writes FPGA SSI delays using a type chosen from the blueprint's two Tx channels. Only
        /// the all-LVDS, all-CMOS and two mixed pairs match, so a pair that includes DISABLE makes
        /// no call and returns 0. The ssiCalibration parameter shadows the field of the same name.
        /// </summary>
        public int bp_ssiDelayConfigure(DortaTor.Adrv9001.Adrv9001Blueprint blueprint, fpga9001_SsiCalibrationCfg_t ssiCalibration)
        {
            int result = 0;
            if (blueprint.txChannel1.ssiType == adrv9001_SsiType_e.ADRV9001_SSI_TYPE_LVDS && blueprint.txChannel2.ssiType == adrv9001_SsiType_e.ADRV9001_SSI_TYPE_LVDS)
            {
                result = Fpga9001.ssi.Delay_Configure(fpga9001_SsiType_e.FPGA9001_SSI_TYPE_LVDS, ssiCalibration);
            }
            else if (blueprint.txChannel1.ssiType == adrv9001_SsiType_e.ADRV9001_SSI_TYPE_CMOS && blueprint.txChannel2.ssiType == adrv9001_SsiType_e.ADRV9001_SSI_TYPE_CMOS)
            {
                result = Fpga9001.ssi.Delay_Configure(fpga9001_SsiType_e.FPGA9001_SSI_TYPE_CMOS, ssiCalibration);
            }
            else if (blueprint.txChannel1.ssiType == adrv9001_SsiType_e.ADRV9001_SSI_TYPE_LVDS && blueprint.txChannel2.ssiType == adrv9001_SsiType_e.ADRV9001_SSI_TYPE_CMOS)
            {
                result = Fpga9001.ssi.Delay_Configure(fpga9001_SsiType_e.FPGA9001_SSI_TYPE_CH1LVDS_CH2CMOS, ssiCalibration);
            }
            else if (blueprint.txChannel1.ssiType == adrv9001_SsiType_e.ADRV9001_SSI_TYPE_CMOS && blueprint.txChannel2.ssiType == adrv9001_SsiType_e.ADRV9001_SSI_TYPE_LVDS)
            {
                result = Fpga9001.ssi.Delay_Configure(fpga9001_SsiType_e.FPGA9001_SSI_TYPE_CH1CMOS_CH2LVDS, ssiCalibration);
            }
 
            return result;
        }
        /// <summary>
        /// Maps the profile's per-channel SSI types to one FPGA SSI type, testing the Rx pair first
        /// and the Tx pair only when Rx matches no rule. Per pair: LVDS-or-disabled with at least
        /// one LVDS gives LVDS, likewise for CMOS; LVDS then CMOS gives CH1LVDS_CH2CMOS, and CMOS
        /// then LVDS gives CH1CMOS_CH2LVDS. Example: both Rx disabled with Tx CMOS and LVDS gives
        /// CH1CMOS_CH2LVDS. All four disabled gives DISABLE.
        /// </summary>
        public fpga9001_SsiType_e GetSsiType(adrv9001_Init_t init)
        {
            if (((init.rx.rxChannelCfg[0].profile.rxSsiConfig.ssiType == adrv9001_SsiType_e.ADRV9001_SSI_TYPE_LVDS) || (init.rx.rxChannelCfg[0].profile.rxSsiConfig.ssiType == adrv9001_SsiType_e.ADRV9001_SSI_TYPE_DISABLE))
                && ((init.rx.rxChannelCfg[1].profile.rxSsiConfig.ssiType == adrv9001_SsiType_e.ADRV9001_SSI_TYPE_LVDS) || (init.rx.rxChannelCfg[1].profile.rxSsiConfig.ssiType == adrv9001_SsiType_e.ADRV9001_SSI_TYPE_DISABLE))
                && !((init.rx.rxChannelCfg[0].profile.rxSsiConfig.ssiType == adrv9001_SsiType_e.ADRV9001_SSI_TYPE_DISABLE) && (init.rx.rxChannelCfg[1].profile.rxSsiConfig.ssiType == adrv9001_SsiType_e.ADRV9001_SSI_TYPE_DISABLE)))
            {
                return fpga9001_SsiType_e.FPGA9001_SSI_TYPE_LVDS;
            }
            else if (((init.rx.rxChannelCfg[0].profile.rxSsiConfig.ssiType == adrv9001_SsiType_e.ADRV9001_SSI_TYPE_CMOS) || (init.rx.rxChannelCfg[0].profile.rxSsiConfig.ssiType == adrv9001_SsiType_e.ADRV9001_SSI_TYPE_DISABLE))
                && ((init.rx.rxChannelCfg[1].profile.rxSsiConfig.ssiType == adrv9001_SsiType_e.ADRV9001_SSI_TYPE_CMOS) || (init.rx.rxChannelCfg[1].profile.rxSsiConfig.ssiType == adrv9001_SsiType_e.ADRV9001_SSI_TYPE_DISABLE))
                && !((init.rx.rxChannelCfg[0].profile.rxSsiConfig.ssiType == adrv9001_SsiType_e.ADRV9001_SSI_TYPE_DISABLE) && (init.rx.rxChannelCfg[1].profile.rxSsiConfig.ssiType == adrv9001_SsiType_e.ADRV9001_SSI_TYPE_DISABLE)))
            {
                return fpga9001_SsiType_e.FPGA9001_SSI_TYPE_CMOS;
            }
            else if ((init.rx.rxChannelCfg[0].profile.rxSsiConfig.ssiType == adrv9001_SsiType_e.ADRV9001_SSI_TYPE_LVDS) && (init.rx.rxChannelCfg[1].profile.rxSsiConfig.ssiType == adrv9001_SsiType_e.ADRV9001_SSI_TYPE_CMOS))
            {
                return fpga9001_SsiType_e.FPGA9001_SSI_TYPE_CH1LVDS_CH2CMOS;
            }
            else if ((init.rx.rxChannelCfg[0].profile.rxSsiConfig.ssiType == adrv9001_SsiType_e.ADRV9001_SSI_TYPE_CMOS) && (init.rx.rxChannelCfg[1].profile.rxSsiConfig.ssiType == adrv9001_SsiType_e.ADRV9001_SSI_TYPE_LVDS))
            {
                return fpga9001_SsiType_e.FPGA9001_SSI_TYPE_CH1CMOS_CH2LVDS;
            }
            else
            {
                if (((init.tx.txProfile[0].txSsiConfig.ssiType == adrv9001_SsiType_e.ADRV9001_SSI_TYPE_LVDS) || (init.tx.txProfile[0].txSsiConfig.ssiType == adrv9001_SsiType_e.ADRV9001_SSI_TYPE_DISABLE))
                    && ((init.tx.txProfile[1].txSsiConfig.ssiType == adrv9001_SsiType_e.ADRV9001_SSI_TYPE_LVDS) || (init.tx.txProfile[1].txSsiConfig.ssiType == adrv9001_SsiType_e.ADRV9001_SSI_TYPE_DISABLE))
                    && !((init.tx.txProfile[0].txSsiConfig.ssiType == adrv9001_SsiType_e.ADRV9001_SSI_TYPE_DISABLE) && (init.tx.txProfile[1].txSsiConfig.ssiType == adrv9001_SsiType_e.ADRV9001_SSI_TYPE_DISABLE)))
                {
                    return fpga9001_SsiType_e.FPGA9001_SSI_TYPE_LVDS;
                }
                else if (((init.tx.txProfile[0].txSsiConfig.ssiType == adrv9001_SsiType_e.ADRV9001_SSI_TYPE_CMOS) || (init.tx.txProfile[0].txSsiConfig.ssiType == adrv9001_SsiType_e.ADRV9001_SSI_TYPE_DISABLE))
                    && ((init.tx.txProfile[1].txSsiConfig.ssiType == adrv9001_SsiType_e.ADRV9001_SSI_TYPE_CMOS) || (init.tx.txProfile[1].txSsiConfig.ssiType == adrv9001_SsiType_e.ADRV9001_SSI_TYPE_DISABLE))
                    && !((init.tx.txProfile[0].txSsiConfig.ssiType == adrv9001_SsiType_e.ADRV9001_SSI_TYPE_DISABLE) && (init.tx.txProfile[1].txSsiConfig.ssiType == adrv9001_SsiType_e.ADRV9001_SSI_TYPE_DISABLE)))
                {
                    return fpga9001_SsiType_e.FPGA9001_SSI_TYPE_CMOS;
                }
                else if ((init.tx.txProfile[0].txSsiConfig.ssiType == adrv9001_SsiType_e.ADRV9001_SSI_TYPE_LVDS) && (init.tx.txProfile[1].txSsiConfig.ssiType == adrv9001_SsiType_e.ADRV9001_SSI_TYPE_CMOS))
                {
                    return fpga9001_SsiType_e.FPGA9001_SSI_TYPE_CH1LVDS_CH2CMOS;
                }
                else if ((init.tx.txProfile[0].txSsiConfig.ssiType == adrv9001_SsiType_e.ADRV9001_SSI_TYPE_CMOS) && (init.tx.txProfile[1].txSsiConfig.ssiType == adrv9001_SsiType_e.ADRV9001_SSI_TYPE_LVDS))
                {
                    return fpga9001_SsiType_e.FPGA9001_SSI_TYPE_CH1CMOS_CH2LVDS;
                }
            }



            return fpga9001_SsiType_e.FPGA9001_SSI_TYPE_DISABLE;
        }

        /// <summary>
        /// Common-clock counterpart of GetSsiType with no mixed types. An Rx pair that is all LVDS
        /// or all CMOS, ignoring disabled channels and with at least one enabled, decides the
        /// result. Otherwise the Tx pair is tested the same way, and DISABLE is returned when
        /// neither matches. Example: Rx LVDS and CMOS with Tx both CMOS gives CMOS_COMMON_CLOCK.
        /// </summary>
        public fpga9001_SsiType_e GetSsiTypeCommonClock(adrv9001_Init_t init)
        {
            if (((init.rx.rxChannelCfg[0].profile.rxSsiConfig.ssiType == adrv9001_SsiType_e.ADRV9001_SSI_TYPE_LVDS) || (init.rx.rxChannelCfg[0].profile.rxSsiConfig.ssiType == adrv9001_SsiType_e.ADRV9001_SSI_TYPE_DISABLE))
                && ((init.rx.rxChannelCfg[1].profile.rxSsiConfig.ssiType == adrv9001_SsiType_e.ADRV9001_SSI_TYPE_LVDS) || (init.rx.rxChannelCfg[1].profile.rxSsiConfig.ssiType == adrv9001_SsiType_e.ADRV9001_SSI_TYPE_DISABLE))
                && !((init.rx.rxChannelCfg[0].profile.rxSsiConfig.ssiType == adrv9001_SsiType_e.ADRV9001_SSI_TYPE_DISABLE) && (init.rx.rxChannelCfg[1].profile.rxSsiConfig.ssiType == adrv9001_SsiType_e.ADRV9001_SSI_TYPE_DISABLE)))
            {
                return fpga9001_SsiType_e.FPGA9001_SSI_TYPE_LVDS_COMMON_CLOCK;
            }
            else if (((init.rx.rxChannelCfg[0].profile.rxSsiConfig.ssiType == adrv9001_SsiType_e.ADRV9001_SSI_TYPE_CMOS) || (init.rx.rxChannelCfg[0].profile.rxSsiConfig.ssiType == adrv9001_SsiType_e.ADRV9001_SSI_TYPE_DISABLE))
                && ((init.rx.rxChannelCfg[1].profile.rxSsiConfig.ssiType == adrv9001_SsiType_e.ADRV9001_SSI_TYPE_CMOS) || (init.rx.rxChannelCfg[1].profile.rxSsiConfig.ssiType == adrv9001_SsiType_e.ADRV9001_SSI_TYPE_DISABLE))
                && !((init.rx.rxChannelCfg[0].profile.rxSsiConfig.ssiType == adrv9001_SsiType_e.ADRV9001_SSI_TYPE_DISABLE) && (init.rx.rxChannelCfg[1].profile.rxSsiConfig.ssiType == adrv9001_SsiType_e.ADRV9001_SSI_TYPE_DISABLE)))
            {
                return fpga9001_SsiType_e.FPGA9001_SSI_TYPE_CMOS_COMMON_CLOCK;
            }

            else if (((init.tx.txProfile[0].txSsiConfig.ssiType == adrv9001_SsiType_e.ADRV9001_SSI_TYPE_LVDS) || (init.tx.txProfile[0].txSsiConfig.ssiType == adrv9001_SsiType_e.ADRV9001_SSI_TYPE_DISABLE))
                && ((init.tx.txProfile[1].txSsiConfig.ssiType == adrv9001_SsiType_e.ADRV9001_SSI_TYPE_LVDS) || (init.tx.txProfile[1].txSsiConfig.ssiType == adrv9001_SsiType_e.ADRV9001_SSI_TYPE_DISABLE))
                && !((init.tx.txProfile[0].txSsiConfig.ssiType == adrv9001_SsiType_e.ADRV9001_SSI_TYPE_DISABLE) && (init.tx.txProfile[1].txSsiConfig.ssiType == adrv9001_SsiType_e.ADRV9001_SSI_TYPE_DISABLE)))
            {
                return fpga9001_SsiType_e.FPGA9001_SSI_TYPE_LVDS_COMMON_CLOCK;
            }
            else if (((init.tx.txProfile[0].txSsiConfig.ssiType == adrv9001_SsiType_e.ADRV9001_SSI_TYPE_CMOS) || (init.tx.txProfile[0].txSsiConfig.ssiType == adrv9001_SsiType_e.ADRV9001_SSI_TYPE_DISABLE))
                && ((init.tx.txProfile[1].txSsiConfig.ssiType == adrv9001_SsiType_e.ADRV9001_SSI_TYPE_CMOS) || (init.tx.txProfile[1].txSsiConfig.ssiType == adrv9001_SsiType_e.ADRV9001_SSI_TYPE_DISABLE))
                && !((init.tx.txProfile[0].txSsiConfig.ssiType == adrv9001_SsiType_e.ADRV9001_SSI_TYPE_DISABLE) && (init.tx.txProfile[1].txSsiConfig.ssiType == adrv9001_SsiType_e.ADRV9001_SSI_TYPE_DISABLE)))
            {
                return fpga9001_SsiType_e.FPGA9001_SSI_TYPE_CMOS_COMMON_CLOCK;
            }
            return fpga9001_SsiType_e.FPGA9001_SSI_TYPE_DISABLE;
        }


        /// <summary>
        /// Immutable (calibration index, byte index, byte value) triple produced by
        /// GetWarmbootCoefficients and consumed by SetWarmbootCoefficients, with named accessors
        /// over the tuple items.
        /// </summary>
        public class InitCalsCoefficient : Tuple<int, int, byte>
        {
            public InitCalsCoefficient(int calNumber, int coeffIndex, byte coeffValue)
             : base(calNumber, coeffIndex, coeffValue)
            { }

            public int CalNumber => Item1;
            public int CoefficientIndex => Item2;
            public byte CoefficientValue => Item3;

        }
        #endregion
    }
}
