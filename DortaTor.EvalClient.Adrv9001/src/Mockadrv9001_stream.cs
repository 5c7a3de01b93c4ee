/*
 * Mocks the stream operations of Iadrv9001_stream: every method returns 0, Gpio_Debug_Get always
 * reports false, and no image bytes or flags are kept between calls. Image_Write without a byte
 * count takes binary.Length and forwards to the four-argument virtual overload, so overriding that
 * one overload covers both call forms.
 */
using DortaTor.EvalClient.Adrv9001ProfileTypes;
using System;
using DortaTor.Peitho;

namespace DortaTor.EvalClient.Adrv9001
{
    /// <summary>
    /// Mock implementation for adrv9001_stream FeatureSet
    /// </summary>
    
    public class Mockadrv9001_stream : FeatureSet, Iadrv9001_stream
    {
        /// <summary>
        /// Only passes the execution context to the FeatureSet base; nothing else is set up.
        /// </summary>
        public Mockadrv9001_stream(ExecutionContextBase executionContext) : base(executionContext)
        {
        }
        /// <summary>
        /// Description for adrv9001_Stream_Image_Write()
        /// Parameters:
        /// 					 byteOffset			uint32				...
        ///   					 binary				uint8[]				...
        ///   					 spiWriteMode		adrv9001_ArmSingleSpiWriteMode_e				...
        /// </summary>            
        [OriginalName("raldaren_adrv9001_Stream_Image_Write")]
        public virtual System.Int32 Image_Write([ParameterDirection(ParameterDirectionAttribute.Direction.In)] System.UInt32 byteOffset, 
                                 [ParameterDirection(ParameterDirectionAttribute.Direction.In)] System.Byte[] binary, 
                                 [ParameterDirection(ParameterDirectionAttribute.Direction.In)] adrv9001_ArmSingleSpiWriteMode_e spiWriteMode)
        {
            // byteCount is binary.Length, e.g. a 1024-byte image forwards 1024; a null binary
            // throws NullReferenceException here before the forward.
            return Image_Write(byteOffset, binary, (System.UInt32)binary.Length, spiWriteMode);
        }
        /// <summary>
        /// Description for adrv9001_Stream_Image_Write()
        /// Parameters:
        ///   					 byteOffset			uint32				...
        ///   					 binary				uint8[]				...
        ///    					 byteCount			uint32				...
        ///    					 spiWriteMode		adrv9001_ArmSingleSpiWriteMode_e				...
        /// </summary>            
        [OriginalName("raldaren_adrv9001_Stream_Image_Write")]
        public virtual System.Int32 Image_Write([ParameterDirection(ParameterDirectionAttribute.Direction.In)] System.UInt32 byteOffset, 
                                 [ParameterDirection(ParameterDirectionAttribute.Direction.In)] System.Byte[] binary, 
                                 [ParameterDirection(ParameterDirectionAttribute.Direction.In)] System.UInt32 byteCount, 
                                 [ParameterDirection(ParameterDirectionAttribute.Direction.In)] adrv9001_ArmSingleSpiWriteMode_e spiWriteMode)
        {
            // byteOffset, byteCount and spiWriteMode are not checked against the array, so an
            // offset or count beyond binary still returns 0.
            return default(System.Int32);
        }
        /// <summary>
        /// Description for adrv9001_Stream_Version()
        /// Parameters:
        /// out						streamVersion		adrv9001_StreamVersion_t				...
        /// </summary>            
        [OriginalName("raldaren_adrv9001_Stream_Version")]
        public virtual System.Int32 Version([ParameterDirection(ParameterDirectionAttribute.Direction.Out)] adrv9001_StreamVersion_t streamVersion)
        {
            // streamVersion is not assigned, so the caller's object keeps its prior contents.
            return default(System.Int32);
        }
        /// <summary>
        /// Description for adrv9001_Stream_Gpio_Debug_Set()
        /// Parameters:
        ///   					 streamToGpioDebug		System.Boolean				...
        /// </summary>            
        [OriginalName("raldaren_adrv9001_Stream_Gpio_Debug_Set")]
        public virtual System.Int32 Gpio_Debug_Set([ParameterDirection(ParameterDirectionAttribute.Direction.In)] System.Boolean streamToGpioDebug)
        {
            // The flag is discarded, so Gpio_Debug_Get does not reflect it.
            return default(System.Int32);
        }
        /// <summary>
        /// Description for adrv9001_Stream_Gpio_Debug_Get()
        /// Parameters:
        /// out						streamToGpioDebug		System.Boolean				...
        /// </summary>            
        [OriginalName("raldaren_adrv9001_Stream_Gpio_Debug_Get")]
        public virtual System.Int32 Gpio_Debug_Get([ParameterDirection(ParameterDirectionAttribute.Direction.Out)] out System.Boolean streamToGpioDebug)
        {
            // false for every call, even after Gpio_Debug_Set(true).
            streamToGpioDebug = default(System.Boolean);
            // 0 in every case.
            return default(System.Int32);
        }
    }
}
