using DortaTor.Peitho;
using System.Runtime.InteropServices;

namespace DortaTor.EvalClient.Adrv9001
{
	/// <summary>
	/// This class is for internal utilities relating to ADRV9001, and should not be used for normal use cases
	/// </summary>
	public interface Iadrv9001_internal_utilities_labview: Iadrv9001_internal_utilities
	{
		/// <summary>
		/// Reads the bytes from the specified device (not array) address (auto increment optional)
		/// </summary>
		[return: MarshalAs(UnmanagedType.I4)]
		int DeviceMemory_Read_labview([ParameterDirection(ParameterDirectionAttribute.Direction.In)] uint address,
		[ParameterDirection(ParameterDirectionAttribute.Direction.Out)] [MarshalAs(UnmanagedType.LPArray, ArraySubType = UnmanagedType.I1, SizeParamIndex =2)] sbyte[] returnData, [ParameterDirection(ParameterDirectionAttribute.Direction.In)] uint byteCount, [ParameterDirection(ParameterDirectionAttribute.Direction.In)] byte autoIncrement);
		
		/// <summary>
		/// Writes the bytes to the device (not array) address
		/// </summary>
		[return: MarshalAs(UnmanagedType.I4)]
		int DeviceMemory_Write_labview([ParameterDirection(ParameterDirectionAttribute.Direction.In)] uint address,
		[ParameterDirection(ParameterDirectionAttribute.Direction.InOut)] [MarshalAs(UnmanagedType.LPArray, ArraySubType = UnmanagedType.I1, SizeParamIndex =2)] sbyte[] data, [ParameterDirection(ParameterDirectionAttribute.Direction.In)] uint byteCount);
		
		/// <summary>
		/// Retrieves the status flags for the algorithm block specified
		/// </summary>
		[return: MarshalAs(UnmanagedType.I4)]
		int Cal_Status_Get_labview([ParameterDirection(ParameterDirectionAttribute.Direction.In)] common_ChannelNumber_e channel, [ParameterDirection(ParameterDirectionAttribute.Direction.In)] common_Port_e port, [ParameterDirection(ParameterDirectionAttribute.Direction.In)] adrv9001_CalAlgoObjId_e calAlgoObjId,
		[ParameterDirection(ParameterDirectionAttribute.Direction.Out)] [MarshalAs(UnmanagedType.LPArray, ArraySubType = UnmanagedType.I1, SizeParamIndex =4)] sbyte[] returnData, [ParameterDirection(ParameterDirectionAttribute.Direction.In)] uint byteCount, [ParameterDirection(ParameterDirectionAttribute.Direction.In)] ushort offset);
	}
}
