/*
 * Provides the utility interface for loading ARM and stream images, Rx gain and Tx attenuation
 * tables, waiting, system debug before and after calibration, and moving warm-boot calibration
 * coefficients in chunks. Each method returns a status of 0. No path is opened, no wait happens
 * and no data is kept, so the methods share no state and can be called in any order. The warm-boot
 * vector-table read reports address, size and masks of 0 through its out parameters. The chunk get
 * and set methods each have a short overload that passes the byte array's length as the size.
 */
using DortaTor.Peitho;
using DortaTor.EvalClient.Adrv9001ProfileTypes;


namespace DortaTor.EvalClient.Adrv9001
{
    /// <summary>
    /// All purpose utilities class used for loading images and tables and transferring calibration data
    /// Please refer to device API documentation for details
    /// </summary>
    public class Mockadrv9001_utilities : FeatureSet, Iadrv9001_utilities
    {
		/// <summary>
		/// Passes the execution context to the FeatureSet base. No other initialization is needed
		/// because the class holds no fields.
		/// </summary>
		public Mockadrv9001_utilities(ExecutionContextBase executionContext) : base(executionContext)
        {
        }

		/// <summary>
		/// The path string is never opened or checked, so a missing file, an empty string or null
		/// all still return 0. spiWriteMode is likewise unused.
		/// </summary>
		[OriginalName("raldaren_adrv9001_Utilities_ArmImage_Load")]
		public virtual int ArmImage_Load(
                    [ParameterDirection(ParameterDirectionAttribute.Direction.In)]
				string armImagePath, 
                    [ParameterDirection(ParameterDirectionAttribute.Direction.In)] 
				adrv9001_ArmSingleSpiWriteMode_e spiWriteMode		)
		{
			return 0;  			
		}
        
		/// <summary>
		/// Behaves as ArmImage_Load does: neither streamImagePath nor spiWriteMode is read.
		/// </summary>
		[OriginalName("raldaren_adrv9001_Utilities_StreamImage_Load")]
		public virtual int StreamImage_Load(
                    [ParameterDirection(ParameterDirectionAttribute.Direction.In)] 
				string streamImagePath, 
                    [ParameterDirection(ParameterDirectionAttribute.Direction.In)] 
				adrv9001_ArmSingleSpiWriteMode_e spiWriteMode		)
		{
			return 0;  			
		}
        
		/// <summary>
		/// None of the five arguments is read, so no port, channel, LNA config or table type leads
		/// to a load. The result is always 0.
		/// </summary>
		[OriginalName("raldaren_adrv9001_Utilities_RxGainTable_Load")]
		public virtual int RxGainTable_Load(
                    [ParameterDirection(ParameterDirectionAttribute.Direction.In)] 
				common_Port_e port, 
                    [ParameterDirection(ParameterDirectionAttribute.Direction.In)] 
				string rxGainTablePath, 
                    [ParameterDirection(ParameterDirectionAttribute.Direction.In)] 
				common_ChannelNumber_e channel, 
                    [ParameterDirection(ParameterDirectionAttribute.Direction.In)] 
				adrv9001_RxLnaConfig_t lnaConfig, 
                    [ParameterDirection(ParameterDirectionAttribute.Direction.In)] 
				adrv9001_RxGainTableType_e gainTableType		)
		{
			return 0;  			
		}
        
		/// <summary>
		/// The path and txChannelMask are not used, so no table becomes visible through the Tx
		/// feature set's AttenuationTable_Read, which reports zero rows in any case.
		/// </summary>
		[OriginalName("raldaren_adrv9001_Utilities_TxAttenTable_Load")]
		public virtual int TxAttenTable_Load(
                    [ParameterDirection(ParameterDirectionAttribute.Direction.In)] 
				string txAttenTablePath, 
                    [ParameterDirection(ParameterDirectionAttribute.Direction.In)] 
				uint txChannelMask		)
		{
			return 0;  			
		}

		/// <summary>
		/// Returns at once for any interval, including 0 or uint.MaxValue. Code that relies on it
		/// for settling time gets no delay.
		/// </summary>
		[OriginalName("raldaren_adrv9001_Utilities_WaitMs")]
		public virtual int WaitMs(
                    [ParameterDirection(ParameterDirectionAttribute.Direction.In)] 
				uint waitInterval_ms		)
		{
			return 0;  			
		}
        
		/// <summary>
		/// Ignores the init object, both image paths and the version string. No images are loaded,
		/// and 0 is returned.
		/// </summary>
		[OriginalName("raldaren_adrv9001_Utilities_SystemDebugPreCalibrate")]
		public virtual int SystemDebugPreCalibrate(
                    [ParameterDirection(ParameterDirectionAttribute.Direction.In)] 
				adrv9001_Init_t init, 
                    [ParameterDirection(ParameterDirectionAttribute.Direction.In)] 
				string armImagePath, 
                    [ParameterDirection(ParameterDirectionAttribute.Direction.In)] 
				string streamImagePath, 
                    [ParameterDirection(ParameterDirectionAttribute.Direction.In)] 
				string armImageVer		)
		{
			return 0;  			
		}
        
		/// <summary>
		/// Takes no arguments and returns 0. It does not depend on SystemDebugPreCalibrate having
		/// run first.
		/// </summary>
		[OriginalName("raldaren_adrv9001_Utilities_SystemDebugPostCalibrate")]
		public virtual int SystemDebugPostCalibrate()
		{
			return 0;  			
		}
        
		[OriginalName("raldaren_adrv9001_Utilities_InitCals_WarmBoot_Coefficients_VectTblChunkRead")]
		public virtual int InitCals_WarmBoot_Coefficients_VectTblChunkRead(
                    [ParameterDirection(ParameterDirectionAttribute.Direction.In)] 
				ushort calNo, 
                    [ParameterDirection(ParameterDirectionAttribute.Direction.In)] 
				uint maskChannel1, 
                    [ParameterDirection(ParameterDirectionAttribute.Direction.In)] 
				uint maskChannel2, 
                    [ParameterDirection(ParameterDirectionAttribute.Direction.Out)] 
				out uint addr, 
                    [ParameterDirection(ParameterDirectionAttribute.Direction.Out)] 
				out uint size, 
                    [ParameterDirection(ParameterDirectionAttribute.Direction.Out)] 
				out uint initMask, 
                    [ParameterDirection(ParameterDirectionAttribute.Direction.Out)] 
				out uint profMask		)
		{
			// All four outputs are 0 for any calNo and channel masks. A caller that sizes its
			// buffer from size would therefore allocate an empty one, for example a byte[0].
			addr = 0;
            size = 0;
            initMask = 0;
            profMask = 0;
			return 0;  			
		}
        
		/// <summary>
		/// Supplies calVecTblData.Length as size; for example, a 256-byte buffer forwards size 256.
		/// A null array throws NullReferenceException before forwarding. The array is tagged In|Out
		/// here but Out only in the full overload.
		/// </summary>
		[OriginalName("raldaren_adrv9001_Utilities_InitCals_WarmBoot_Coefficients_MaxArrayChunk_Get")]
		public virtual int InitCals_WarmBoot_Coefficients_MaxArrayChunk_Get(
                    [ParameterDirection(ParameterDirectionAttribute.Direction.In)] 
				uint maskChannel1, 
                    [ParameterDirection(ParameterDirectionAttribute.Direction.In)] 
				uint maskChannel2, 
                    [ParameterDirection(ParameterDirectionAttribute.Direction.In)] 
				uint addr, 
                    [ParameterDirection(ParameterDirectionAttribute.Direction.In)] 
				uint initMask, 
                    [ParameterDirection(ParameterDirectionAttribute.Direction.In)] 
				uint profMask, 
                    [ParameterDirection(ParameterDirectionAttribute.Direction.In | ParameterDirectionAttribute.Direction.Out)] 
				byte[] calVecTblData		)
		{
			return InitCals_WarmBoot_Coefficients_MaxArrayChunk_Get(maskChannel1, maskChannel2, addr, initMask, profMask, calVecTblData, (uint)calVecTblData.Length);
		}

		/// <summary>
		/// Does not fill calVecTblData, so its bytes stay as the caller left them. size is not
		/// compared with the array length, so a larger value still returns 0.
		/// </summary>
		[OriginalName("raldaren_adrv9001_Utilities_InitCals_WarmBoot_Coefficients_MaxArrayChunk_Get")]
		public virtual int InitCals_WarmBoot_Coefficients_MaxArrayChunk_Get(
                    [ParameterDirection(ParameterDirectionAttribute.Direction.In)] 
				uint maskChannel1, 
                    [ParameterDirection(ParameterDirectionAttribute.Direction.In)] 
				uint maskChannel2, 
                    [ParameterDirection(ParameterDirectionAttribute.Direction.In)] 
				uint addr, 
                    [ParameterDirection(ParameterDirectionAttribute.Direction.In)] 
				uint initMask, 
                    [ParameterDirection(ParameterDirectionAttribute.Direction.In)] 
				uint profMask, 
                    [ParameterDirection(ParameterDirectionAttribute.Direction.Out)] 
				byte[] calVecTblData, 
                    [ParameterDirection(ParameterDirectionAttribute.Direction.In)] 
				uint size		)
		{
			return 0;  			
		}
        
		/// <summary>
		/// Forwards with size set to the array length, as the get overload does, and shares its
		/// null-array behavior.
		/// </summary>
		[OriginalName("raldaren_adrv9001_Utilities_InitCals_WarmBoot_Coefficients_MaxArrayChunk_Set")]
		public virtual int InitCals_WarmBoot_Coefficients_MaxArrayChunk_Set(
                    [ParameterDirection(ParameterDirectionAttribute.Direction.In)] 
				uint maskChannel1, 
                    [ParameterDirection(ParameterDirectionAttribute.Direction.In)] 
				uint maskChannel2, 
                    [ParameterDirection(ParameterDirectionAttribute.Direction.In)] 
				uint addr, 
                    [ParameterDirection(ParameterDirectionAttribute.Direction.In)] 
				uint initMask, 
                    [ParameterDirection(ParameterDirectionAttribute.Direction.In)] 
				uint profMask, 
                    [ParameterDirection(ParameterDirectionAttribute.Direction.In)] 
				byte[] calVecTblData		)
		{
			return InitCals_WarmBoot_Coefficients_MaxArrayChunk_Set(maskChannel1, maskChannel2, addr, initMask, profMask, calVecTblData, (uint)calVecTblData.Length);
		}

		/// <summary>
		/// The bytes, masks and address are all discarded. Nothing is written anywhere, and the
		/// result is 0 for any size.
		/// </summary>
		[OriginalName("raldaren_adrv9001_Utilities_InitCals_WarmBoot_Coefficients_MaxArrayChunk_Set")]
		public virtual int InitCals_WarmBoot_Coefficients_MaxArrayChunk_Set(
                    [ParameterDirection(ParameterDirectionAttribute.Direction.In)] 
				uint maskChannel1, 
                    [ParameterDirection(ParameterDirectionAttribute.Direction.In)] 
				uint maskChannel2, 
                    [ParameterDirection(ParameterDirectionAttribute.Direction.In)] 
				uint addr, 
                    [ParameterDirection(ParameterDirectionAttribute.Direction.In)] 
				uint initMask, 
                    [ParameterDirection(ParameterDirectionAttribute.Direction.In)] 
				uint profMask, 
                    [ParameterDirection(ParameterDirectionAttribute.Direction.In)] 
				byte[] calVecTblData, 
                    [ParameterDirection(ParameterDirectionAttribute.Direction.In)] 
				uint size		)
		{
			return 0;  			
		}
    }
}
