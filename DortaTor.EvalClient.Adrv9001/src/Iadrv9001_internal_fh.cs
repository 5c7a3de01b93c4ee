using DortaTor.Peitho;

namespace DortaTor.EvalClient.Adrv9001
{
    /// <summary>
    /// Calibration_Config_Inspect fills the passed configuration object in place, so the caller
    /// must supply an allocated instance and read it after a zero return. Positive returns are SPI
    /// write failures and negative ones are HAL level failures, the same convention as the
    /// frequency hopping calls.
    /// </summary>
    public interface Iadrv9001_internal_fh
    {
        /// <summary>
        /// Configures the Frequency hopping calibration
        /// @param[in] fhCalibrationCfg 
        /// @return Returns error code or zero for success
        /// @retval 0 SPI Write success
        /// @retval Any Positive SPI Write failure
        /// @retval Any Negative HAL level failure
        /// \dep_begin
        /// \dep{api.raldaren_adrv9001.raldaren_adrv9001_Utilities_Log}
        /// \dep_end
        /// \ingroup raldaren_adrv9001_FrequencyHopping
        [OriginalName("raldaren_adrv9001_internal_fh_Calibration_Config")]
        int Calibration_Config
        (
            [ParameterDirectionAttribute(ParameterDirectionAttribute.Direction.in_)]
            adrv9001_FhCalibrationCfg_t fhCalibrationCfg
        );

        /// <summary>
        /// Inspects the Frequency hopping calibration configuration
        /// @param[out] fhCalibrationCfg the calibration configuration to be filled
        /// @return Returns error code or zero for success
        /// @retval 0 SPI Write success
        /// @retval Any Positive SPI Write failure
        /// @retval Any Negative HAL level failure
        [OriginalName("raldaren_adrv9001_internal_fh_Calibration_Config_Inspect")]
        int Calibration_Config_Inspect
        (
            [ParameterDirectionAttribute(ParameterDirectionAttribute.Direction.out_)]
            adrv9001_FhCalibrationCfg_t fhCalibrationCfg
        );
    }
}
