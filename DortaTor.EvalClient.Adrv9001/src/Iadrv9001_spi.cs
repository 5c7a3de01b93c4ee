/*
 * Declares the SPI register-access contract: single and multi-byte reads and writes, masked field
 * access, packing of write data, cached transfers, and master configuration. Each method carries
 * an OriginalName string naming its external counterpart and marks every parameter In, Out or
 * InOut, and every method returns int. Each method that takes an array comes as a pair sharing one
 * OriginalName, the second adding a UInt32 count and otherwise keeping the same parameters in the
 * same order.
 */
using System;
using System.Runtime.InteropServices;
using DortaTor.Peitho;
using DortaTor.EvalClient;

namespace DortaTor.EvalClient.Adrv9001
{
	///<summary>
	/// Interface for adrv9001_spi methods
	///</summary>
	public interface Iadrv9001_spi
	{

		/// <summary>
		/// Single-register packing: wrData is assigned by the call, and numWrBytes is passed by ref
		/// and marked InOut, so the caller supplies a count that the call can change; addr, mask,
		/// data and writeFlag are inputs only.
		/// </summary>
		[OriginalName("raldaren_adrv9001_spi_DataPack")]
		int DataPack([ParameterDirectionAttribute(ParameterDirectionAttribute.Direction.Out)] out byte wrData, [ParameterDirectionAttribute(ParameterDirectionAttribute.Direction.InOut)] ref UInt16 numWrBytes, [ParameterDirectionAttribute(ParameterDirectionAttribute.Direction.In)] UInt16 addr, [ParameterDirectionAttribute(ParameterDirectionAttribute.Direction.In)] byte mask, [ParameterDirectionAttribute(ParameterDirectionAttribute.Direction.In)] byte data, [ParameterDirectionAttribute(ParameterDirectionAttribute.Direction.In)] byte writeFlag);

		/// <summary>
		/// Stream form of DataPack: it takes a byte array for one starting addr instead of a single
		/// masked byte, has no mask parameter, and widens numWrBytes from UInt16 to UInt32.
		/// </summary>
		[OriginalName("raldaren_adrv9001_spi_Stream_DataPack")]
		int Stream_DataPack([ParameterDirectionAttribute(ParameterDirectionAttribute.Direction.Out)] out byte wrData, [ParameterDirectionAttribute(ParameterDirectionAttribute.Direction.InOut)] ref UInt32 numWrBytes, [ParameterDirectionAttribute(ParameterDirectionAttribute.Direction.In)] UInt16 addr, [ParameterDirectionAttribute(ParameterDirectionAttribute.Direction.In)] byte[] data, [ParameterDirectionAttribute(ParameterDirectionAttribute.Direction.In)] byte writeFlag);

		/// <summary>
		/// The same OriginalName as the overload above; the extra UInt32 count, placed before
		/// writeFlag, is the only difference in the signature.
		/// </summary>
		[OriginalName("raldaren_adrv9001_spi_Stream_DataPack")]
		int Stream_DataPack([ParameterDirectionAttribute(ParameterDirectionAttribute.Direction.Out)] out byte wrData, [ParameterDirectionAttribute(ParameterDirectionAttribute.Direction.InOut)] ref UInt32 numWrBytes, [ParameterDirectionAttribute(ParameterDirectionAttribute.Direction.In)] UInt16 addr, [ParameterDirectionAttribute(ParameterDirectionAttribute.Direction.In)] byte[] data, [ParameterDirectionAttribute(ParameterDirectionAttribute.Direction.In)] UInt32 count, [ParameterDirectionAttribute(ParameterDirectionAttribute.Direction.In)] byte writeFlag);

		/// <summary>
		/// Writes one byte to one 16-bit address; Bytes_Stream_Write and Bytes_Write below are the
		/// multi-byte forms.
		/// </summary>
		[OriginalName("raldaren_adrv9001_spi_Byte_Write")]
		int Byte_Write([ParameterDirectionAttribute(ParameterDirectionAttribute.Direction.In)] UInt16 addr, [ParameterDirectionAttribute(ParameterDirectionAttribute.Direction.In)] byte data);

		/// <summary>
		/// Takes one starting address and a byte array, unlike Bytes_Write, which takes an array of
		/// addresses with its data array.
		/// </summary>
		[OriginalName("raldaren_adrv9001_spi_Bytes_Stream_Write")]
		int Bytes_Stream_Write([ParameterDirectionAttribute(ParameterDirectionAttribute.Direction.In)] UInt16 addr, [ParameterDirectionAttribute(ParameterDirectionAttribute.Direction.In)] byte[] data);

		[OriginalName("raldaren_adrv9001_spi_Bytes_Stream_Write")]
		int Bytes_Stream_Write([ParameterDirectionAttribute(ParameterDirectionAttribute.Direction.In)] UInt16 addr, [ParameterDirectionAttribute(ParameterDirectionAttribute.Direction.In)] byte[] data, [ParameterDirectionAttribute(ParameterDirectionAttribute.Direction.In)] UInt32 count);

		/// <summary>
		/// Both addr and data are arrays here, so each byte can go to its own address rather than
		/// all following from one start address.
		/// </summary>
		[OriginalName("raldaren_adrv9001_spi_Bytes_Write")]
		int Bytes_Write([ParameterDirectionAttribute(ParameterDirectionAttribute.Direction.In)] UInt16[] addr, [ParameterDirectionAttribute(ParameterDirectionAttribute.Direction.In)] byte[] data);

		[OriginalName("raldaren_adrv9001_spi_Bytes_Write")]
		int Bytes_Write([ParameterDirectionAttribute(ParameterDirectionAttribute.Direction.In)] UInt16[] addr, [ParameterDirectionAttribute(ParameterDirectionAttribute.Direction.In)] byte[] data, [ParameterDirectionAttribute(ParameterDirectionAttribute.Direction.In)] UInt32 count);

		/// <summary>
		/// readData is an out byte, so it is always assigned by the call, and the int result is
		/// kept apart from the value read.
		/// </summary>
		[OriginalName("raldaren_adrv9001_spi_Byte_Read")]
		int Byte_Read([ParameterDirectionAttribute(ParameterDirectionAttribute.Direction.In)] UInt16 addr, [ParameterDirectionAttribute(ParameterDirectionAttribute.Direction.Out)] out byte readData);

		/// <summary>
		/// readData is caller-allocated and passed without ref, so the caller keeps its own array
		/// reference and only the contents can change. It is marked InOut here but Out in the count
		/// overload below.
		/// </summary>
		[OriginalName("raldaren_adrv9001_spi_Bytes_Read")]
		int Bytes_Read([ParameterDirectionAttribute(ParameterDirectionAttribute.Direction.In)] UInt16[] addr, [ParameterDirectionAttribute(ParameterDirectionAttribute.Direction.InOut)] byte[] readData);

		[OriginalName("raldaren_adrv9001_spi_Bytes_Read")]
		int Bytes_Read([ParameterDirectionAttribute(ParameterDirectionAttribute.Direction.In)] UInt16[] addr, [ParameterDirectionAttribute(ParameterDirectionAttribute.Direction.Out)] byte[] readData, [ParameterDirectionAttribute(ParameterDirectionAttribute.Direction.In)] UInt32 count);

		/// <summary>
		/// Writes only a field of a register, chosen by mask and startBit, instead of a whole byte.
		/// Field_Read takes the same addr, mask and startBit and returns fieldVal through out.
		/// </summary>
		[OriginalName("raldaren_adrv9001_spi_Field_Write")]
		int Field_Write([ParameterDirectionAttribute(ParameterDirectionAttribute.Direction.In)] UInt16 addr, [ParameterDirectionAttribute(ParameterDirectionAttribute.Direction.In)] byte fieldVal, [ParameterDirectionAttribute(ParameterDirectionAttribute.Direction.In)] byte mask, [ParameterDirectionAttribute(ParameterDirectionAttribute.Direction.In)] byte startBit);

		[OriginalName("raldaren_adrv9001_spi_Field_Read")]
		int Field_Read([ParameterDirectionAttribute(ParameterDirectionAttribute.Direction.In)] UInt16 addr, [ParameterDirectionAttribute(ParameterDirectionAttribute.Direction.Out)] out byte fieldVal, [ParameterDirectionAttribute(ParameterDirectionAttribute.Direction.In)] byte mask, [ParameterDirectionAttribute(ParameterDirectionAttribute.Direction.In)] byte startBit);

		/// <summary>
		/// Cache entries are UInt32 words, wider than the 16-bit addresses and 8-bit data taken by
		/// the other writes.
		/// </summary>
		[OriginalName("raldaren_adrv9001_spi_Cache_Write")]
		int Cache_Write([ParameterDirectionAttribute(ParameterDirectionAttribute.Direction.In)] UInt32[] wrCache);

		[OriginalName("raldaren_adrv9001_spi_Cache_Write")]
		int Cache_Write([ParameterDirectionAttribute(ParameterDirectionAttribute.Direction.In)] UInt32[] wrCache, [ParameterDirectionAttribute(ParameterDirectionAttribute.Direction.In)] UInt32 count);

		/// <summary>
		/// rdCache is input only, while readData takes the bytes back. The InOut form and the Out
		/// count form mirror the Bytes_Read pair.
		/// </summary>
		[OriginalName("raldaren_adrv9001_spi_Cache_Read")]
		int Cache_Read([ParameterDirectionAttribute(ParameterDirectionAttribute.Direction.In)] UInt32[] rdCache, [ParameterDirectionAttribute(ParameterDirectionAttribute.Direction.InOut)] byte[] readData);

		[OriginalName("raldaren_adrv9001_spi_Cache_Read")]
		int Cache_Read([ParameterDirectionAttribute(ParameterDirectionAttribute.Direction.In)] UInt32[] rdCache, [ParameterDirectionAttribute(ParameterDirectionAttribute.Direction.Out)] byte[] readData, [ParameterDirectionAttribute(ParameterDirectionAttribute.Direction.In)] UInt32 count);

		/// <summary>
		/// Takes a whole adrv9001_spiMasterConfig_t at once. Master_Inspect takes the same type
		/// marked Out to report the settings back.
		/// </summary>
		[OriginalName("raldaren_adrv9001_spi_Master_Configure")]
		int Master_Configure([ParameterDirectionAttribute(ParameterDirectionAttribute.Direction.In)] adrv9001_spiMasterConfig_t spiMasterConfig);

		[OriginalName("raldaren_adrv9001_spi_Master_Inspect")]
		int Master_Inspect([ParameterDirectionAttribute(ParameterDirectionAttribute.Direction.Out)] adrv9001_spiMasterConfig_t spiMasterConfig);

	}
}
