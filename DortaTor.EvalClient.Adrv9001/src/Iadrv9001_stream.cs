/*
 * Declares the stream-processor contract: writing a binary image at a byte offset, reading a
 * version, and setting or reading a GPIO debug flag. Image_Write has two overloads that share one
 * OriginalName, the second adding an explicit byteCount, and every method returns int.
 */
using System;
using System.Runtime.InteropServices;
using DortaTor.Peitho;
using DortaTor.EvalClient;

namespace DortaTor.EvalClient.Adrv9001
{
	///<summary>
	/// Interface for adrv9001_stream methods
	///</summary>
	public interface Iadrv9001_stream
	{

		/// <summary>
		/// byteOffset and spiWriteMode are passed with each call together with the bytes.
		/// </summary>
		[OriginalName("raldaren_adrv9001_Stream_Image_Write")]
		int Image_Write([ParameterDirectionAttribute(ParameterDirectionAttribute.Direction.In)] UInt32 byteOffset, [ParameterDirectionAttribute(ParameterDirectionAttribute.Direction.In)] byte[] binary, [ParameterDirectionAttribute(ParameterDirectionAttribute.Direction.In)] adrv9001_ArmSingleSpiWriteMode_e spiWriteMode);

		/// <summary>
		/// Identical apart from the explicit UInt32 byteCount placed between binary and
		/// spiWriteMode.
		/// </summary>
		[OriginalName("raldaren_adrv9001_Stream_Image_Write")]
		int Image_Write([ParameterDirectionAttribute(ParameterDirectionAttribute.Direction.In)] UInt32 byteOffset, [ParameterDirectionAttribute(ParameterDirectionAttribute.Direction.In)] byte[] binary, [ParameterDirectionAttribute(ParameterDirectionAttribute.Direction.In)] UInt32 byteCount, [ParameterDirectionAttribute(ParameterDirectionAttribute.Direction.In)] adrv9001_ArmSingleSpiWriteMode_e spiWriteMode);

		/// <summary>
		/// The version is returned through an adrv9001_StreamVersion_t marked Out.
		/// </summary>
		[OriginalName("raldaren_adrv9001_Stream_Version")]
		int Version([ParameterDirectionAttribute(ParameterDirectionAttribute.Direction.Out)] adrv9001_StreamVersion_t streamVersion);

		[OriginalName("raldaren_adrv9001_Stream_Gpio_Debug_Set")]
		int Gpio_Debug_Set([ParameterDirectionAttribute(ParameterDirectionAttribute.Direction.In)] bool streamToGpioDebug);

		/// <summary>
		/// The flag comes back through out bool, so it is always assigned by the call.
		/// </summary>
		[OriginalName("raldaren_adrv9001_Stream_Gpio_Debug_Get")]
		int Gpio_Debug_Get([ParameterDirectionAttribute(ParameterDirectionAttribute.Direction.Out)] out bool streamToGpioDebug);

	}
}
