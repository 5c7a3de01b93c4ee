/*
 * Extends the stream contract with Image_Write_labview, which takes the binary as sbyte[] instead
 * of byte[] and, like the second Image_Write overload, an explicit byteCount; it carries no
 * OriginalName.
 */
using DortaTor.EvalClient;
using DortaTor.Peitho;
using System;
using System.Runtime.InteropServices;

namespace DortaTor.EvalClient.Adrv9001
{
    /// <summary>
    /// An implementer must also supply every Iadrv9001_stream method.
    /// </summary>
    public interface Iadrv9001_stream_labview : Iadrv9001_stream
    {
        int Image_Write_labview([ParameterDirectionAttribute(ParameterDirectionAttribute.Direction.In)] UInt32 byteOffset, [ParameterDirectionAttribute(ParameterDirectionAttribute.Direction.In)] sbyte[] binary, [ParameterDirectionAttribute(ParameterDirectionAttribute.Direction.In)] UInt32 byteCount, [ParameterDirectionAttribute(ParameterDirectionAttribute.Direction.In)] adrv9001_ArmSingleSpiWriteMode_e spiWriteMode);
    }
}
