using System;
using System.Runtime.InteropServices;
using DortaTor.Peitho;

namespace DortaTor.EvalClient.Adrv9001
{
    using Adrv9001ProfileTypes = DortaTor.EvalClient.Adrv9001ProfileTypes;
    using DynamicProfile = DortaTor.EvalClient.Adrv9001ProfileTypes.adrv9000_DynamicProfile_t;
    using PfirBuffer = DortaTor.EvalClient.Adrv9001ProfileTypes.adrv9001_PfirWbNbBuffer_t;

    /// <summary>
    /// Interface for the raldaren_adrv9001_arm driver API
    /// </summary>
    public interface Iadrv9001_arm
    {
        /// <summary>
        /// Enables ARM processor execution.
        /// </summary> 
        /// <returns>0 for success, nonzero otherwise</returns>
        [OriginalName("raldaren_adrv9001_arm_Enable")]
        int Enable();
        /// <summary>
        /// Disables ARM processor execution.
        /// </summary> 
        /// <returns>0 for success, nonzero otherwise</returns>
        [OriginalName("raldaren_adrv9001_arm_Disable")]
        int Disable();
        /// <summary>
        /// Enables ARM AHB transactions using the ARM SPI slave interface (JTAG interface configured as SPI slave for the ARM).
        /// </summary> 
        /// <returns>0 for success, nonzero otherwise</returns>
        [OriginalName("raldaren_adrv9001_arm_AhbSpiBridge_Enable")]
        int AhbSpiBridge_Enable();
        /// <summary>
        /// Disables ARM AHB transactions using the ARM SPI slave interface (JTAG interface configured as SPI slave for the ARM).
        /// </summary> 
        /// <returns>0 for success, nonzero otherwise</returns>
        [OriginalName("raldaren_adrv9001_arm_AhbSpiBridge_Disable")]
        int AhbSpiBridge_Disable();
        /// <summary>
        ///  Check that start FW has booted
        ///  Use spi_Read function to access B1-B0,BF-B2 bytes in memory map
        /// </summary> 
        /// <param name="timeout_us">Timeout in microseconds of the 1 byte SPI read</param>
        /// <returns>0 for success, nonzero otherwise</returns>
        [OriginalName("raldaren_adrv9001_arm_StartStatus_Check")]
        int StartStatus_Check([ParameterDirection(ParameterDirectionAttribute.Direction.In)] uint timeout_us);
        /// <summary>
        /// Check that system FW has sucessfully booted.
        /// </summary> 
        /// <param name="timeout_us">Timeout in microseconds of the 1 byte SPI read</param>
        /// <param name="fwCheckStatus">FW boot status. 0 - FW was sucessfuly booted, FW CRC error otherwise</param>
        /// <returns>0 for success, nonzero otherwise</returns>
        [OriginalName("raldaren_adrv9001_arm_FwStatus_Check")]
        int FwStatus_Check([ParameterDirection(ParameterDirectionAttribute.Direction.In)] uint timeout_us,
            [ParameterDirection(ParameterDirectionAttribute.Direction.In)] uint fwCheckStatus);
        /// <summary>
        /// Function to do a Profile write.
        /// Config main data struct with needed settings.
        /// </summary> 
        /// <param name="init">Initialization struct where profile info will be set</param>
        /// <returns>0 for success, nonzero otherwise</returns>
        [OriginalName("raldaren_adrv9001_arm_Profile_Write")]
        int Profile_Write([ParameterDirection(ParameterDirectionAttribute.Direction.In)] Adrv9001ProfileTypes.adrv9001_Init_t init);
        /// <summary>
        /// Function that configures Pfir profile configuration.
        /// </summary> 
        /// 
        /// <param name="init">Initialization struct where profile info will be set</param>
        /// <returns>0 for success, nonzero otherwise</returns>
        [OriginalName("raldaren_adrv9001_arm_PfirProfiles_Write")]
        int PfirProfiles_Write([ParameterDirection(ParameterDirectionAttribute.Direction.In)] Adrv9001ProfileTypes.adrv9001_Init_t init);
        /// <summary>
        /// Loads the ARM executable from the whole binary array.
        /// </summary> 
        /// <param name="byteOffset">The byte location in the image buffer from which to start the image load.</param>
        /// <param name="binary">The binary array</param>
        /// <param name="spiWriteMode">does either a single burst or maintains a chip select between writes</param>
        /// <returns>0 for success, nonzero otherwise</returns>
        [OriginalName("raldaren_adrv9001_arm_Image_Write")]
        int Image_Write([ParameterDirection(ParameterDirectionAttribute.Direction.In)] uint byteOffset,
            [ParameterDirection(ParameterDirectionAttribute.Direction.In)] byte[] binary,
            [ParameterDirection(ParameterDirectionAttribute.Direction.In)] adrv9001_ArmSingleSpiWriteMode_e spiWriteMode);
        /// <summary>
        /// Loads the ARM executable. If set, binaries will be read from the binary array in this file.
        /// </summary> 
        /// <param name="byteOffset">The byte location in the image buffer from which to start the image load. This is only used if the image binary array is
        /// loaded onto a byte boundary, ie, if the start address of the binary array had trailing bits that were ignored. This value should
        /// match the first address of the readback loop that loaded the image into memory, e.g.,memAddr - ADRV9001_ARM_MAX BYTE_PER_WRITE - 4.
        /// The driver will skip bytes until this location is reached and then begin SPI data loading from that point. </param>
        /// <param name="binary">The binary array</param>
        /// <param name="byteCount">Total number of the byte to write</param>
        /// <param name="spiWriteMode">does either a single burst or maintains a chip select between writes</param>
        /// <returns>0 for success, nonzero otherwise</returns>
        [OriginalName("raldaren_adrv9001_arm_Image_Write")]
        int Image_Write([ParameterDirection(ParameterDirectionAttribute.Direction.In)] uint byteOffset,
            [ParameterDirection(ParameterDirectionAttribute.Direction.In)] byte[] binary,
            [ParameterDirection(ParameterDirectionAttribute.Direction.In)] uint byteCount,
            [ParameterDirection(ParameterDirectionAttribute.Direction.In)] adrv9001_ArmSingleSpiWriteMode_e spiWriteMode);
        /// <summary>
        /// Sets the ARM to WAKEUP interrupt to reset its state machine and environment when the ARM bus does not
        /// acknowledge the read/write command. This is useful for SPI and JTAG transactions when the bus state
        /// machine gets desynchronized through spurious clocks/SPI commands and the 64-bit SPI command does not get
        /// acknowledged by the ARM bus. WAKEUP_Interrupt is resetted by the ARM.
        /// </summary> 
        /// <returns>0 for success, nonzero otherwise</returns>
        [OriginalName("raldaren_adrv9001_arm_WakeupInterrupt_Set")]
        int WakeupInterrupt_Set();
        /// <summary>
        /// Reads the memory map from the ARM binary starting at the base address passed by this function.
        /// This can be used for viewing ARM memory contents such as FW status, mailbox response and other debugging purposes.
        /// </summary> 
        /// <param name="address">Starting address from which to view the ARM contents</param>
        /// <param name="returnData">Data bytes to be returned from Arm memory starting from base address,
        /// the return type has been reduced to unsigned char array and pointer to the array, will do the bleow process in labview,</param>
        /// <param name="autoIncrement">Enable/disable address ‘auto-increment’ of the software during read back.
        /// The ARM memory address used for the SPI read/write instruction increments to the next sequential byte
        /// after a non-zero byte is written to/read from. The address resets to its original starting value when a zero byte is written/read.
        /// 0 – Individually addressed bytes, 1 – Sequential bytes with auto address increment (requires ARM MEMMAP addr register sequence)</param>
        /// <returns>0 for success, nonzero otherwise</returns>
        [OriginalName("raldaren_adrv9001_arm_Memory_Read")]
        int Memory_Read([ParameterDirection(ParameterDirectionAttribute.Direction.In)] uint address,
            [ParameterDirection(ParameterDirectionAttribute.Direction.InOut)] byte[] returnData,
            [ParameterDirection(ParameterDirectionAttribute.Direction.In)] byte autoIncrement);
        /// <summary>
        /// This overload maps to the same native function as the one above, so both must keep the
        /// same OriginalName. Here returnData is marked Out rather than InOut, so the caller's
        /// array contents are not sent down; only the result comes back. The length is passed
        /// explicitly in byteCount instead of being taken from the array. Keep byteCount no larger
        /// than returnData, since the shown contract gives no other bound between the two. The
        /// address and autoIncrement meanings are the same as in the overload above.
        /// </summary>
        [OriginalName("raldaren_adrv9001_arm_Memory_Read")]
        int Memory_Read([ParameterDirection(ParameterDirectionAttribute.Direction.In)] uint address,
            [ParameterDirection(ParameterDirectionAttribute.Direction.Out)] byte[] returnData,
            [ParameterDirection(ParameterDirectionAttribute.Direction.In)] uint byteCount,
            [ParameterDirection(ParameterDirectionAttribute.Direction.In)] byte autoIncrement);

        /// <summary>
        /// This is the 32-bit word variant of the byte read. returnData is a uint array and is
        /// marked InOut, so the array passed in both sets the size that is read and is sent down
        /// before being filled. Callers that only need the result should use the overload below,
        /// which marks the buffer Out. Both variants share one native name, so renaming either
        /// OriginalName breaks the pairing.
        /// </summary>
        [OriginalName("raldaren_adrv9001_arm_Memory_Read32")]
        int Memory_Read32([ParameterDirection(ParameterDirectionAttribute.Direction.In)] uint address,
            [ParameterDirection(ParameterDirectionAttribute.Direction.InOut)] uint[] returnData,
            [ParameterDirection(ParameterDirectionAttribute.Direction.In)] byte autoIncrement);
        /// <summary>
        /// Same native function as the overload above, with returnData marked Out and an explicit
        /// byteCount. The parameter is named as a byte count while the buffer holds 32-bit words. A
        /// caller sizing the array therefore has to keep the two units apart: a byteCount of 16
        /// matches a uint array of 4 elements, not 16. The other parameters match the InOut
        /// overload.
        /// </summary>
        [OriginalName("raldaren_adrv9001_arm_Memory_Read32")]
        int Memory_Read32([ParameterDirection(ParameterDirectionAttribute.Direction.In)] uint address,
            [ParameterDirection(ParameterDirectionAttribute.Direction.Out)] uint[] returnData,
            [ParameterDirection(ParameterDirectionAttribute.Direction.In)] uint byteCount,
            [ParameterDirection(ParameterDirectionAttribute.Direction.In)] byte autoIncrement);
        /// <summary>
        /// Writes the memory map from the ARM. This can be used for shadow writes, mailbox writes and other debugging purposes.
        /// </summary> 
        /// <param name="address">ARM memory address</param>
        /// <param name="data">Data to be byteCount size</param>
        /// <param name="byteCount">Total number of the byte to write</param>
        /// <param name="spiWriteMode">does either a single burst or maintains a chip select between writes</param>
        /// <returns>0 for success, nonzero otherwise</returns>
        [OriginalName("raldaren_adrv9001_arm_Memory_Write")]
        int Memory_Write([ParameterDirection(ParameterDirectionAttribute.Direction.In)] uint address,
            [ParameterDirection(ParameterDirectionAttribute.Direction.In)] byte[] data,
            [ParameterDirection(ParameterDirectionAttribute.Direction.In)] uint byteCount,
            [ParameterDirection(ParameterDirectionAttribute.Direction.In)] adrv9001_ArmSingleSpiWriteMode_e spiWriteMode);
        /// <summary>
        /// This overload has no byteCount, unlike the one above. Both carry the same OriginalName,
        /// so they reach one native function, and only the C# signatures tell them apart. Removing
        /// or reordering parameters in either overload changes which one callers bind to. The
        /// spiWriteMode choice between a single burst and a chip select held across writes applies
        /// here as well.
        /// </summary>
        [OriginalName("raldaren_adrv9001_arm_Memory_Write")]
        int Memory_Write([ParameterDirection(ParameterDirectionAttribute.Direction.In)] uint address,
            [ParameterDirection(ParameterDirectionAttribute.Direction.In)] byte[] data,
            [ParameterDirection(ParameterDirectionAttribute.Direction.In)] adrv9001_ArmSingleSpiWriteMode_e spiWriteMode);


        /// <summary>
        ///RadioSequencer uses the high speed mailbox to quickly update the radio sequencer memory map in Arm with the next symbol number
        ///to hop to. The driver specifies addresses in Arm which will be written by the high speed mailbox channel, and this function
        ///will automatically select this channel to perform the required write.
        ///If new hop tables are downloaded each frame, use this function to write, before that download, the memory address of all
        ///newly downloaded hop table entries and the number of entries. This can be done by writing them normally to some free region of
        ///Arm memory, then putting their locations and length in the specified Arm memory addresses to usefor high speed mailbox.
        /// </summary> 
        ///  
        /// <param name="hopSignal">0: hop up, 1: hop down or LO1 hop and 2: LO2 hop</param>
        /// <param name="tableId">Hop table to use</param>
        /// <param name="hopTableAddress">Memory address of the hop table entries in memory</param>
        /// <param name="numHopTableEntries">Total Number of hop table entries</param>
        /// <param name="hopTableBufferAddress">Address of the buffer entry location address</param>
        /// <param name="hopTableBufferData">Hop table binary data to write</param>
        /// <returns>0 for success, nonzero otherwise</returns>
        [OriginalName("raldaren_adrv9001_arm_Memory_WriteFH")]
        int Memory_WriteFH([ParameterDirection(ParameterDirectionAttribute.Direction.In)] adrv9001_FhHopSignal_e hopSignal,
            [ParameterDirection(ParameterDirectionAttribute.Direction.In)] adrv9001_FhHopTable_e tableId,
            [ParameterDirection(ParameterDirectionAttribute.Direction.In)] uint hopTableAddress,
            [ParameterDirection(ParameterDirectionAttribute.Direction.In)] byte[] numHopTableEntries,
            [ParameterDirection(ParameterDirectionAttribute.Direction.In)] uint hopTableBufferAddress,
            [ParameterDirection(ParameterDirectionAttribute.Direction.In)] byte[] hopTableBufferData);


        /// <summary>
        ///RadioSequencer uses the high speed mailbox to quickly update the radio sequencer memory map in Arm with the next symbol number
        ///to hop to. The driver specifies addresses in Arm which will be written by the high speed mailbox channel, and this function
        ///will automatically select this channel to perform the required write.
        ///If new hop tables are downloaded each frame, use this function to write, before that download, the memory address of all
        ///newly downloaded hop table entries and the number of entries. This can be done by writing them normally to some free region of
        ///Arm memory, then putting their locations and length in the specified Arm memory addresses to usefor high speed mailbox.
        /// </summary> 
        ///  
        /// <param name="hopSignal">0: hop up, 1: hop down or LO1 hop and 2: LO2 hop</param>
        /// <param name="tableId">Hop table to use</param>
        /// <param name="hopTableAddress">Memory address of the hop table entries in memory</param>
        /// <param name="numHopTableEntries">Total Number of hop table entries</param>
        /// <param name="numHopTableEntriesByteCount">hop table entries</param>
        /// <param name="hopTableBufferAddress">Address of the buffer entry location address</param>
        /// <param name="hopTableBufferData">Hop table binary data to write</param>
        /// <param name="hopTableBufferDataByteCount">hop table buffer data</param>
        /// <returns>0 for success, nonzero otherwise</returns>
        [OriginalName("raldaren_adrv9001_arm_Memory_WriteFH")]
        int Memory_WriteFH([ParameterDirection(ParameterDirectionAttribute.Direction.In)] adrv9001_FhHopSignal_e hopSignal,
            [ParameterDirection(ParameterDirectionAttribute.Direction.In)] adrv9001_FhHopTable_e tableId,
            [ParameterDirection(ParameterDirectionAttribute.Direction.In)] uint hopTableAddress,
            [ParameterDirection(ParameterDirectionAttribute.Direction.In)] byte[] numHopTableEntries,
            [ParameterDirection(ParameterDirectionAttribute.Direction.In)] uint numHopTableEntriesByteCount,
            [ParameterDirection(ParameterDirectionAttribute.Direction.In)] uint hopTableBufferAddress,
            [ParameterDirection(ParameterDirectionAttribute.Direction.In)] byte[] hopTableBufferData,
            [ParameterDirection(ParameterDirectionAttribute.Direction.In)] uint hopTableBufferDataByteCount);


        /// <summary>
        ///Function can be used to configure the ARM via commands.
        ///This includes PinMux, RfFe Settings(LO,RX,TX,ENSM, and HopType), and Data capture settings including Capture and Transmit
        /// </summary> 
        ///  
        /// <param name="armData">Data buffer to be written to the configuration space of the ARM processor</param>
        /// <param name="mailboxCmd">Mailbox command to be issued. Typically a config channel is created using the
        ///                                        channelMask bytes in both parameters to specify which cores process the command</param>
        /// <returns>0 for success, nonzero otherwise</returns>

        [OriginalName("raldaren_adrv9001_arm_Config_Write")]
        int Config_Write([ParameterDirection(ParameterDirectionAttribute.Direction.In)] byte[] armData,
            [ParameterDirection(ParameterDirectionAttribute.Direction.In)] byte[] mailboxCmd);


        /// <summary>
        /// This overload passes the sizes of armData and mailboxCmd explicitly next to each buffer,
        /// in buffer-then-size order. The two-argument overload above maps to the same native
        /// function without them. Each size describes the buffer just before it, so swapping the
        /// two size arguments pairs each buffer with the other's length. This is also the overload
        /// the LabVIEW variant mirrors, with the same four parameters in the same order.
        /// </summary>
        [OriginalName("raldaren_adrv9001_arm_Config_Write")]
        int Config_Write([ParameterDirection(ParameterDirectionAttribute.Direction.In)] byte[] armData,
            [ParameterDirection(ParameterDirectionAttribute.Direction.In)] uint armDataSize,
            [ParameterDirection(ParameterDirectionAttribute.Direction.In)] byte[] mailboxCmd,
            [ParameterDirection(ParameterDirectionAttribute.Direction.In)] uint mailboxCmdSize);

        /// <summary>
        ///This function is used to read a specified buffer which needs to be read through mailbox command.
        /// </summary> 
        ///  
        /// <param name="objectId">Capture channel</param>
        /// <param name="subObjectId">Specifies whether we need to read the capture buffers or shadow registers.</param>
        /// <param name="channelMask">Mailbox command to be issued. Typically a config channel is created using the
        ///                       channelMask bytes in both parameters to specify which cores process the command</param>
        /// <param name="byteOffset">Specified byte location in the buffer. This is only valid if the buffer is read in multiple blocks</param>
        /// <param name="returnData">Read data buffer</param>
        /// <returns>0 for success, nonzero otherwise</returns>
        [OriginalName("raldaren_adrv9001_arm_MailBox_Get")]
        int MailBox_Get([ParameterDirection(ParameterDirectionAttribute.Direction.In)] byte objectId,
            [ParameterDirection(ParameterDirectionAttribute.Direction.In)] byte subObjectId,
            [ParameterDirection(ParameterDirectionAttribute.Direction.In)] byte channelMask,
            [ParameterDirection(ParameterDirectionAttribute.Direction.In)] ushort byteOffset,
            [ParameterDirection(ParameterDirectionAttribute.Direction.InOut)] byte[] returnData);
        /// <summary>
        /// Same native function as the overload above. returnData is marked Out here rather than
        /// InOut, and the requested length is given in byteCount. byteOffset stays a ushort in both
        /// overloads, so an offset into a block-wise read cannot exceed 65535. channelMask carries
        /// the same meaning in both.
        /// </summary>
        [OriginalName("raldaren_adrv9001_arm_MailBox_Get")]
        int MailBox_Get([ParameterDirection(ParameterDirectionAttribute.Direction.In)] byte objectId,
            [ParameterDirection(ParameterDirectionAttribute.Direction.In)] byte subObjectId,
            [ParameterDirection(ParameterDirectionAttribute.Direction.In)] byte channelMask,
            [ParameterDirection(ParameterDirectionAttribute.Direction.In)] ushort byteOffset,
            [ParameterDirection(ParameterDirectionAttribute.Direction.Out)] byte[] returnData,
            [ParameterDirection(ParameterDirectionAttribute.Direction.In)] uint byteCount);
        /// <summary>
        /// Function to read configuration parameters.
        /// </summary> 
        ///  
        /// <param name="objectId">Object Id that will be read</param>
        /// <param name="channelMask">Channel Mask</param>
        /// <param name="byteOffset">Byte location in the buffer. This is only valid if the buffer is read in multiple blocks</param>
        /// <param name="returnData">Configuration read data buffer</param>
        /// <returns>0 for success, nonzero otherwise</returns>
        [OriginalName("raldaren_adrv9001_arm_Config_Read")]
        int Config_Read([ParameterDirection(ParameterDirectionAttribute.Direction.In)] byte objectId,
            [ParameterDirection(ParameterDirectionAttribute.Direction.In)] byte channelMask,
            [ParameterDirection(ParameterDirectionAttribute.Direction.In)] ushort byteOffset,
            [ParameterDirection(ParameterDirectionAttribute.Direction.InOut)] byte[] returnData);
        /// <summary>
        /// Same native function as the Config_Read above. returnData is Out instead of InOut, and
        /// its length comes from byteCount. The byteOffset limit of a ushort and the block-wise
        /// read meaning are the same as in the other overload. Keep the parameter order in step
        /// with Config_Read_labview, which mirrors this signature.
        /// </summary>
        [OriginalName("raldaren_adrv9001_arm_Config_Read")]
        int Config_Read([ParameterDirection(ParameterDirectionAttribute.Direction.In)] byte objectId,
            [ParameterDirection(ParameterDirectionAttribute.Direction.In)] byte channelMask,
            [ParameterDirection(ParameterDirectionAttribute.Direction.In)] ushort byteOffset,
            [ParameterDirection(ParameterDirectionAttribute.Direction.Out)] byte[] returnData,
            [ParameterDirection(ParameterDirectionAttribute.Direction.In)] uint byteCount);
        /// <summary>
        /// Function to check if a system error occured while an external system command or internal system command is executed.
        /// </summary> 
        /// <param name="objectId">The object or module that caused the error is returned in this parameter</param>
        /// <param name="errorCode">The error code explaining the error that occured</param>
        /// <returns>0 for success, nonzero otherwise</returns>
        [OriginalName("raldaren_adrv9001_arm_SystemError_Get")]
        int SystemError_Get([ParameterDirection(ParameterDirectionAttribute.Direction.Out)] out byte objectId,
            [ParameterDirection(ParameterDirectionAttribute.Direction.Out)] out byte errorCode);


        /// <summary>
        /// Function to check if mail box command is sucessfully executed
        /// </summary> 
        /// <param name="errorWord">error code of mailbox cmd if failed</param>
        /// <param name="statusWord">success code of mailbox cmd if success</param>
        /// <returns>0 for success, nonzero otherwise</returns>
        [OriginalName("raldaren_adrv9001_arm_CmdStatus_Get")]
        int CmdStatus_Get([ParameterDirection(ParameterDirectionAttribute.Direction.Out)] out ushort errorWord,
            [ParameterDirection(ParameterDirectionAttribute.Direction.Out)] out ushort statusWord);

        /// <summary>
        /// Function returns the status of the latest mailbox command
        /// </summary> 
        /// <param name="opCode">The ARM Mailbox Operation code that the command status byte is returned from.</param>
        /// <param name="cmdStatByte">The command status code byte that indicates the success of the command</param>
        /// <returns>0 for success, nonzero otherwise</returns>
        [OriginalName("raldaren_adrv9001_arm_CmdStatusOpcode_Get")]
        int CmdStatusOpcode_Get([ParameterDirection(ParameterDirectionAttribute.Direction.In)] byte opCode,
            [ParameterDirection(ParameterDirectionAttribute.Direction.Out)] out byte cmdStatByte);

        /// <summary>
        /// Function to write commands to ARM processor
        /// </summary> 
        /// <param name="opCode">Operation code specifying command type. Refer to ARM Operation Code defines in header file</param>
        /// <param name="extendedData">Operation code specifying command type. Refer to ARM Operation Code defines in header file</param>
        /// <returns>0 for success, nonzero otherwise</returns>
        [OriginalName("raldaren_adrv9001_arm_Cmd_Write")]
        int Cmd_Write([ParameterDirection(ParameterDirectionAttribute.Direction.In)] byte opCode,
            [ParameterDirection(ParameterDirectionAttribute.Direction.In)] byte[] extendedData);
        /// <summary>
        /// Same native function as the two-argument Cmd_Write, with the extendedData length given
        /// explicitly in byteCount. opCode stays a single byte in both overloads, so only 256
        /// distinct opcodes can be expressed through this contract.
        /// </summary>
        [OriginalName("raldaren_adrv9001_arm_Cmd_Write")]
        int Cmd_Write([ParameterDirection(ParameterDirectionAttribute.Direction.In)] byte opCode,
            [ParameterDirection(ParameterDirectionAttribute.Direction.In)] byte[] extendedData,
            [ParameterDirection(ParameterDirectionAttribute.Direction.In)] uint byteCount);
        /// <summary>
        /// Programs the ARM with the staged profile data and executes an opcode 0x07 ARM command to initialize the profile.
        /// </summary> 
        /// <returns>0 for success, nonzero otherwise</returns>
        [OriginalName("raldaren_adrv9001_arm_Profile_Program")]
        int Profile_Program();
        /// <summary>
        /// Programs the ARM processor with the staged System Image configuration data and executes an opcode 0x07 ARM
        /// command to initialize the profile. Once programmed, the system state is set to the "last saved" state associated with that profile.
        /// </summary> 
        /// <param name="channelMask">Tx-only, Rx-only, or both Tx and Rx channels are controlled by this parameter.
        ///     For Rx channels, set the appropriate bit of RxChannelMask to 1 to write that channel, Rx1 = 1, Rx2 = 2.
        ///     For Tx channels, set the appropriate bit of TxChannelMask to 1 to write that channel, Tx1 = 1, Tx2 = 2.
        ///     Note that using raldaren_adrv9001_arm_System_Program() with a channelMask setting different from that originally
        ///     used in the Profile Program command can create an unstable system condition.
        ///     To confirm the bit settings of RxChannelMask and TxChannelMask, you can call the "_adrv9001_ChannelMaskGet"
        ///     "_adrv9001_ChannelMaskGet" function.</param>
        /// <returns>0 for success, nonzero otherwise</returns>
        [OriginalName("raldaren_adrv9001_arm_System_Program")]
        int System_Program([ParameterDirection(ParameterDirectionAttribute.Direction.In)] byte channelMask);
        /// <summary>
        /// Read product revision version
        /// </summary>
        /// <param name="armVersion">ARM version struct</param>
        /// <returns>0 for success, nonzero otherwise</returns>
        [OriginalName("raldaren_adrv9001_arm_Version")]
        int Version([ParameterDirection(ParameterDirectionAttribute.Direction.Out)] adrv9001_ArmVersion_t armVersion);
        /// <summary>
        /// Read Arm to Rx and Tx fw CRC
        /// </summary>
        /// <param name="checksum">Checksum data from this function is in reverse order and
        /// hence must be read in reverse by the user.</param>
        /// <param name="checksumValid">Checksum valid bit indicating if checksum loop is valid</param>
        /// <returns>0 for success, nonzero otherwise</returns>
        [OriginalName("raldaren_adrv9001_arm_ChecksumTable_Get")]
        int ChecksumTable_Get([ParameterDirection(ParameterDirectionAttribute.Direction.Out)] adrv9001_ChecksumTable_t checksum,
            [ParameterDirection(ParameterDirectionAttribute.Direction.Out)] out byte checksumValid);
        /// <summary>
        /// Read maibox busy latch
        /// </summary>
        /// <param name="mailboxBusy"> If an abort autocal command busy bit is set, it may be checked in this function</param>
        /// <returns>0 for success, nonzero otherwise</returns>
        [OriginalName("raldaren_adrv9001_arm_MailboxBusy_Get")]
        int MailboxBusy_Get([ParameterDirection(ParameterDirectionAttribute.Direction.Out)] out bool mailboxBusy);
        /// <summary>
        /// Switches device to next Dynamic Profile
        /// </summary>
        /// <param name="dynamicProfile">Initialization buffer which has an array of NBFIR and WBFIR coefficients</param>
        /// <returns>0 for success, nonzero otherwise</returns>
        [OriginalName("raldaren_adrv9001_arm_NextDynamicProfile_Set")]
        int NextDynamicProfile_Set([ParameterDirection(ParameterDirectionAttribute.Direction.In)] DynamicProfile dynamicProfile);
        /// <summary>
        /// Configures the next PFIR profiles
        /// </summary>
        /// <param name="channelMask">Mask specifying which channels to initialize</param>
        /// <param name="pfirCoeff">Data structure containing the pfir coefficients for all channels</param>
        /// <returns>0 for success, nonzero otherwise</returns>
        [OriginalName("raldaren_adrv9001_arm_NextPfir_Set")]
        int NextPfir_Set([ParameterDirection(ParameterDirectionAttribute.Direction.In)] byte channelMask,
            [ParameterDirection(ParameterDirectionAttribute.Direction.In)] PfirBuffer pfirCoeff);
        /// <summary>
        /// Prepares the transceiver to transition into a new profile.  Transitioning to next profile need not result in 
        /// a true hardware profile switch depending on what the next profile looks like relative to the current one.
        /// Note that the driver must be initialized with a valid next profile in order for this to succeed.  The function 
        /// will call the next profile handler to retrieve the next profile settings.
        /// This API can not be called while in the radioOn state.  Doing so will result in an error being returned.
        /// </summary>
        /// <returns>0 for success, nonzero otherwise</returns>
        [OriginalName("raldaren_adrv9001_arm_Profile_Switch")]
        int Profile_Switch();
        /// <summary>
        /// Transition the ARM from a state where is waits for a start command to a state where it processes the state machine sequence.
        /// The radio state machine is started for all channels selected in the mask in the System Program Command.
        /// </summary>
        /// <returns>0 for success, nonzero otherwise</returns>
        [OriginalName("raldaren_adrv9001_arm_Start")]
        int Start();
        /// <summary>
        /// Stops the ARM from a running state to Idle that does not process the state machine sequence.
        /// The radio state machine is stopped for all channels selected in the mask in the System Program Command.
        /// </summary>
        /// <returns>0 for success, nonzero otherwise</returns>
        [OriginalName("raldaren_adrv9001_arm_Stop")]
        int Stop();
    }
}
