/*
 * Stands in for the SPI operations of Iadrv9001_spi without touching any device: every method
 * returns 0 and sets each C# out parameter to its type's default, while ref arguments, arrays and
 * passed objects are left as they came in. Overloads that take an array but no count derive the
 * count from that array's Length and forward to the matching count-taking overload. The class
 * holds no fields, so calls share no state and their order makes no difference. Every method is
 * virtual, so a test subclass can override just the count-taking overloads to script replies for
 * both call forms.
 */
using DortaTor.EvalClient.Adrv9001ProfileTypes;
using System;
using DortaTor.Peitho;

namespace DortaTor.EvalClient.Adrv9001
{
    /// <summary>
    /// Mock implementation for adrv9001_spi FeatureSet
    /// </summary>
    
    public class Mockadrv9001_spi : FeatureSet, Iadrv9001_spi
    {
        /// <summary>
        /// Only hands the execution context to the FeatureSet base; the mock keeps nothing of its
        /// own, so separate instances behave identically.
        /// </summary>
        public Mockadrv9001_spi(ExecutionContextBase executionContext) : base(executionContext)
        {
        }
        /// <summary>
        /// Description for adrv9001_spi_DataPack()
        /// Parameters:
        ///  out					wrData				uint8				...
        ///  					numWrBytes			uint16				...
        ///   					 addr				uint16				...
        ///   					 mask				uint8				...
        ///   					 data				uint8				...
        ///   					 writeFlag			uint8				...
        /// </summary>            
        [OriginalName("raldaren_adrv9001_spi_DataPack")]
        public virtual System.Int32 DataPack([ParameterDirection(ParameterDirectionAttribute.Direction.Out)] out System.Byte wrData, 
                                 [ParameterDirection(ParameterDirectionAttribute.Direction.InOut)] ref System.UInt16 numWrBytes, 
                                 [ParameterDirection(ParameterDirectionAttribute.Direction.In)] System.UInt16 addr, 
                                 [ParameterDirection(ParameterDirectionAttribute.Direction.In)] System.Byte mask, 
                                 [ParameterDirection(ParameterDirectionAttribute.Direction.In)] System.Byte data, 
                                 [ParameterDirection(ParameterDirectionAttribute.Direction.In)] System.Byte writeFlag)
        {
            // wrData must be assigned because it is a C# out parameter, and it gets 0 whatever
            // addr, mask, data and writeFlag hold; numWrBytes is never changed, so a caller that
            // tracks packed bytes through it sees its own value come back.
            wrData = default(System.Byte);
            // The result is 0 for any input; no argument is range-checked, so mask 0 or an
            // arbitrary writeFlag gives the same result.
            return default(System.Int32);
        }
        /// <summary>
        /// Description for adrv9001_spi_Stream_DataPack()
        /// Parameters:
        ///  out					wrData				uint8				...
        ///  					numWrBytes			uint32				...
        ///   					 addr				uint16				...
        ///   					 data				uint8[]				...
        ///   					 writeFlag			uint8				...
        /// </summary>            
        [OriginalName("raldaren_adrv9001_spi_Stream_DataPack")]
        public virtual System.Int32 Stream_DataPack([ParameterDirection(ParameterDirectionAttribute.Direction.Out)] out System.Byte wrData, 
                                 [ParameterDirection(ParameterDirectionAttribute.Direction.InOut)] ref System.UInt32 numWrBytes, 
                                 [ParameterDirection(ParameterDirectionAttribute.Direction.In)] System.UInt16 addr, 
                                 [ParameterDirection(ParameterDirectionAttribute.Direction.In)] System.Byte[] data, 
                                 [ParameterDirection(ParameterDirectionAttribute.Direction.In)] System.Byte writeFlag)
        {
            // The count is data.Length, e.g. a 4-byte array forwards count 4. A null data throws
            // NullReferenceException here before any forward, while the count overload called
            // directly with null does not. The call dispatches virtually, so an override of the
            // six-argument overload also serves this form.
            return Stream_DataPack(out wrData, ref numWrBytes, addr, data, (System.UInt32)data.Length, writeFlag);
        }
        /// <summary>
        /// Description for adrv9001_spi_Stream_DataPack()
        /// Parameters:
        ///  out					wrData				uint8				...
        ///  					numWrBytes			uint32				...
        ///   					 addr				uint16				...
        ///   					 data				uint8[]				...
        ///   					 count				uint32				...
        ///   					 writeFlag			uint8				...
        /// </summary>            
        [OriginalName("raldaren_adrv9001_spi_Stream_DataPack")]
        public virtual System.Int32 Stream_DataPack([ParameterDirection(ParameterDirectionAttribute.Direction.Out)] out System.Byte wrData, 
                                 [ParameterDirection(ParameterDirectionAttribute.Direction.InOut)] ref System.UInt32 numWrBytes, 
                                 [ParameterDirection(ParameterDirectionAttribute.Direction.In)] System.UInt16 addr, 
                                 [ParameterDirection(ParameterDirectionAttribute.Direction.In)] System.Byte[] data, 
                                 [ParameterDirection(ParameterDirectionAttribute.Direction.In)] System.UInt32 count, 
                                 [ParameterDirection(ParameterDirectionAttribute.Direction.In)] System.Byte writeFlag)
        {
            // count is not compared with data.Length, so count 10 with a 2-byte array still
            // succeeds; wrData becomes 0 and numWrBytes keeps its incoming value.
            wrData = default(System.Byte);
            // 0 for every addr, data and writeFlag, including an empty or null data array.
            return default(System.Int32);
        }
        /// <summary>
        /// Description for adrv9001_spi_Byte_Write()
        /// Parameters:
        ///   					 addr		uint16				...
        ///   					 data		uint8				...
        /// </summary>            
        [OriginalName("raldaren_adrv9001_spi_Byte_Write")]
        public virtual System.Int32 Byte_Write([ParameterDirection(ParameterDirectionAttribute.Direction.In)] System.UInt16 addr, 
                                 [ParameterDirection(ParameterDirectionAttribute.Direction.In)] System.Byte data)
        {
            // Nothing is written or recorded, so a later Byte_Read of the same addr still reports
            // 0, not this data.
            return default(System.Int32);
        }
        /// <summary>
        /// Description for adrv9001_spi_Bytes_Stream_Write()
        /// Parameters:
        ///   					 addr		uint16				...
        ///   					 data		uint8[]				...
        /// </summary>            
        [OriginalName("raldaren_adrv9001_spi_Bytes_Stream_Write")]
        public virtual System.Int32 Bytes_Stream_Write([ParameterDirection(ParameterDirectionAttribute.Direction.In)] System.UInt16 addr, 
                                 [ParameterDirection(ParameterDirectionAttribute.Direction.In)] System.Byte[] data)
        {
            // The count is data.Length; an empty array forwards count 0 and still yields 0, while
            // a null array throws NullReferenceException before the forward.
            return Bytes_Stream_Write(addr, data, (System.UInt32)data.Length);
        }
        /// <summary>
        /// Description for adrv9001_spi_Bytes_Stream_Write()
        /// Parameters:
        ///   					 addr		uint16				...
        ///   					 data		uint8[]				...
        ///   					 count		uint32				...
        /// </summary>            
        [OriginalName("raldaren_adrv9001_spi_Bytes_Stream_Write")]
        public virtual System.Int32 Bytes_Stream_Write([ParameterDirection(ParameterDirectionAttribute.Direction.In)] System.UInt16 addr, 
                                 [ParameterDirection(ParameterDirectionAttribute.Direction.In)] System.Byte[] data, 
                                 [ParameterDirection(ParameterDirectionAttribute.Direction.In)] System.UInt32 count)
        {
            // count, addr and data are all ignored, so a count larger than the array neither
            // throws nor reads past its end.
            return default(System.Int32);
        }
        /// <summary>
        /// Description for adrv9001_spi_Bytes_Write()
        /// Parameters:
        ///   					 addr		uint16[]				...
        ///   					 data		uint8[]				...
        /// </summary>            
        [OriginalName("raldaren_adrv9001_spi_Bytes_Write")]
        public virtual System.Int32 Bytes_Write([ParameterDirection(ParameterDirectionAttribute.Direction.In)] System.UInt16[] addr, 
                                 [ParameterDirection(ParameterDirectionAttribute.Direction.In)] System.Byte[] data)
        {
            // The count comes from data alone, never from addr, so unequal lengths forward without
            // complaint, e.g. three addresses with two bytes forward count 2. A null data throws
            // NullReferenceException here; a null addr does not.
            return Bytes_Write(addr, data, (System.UInt32)data.Length);
        }
        /// <summary>
        /// Description for adrv9001_spi_Bytes_Write()
        /// Parameters:
        ///   					 addr		uint16[]				...
        ///   					 data		uint8[]				...
        ///   					 count		uint32				...
        /// </summary>            
        [OriginalName("raldaren_adrv9001_spi_Bytes_Write")]
        public virtual System.Int32 Bytes_Write([ParameterDirection(ParameterDirectionAttribute.Direction.In)] System.UInt16[] addr, 
                                 [ParameterDirection(ParameterDirectionAttribute.Direction.In)] System.Byte[] data, 
                                 [ParameterDirection(ParameterDirectionAttribute.Direction.In)] System.UInt32 count)
        {
            // Neither array is read and no pairing of addresses with bytes is checked; the result
            // is 0.
            return default(System.Int32);
        }
        /// <summary>
        /// Description for adrv9001_spi_Byte_Read()
        /// Parameters:
        /// 					 addr		uint16				...
        /// out					readData	uint8				...
        /// </summary>            
        [OriginalName("raldaren_adrv9001_spi_Byte_Read")]
        public virtual System.Int32 Byte_Read([ParameterDirection(ParameterDirectionAttribute.Direction.In)] System.UInt16 addr, 
                                 [ParameterDirection(ParameterDirectionAttribute.Direction.Out)] out System.Byte readData)
        {
            // readData is 0 for every addr, so each register appears to read back as zero
            // regardless of earlier writes.
            readData = default(System.Byte);
            // 0 even for addresses that were never written.
            return default(System.Int32);
        }
        /// <summary>
        /// Description for adrv9001_spi_Bytes_Read()
        /// Parameters:
        ///   					 addr				uint16[]				...
        /// inout					readData		uint8[]				...
        /// </summary>            
        [OriginalName("raldaren_adrv9001_spi_Bytes_Read")]
        public virtual System.Int32 Bytes_Read([ParameterDirection(ParameterDirectionAttribute.Direction.In)] System.UInt16[] addr, 
                                 [ParameterDirection(ParameterDirectionAttribute.Direction.InOut)] System.Byte[] readData)
        {
            // The count is readData.Length, e.g. an 8-byte buffer forwards count 8; the addr
            // array's length plays no part.
            return Bytes_Read(addr, readData, (System.UInt32)readData.Length);
        }
        /// <summary>
        /// Description for adrv9001_spi_Bytes_Read()
        /// Parameters:
        ///   					 addr				uint16[]				...
        /// out						readData		uint8[]				...
        ///   						 count			uint32				...
        /// </summary>            
        [OriginalName("raldaren_adrv9001_spi_Bytes_Read")]
        public virtual System.Int32 Bytes_Read([ParameterDirection(ParameterDirectionAttribute.Direction.In)] System.UInt16[] addr, 
                                 [ParameterDirection(ParameterDirectionAttribute.Direction.Out)] System.Byte[] readData, 
                                 [ParameterDirection(ParameterDirectionAttribute.Direction.In)] System.UInt32 count)
        {
            // readData is not filled in, so the buffer holds exactly what the caller put there
            // before the call, and count is ignored.
            return default(System.Int32);
        }
        /// <summary>
        /// Description for adrv9001_spi_Field_Write()
        /// Parameters:
        ///   					 addr		uint16				...
        ///   					 fieldVal	uint8				...
        ///   					 mask		uint8				...
        ///   					 startBit	uint8				...
        /// </summary>            
        [OriginalName("raldaren_adrv9001_spi_Field_Write")]
        public virtual System.Int32 Field_Write([ParameterDirection(ParameterDirectionAttribute.Direction.In)] System.UInt16 addr, 
                                 [ParameterDirection(ParameterDirectionAttribute.Direction.In)] System.Byte fieldVal, 
                                 [ParameterDirection(ParameterDirectionAttribute.Direction.In)] System.Byte mask, 
                                 [ParameterDirection(ParameterDirectionAttribute.Direction.In)] System.Byte startBit)
        {
            // fieldVal, mask and startBit are neither combined nor validated, e.g. startBit 9 on a
            // byte-wide field still returns 0, and nothing is stored for Field_Read to find.
            return default(System.Int32);
        }
        /// <summary>
        /// Description for adrv9001_spi_Field_Read()
        /// Parameters:
        ///  					 	addr		uint16				...
        /// out						fieldVal	uint8				...
        ///   						 mask		uint8				...
        ///   						 startBit	uint8				...
        /// </summary>            
        [OriginalName("raldaren_adrv9001_spi_Field_Read")]
        public virtual System.Int32 Field_Read([ParameterDirection(ParameterDirectionAttribute.Direction.In)] System.UInt16 addr, 
                                 [ParameterDirection(ParameterDirectionAttribute.Direction.Out)] out System.Byte fieldVal, 
                                 [ParameterDirection(ParameterDirectionAttribute.Direction.In)] System.Byte mask, 
                                 [ParameterDirection(ParameterDirectionAttribute.Direction.In)] System.Byte startBit)
        {
            // fieldVal is 0 for any mask and startBit, so every field reads as zero.
            fieldVal = default(System.Byte);
            // 0 whether or not Field_Write was called first.
            return default(System.Int32);
        }
        /// <summary>
        /// Description for adrv9001_spi_Cache_Write()
        /// Parameters:
        ///   					 wrCache		uint32[]				...
        /// </summary>            
        [OriginalName("raldaren_adrv9001_spi_Cache_Write")]
        public virtual System.Int32 Cache_Write([ParameterDirection(ParameterDirectionAttribute.Direction.In)] System.UInt32[] wrCache)
        {
            // The count is wrCache.Length, which counts UInt32 entries rather than bytes, e.g.
            // five entries forward count 5; a null wrCache throws NullReferenceException here.
            return Cache_Write(wrCache, (System.UInt32)wrCache.Length);
        }
        /// <summary>
        /// Description for adrv9001_spi_Cache_Write()
        /// Parameters:
        ///   					 wrCache		uint32[]				...
        ///   					 count			uint32				...
        /// </summary>            
        [OriginalName("raldaren_adrv9001_spi_Cache_Write")]
        public virtual System.Int32 Cache_Write([ParameterDirection(ParameterDirectionAttribute.Direction.In)] System.UInt32[] wrCache, 
                                 [ParameterDirection(ParameterDirectionAttribute.Direction.In)] System.UInt32 count)
        {
            // The cache entries are not decoded or applied, so the call has no effect on later
            // reads.
            return default(System.Int32);
        }
        /// <summary>
        /// Description for adrv9001_spi_Cache_Read()
        /// Parameters:
        ///   					 rdCache		uint32[]				...
        /// inout					readData	uint8[]				...
        /// </summary>            
        [OriginalName("raldaren_adrv9001_spi_Cache_Read")]
        public virtual System.Int32 Cache_Read([ParameterDirection(ParameterDirectionAttribute.Direction.In)] System.UInt32[] rdCache, 
                                 [ParameterDirection(ParameterDirectionAttribute.Direction.InOut)] System.Byte[] readData)
        {
            // The count comes from readData.Length, not from rdCache, e.g. three rdCache entries
            // with an 8-byte buffer forward count 8.
            return Cache_Read(rdCache, readData, (System.UInt32)readData.Length);
        }
        /// <summary>
        /// Description for adrv9001_spi_Cache_Read()
        /// Parameters:
        ///   					 rdCache		uint32[]				...
        /// out						readData	uint8[]				...
        ///   						 count		uint32				...
        /// </summary>            
        [OriginalName("raldaren_adrv9001_spi_Cache_Read")]
        public virtual System.Int32 Cache_Read([ParameterDirection(ParameterDirectionAttribute.Direction.In)] System.UInt32[] rdCache, 
                                 [ParameterDirection(ParameterDirectionAttribute.Direction.Out)] System.Byte[] readData, 
                                 [ParameterDirection(ParameterDirectionAttribute.Direction.In)] System.UInt32 count)
        {
            // readData is left untouched and count is ignored; the result is 0.
            return default(System.Int32);
        }
        /// <summary>
        /// Description for adrv9001_spi_Master_Configure()
        /// Parameters:
        ///   					 spiMasterConfig		adrv9001_spiMasterConfig_t				...
        /// </summary>            
        [OriginalName("raldaren_adrv9001_spi_Master_Configure")]
        public virtual System.Int32 Master_Configure([ParameterDirection(ParameterDirectionAttribute.Direction.In)] adrv9001_spiMasterConfig_t spiMasterConfig)
        {
            // The configuration is not stored, so Master_Inspect never reports what was set here.
            return default(System.Int32);
        }
        /// <summary>
        /// Description for adrv9001_spi_Master_Inspect()
        /// Parameters:
        ///  out					spiMasterConfig		adrv9001_spiMasterConfig_t				...
        /// </summary>            
        [OriginalName("raldaren_adrv9001_spi_Master_Inspect")]
        public virtual System.Int32 Master_Inspect([ParameterDirection(ParameterDirectionAttribute.Direction.Out)] adrv9001_spiMasterConfig_t spiMasterConfig)
        {
            // None of spiMasterConfig's members are assigned, so the object holds whatever the
            // caller gave it; the result is 0.
            return default(System.Int32);
        }
    }
}
