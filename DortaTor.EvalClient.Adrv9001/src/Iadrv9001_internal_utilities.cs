using DortaTor.Peitho;

namespace DortaTor.EvalClient.Adrv9001
{
	/// <summary>
	/// This class is for internal utilities relating to ADRV9001, and should not be used for normal use cases
	/// </summary>
	public interface Iadrv9001_internal_utilities
	{
		/// <summary>
		/// Configures the DMA RAM Drive Capture feature
		/// </summary>
		[OriginalName("raldaren_adrv9001_internal_utilities_RamDriveCapture_Configure")]
		int RamDriveCapture_Configure([ParameterDirection(ParameterDirectionAttribute.Direction.In)] adrv9001_RamDriveCaptureConfig_t ramDriveCaptureConfig, [ParameterDirection(ParameterDirectionAttribute.Direction.In)] common_ChannelNumber_e channel, [ParameterDirection(ParameterDirectionAttribute.Direction.In)] common_Port_e port);

		/// <summary>
		/// Begins acquisition of the specified N buffers from the map defined by this configuration
		/// </summary>
		[OriginalName("raldaren_adrv9001_internal_utilities_RamDriveCapture_Start")]
		int RamDriveCapture_Start([ParameterDirection(ParameterDirectionAttribute.Direction.In)] adrv9001_RamDriveCaptureConfig_t ramDriveCaptureConfig, [ParameterDirection(ParameterDirectionAttribute.Direction.In)] common_ChannelNumber_e channel, [ParameterDirection(ParameterDirectionAttribute.Direction.In)] common_Port_e port);

		/// <summary>
		/// Reads the bytes from the specified device (not array) address (auto increment optional)
		/// </summary>
		[OriginalName("raldaren_adrv9001_internal_utilities_DeviceMemory_Read")]
		int DeviceMemory_Read([ParameterDirection(ParameterDirectionAttribute.Direction.In)] uint address, [ParameterDirection(ParameterDirectionAttribute.Direction.InOut)] byte[] returnData, [ParameterDirection(ParameterDirectionAttribute.Direction.In)] byte autoIncrement);
		
		/// <summary>
		/// Reads the bytes from the specified device (not array) address (auto increment optional)
		/// </summary>
		[OriginalName("raldaren_adrv9001_internal_utilities_DeviceMemory_Read")]
		int DeviceMemory_Read([ParameterDirection(ParameterDirectionAttribute.Direction.In)] uint address, [ParameterDirection(ParameterDirectionAttribute.Direction.Out)] byte[] returnData, [ParameterDirection(ParameterDirectionAttribute.Direction.In)] uint byteCount, [ParameterDirection(ParameterDirectionAttribute.Direction.In)] byte autoIncrement);
		
		/// <summary>
		/// Writes the bytes to the device (not array) address
		/// </summary>
		[OriginalName("raldaren_adrv9001_internal_utilities_DeviceMemory_Write")]
		int DeviceMemory_Write([ParameterDirection(ParameterDirectionAttribute.Direction.In)] uint address, [ParameterDirection(ParameterDirectionAttribute.Direction.InOut)] byte[] data);

		/// <summary>
		/// Writes the bytes to the device (not array) address
		/// </summary>
		[OriginalName("raldaren_adrv9001_internal_utilities_DeviceMemory_Write")]
		int DeviceMemory_Write([ParameterDirection(ParameterDirectionAttribute.Direction.In)] uint address, [ParameterDirection(ParameterDirectionAttribute.Direction.InOut)] byte[] data, [ParameterDirection(ParameterDirectionAttribute.Direction.In)] uint byteCount);
		
		/// <summary>
		/// Configures the specified outmux on the specified port
		/// </summary>
		[OriginalName("raldaren_adrv9001_internal_utilities_ControlOutMux_Configure")]
		int ControlOutMux_Configure([ParameterDirection(ParameterDirectionAttribute.Direction.In)] common_Port_e port, [ParameterDirection(ParameterDirectionAttribute.Direction.In)] common_ChannelNumber_e channel, [ParameterDirection(ParameterDirectionAttribute.Direction.In)] adrv9001_ControlOutMuxCfg_t controlOutMuxCfg);

		/// <summary>
		/// Enables IQ Loopback test modes
		/// </summary>
		[OriginalName("raldaren_adrv9001_internal_utilities_Firmware_Debug_Rx_Ssi_Enable")]
		int Firmware_Debug_Rx_Ssi_Enable([ParameterDirection(ParameterDirectionAttribute.Direction.In)] common_ChannelNumber_e channel, [ParameterDirection(ParameterDirectionAttribute.Direction.In)] bool enableIlb, [ParameterDirection(ParameterDirectionAttribute.Direction.In)] bool enableElb);

		/// <summary>
		/// Configures Internal_Utilities to configure Rx datapath for a given path
		/// </summary>
		[OriginalName("raldaren_adrv9001_internal_utilities_Firmware_Debug_Rx_Datapath_Configure")]
		int Firmware_Debug_Rx_Datapath_Configure([ParameterDirection(ParameterDirectionAttribute.Direction.In)] common_Port_e rxDataPathSel, [ParameterDirection(ParameterDirectionAttribute.Direction.In)] common_ChannelNumber_e channel, [ParameterDirection(ParameterDirectionAttribute.Direction.In)] adrv9001_LoType_e loType);

		/// <summary>
		/// Configures Internal_Utilities Rx ChannelPath to poll the calibration tone
		/// </summary>
		[OriginalName("raldaren_adrv9001_internal_utilities_Firmware_Debug_Ilb_Calibration_Tone_Configure")]
		int Firmware_Debug_Ilb_Calibration_Tone_Configure([ParameterDirection(ParameterDirectionAttribute.Direction.In)] adrv9001_IlbCalToneStatusSel_e ilbCalToneStatus, [ParameterDirection(ParameterDirectionAttribute.Direction.In)] adrv9001_PllAtten_e pllAtten, [ParameterDirection(ParameterDirectionAttribute.Direction.In)] adrv9001_CalToneSwitchAtten_e calToneSwitchAtten, [ParameterDirection(ParameterDirectionAttribute.Direction.In)] long calibrationToneFrequency_Hz, [ParameterDirection(ParameterDirectionAttribute.Direction.In)] common_ChannelNumber_e channel, [ParameterDirection(ParameterDirectionAttribute.Direction.In)] bool enableLo);

		/// <summary>
		/// Configures the firmware debugging to take tone path
		/// </summary>
		[OriginalName("raldaren_adrv9001_internal_utilities_Firmware_Debug_Generic_Configure")]
		int Firmware_Debug_Generic_Configure([ParameterDirection(ParameterDirectionAttribute.Direction.In)] common_ChannelNumber_e channel, [ParameterDirection(ParameterDirectionAttribute.Direction.In)] common_Port_e port);

		/// <summary>
		/// Retrieves the status flags for the algorithm block specified
		/// </summary>
		[OriginalName("raldaren_adrv9001_internal_utilities_Cal_Status_Get")]
		int Cal_Status_Get([ParameterDirection(ParameterDirectionAttribute.Direction.In)] common_ChannelNumber_e channel, [ParameterDirection(ParameterDirectionAttribute.Direction.In)] common_Port_e port, [ParameterDirection(ParameterDirectionAttribute.Direction.In)] adrv9001_CalAlgoObjId_e calAlgoObjId, [ParameterDirection(ParameterDirectionAttribute.Direction.InOut)] byte[] returnData, [ParameterDirection(ParameterDirectionAttribute.Direction.In)] ushort offset);
		
		/// <summary>
		/// Retrieves the status flags for the algorithm block specified
		/// </summary>
		[OriginalName("raldaren_adrv9001_internal_utilities_Cal_Status_Get")]
		int Cal_Status_Get([ParameterDirection(ParameterDirectionAttribute.Direction.In)] common_ChannelNumber_e channel, [ParameterDirection(ParameterDirectionAttribute.Direction.In)] common_Port_e port, [ParameterDirection(ParameterDirectionAttribute.Direction.In)] adrv9001_CalAlgoObjId_e calAlgoObjId, [ParameterDirection(ParameterDirectionAttribute.Direction.Out)] byte[] returnData, [ParameterDirection(ParameterDirectionAttribute.Direction.In)] uint byteCount, [ParameterDirection(ParameterDirectionAttribute.Direction.In)] ushort offset);
		
		/// <summary>
		/// Dumps the binary of the arm processor into a file
		/// </summary>
		[OriginalName("raldaren_adrv9001_internal_utilities_ArmMemory_Dump")]
		int ArmMemory_Dump([ParameterDirection(ParameterDirectionAttribute.Direction.In)] string binaryFilename);
		
		/// <summary>
		/// Sets the bridgekeeper emulated part number
		/// </summary>
		[OriginalName("raldaren_adrv9001_internal_utilities_EmulatedPartNumber_Set")]
		int EmulatedPartNumber_Set([ParameterDirection(ParameterDirectionAttribute.Direction.In)] adrv9001_PartNumber_e partNumber);
		
		/// <summary>
		/// Gets the bridgekeeper emulated part number
		/// </summary>
		[OriginalName("raldaren_adrv9001_internal_utilities_EmulatedPartNumber_Get")]
		int EmulatedPartNumber_Get([ParameterDirection(ParameterDirectionAttribute.Direction.Out)] out adrv9001_PartNumber_e partNumber);
		
		/// <summary>
		/// Sets the LDO settings
		/// </summary>
		[OriginalName("raldaren_adrv9001_internal_utilities_PowerManagement_Configure")]
		int PowerManagement_Configure([ParameterDirection(ParameterDirectionAttribute.Direction.In)] adrv9001_LdoSettings_t ldoSettings);
	}
}
