using System;
using System.Runtime.InteropServices;
using DortaTor.Peitho;

namespace DortaTor.EvalClient.Adrv9001
{
    public interface Iadrv9001_arm_labview : DortaTor.EvalClient.Adrv9001.Iadrv9001_arm
    {
        /// <summary>
        /// Labview conversion of the API Image_write
        /// </summary>
        /// <param name="byteOffset">The byte location in the image buffer from which to start the image load. This is only used if the image binary array is
        /// loaded onto a byte boundary, ie, if the start address of the binary array had trailing bits that were ignored. This value should
        /// match the first address of the readback loop that loaded the image into memory, e.g.,memAddr - ADRV9001_ARM_MAX BYTE_PER_WRITE - 4.
        /// The driver will skip bytes until this location is reached and then begin SPI data loading from that point. </param>
        /// <param name="binary">The binary array of firmware can be dynamically modified to fit.</param>
        /// <param name="byteCount">Total number of the byte to write</param>
        /// <param name="spiWriteMode">does either a single burst or maintains a chip select between writes</param>
        /// <returns>0 for success, nonzero otherwise</returns>
        int Image_Write_labview([ParameterDirection(ParameterDirectionAttribute.Direction.In)] uint byteOffset,
            [ParameterDirection(ParameterDirectionAttribute.Direction.In)] sbyte[] binary,
            [ParameterDirection(ParameterDirectionAttribute.Direction.In)] uint byteCount,
            [ParameterDirection(ParameterDirectionAttribute.Direction.In)] adrv9001_ArmSingleSpiWriteMode_e spiWriteMode);
        /// <summary>
        /// Labview conversion of the API Memory_Read
        /// </summary>
        /// <param name="address">Starting address from which to view the ARM contents</param>
        /// <param name="returnData">Data bytes to be returned from Arm memory starting from base address,
        /// the return type has been reduced to unsigned char array and pointer to the array, will do the bleow process in labview,</param>
        /// <param name="byteCount">Total number of the byte to write</param>
        /// <param name="autoIncrement">Enable/disable address ‘auto-increment’ of the software during read back.
        /// The ARM memory address used for the SPI read/write instruction increments to the next sequential byte
        /// after a non-zero byte is written to/read from. The address resets to its original starting value when a zero byte is written/read.
        /// 0 – Individually addressed bytes, 1 – Sequential bytes with auto address increment (requires ARM MEMMAP addr register sequence)</param>
        /// <returns>0 for success, nonzero otherwise</returns>
        int Memory_Read_labview([ParameterDirection(ParameterDirectionAttribute.Direction.In)] uint address,
            [ParameterDirection(ParameterDirectionAttribute.Direction.Out)] sbyte[] returnData,
            [ParameterDirection(ParameterDirectionAttribute.Direction.In)] uint byteCount,
            [ParameterDirection(ParameterDirectionAttribute.Direction.In)] byte autoIncrement);
        /// <summary>
        /// Labview conversion of the API Memory_Read32
        /// </summary>
        /// <param name="address">Starting address from which to view the ARM contents</param>
        /// <param name="returnData">Data bytes to be returned from Arm memory starting from base address,
        /// the return type has been reduced to integer array and pointer to the array, will do the bleow process in labview,</param>
        /// <param name="byteCount">Total number of the byte to write</param>
        /// <param name="autoIncrement">Enable/disable address ‘auto-increment’ of the software during read back.
        /// The ARM memory address used for the SPI read/write instruction increments to the next sequential byte
        /// after a non-zero byte is written to/read from. The address resets to its original starting value when a zero byte is written/read.
        /// 0 – Individually addressed bytes, 1 – Sequential bytes with auto address increment (requires ARM MEMMAP addr register sequence)</param>
        /// <returns>0 for success, nonzero otherwise</returns>
        int Memory_Read32_labview([ParameterDirection(ParameterDirectionAttribute.Direction.In)] uint address,
            [ParameterDirection(ParameterDirectionAttribute.Direction.Out)] int[] returnData,
            [ParameterDirection(ParameterDirectionAttribute.Direction.In)] uint byteCount,
            [ParameterDirection(ParameterDirectionAttribute.Direction.In)] byte autoIncrement);
        /// <summary>
        /// Labview conversion of the API Memory_Write
        /// </summary>
        /// <param name="address">ARM memory address</param>
        /// <param name="data">Data to be byteCount size</param>
        /// <param name="byteCount">Total number of the byte to write</param>
        /// <param name="spiWriteMode">does either a single burst or maintains a chip select between writes</param>
        /// <returns>0 for success, nonzero otherwise</returns>
        int Memory_Write_labview([ParameterDirection(ParameterDirectionAttribute.Direction.In)] uint address,
            [ParameterDirection(ParameterDirectionAttribute.Direction.In)] sbyte[] data,
            [ParameterDirection(ParameterDirectionAttribute.Direction.In)] uint byteCount,
            [ParameterDirection(ParameterDirectionAttribute.Direction.In)] adrv9001_ArmSingleSpiWriteMode_e spiWriteMode);
        /// <summary>
        /// Labview conversion of the API Memory_WriteFH 
        /// </summary>
        /// <param name="hopSignal">0: hop up, 1: hop down or LO1 hop and 2: LO2 hop</param>
        /// <param name="tableId">Hop table to use</param>
        /// <param name="hopTableAddress">Memory address of the hop table entries in memory</param>
        /// <param name="numHopTableEntries">Number of hop table entries</param>
        /// <param name="numHopTableEntriesByteCount">hop table entries</param>
        /// <param name="hopTableBufferAddress">Address of the buffer entry location address</param>
        /// <param name="hopTableBufferData">Hop table binary data to write</param>
        /// <param name="hopTableBufferDataByteCount">hop table buffer data</param>
        /// <returns>0 for success, nonzero otherwise</returns>
        int Memory_WriteFH_labview([ParameterDirection(ParameterDirectionAttribute.Direction.In)] adrv9001_FhHopSignal_e hopSignal,
                     [ParameterDirection(ParameterDirectionAttribute.Direction.In)] adrv9001_FhHopTable_e tableId,
                     [ParameterDirection(ParameterDirectionAttribute.Direction.In)] uint hopTableAddress,
                     [ParameterDirection(ParameterDirectionAttribute.Direction.In)] sbyte[] numHopTableEntries,
                     [ParameterDirection(ParameterDirectionAttribute.Direction.In)] uint numHopTableEntriesByteCount,
                     [ParameterDirection(ParameterDirectionAttribute.Direction.In)] uint hopTableBufferAddress,
                     [ParameterDirection(ParameterDirectionAttribute.Direction.In)] sbyte[] hopTableBufferData,
                     [ParameterDirection(ParameterDirectionAttribute.Direction.In)] uint hopTableBufferDataByteCount);
        /// <summary>
        /// Labview conversion of the API Config_Write
        /// </summary>  
        /// <param name="armData">Data buffer to be written to the configuration space of the ARM processor</param>
        /// <param name="armDataSize">Total size of armData</param>
        /// <param name="mailboxCmd">Mailbox command to be issued</param>
        /// <param name="mailboxCmdSize">Total size of mailboxCmd</param>
        /// <returns>0 for success, nonzero otherwise</returns>       
        int Config_Write_labview([ParameterDirection(ParameterDirectionAttribute.Direction.In)] sbyte[] armData,
            [ParameterDirection(ParameterDirectionAttribute.Direction.In)] uint armDataSize,
            [ParameterDirection(ParameterDirectionAttribute.Direction.In)] sbyte[] mailboxCmd,
            [ParameterDirection(ParameterDirectionAttribute.Direction.In)] uint mailboxCmdSize);
        /// <summary>
        /// Labview conversion of the API MailBox_Get
        /// </summary>  
        /// <param name="objectId">Capture channel</param>
        /// <param name="subObjectId">Specifies whether we need to read the capture buffers or shadow registers.</param>
        /// <param name="channelMask">Mask containing only 1 bit. (1, 2, 4, or 8) and Mailbox command to be issued.</param>
        /// <param name="byteOffset">Specified byte location in the buffer. This is only valid if the buffer is read in multiple blocks</param>
        /// <param name="returnData">Read data buffer</param>
        /// <param name="byteCount">Requested number of bytes to be read</param>
        /// <returns>0 for success, nonzero otherwise</returns>
        int MailBox_Get_labview([ParameterDirection(ParameterDirectionAttribute.Direction.In)] byte objectId,
            [ParameterDirection(ParameterDirectionAttribute.Direction.In)] byte subObjectId,
            [ParameterDirection(ParameterDirectionAttribute.Direction.In)] byte channelMask,
            [ParameterDirection(ParameterDirectionAttribute.Direction.In)] ushort byteOffset,
            [ParameterDirection(ParameterDirectionAttribute.Direction.Out)] sbyte[] returnData,
            [ParameterDirection(ParameterDirectionAttribute.Direction.In)] uint byteCount);
        /// <summary>
        /// Labview conversion of the API Config_Read
        /// </summary>  
        /// <param name="objectId">Object Id that will be read</param>
        /// <param name="channelMask">Mask containing only 1 bit. (1, 2, 4, or 8)  Channel to be read</param>
        /// <param name="byteOffset">Byte location in the buffer. This is only valid if the buffer is read in multiple blocks</param>
        /// <param name="returnData">Configuration read data buffer</param>
        /// <param name="byteCount">Requested number of bytes to be read</param>
        /// <returns>0 for success, nonzero otherwise</returns>
        int Config_Read_labview([ParameterDirection(ParameterDirectionAttribute.Direction.In)] byte objectId,
            [ParameterDirection(ParameterDirectionAttribute.Direction.In)] byte channelMask,
            [ParameterDirection(ParameterDirectionAttribute.Direction.In)] ushort byteOffset,
            [ParameterDirection(ParameterDirectionAttribute.Direction.Out)] sbyte[] returnData,
            [ParameterDirection(ParameterDirectionAttribute.Direction.In)] uint byteCount);
        /// <summary>
        /// API to write commands to ARM processor
        /// </summary> 
        /// <param name="opCode">Operation code specifying command type. Refer to ARM Operation Code defines in header file</param>
        /// <param name="extendedData">Operation code specifying command type. Refer to ARM Operation Code defines in header file</param>
        /// <param name="byteCount">Number of bytes to write</param>
        /// <returns>0 for success, nonzero otherwise</returns>
        int Cmd_Write_labview([ParameterDirection(ParameterDirectionAttribute.Direction.In)] byte opCode,
            [ParameterDirection(ParameterDirectionAttribute.Direction.In)] sbyte[] extendedData,
            [ParameterDirection(ParameterDirectionAttribute.Direction.In)] uint byteCount);
    }
}
