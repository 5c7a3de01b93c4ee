/*
 * Extends the SPI contract with variants that use signed element types: sbyte for data, Int16 for
 * addresses and Int32 for cache words, in place of the unsigned types of the matching base
 * methods. None of them carries an OriginalName, and every one takes an explicit UInt32 count.
 */
using DortaTor.EvalClient;
using DortaTor.Peitho;
using System;
using System.Runtime.InteropServices;

namespace DortaTor.EvalClient.Adrv9001
{
    /// <summary>
    /// An implementer must also provide every Iadrv9001_spi method, so the signed and unsigned
    /// forms sit side by side on one object.
    /// </summary>
    public interface Iadrv9001_spi_labview : Iadrv9001_spi
    {
        /// <summary>
        /// Matches the count overload of Stream_DataPack except that data is sbyte[]; wrData,
        /// numWrBytes and addr keep their unsigned types.
        /// </summary>
        int Stream_DataPack_labview([ParameterDirectionAttribute(ParameterDirectionAttribute.Direction.Out)] out byte wrData, [ParameterDirectionAttribute(ParameterDirectionAttribute.Direction.InOut)] ref UInt32 numWrBytes, [ParameterDirectionAttribute(ParameterDirectionAttribute.Direction.In)] UInt16 addr, [ParameterDirectionAttribute(ParameterDirectionAttribute.Direction.In)] sbyte[] data, [ParameterDirectionAttribute(ParameterDirectionAttribute.Direction.In)] UInt32 count, [ParameterDirectionAttribute(ParameterDirectionAttribute.Direction.In)] byte writeFlag);

        /// <summary>
        /// Only data changes to sbyte[], so each element covers -128 to 127 rather than 0 to 255;
        /// addr stays a UInt16.
        /// </summary>
        int Bytes_Stream_Write_labview([ParameterDirectionAttribute(ParameterDirectionAttribute.Direction.In)] UInt16 addr, [ParameterDirectionAttribute(ParameterDirectionAttribute.Direction.In)] sbyte[] data, [ParameterDirectionAttribute(ParameterDirectionAttribute.Direction.In)] UInt32 count);

        /// <summary>
        /// addr is Int16[], with a range of -32768 to 32767 instead of the 0 to 65535 of the base
        /// UInt16[], and data is sbyte[].
        /// </summary>
        int Bytes_Write_labview([ParameterDirectionAttribute(ParameterDirectionAttribute.Direction.In)] Int16[] addr, [ParameterDirectionAttribute(ParameterDirectionAttribute.Direction.In)] sbyte[] data, [ParameterDirectionAttribute(ParameterDirectionAttribute.Direction.In)] UInt32 count);

        int Bytes_Read_labview([ParameterDirectionAttribute(ParameterDirectionAttribute.Direction.In)] Int16[] addr, [ParameterDirectionAttribute(ParameterDirectionAttribute.Direction.Out)] sbyte[] readData, [ParameterDirectionAttribute(ParameterDirectionAttribute.Direction.In)] UInt32 count);

        /// <summary>
        /// Cache words are Int32 here, against UInt32 in Cache_Write.
        /// </summary>
        int Cache_Write_labview([ParameterDirectionAttribute(ParameterDirectionAttribute.Direction.In)] Int32[] wrCache, [ParameterDirectionAttribute(ParameterDirectionAttribute.Direction.In)] UInt32 count);

        /// <summary>
        /// Signed counterpart of the Cache_Read count overload: Int32 cache words in, with an sbyte
        /// array marked Out to take the read bytes.
        /// </summary>
        int Cache_Read_labview([ParameterDirectionAttribute(ParameterDirectionAttribute.Direction.In)] Int32[] rdCache, [ParameterDirectionAttribute(ParameterDirectionAttribute.Direction.Out)] sbyte[] readData, [ParameterDirectionAttribute(ParameterDirectionAttribute.Direction.In)] UInt32 count);
    }
}
