namespace DortaTor.EvalClient.Adrv9001
{
    using System;

    using DortaTor.Peitho;

    using DortaTor.EvalClient.Adrv9001ProfileTypes;

    public class Mockadrv9001_arm : FeatureSet, Iadrv9001_arm
    {
        public Mockadrv9001_arm(ExecutionContextBase executionContext) : base(executionContext)
        {
        }

        [OriginalName(@"raldaren_adrv9001_arm_Enable")]
        public virtual int Enable()
        {
            return default(int);
        }

        [OriginalName(@"raldaren_adrv9001_arm_Disable")]
        public virtual int Disable()
        {
            return default(int);
        }

        [OriginalName(@"raldaren_adrv9001_arm_AhbSpiBridge_Enable")]
        public virtual int AhbSpiBridge_Enable()
        {
            return default(int);
        }

        [OriginalName(@"raldaren_adrv9001_arm_AhbSpiBridge_Disable")]
        public virtual int AhbSpiBridge_Disable()
        {
            return default(int);
        }

        [OriginalName(@"raldaren_adrv9001_arm_StartStatus_Check")]
        public virtual int StartStatus_Check(
            [ParameterDirection(ParameterDirectionAttribute.Direction.In)] uint timeout_us)
        {
            return default(int);
        }

        [OriginalName(@"raldaren_adrv9001_arm_FwStatus_Check")]
        public virtual int FwStatus_Check(
            [ParameterDirection(ParameterDirectionAttribute.Direction.In)] uint timeout_us,
            [ParameterDirection(ParameterDirectionAttribute.Direction.In)] uint fwCheckStatus)
        {
            return default(int);
        }

        [OriginalName(@"raldaren_adrv9001_arm_Profile_Write")]
        public virtual int Profile_Write(
            [ParameterDirection(ParameterDirectionAttribute.Direction.In)] adrv9001_Init_t init)
        {
            return default(int);
        }

        [OriginalName(@"raldaren_adrv9001_arm_PfirProfiles_Write")]
        public virtual int PfirProfiles_Write(
            [ParameterDirection(ParameterDirectionAttribute.Direction.In)] adrv9001_Init_t init)
        {
            return default(int);
        }

        [OriginalName(@"raldaren_adrv9001_arm_Image_Write")]
        public virtual int Image_Write(
            [ParameterDirection(ParameterDirectionAttribute.Direction.In)] uint byteOffset,
            [ParameterDirection(ParameterDirectionAttribute.Direction.In)] byte[] binary,
            [ParameterDirection(ParameterDirectionAttribute.Direction.In)] adrv9001_ArmSingleSpiWriteMode_e spiWriteMode)
        {
            return Image_Write(byteOffset, binary, (uint)binary.Length, spiWriteMode);
        }

        [OriginalName(@"raldaren_adrv9001_arm_Image_Write")]
        public virtual int Image_Write(
            [ParameterDirection(ParameterDirectionAttribute.Direction.In)] uint byteOffset,
            [ParameterDirection(ParameterDirectionAttribute.Direction.In)] byte[] binary,
            [ParameterDirection(ParameterDirectionAttribute.Direction.In)] uint byteCount,
            [ParameterDirection(ParameterDirectionAttribute.Direction.In)] adrv9001_ArmSingleSpiWriteMode_e spiWriteMode)
        {
            return default(int);
        }

        [OriginalName(@"raldaren_adrv9001_arm_WakeupInterrupt_Set")]
        public virtual int WakeupInterrupt_Set()
        {
            return default(int);
        }

        [OriginalName(@"raldaren_adrv9001_arm_Memory_Read")]
        public virtual int Memory_Read(
            [ParameterDirection(ParameterDirectionAttribute.Direction.In)] uint address,
            [ParameterDirection(ParameterDirectionAttribute.Direction.InOut)] byte[] returnData,
            [ParameterDirection(ParameterDirectionAttribute.Direction.In)] byte autoIncrement)
        {
            return Memory_Read(address, returnData, (uint)returnData.Length, autoIncrement);
        }

        [OriginalName(@"raldaren_adrv9001_arm_Memory_Read")]
        public virtual int Memory_Read(
            [ParameterDirection(ParameterDirectionAttribute.Direction.In)] uint address,
            [ParameterDirection(ParameterDirectionAttribute.Direction.Out)] byte[] returnData,
            [ParameterDirection(ParameterDirectionAttribute.Direction.In)] uint byteCount,
            [ParameterDirection(ParameterDirectionAttribute.Direction.In)] byte autoIncrement)
        {
            return default(int);
        }

        [OriginalName(@"raldaren_adrv9001_arm_Memory_Read32")]
        public virtual int Memory_Read32(
            [ParameterDirection(ParameterDirectionAttribute.Direction.In)] uint address,
            [ParameterDirection(ParameterDirectionAttribute.Direction.InOut)] uint[] returnData,
            [ParameterDirection(ParameterDirectionAttribute.Direction.In)] byte autoIncrement)
        {
            return Memory_Read32(address, returnData, (uint)returnData.Length * 4, autoIncrement);
        }

        [OriginalName(@"raldaren_adrv9001_arm_Memory_Read32")]
        public virtual int Memory_Read32(
            [ParameterDirection(ParameterDirectionAttribute.Direction.In)] uint address,
            [ParameterDirection(ParameterDirectionAttribute.Direction.Out)] uint[] returnData,
            [ParameterDirection(ParameterDirectionAttribute.Direction.In)] uint byteCount,
            [ParameterDirection(ParameterDirectionAttribute.Direction.In)] byte autoIncrement)
        {
            return default(int);
        }

        [OriginalName(@"raldaren_adrv9001_arm_Memory_Write")]
        public virtual int Memory_Write(
            [ParameterDirection(ParameterDirectionAttribute.Direction.In)] uint address,
            [ParameterDirection(ParameterDirectionAttribute.Direction.In)] byte[] data,
            [ParameterDirection(ParameterDirectionAttribute.Direction.In)] adrv9001_ArmSingleSpiWriteMode_e spiWriteMode)
        {
            return Memory_Write(address, data, (uint)data.Length, spiWriteMode);
        }

        [OriginalName(@"raldaren_adrv9001_arm_Memory_Write")]
        public virtual int Memory_Write(
            [ParameterDirection(ParameterDirectionAttribute.Direction.In)] uint address,
            [ParameterDirection(ParameterDirectionAttribute.Direction.In)] byte[] data,
            [ParameterDirection(ParameterDirectionAttribute.Direction.In)] uint byteCount,
            [ParameterDirection(ParameterDirectionAttribute.Direction.In)] adrv9001_ArmSingleSpiWriteMode_e spiWriteMode)
        {
            return default(int);
        }

        [OriginalName(@"raldaren_adrv9001_arm_Memory_WriteFH")]
        public virtual int Memory_WriteFH(
            [ParameterDirection(ParameterDirectionAttribute.Direction.In)] adrv9001_FhHopSignal_e hopSignal,
            [ParameterDirection(ParameterDirectionAttribute.Direction.In)] adrv9001_FhHopTable_e tableId,
            [ParameterDirection(ParameterDirectionAttribute.Direction.In)] uint hopTableAddress,
            [ParameterDirection(ParameterDirectionAttribute.Direction.In)] byte[] numHopTableEntries,
            [ParameterDirection(ParameterDirectionAttribute.Direction.In)] uint hopTableBufferAddress,
            [ParameterDirection(ParameterDirectionAttribute.Direction.In)] byte[] hopTableBufferData)
        {
            return Memory_WriteFH(hopSignal, tableId, hopTableAddress, numHopTableEntries, (uint)numHopTableEntries.Length, hopTableBufferAddress, hopTableBufferData, (uint)hopTableBufferData.Length);
        }

        [OriginalName(@"raldaren_adrv9001_arm_Memory_WriteFH")]
        public virtual int Memory_WriteFH(
            [ParameterDirection(ParameterDirectionAttribute.Direction.In)] adrv9001_FhHopSignal_e hopSignal,
            [ParameterDirection(ParameterDirectionAttribute.Direction.In)] adrv9001_FhHopTable_e tableId,
            [ParameterDirection(ParameterDirectionAttribute.Direction.In)] uint hopTableAddress,
            [ParameterDirection(ParameterDirectionAttribute.Direction.In)] byte[] numHopTableEntries,
            [ParameterDirection(ParameterDirectionAttribute.Direction.In)] uint numHopTableEntriesByteCount,
            [ParameterDirection(ParameterDirectionAttribute.Direction.In)] uint hopTableBufferAddress,
            [ParameterDirection(ParameterDirectionAttribute.Direction.In)] byte[] hopTableBufferData,
            [ParameterDirection(ParameterDirectionAttribute.Direction.In)] uint hopTableBufferDataByteCount)
        {
            return default(int);
        }

        [OriginalName(@"raldaren_adrv9001_arm_Config_Write")]
        public virtual int Config_Write(
            [ParameterDirection(ParameterDirectionAttribute.Direction.In)] byte[] armData,
            [ParameterDirection(ParameterDirectionAttribute.Direction.In)] byte[] mailboxCmd)
        {
            return Config_Write(armData, (uint)armData.Length, mailboxCmd, (uint)mailboxCmd.Length);
        }

        [OriginalName(@"raldaren_adrv9001_arm_Config_Write")]
        public virtual int Config_Write(
            [ParameterDirection(ParameterDirectionAttribute.Direction.In)] byte[] armData,
            [ParameterDirection(ParameterDirectionAttribute.Direction.In)] uint armDataSize,
            [ParameterDirection(ParameterDirectionAttribute.Direction.In)] byte[] mailboxCmd,
            [ParameterDirection(ParameterDirectionAttribute.Direction.In)] uint mailboxCmdSize)
        {
            return default(int);
        }

        [OriginalName(@"raldaren_adrv9001_arm_MailBox_Get")]
        public virtual int MailBox_Get(
            [ParameterDirection(ParameterDirectionAttribute.Direction.In)] byte objectId,
            [ParameterDirection(ParameterDirectionAttribute.Direction.In)] byte subObjectId,
            [ParameterDirection(ParameterDirectionAttribute.Direction.In)] byte channelMask,
            [ParameterDirection(ParameterDirectionAttribute.Direction.In)] ushort byteOffset,
            [ParameterDirection(ParameterDirectionAttribute.Direction.InOut)] byte[] returnData)
        {
            return MailBox_Get(objectId, subObjectId, channelMask, byteOffset, returnData, (uint)returnData.Length);
        }

        [OriginalName(@"raldaren_adrv9001_arm_MailBox_Get")]
        public virtual int MailBox_Get(
            [ParameterDirection(ParameterDirectionAttribute.Direction.In)] byte objectId,
            [ParameterDirection(ParameterDirectionAttribute.Direction.In)] byte subObjectId,
            [ParameterDirection(ParameterDirectionAttribute.Direction.In)] byte channelMask,
            [ParameterDirection(ParameterDirectionAttribute.Direction.In)] ushort byteOffset,
            [ParameterDirection(ParameterDirectionAttribute.Direction.Out)] byte[] returnData,
            [ParameterDirection(ParameterDirectionAttribute.Direction.In)] uint byteCount)
        {
            return default(int);
        }

        [OriginalName(@"raldaren_adrv9001_arm_Config_Read")]
        public virtual int Config_Read(
            [ParameterDirection(ParameterDirectionAttribute.Direction.In)] byte objectId,
            [ParameterDirection(ParameterDirectionAttribute.Direction.In)] byte channelMask,
            [ParameterDirection(ParameterDirectionAttribute.Direction.In)] ushort byteOffset,
            [ParameterDirection(ParameterDirectionAttribute.Direction.InOut)] byte[] returnData)
        {
            return Config_Read(objectId, channelMask, byteOffset, returnData, (uint)returnData.Length);
        }

        [OriginalName(@"raldaren_adrv9001_arm_Config_Read")]
        public virtual int Config_Read(
            [ParameterDirection(ParameterDirectionAttribute.Direction.In)] byte objectId,
            [ParameterDirection(ParameterDirectionAttribute.Direction.In)] byte channelMask,
            [ParameterDirection(ParameterDirectionAttribute.Direction.In)] ushort byteOffset,
            [ParameterDirection(ParameterDirectionAttribute.Direction.Out)] byte[] returnData,
            [ParameterDirection(ParameterDirectionAttribute.Direction.In)] uint byteCount)
        {
            return default(int);
        }

        [OriginalName(@"raldaren_adrv9001_arm_SystemError_Get")]
        public virtual int SystemError_Get(
            [ParameterDirection(ParameterDirectionAttribute.Direction.Out)] out byte objectId,
            [ParameterDirection(ParameterDirectionAttribute.Direction.Out)] out byte errorCode)
        {
            objectId = default(byte);
            errorCode = default(byte);
            return default(int);
        }

        [OriginalName(@"raldaren_adrv9001_arm_CmdStatus_Get")]
        public virtual int CmdStatus_Get(
            [ParameterDirection(ParameterDirectionAttribute.Direction.Out)] out ushort errorWord,
            [ParameterDirection(ParameterDirectionAttribute.Direction.Out)] out ushort statusWord)
        {
            errorWord = default(ushort);
            statusWord = default(ushort);
            return default(int);
        }

        [OriginalName(@"raldaren_adrv9001_arm_CmdStatusOpcode_Get")]
        public virtual int CmdStatusOpcode_Get(
            [ParameterDirection(ParameterDirectionAttribute.Direction.In)] byte opCode,
            [ParameterDirection(ParameterDirectionAttribute.Direction.Out)] out byte cmdStatByte)
        {
            cmdStatByte = default(byte);
            return default(int);
        }

        [OriginalName(@"raldaren_adrv9001_arm_Cmd_Write")]
        public virtual int Cmd_Write(
            [ParameterDirection(ParameterDirectionAttribute.Direction.In)] byte opCode,
            [ParameterDirection(ParameterDirectionAttribute.Direction.In)] byte[] extendedData)
        {
            return Cmd_Write(opCode, extendedData, (uint)extendedData.Length);
        }

        [OriginalName(@"raldaren_adrv9001_arm_Cmd_Write")]
        public virtual int Cmd_Write(
            [ParameterDirection(ParameterDirectionAttribute.Direction.In)] byte opCode,
            [ParameterDirection(ParameterDirectionAttribute.Direction.In)] byte[] extendedData,
            [ParameterDirection(ParameterDirectionAttribute.Direction.In)] uint byteCount)
        {
            return default(int);
        }

        [OriginalName(@"raldaren_adrv9001_arm_Profile_Program")]
        public virtual int Profile_Program()
        {
            return default(int);
        }

        [OriginalName(@"raldaren_adrv9001_arm_System_Program")]
        public virtual int System_Program(
            [ParameterDirection(ParameterDirectionAttribute.Direction.In)] byte channelMask)
        {
            return default(int);
        }

        [OriginalName(@"raldaren_adrv9001_arm_Version")]
        public virtual int Version(
            [ParameterDirection(ParameterDirectionAttribute.Direction.Out)] adrv9001_ArmVersion_t armVersion)
        {
            return default(int);
        }

        [OriginalName(@"raldaren_adrv9001_arm_ChecksumTable_Get")]
        public virtual int ChecksumTable_Get(
            [ParameterDirection(ParameterDirectionAttribute.Direction.Out)] adrv9001_ChecksumTable_t checksum,
            [ParameterDirection(ParameterDirectionAttribute.Direction.Out)] out byte checksumValid)
        {
            checksumValid = default(byte);
            return default(int);
        }

        [OriginalName(@"raldaren_adrv9001_arm_MailboxBusy_Get")]
        public virtual int MailboxBusy_Get(
            [ParameterDirection(ParameterDirectionAttribute.Direction.Out)] out bool mailboxBusy)
        {
            mailboxBusy = default(bool);
            return default(int);
        }

        [OriginalName(@"raldaren_adrv9001_arm_NextDynamicProfile_Set")]
        public virtual int NextDynamicProfile_Set(
            [ParameterDirection(ParameterDirectionAttribute.Direction.In)] adrv9000_DynamicProfile_t dynamicProfile)
        {
            return default(int);
        }

        [OriginalName(@"raldaren_adrv9001_arm_NextPfir_Set")]
        public virtual int NextPfir_Set(
            [ParameterDirection(ParameterDirectionAttribute.Direction.In)] byte channelMask,
            [ParameterDirection(ParameterDirectionAttribute.Direction.In)] adrv9001_PfirWbNbBuffer_t pfirCoeff)
        {
            return default(int);
        }

        [OriginalName(@"raldaren_adrv9001_arm_Profile_Switch")]
        public virtual int Profile_Switch()
        {
            return default(int);
        }

        [OriginalName(@"raldaren_adrv9001_arm_Start")]
        public virtual int Start()
        {
            return default(int);
        }

        [OriginalName(@"raldaren_adrv9001_arm_Stop")]
        public virtual int Stop()
        {
            return default(int);
        }
    }
}
