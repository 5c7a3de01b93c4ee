/*
 * Answers the SSI operations of Iadrv9001_ssi with fixed results and no device access: every
 * method returns 0, the single C# out parameter, powerDownMode in PowerDown_Get, is set to the
 * enum's zero value, and configuration or status objects passed for output are left unmodified.
 * Nothing is stored, so a Configure or Set call is never reflected by the matching Inspect or Get
 * call, and the order of calls has no effect. There are no forwarding overloads, and each method
 * is virtual on its own, so a test subclass can override any single operation independently.
 */
using DortaTor.EvalClient.Adrv9001ProfileTypes;
using System;
using DortaTor.Peitho;

namespace DortaTor.EvalClient.Adrv9001
{
    /// <summary>
    /// Mock implementation for adrv9001_ssi FeatureSet
    /// </summary>
    
    public class Mockadrv9001_ssi : FeatureSet, Iadrv9001_ssi
    {
        /// <summary>
        /// Only passes the execution context to the FeatureSet base; the class holds no fields or
        /// per-channel state.
        /// </summary>
        public Mockadrv9001_ssi(ExecutionContextBase executionContext) : base(executionContext)
        {
        }
        /// <summary>
        /// Description for adrv9001_Ssi_Rx_TestMode_Configure()
        /// Parameters:
        /// 					 channel				common_ChannelNumber_e				...
        ///   					 ssiType				adrv9001_SsiType_e				...
        ///   					 dataFormat				adrv9001_SsiDataFormat_e				...
        ///   					 ssiTestModeConfig		adrv9001_RxSsiTestModeCfg_t				...
        /// </summary>            
        [OriginalName("raldaren_adrv9001_Ssi_Rx_TestMode_Configure")]
        public virtual System.Int32 Rx_TestMode_Configure([ParameterDirection(ParameterDirectionAttribute.Direction.In)] common_ChannelNumber_e channel, 
                                 [ParameterDirection(ParameterDirectionAttribute.Direction.In)] DortaTor.EvalClient.Adrv9001ProfileTypes.adrv9001_SsiType_e ssiType, 
                                 [ParameterDirection(ParameterDirectionAttribute.Direction.In)] DortaTor.EvalClient.Adrv9001ProfileTypes.adrv9001_SsiDataFormat_e dataFormat, 
                                 [ParameterDirection(ParameterDirectionAttribute.Direction.In)] adrv9001_RxSsiTestModeCfg_t ssiTestModeConfig)
        {
            // channel, ssiType, dataFormat and the test-mode settings are neither validated nor
            // kept, so any combination returns 0.
            return default(System.Int32);
        }
        /// <summary>
        /// Description for adrv9001_Ssi_Tx_TestMode_Configure()
        /// Parameters:
        /// 					 channel					common_ChannelNumber_e				...
        ///    					 ssiType					adrv9001_SsiType_e				...
        ///   					 dataFormat					adrv9001_SsiDataFormat_e				...
        ///   					 ssiTestModeConfig		adrv9001_TxSsiTestModeCfg_t				...
        /// </summary>            
        [OriginalName("raldaren_adrv9001_Ssi_Tx_TestMode_Configure")]
        public virtual System.Int32 Tx_TestMode_Configure([ParameterDirection(ParameterDirectionAttribute.Direction.In)] common_ChannelNumber_e channel, 
                                 [ParameterDirection(ParameterDirectionAttribute.Direction.In)] DortaTor.EvalClient.Adrv9001ProfileTypes.adrv9001_SsiType_e ssiType, 
                                 [ParameterDirection(ParameterDirectionAttribute.Direction.In)] DortaTor.EvalClient.Adrv9001ProfileTypes.adrv9001_SsiDataFormat_e dataFormat, 
                                 [ParameterDirection(ParameterDirectionAttribute.Direction.In)] adrv9001_TxSsiTestModeCfg_t ssiTestModeConfig)
        {
            // The transmit test-mode settings are discarded, so Tx_TestMode_Status_Inspect has
            // nothing to compare against.
            return default(System.Int32);
        }
        /// <summary>
        /// Description for adrv9001_Ssi_Tx_TestMode_Status_Inspect()
        /// Parameters:
        ///    					 channel				common_ChannelNumber_e				...
        ///   					 ssiType				adrv9001_SsiType_e				...
        ///   					 dataFormat				adrv9001_SsiDataFormat_e				...
        ///   					 ssiTestModeConfig		adrv9001_TxSsiTestModeCfg_t				...
        /// out						ssiTestModeStatus	adrv9001_TxSsiTestModeStatus_t				...
        /// </summary>            
        [OriginalName("raldaren_adrv9001_Ssi_Tx_TestMode_Status_Inspect")]
        public virtual System.Int32 Tx_TestMode_Status_Inspect([ParameterDirection(ParameterDirectionAttribute.Direction.In)] common_ChannelNumber_e channel, 
                                 [ParameterDirection(ParameterDirectionAttribute.Direction.In)] DortaTor.EvalClient.Adrv9001ProfileTypes.adrv9001_SsiType_e ssiType, 
                                 [ParameterDirection(ParameterDirectionAttribute.Direction.In)] DortaTor.EvalClient.Adrv9001ProfileTypes.adrv9001_SsiDataFormat_e dataFormat, 
                                 [ParameterDirection(ParameterDirectionAttribute.Direction.In)] adrv9001_TxSsiTestModeCfg_t ssiTestModeConfig, 
                                 [ParameterDirection(ParameterDirectionAttribute.Direction.Out)] adrv9001_TxSsiTestModeStatus_t ssiTestModeStatus)
        {
            // ssiTestModeStatus is not filled in, so whatever the caller placed in it stays there
            // and no error counts are reported; the result is 0.
            return default(System.Int32);
        }
        /// <summary>
        /// Description for adrv9001_Ssi_Loopback_Set()
        /// Parameters:
        ///    					 channel			common_ChannelNumber_e				...
        ///   					 ssiType			adrv9001_SsiType_e				...
        ///   					 loopbackEnable		System.Boolean				...
        /// </summary>            
        [OriginalName("raldaren_adrv9001_Ssi_Loopback_Set")]
        public virtual System.Int32 Loopback_Set([ParameterDirection(ParameterDirectionAttribute.Direction.In)] common_ChannelNumber_e channel, 
                                 [ParameterDirection(ParameterDirectionAttribute.Direction.In)] DortaTor.EvalClient.Adrv9001ProfileTypes.adrv9001_SsiType_e ssiType, 
                                 [ParameterDirection(ParameterDirectionAttribute.Direction.In)] System.Boolean loopbackEnable)
        {
            // Turning loopback on or off changes nothing observable; 0 is returned for both true
            // and false.
            return default(System.Int32);
        }
        /// <summary>
        /// Description for adrv9001_Ssi_Delay_Configure()
        /// Parameters:
        /// 					 channel			common_ChannelNumber_e				...
        ///   					 ssiType			adrv9001_SsiType_e				...
        ///   					 ssiCalibration		adrv9001_SsiCalibrationCfg_t				...
        /// </summary>            
        [OriginalName("raldaren_adrv9001_Ssi_Delay_Configure")]
        public virtual System.Int32 Delay_Configure([ParameterDirection(ParameterDirectionAttribute.Direction.In)] common_ChannelNumber_e channel, 
                                 [ParameterDirection(ParameterDirectionAttribute.Direction.In)] DortaTor.EvalClient.Adrv9001ProfileTypes.adrv9001_SsiType_e ssiType, 
                                 [ParameterDirection(ParameterDirectionAttribute.Direction.In)] adrv9001_SsiCalibrationCfg_t ssiCalibration)
        {
            // The calibration settings are not stored, so Delay_Inspect cannot echo them back.
            return default(System.Int32);
        }
        /// <summary>
        /// Description for adrv9001_Ssi_Delay_Inspect()
        /// Parameters:
        ///  					 ssiType			adrv9001_SsiType_e				...
        /// out						ssiCalibration	adrv9001_SsiCalibrationCfg_t				...
        /// </summary>            
        [OriginalName("raldaren_adrv9001_Ssi_Delay_Inspect")]
        public virtual System.Int32 Delay_Inspect([ParameterDirection(ParameterDirectionAttribute.Direction.In)] DortaTor.EvalClient.Adrv9001ProfileTypes.adrv9001_SsiType_e ssiType, 
                                 [ParameterDirection(ParameterDirectionAttribute.Direction.Out)] adrv9001_SsiCalibrationCfg_t ssiCalibration)
        {
            // Only ssiType is taken here, with no channel; ssiCalibration is left exactly as the
            // caller passed it.
            return default(System.Int32);
        }
        /// <summary>
        /// Description for adrv9001_Ssi_PowerDown_Set()
        /// Parameters:
        ///   					 port			common_Port_e				...
        ///   					 channel		common_ChannelNumber_e				...
        ///   					 powerDownMode	adrv9001_SsiPowerDown_e				...
        /// </summary>            
        [OriginalName("raldaren_adrv9001_Ssi_PowerDown_Set")]
        public virtual System.Int32 PowerDown_Set([ParameterDirection(ParameterDirectionAttribute.Direction.In)] common_Port_e port, 
                                 [ParameterDirection(ParameterDirectionAttribute.Direction.In)] common_ChannelNumber_e channel, 
                                 [ParameterDirection(ParameterDirectionAttribute.Direction.In)] adrv9001_SsiPowerDown_e powerDownMode)
        {
            // powerDownMode is dropped, so PowerDown_Get reports the zero value rather than what
            // was set here for the same port and channel.
            return default(System.Int32);
        }
        /// <summary>
        /// Description for adrv9001_Ssi_PowerDown_Get()
        /// Parameters:
        ///    					 port			common_Port_e				...
        ///   					 channel		common_ChannelNumber_e				...
        /// out						powerDownMode	adrv9001_SsiPowerDown_e				...
        /// </summary>            
        [OriginalName("raldaren_adrv9001_Ssi_PowerDown_Get")]
        public virtual System.Int32 PowerDown_Get([ParameterDirection(ParameterDirectionAttribute.Direction.In)] common_Port_e port, 
                                 [ParameterDirection(ParameterDirectionAttribute.Direction.In)] common_ChannelNumber_e channel, 
                                 [ParameterDirection(ParameterDirectionAttribute.Direction.Out)] out adrv9001_SsiPowerDown_e powerDownMode)
        {
            // As a C# out parameter it must be assigned; it gets the enum value with underlying
            // number 0 for every port and channel.
            powerDownMode = default(adrv9001_SsiPowerDown_e);
            // 0 for any port and channel combination.
            return default(System.Int32);
        }
        /// <summary>
        /// Description for adrv9001_Ssi_Rx_GainSelect_Configure()
        /// Parameters:
        ///    					 channel				common_ChannelNumber_e				...
        ///   					 ssiRxGainSelectCfg		adrv9001_SsiRxGainSelectCfg_t				...
        /// </summary>            
        [OriginalName("raldaren_adrv9001_Ssi_Rx_GainSelect_Configure")]
        public virtual System.Int32 Rx_GainSelect_Configure([ParameterDirection(ParameterDirectionAttribute.Direction.In)] common_ChannelNumber_e channel, 
                                 [ParameterDirection(ParameterDirectionAttribute.Direction.In)] adrv9001_SsiRxGainSelectCfg_t ssiRxGainSelectCfg)
        {
            // The gain-select settings are not kept per channel or at all.
            return default(System.Int32);
        }
        /// <summary>
        /// Description for adrv9001_Ssi_Rx_GainSelect_Inspect()
        /// Parameters:
        ///  					 channel			common_ChannelNumber_e				...
        /// out						ssiRxGainSelectCfg		adrv9001_SsiRxGainSelectCfg_t				...
        /// </summary>            
        [OriginalName("raldaren_adrv9001_Ssi_Rx_GainSelect_Inspect")]
        public virtual System.Int32 Rx_GainSelect_Inspect([ParameterDirection(ParameterDirectionAttribute.Direction.In)] common_ChannelNumber_e channel, 
                                 [ParameterDirection(ParameterDirectionAttribute.Direction.Out)] adrv9001_SsiRxGainSelectCfg_t ssiRxGainSelectCfg)
        {
            // ssiRxGainSelectCfg is not written to, so the caller's object is unchanged after the
            // call; the result is 0.
            return default(System.Int32);
        }
    }
}
