/*
 * Declares the board contract that holds an Adrv9001 device and an Fpga9001 device and drives them
 * through initialization, table loading, dynamic profile switching, frequency-hopping table loads,
 * SSI calibration and delay setup, and Rx-to-Tx loopback. Every method except GetSsiType and
 * GetSsiTypeCommonClock returns an int, and TddDmaLength_Calculate also writes its results through
 * ref parameters. Initialization takes either separate init and radio-control structures with
 * stream, ARM and table resources, or one BoardInitializationParameters object. In both forms an
 * InitPhase value can be given to select which stages run.
 */
using DortaTor.Adrv9001;
using DortaTor.EvalClient.Adrv9001.Device;
using DortaTor.EvalClient.Adrv9001ProfileTypes;
using DortaTor.EvalClient.Fpga9001;
using DortaTor.EvalClient.Fpga9001.Device;

namespace DortaTor.EvalClient.Adrv9001.Board
{
    public interface IAdrv9001BoardEe
    {
        IAdrv9001Device Adrv9001 { get; set; }

        IFpga9001Device Fpga9001 { get; set; }

        /// <summary>
        /// The four Initialize overloads differ only in whether an InitPhase and an emulated part
        /// number are supplied. The shorter forms leave both choices to the implementation.
        /// </summary>
        int Initialize(adrv9001_Init_t init, 
            adrv9001_RadioCtrlInit_t radioCtrlInit,
            byte[] streamImageBytes, string armImage,
            string orxGainTable, string rxGainTable, string txAttenTable);

        int Initialize(adrv9001_Init_t init,
            adrv9001_RadioCtrlInit_t radioCtrlInit,
            byte[] streamImageBytes, string armImage,
            string orxGainTable, string rxGainTable, string txAttenTable, InitPhase phase);

        int Initialize(adrv9001_Init_t init,
            adrv9001_RadioCtrlInit_t radioCtrlInit,
            byte[] streamImageBytes, string armImage,
            string orxGainTable, string rxGainTable, string txAttenTable,
            adrv9001_PartNumber_e emulatedPartNumber);

        int Initialize(adrv9001_Init_t init,
            adrv9001_RadioCtrlInit_t radioCtrlInit,
            byte[] streamImageBytes, string armImage,
            string orxGainTable, string rxGainTable, string txAttenTable,
            InitPhase phase, adrv9001_PartNumber_e emulatedPartNumber);

        /// <summary>
        /// Takes the same arguments as the fullest Initialize overload, scoped to the Adrv9001
        /// device.
        /// </summary>
        int InitializeAdrv9001(adrv9001_Init_t init,
            adrv9001_RadioCtrlInit_t radioCtrlInit,
            byte[] streamImageBytes, string armImage,
            string orxGainTable, string rxGainTable, string txAttenTable,
            InitPhase phase, adrv9001_PartNumber_e emulatedPartNumber);

        /// <summary>
        /// Receives only the init and radio-control structures, without the image and table files
        /// that the Adrv9001 variant takes.
        /// </summary>
        int InitializeFpga9001(adrv9001_Init_t init,
            adrv9001_RadioCtrlInit_t radioCtrlInit, InitPhase phase);

        /// <summary>
        /// Same staged entry points, with all inputs bundled into one parameters object.
        /// </summary>
        int Initialize(BoardInitializationParameters initializationParameters, InitPhase phase);

        int InitializeAdrv9001(BoardInitializationParameters initializationParameters, InitPhase phase);

        int InitializeFpga9001(BoardInitializationParameters initializationParameters, InitPhase phase);

        int GainTable_Write(adrv9001_Init_t init, common_Port_e port, 
            common_ChannelNumber_e channel, string filename);

        /// <summary>
        /// Channels are chosen by a bit mask here, unlike GainTable_Write, which takes a single
        /// port and channel.
        /// </summary>
        int AttenTable_Write(uint channelMask, string filename);

        int DynamicProfileSwitch(adrv9001_Init_t init, 
            adrv9000_DynamicProfile_t dynamicProfile,
            adrv9001_PfirWbNbBuffer_t rxPfirBuffer, 
            adrv9001_PfirWbNbBuffer_t txPfirBuffer);

        /// <summary>
        /// Takes one hop table per channel, where the single-hop variant below takes one table.
        /// </summary>
        int Fh_DualHop_DynamicTable_Load(adrv9001_FhMode_e mode,
            adrv9001_FhHopFrame_t[] hopTable_Channel_1, adrv9001_FhHopFrame_t[] hopTable_Channel_2,
            adrv9001_FhPerDynamicLoad_e numberHopsPerDynamicLoad, fpga9001_TddConfig_t tddConfig);

        int Fh_SingleHop_DynamicTable_Load(adrv9001_FhMode_e mode,
            adrv9001_FhHopFrame_t[] hopTable,
            adrv9001_FhPerDynamicLoad_e numberHopsPerDynamicLoad, fpga9001_TddConfig_t tddConfig);

        /// <summary>
        /// Each index array is paired with an array of GPIO pins that carries it, while the table
        /// switch uses a single pin.
        /// </summary>
        int Fh_Gpio_HopIndex_GainIndex_Select(fpga9001_DmaTrigger_e trigger, uint[] hopIndex, uint[] hopTableSwitch, uint[] gainIndexCh1, uint[] gainIndexCh2, fpga9001_GpioPin_e[] hopIndexGpioPin, fpga9001_GpioPin_e hopTableSwitchPin, fpga9001_GpioPin_e[] gainIndexGpioPinCh1, fpga9001_GpioPin_e[] gainIndexGpioPinCh2);

        int SsiCalibrate(Adrv9001Blueprint blueprint);

        /// <summary>
        /// Derives the DMA frame size and enable count from a frame period in microseconds and a
        /// sample rate in hertz.
        /// </summary>
        int TddDmaLength_Calculate(fpga9001_TddSelect_e dmaTddSelect, uint framePeriod_us,
            uint sampleRate_Hz, ref uint dmaFrameSize, ref uint dmaEnableCount);

        int ssiDelayConfigure(fpga9001_SsiType_e ssiType, adrv9001_SsiCalibrationCfg_t adrv9001SsiConfig);

        /// <summary>
        /// Blueprint-driven form of ssiDelayConfigure, taking an FPGA calibration config instead of
        /// an Adrv9001 one.
        /// </summary>
        int bp_ssiDelayConfigure(Adrv9001Blueprint blueprint, fpga9001_SsiCalibrationCfg_t ssiCalibration);

        fpga9001_SsiType_e GetSsiType(adrv9001_Init_t init);

        /// <summary>
        /// With loopbackEnable false, the same call turns the loopback off.
        /// </summary>
        int Rx_To_Tx_Datapath_Loopback_Set(common_ChannelNumber_e channel,
            adrv9001_SsiConfig_t txSsiConfig, adrv9001_SsiConfig_t rxSsiConfig,
            bool loopbackEnable);

        /// <summary>
        /// Common-clock counterpart of GetSsiType, read from the same init structure.
        /// </summary>
        fpga9001_SsiType_e GetSsiTypeCommonClock(adrv9001_Init_t init);

        /// <summary>
        /// Broadcast-mode versions of the reset, resources and radio stages, each taking only the
        /// inputs its stage uses.
        /// </summary>
        int InitPhase_Reset_BroadcastMode(adrv9001_Init_t init);

        int InitPhase_Resources_BroadcastMode(adrv9001_Init_t init,
            byte[] streamImageBytes, string armImage,
            string orxGainTable, string rxGainTable, string txAttenTable,
            adrv9001_RadioCtrlInit_t radioCtrlInit);

        int InitPhase_Radio_BroadcastMode(adrv9001_Init_t init,
            adrv9001_RadioCtrlInit_t radioCtrlInit);
    }
}
