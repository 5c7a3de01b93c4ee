/*
 * Implements the utilities interface, covering capture setup and start, raw device memory reads
 * and writes, output mux and firmware debug configuration, calibration status reads, memory dump,
 * emulated part number and power settings, each returning 0 without hardware access. Three
 * operations come in two overloads, where the array-only form derives byteCount from the array
 * length and forwards to the explicit-count form, which ignores its arguments. The class keeps no
 * fields, so set and get pairs such as the emulated part number are independent, and calls may
 * come in any order.
 */
using DortaTor.Peitho;
using static DortaTor.Peitho.ParameterDirectionAttribute;

namespace DortaTor.EvalClient.Adrv9001
{
    public class Mockadrv9001_internal_utilities : FeatureSet, Iadrv9001_internal_utilities
    {
        public Mockadrv9001_internal_utilities(ExecutionContextBase executionContext) : base(executionContext) { }

        [OriginalName("raldaren_adrv9001_internal_utilities_RamDriveCapture_Configure")]
        public virtual int RamDriveCapture_Configure(
            [ParameterDirection(Direction.Input)] adrv9001_RamDriveCaptureConfig_t ramDriveCaptureConfig,
            [ParameterDirection(Direction.Input)] common_ChannelNumber_e channel,
            [ParameterDirection(Direction.Input)] common_Port_e port)
        {
            return 0;
        }

        [OriginalName("raldaren_adrv9001_internal_utilities_RamDriveCapture_Start")]
        public virtual int RamDriveCapture_Start(
            [ParameterDirection(Direction.Input)] adrv9001_RamDriveCaptureConfig_t ramDriveCaptureConfig,
            [ParameterDirection(Direction.Input)] common_ChannelNumber_e channel,
            [ParameterDirection(Direction.Input)] common_Port_e port)
        {
            return 0;
        }

        /// <summary>
        /// Convenience overload that takes byteCount from returnData.Length; for example, a 64-byte
        /// array forwards with byteCount 64, and a null array throws NullReferenceException at the
        /// Length access before anything is forwarded.
        /// </summary>
        [OriginalName("raldaren_adrv9001_internal_utilities_DeviceMemory_Read")]
        public virtual int DeviceMemory_Read(
            [ParameterDirection(Direction.Input)] uint address,
            [ParameterDirection(Direction.InputOutput)] byte[] returnData,
            [ParameterDirection(Direction.Input)] byte autoIncrement)
        {
            // The forwarded call is virtual, so a subclass that overrides the explicit-count
            // overload also changes what this overload returns.
            return DeviceMemory_Read(address, returnData, (uint)returnData.Length, autoIncrement);
        }

        /// <summary>
        /// Shares its OriginalName with the array-only overload above; neither byteCount nor the
        /// array is read, and returnData is left exactly as passed.
        /// </summary>
        [OriginalName("raldaren_adrv9001_internal_utilities_DeviceMemory_Read")]
        public virtual int DeviceMemory_Read(
            [ParameterDirection(Direction.Input)] uint address,
            [ParameterDirection(Direction.Output)] byte[] returnData,
            [ParameterDirection(Direction.Input)] uint byteCount,
            [ParameterDirection(Direction.Input)] byte autoIncrement)
        {
            return 0;
        }

        /// <summary>
        /// Same pattern as the read overloads: Length is converted to uint for byteCount, so an
        /// empty array forwards 0 and a null array throws before the forward.
        /// </summary>
        [OriginalName("raldaren_adrv9001_internal_utilities_DeviceMemory_Write")]
        public virtual int DeviceMemory_Write(
            [ParameterDirection(Direction.Input)] uint address,
            [ParameterDirection(Direction.InputOutput)] byte[] data)
        {
            return DeviceMemory_Write(address, data, (uint)data.Length);
        }

        /// <summary>
        /// data and byteCount are accepted but not used, and the result is 0 for any address.
        /// </summary>
        [OriginalName("raldaren_adrv9001_internal_utilities_DeviceMemory_Write")]
        public virtual int DeviceMemory_Write(
            [ParameterDirection(Direction.Input)] uint address,
            [ParameterDirection(Direction.InputOutput)] byte[] data,
            [ParameterDirection(Direction.Input)] uint byteCount)
        {
            return 0;
        }

        [OriginalName("raldaren_adrv9001_internal_utilities_ControlOutMux_Configure")]
        public virtual int ControlOutMux_Configure(
            [ParameterDirection(Direction.Input)] common_Port_e port,
            [ParameterDirection(Direction.Input)] common_ChannelNumber_e channel,
            [ParameterDirection(Direction.Input)] adrv9001_ControlOutMuxCfg_t controlOutMuxCfg)
        {
            return 0;
        }

        [OriginalName("raldaren_adrv9001_internal_utilities_Firmware_Debug_Rx_Ssi_Enable")]
        public virtual int Firmware_Debug_Rx_Ssi_Enable(
            [ParameterDirection(Direction.Input)] common_ChannelNumber_e channel,
            [ParameterDirection(Direction.Input)] bool enableIlb,
            [ParameterDirection(Direction.Input)] bool enableElb)
        {
            return 0;
        }

        [OriginalName("raldaren_adrv9001_internal_utilities_Firmware_Debug_Rx_Datapath_Configure")]
        public virtual int Firmware_Debug_Rx_Datapath_Configure(
            [ParameterDirection(Direction.Input)] common_Port_e rxDataPathSel,
            [ParameterDirection(Direction.Input)] common_ChannelNumber_e channel,
            [ParameterDirection(Direction.Input)] adrv9001_LoType_e loType)
        {
            return 0;
        }

        /// <summary>
        /// None of the six arguments, including the long calibrationToneFrequency_Hz and the
        /// enableLo flag, affects the result.
        /// </summary>
        [OriginalName("raldaren_adrv9001_internal_utilities_Firmware_Debug_Ilb_Calibration_Tone_Configure")]
        public virtual int Firmware_Debug_Ilb_Calibration_Tone_Configure(
            [ParameterDirection(Direction.Input)] adrv9001_IlbCalToneStatusSel_e ilbCalToneStatus,
            [ParameterDirection(Direction.Input)] adrv9001_PllAtten_e pllAtten,
            [ParameterDirection(Direction.Input)] adrv9001_CalToneSwitchAtten_e calToneSwitchAtten,
            [ParameterDirection(Direction.Input)] long calibrationToneFrequency_Hz,
            [ParameterDirection(Direction.Input)] common_ChannelNumber_e channel,
            [ParameterDirection(Direction.Input)] bool enableLo)
        {
            return 0;
        }

        [OriginalName("raldaren_adrv9001_internal_utilities_Firmware_Debug_Generic_Configure")]
        public virtual int Firmware_Debug_Generic_Configure(
            [ParameterDirection(Direction.Input)] common_ChannelNumber_e channel,
            [ParameterDirection(Direction.Input)] common_Port_e port)
        {
            return 0;
        }

        /// <summary>
        /// Sizes the request from returnData.Length the same way DeviceMemory_Read does; for
        /// example, a 32-byte buffer forwards byteCount 32 with offset passed through unchanged,
        /// while a null buffer throws first.
        /// </summary>
        [OriginalName("raldaren_adrv9001_internal_utilities_Cal_Status_Get")]
        public virtual int Cal_Status_Get(
            [ParameterDirection(Direction.Input)] common_ChannelNumber_e channel,
            [ParameterDirection(Direction.Input)] common_Port_e port,
            [ParameterDirection(Direction.Input)] adrv9001_CalAlgoObjId_e calAlgoObjId,
            [ParameterDirection(Direction.InputOutput)] byte[] returnData,
            [ParameterDirection(Direction.Input)] ushort offset)
        {
            return Cal_Status_Get(channel, port, calAlgoObjId, returnData, (uint)returnData.Length, offset);
        }

        /// <summary>
        /// The explicit-count form leaves returnData as passed; byteCount and offset do not affect
        /// the 0 result.
        /// </summary>
        [OriginalName("raldaren_adrv9001_internal_utilities_Cal_Status_Get")]
        public virtual int Cal_Status_Get(
            [ParameterDirection(Direction.Input)] common_ChannelNumber_e channel,
            [ParameterDirection(Direction.Input)] common_Port_e port,
            [ParameterDirection(Direction.Input)] adrv9001_CalAlgoObjId_e calAlgoObjId,
            [ParameterDirection(Direction.Output)] byte[] returnData,
            [ParameterDirection(Direction.Input)] uint byteCount,
            [ParameterDirection(Direction.Input)] ushort offset)
        {
            return 0;
        }

        /// <summary>
        /// binaryFilename is neither opened nor checked, so no file is created or read.
        /// </summary>
        [OriginalName("raldaren_adrv9001_internal_utilities_ArmMemory_Dump")]
        public virtual int ArmMemory_Dump(
            [ParameterDirection(Direction.Input)] string binaryFilename)
        {
            return 0;
        }

        /// <summary>
        /// The partNumber passed here is not stored, so a following EmulatedPartNumber_Get still
        /// reports its fixed value.
        /// </summary>
        [OriginalName("raldaren_adrv9001_internal_utilities_EmulatedPartNumber_Set")]
        public virtual int EmulatedPartNumber_Set(
            [ParameterDirection(Direction.Input)] adrv9001_PartNumber_e partNumber)
        {
            return 0;
        }

        [OriginalName("raldaren_adrv9001_internal_utilities_EmulatedPartNumber_Get")]
        public virtual int EmulatedPartNumber_Get(
            [ParameterDirection(Direction.Output)] out adrv9001_PartNumber_e partNumber)
        {
            // Assigned unconditionally because out parameters must be set before returning; the
            // value does not depend on any earlier EmulatedPartNumber_Set.
            partNumber = adrv9001_PartNumber_e.ADRV9001_PART_NUMBER_ADRV9002;
            return 0;
        }

        [OriginalName("raldaren_adrv9001_internal_utilities_PowerManagement_Configure")]
        public virtual int PowerManagement_Configure(
            [ParameterDirection(Direction.Input)] adrv9001_LdoSettings_t ldoSettings)
        {
            return 0;
        }
    }
}
