using DortaTor.Peitho;

namespace DortaTor.EvalClient.Adrv9001
{
    public interface Iadrv9001_fh
    {
        /// <summary>
        /// API to configure the Frequency Hopping (FH) feature
        /// @details This is a generic API to setup the FH mode. @ref adrv9001_FhMode_e should be selected according to the requirement.
        ///  For FH frame counting, the following setup is required:
        ///  -ARM frame pulse toggling. PIN usage is defined in a bit mask in hopSignalMask of @ref adrv9001_FhCfg_t
        ///  -Setting up the FH frame timer.
        ///  -FH frame counting is done according to the FH mode.
        /// -On top of this FH configurations, requires SPI/GPIO-only access if Programming Mode is enabled in @ref adrv9001_FhCfg_t
        ///     - The GPIO signals used by FH are defined on a  Bit Mask set in hopSignalMask (These values are
        ///       defined in @ref adrv9001_FhHopSignal_e) and those unused by FH can continue to be used by the TPC.
        ///@param[in] fhConfig Configurable structure containing different FH parameters
        /// @return Returns error code or zero for success
        /// @retval 0 SPI Write success
        /// @retval Any Positive SPI Write failure
        /// @retval Any Negative HAL level failure
        /// \dep_begin
        /// \dep{api.raldaren_adrv9001.api.raldaren_adrv9001.api.raldaren_adrv9001_FhRxOffsetFrequency_Set}
        /// \dep{api.raldaren_adrv9001.api.raldaren_adrv9001.api.raldaren_adrv9001_FhHopTable_Program.file1}
        /// \dep{api.raldaren_adrv9001.raldaren_adrv9001_Utilities_Log}
        /// \dep_end
        /// \ingroup raldaren_adrv9001_FrequencyHopping
        [OriginalName("raldaren_adrv9001_fh_Configure")]
        int Configure
        (
            [ParameterDirectionAttribute(ParameterDirectionAttribute.Direction.in_)]
            adrv9001_FhCfg_t fhConfig
        );

        /// <summary>
        /// Inspects the configuration of the Frequency Hopping (FH) feature \n
        /// 
        /// @details This function inspects the configuration in the Frequency Hopping parameters. \n\n
        /// 
        /// @param[out] fhConfig The Frequency Hopping configuration structure to be filled
        /// 
        /// @return A value of zero (RALDAREN_COMMON_ERR_OK) indicates no error occurs. Otherwise an error occurs.
        ///
        /// \pre   
        ///        \dep_begin
        ///        \dep{api.raldaren_adrv9001.raldaren_adrv9001_Initialize}
        ///        \dep{api.raldaren_adrv9001.raldaren_adrv9001_Fh_Configure}
        ///        \dep_end
        /// 
        /// \ingroup raldaren_adrv9001_FrequencyHopping 
        [OriginalName("raldaren_adrv9001_fh_Configuration_Inspect")]
        int Configuration_Inspect
        (
            [ParameterDirectionAttribute(ParameterDirectionAttribute.Direction.out_)]
            adrv9001_FhCfg_t fhConfig
        );

        /// <summary>
        /// API to write a user defined hopping table into a static LUT hopping table specified in tableId
        /// @details It writes the user frequency hopping list into a static lookup table.
        ///  Before running this API, the device has to be programmed into FH mode using the raldaren_adrv9001_fh_ Configure
        /// API.
        /// @param[in] mode Frequency Hop Mode
        /// @param[in] hopSignal FH hop signal
        /// @param[in] tableId Table from where hop frame is to be read
        /// @param[in] hopTable Pointer to hop frames
        /// @return Returns error code or zero for success
        /// @retval 0 SPI Write success
        /// @retval Any Positive SPI Write failure
        /// @retval Any Negative HAL level failure
        /// \ingroup raldaren_adrv9001_FrequencyHopping
        /// \dep_begin
        /// \dep{raldaren_adrv9001_Utilities_Log}
        /// \dep_end
        [OriginalName("raldaren_adrv9001_fh_HopTable_Static_Configure")]
        int HopTable_Static_Configure
        (
            [ParameterDirectionAttribute(ParameterDirectionAttribute.Direction.in_)]
            adrv9001_FhMode_e mode,
            [ParameterDirectionAttribute(ParameterDirectionAttribute.Direction.in_)]
            adrv9001_FhHopSignal_e hopSignal,
            [ParameterDirectionAttribute(ParameterDirectionAttribute.Direction.in_)]
            adrv9001_FhHopTable_e tableId,
            [ParameterDirectionAttribute(ParameterDirectionAttribute.Direction.in_)]
            adrv9001_FhHopFrame_t[] hopTable
        );

        /// <summary>
        /// API to write a user defined hopping table into a static LUT hopping table specified in tableId
        /// @details It writes the user frequency hopping list into a static lookup table.
        ///  Before running this API, the device has to be programmed into FH mode using the raldaren_adrv9001_fh_ Configure
        /// API.
        ///
        /// @param[in] mode Frequency Hop Mode
        /// @param[in] hopSignal FH hop signal
        /// @param[in] tableId Table from where hop frame is to be read
        /// @param[in] hopTable Pointer to hop frames
        /// @param[in] hopTableSize Size of hopTable
        /// @return Returns error code or zero for success
        /// @retval 0 SPI Write success
        /// @retval Any Positive SPI Write failure
        /// @retval Any Negative HAL level failure
        /// \ingroup raldaren_adrv9001_FrequencyHopping
        /// \dep_begin
        /// \dep{raldaren_adrv9001_Utilities_Log}
        /// \dep_end
        [OriginalName("raldaren_adrv9001_fh_HopTable_Static_Configure")]
        int HopTable_Static_Configure
        (
            [ParameterDirectionAttribute(ParameterDirectionAttribute.Direction.in_)]
            adrv9001_FhMode_e mode,
            [ParameterDirectionAttribute(ParameterDirectionAttribute.Direction.in_)]
            adrv9001_FhHopSignal_e hopSignal,
            [ParameterDirectionAttribute(ParameterDirectionAttribute.Direction.in_)]
            adrv9001_FhHopTable_e tableId,
            [ParameterDirectionAttribute(ParameterDirectionAttribute.Direction.in_)]
            adrv9001_FhHopFrame_t[] hopTable,
            [ParameterDirectionAttribute(ParameterDirectionAttribute.Direction.in_)]
            uint hopTableSize
        );

        /// <summary>
        /// @brief Inspects frequency table and extract info
        /// @param[in] hopSignal FH hop signal
        /// @param[in] tableId Table from where hop frame is to be read
        /// @param[in,out] hopTable Pointer to store hop frames
        /// @param[out] numEntriesRead number of entries returned in hopping table
        /// @return Returns error code or zero for success
        /// @retval 0 SPI Write success
        /// @retval Any Positive SPI Write failure
        /// @retval Any Negative HAL layer failure
        /// \ingroup raldaren_adrv9001_FrequencyHopping
        /// \dep_begin
        /// \dep{raldaren_adrv9001_Utilities_Log}
        /// \dep_end
        [OriginalName("raldaren_adrv9001_fh_HopTable_Inspect")]
        int HopTable_Inspect
        (
            [ParameterDirectionAttribute(ParameterDirectionAttribute.Direction.in_)]
            adrv9001_FhHopSignal_e hopSignal,
            [ParameterDirectionAttribute(ParameterDirectionAttribute.Direction.in_)]
            adrv9001_FhHopTable_e tableId,
            [ParameterDirectionAttribute(ParameterDirectionAttribute.Direction.inout)]
            adrv9001_FhHopFrame_t[] hopTable,
            [ParameterDirectionAttribute(ParameterDirectionAttribute.Direction.out_)]
            out uint numEntriesRead
        );

        /// <summary>
        /// @brief Inspects frequency table and extract info
        /// @param[in] hopSignal FH hop signal
        /// @param[in] tableId Table from where hop frame is to be read
        /// @param[out] hopTable Pointer to store hop frames
        /// @param[in] hopTableSize Size of hopTable
        /// @param[out] numEntriesRead number of entries returned in hopping table
        /// @return Returns error code or zero for success
        /// @retval 0 SPI Write success
        /// @retval Any Positive SPI Write failure
        /// @retval Any Negative HAL layer failure
        /// \ingroup raldaren_adrv9001_FrequencyHopping
        /// \dep_begin
        /// \dep{raldaren_adrv9001_Utilities_Log}
        /// \dep_end
        [OriginalName("raldaren_adrv9001_fh_HopTable_Inspect")]
        int HopTable_Inspect
        (
            [ParameterDirectionAttribute(ParameterDirectionAttribute.Direction.in_)]
            adrv9001_FhHopSignal_e hopSignal,
            [ParameterDirectionAttribute(ParameterDirectionAttribute.Direction.in_)]
            adrv9001_FhHopTable_e tableId,
            [ParameterDirectionAttribute(ParameterDirectionAttribute.Direction.out_)]
            adrv9001_FhHopFrame_t[] hopTable,
            [ParameterDirectionAttribute(ParameterDirectionAttribute.Direction.in_)]
            uint hopTableSize,
            [ParameterDirectionAttribute(ParameterDirectionAttribute.Direction.out_)]
            out uint numEntriesRead
        );

        /// <summary>
        /// @brief Sets the frequency hopping table for the given Hop Signal ID
        /// @param[in] hopSignal FH hop signal
        /// @param[in] tableId Table from where hop frame is to be read
        /// @return Returns error code or zero for success
        /// @retval 0 SPI Write success
        /// @retval Any Positive SPI Write failure
        /// @retval Any Negative HAL layer failure
        /// \ingroup raldaren_adrv9001_FrequencyHopping
        /// \dep_begin
        /// \dep{raldaren_adrv9001_Utilities_Log}
        /// \dep_end
        [OriginalName("raldaren_adrv9001_fh_HopTable_Set")]
        int HopTable_Set
        (
            [ParameterDirectionAttribute(ParameterDirectionAttribute.Direction.in_)]
            adrv9001_FhHopSignal_e hopSignal,
            [ParameterDirectionAttribute(ParameterDirectionAttribute.Direction.in_)]
            adrv9001_FhHopTable_e tableId
        );

        /// <summary>
        /// @brief Gets frequency hopping table for the given Hop Signal ID
        /// @param[in] hopSignal FH hop signal
        /// @param[out] tableId Table from where hop frame is to be read
        /// 
        /// @return Returns error code or zero for success
        /// @retval 0 SPI Write success
        /// @retval Any Positive SPI Write failure
        /// @retval Any Negative HAL layer failure
        /// \ingroup raldaren_adrv9001_FrequencyHopping
        /// \dep_begin
        /// \dep{raldaren_adrv9001_Utilities_Log}
        /// \dep_end
        [OriginalName("raldaren_adrv9001_fh_HopTable_Get")]
        int HopTable_Get
        (
            [ParameterDirectionAttribute(ParameterDirectionAttribute.Direction.in_)]
            adrv9001_FhHopSignal_e hopSignal,
            [ParameterDirectionAttribute(ParameterDirectionAttribute.Direction.out_)]
            out adrv9001_FhHopTable_e tableId
        );

        /// <summary>
        /// @brief Reads the frame info of a hop frame.
        ///
        ///@param[in] fhHopSignal FH Hop
        ///@param[in] frameIndex  hop frame
        ///@param[out] hopFrame config structure for hop frame
        /// @return Returns error code or zero for success
        /// @retval 0 SPI Write success
        /// @retval Any Positive SPI Write failure
        /// @retval Any Negative HAL layer failure
        /// \ingroup raldaren_adrv9001_FrequencyHopping
        /// \dep_begin
        /// \dep{raldaren_adrv9001_Utilities_Log}
        /// \dep_end
        [OriginalName("raldaren_adrv9001_fh_FrameInfo_Inspect")]
        int FrameInfo_Inspect
        (
            [ParameterDirectionAttribute(ParameterDirectionAttribute.Direction.in_)]
            adrv9001_FhHopSignal_e fhHopSignal,
            [ParameterDirectionAttribute(ParameterDirectionAttribute.Direction.in_)]
            adrv9001_FhFrameIndex_e frameIndex,
            [ParameterDirectionAttribute(ParameterDirectionAttribute.Direction.out_)]
            adrv9001_FhHopFrame_t hopFrame
        );

        /// <summary>
        /// API to Manually performs a "hop" between hopping frequencies.
        ///
        /// @param[in] hopSignal GPIO hop signal1
        /// @return Returns error code or zero for success
        /// @retval 0 SPI Write success
        /// @retval Any Positive SPI Write failure
        /// @retval Any Negative HAL layer failure
        /// \ingroup raldaren_adrv9001_FrequencyHopping
        /// \dep_begin
        /// \dep{raldaren_adrv9001_Utilities_Log}
        /// \dep_end
        [OriginalName("raldaren_adrv9001_fh_Hop")]
        int Hop
        (
            [ParameterDirectionAttribute(ParameterDirectionAttribute.Direction.in_)]
            adrv9001_FhHopSignal_e hopSignal
        );

        /// <summary>
        /// API to write a user defined hopping table for FH dynamic Mode, it writes the user frequency hopping list into a dynamic lookup table.
        /// Before running this API, the device has to be programmed into a Dynamic FH mode using the raldaren_adrv9001_fh_ Configure API.
        /// @param[in] mode Frequency hop mode
        /// @param[in] hopSignal FH hop signal
        /// @param[in] hopTable Pointer to hop frames
        /// @param[in] numberHopsPerDynamicLoad Size of dynamic load
        /// @param[in,out] spiPackedFhTable Pointer to store packed hop frames
        /// @return Returns error code or zero for success
        /// @retval 0 SPI Write success
        /// @retval Any Positive SPI Write failure
        /// @retval Any Negative HAL layer failure
        /// \ingroup raldaren_adrv9001_FrequencyHopping
        /// \dep_begin
        /// \dep{raldaren_adrv9001_Utilities_Log}
        /// \dep_end
        [OriginalName("raldaren_adrv9001_fh_HopTable_Dynamic_Configure")]
        int HopTable_Dynamic_Configure
        (
            [ParameterDirectionAttribute(ParameterDirectionAttribute.Direction.in_)]
            adrv9001_FhMode_e mode,
            [ParameterDirectionAttribute(ParameterDirectionAttribute.Direction.in_)]
            adrv9001_FhHopSignal_e hopSignal,
            [ParameterDirectionAttribute(ParameterDirectionAttribute.Direction.in_)]
            adrv9001_FhHopFrame_t[] hopTable,
            [ParameterDirectionAttribute(ParameterDirectionAttribute.Direction.in_)]
            adrv9001_FhPerDynamicLoad_e numberHopsPerDynamicLoad,
            [ParameterDirectionAttribute(ParameterDirectionAttribute.Direction.inout)]
            byte[] spiPackedFhTable
        );

        /// <summary>
        /// API to write a user defined hopping table for FH dynamic Mode, it writes the user frequency hopping list into a dynamic lookup table.
        ///  Before running this API, the device has to be programmed into a Dynamic FH mode using the raldaren_adrv9001_fh_ Configure API.
        /// @param[in] mode Frequency hop mode
        /// @param[in] hopSignal FH hop signal
        /// @param[in] hopTable Pointer to hop frames
        /// @param[in] hopTableSize Size of hopTable
        /// @param[in] numberHopsPerDynamicLoad Size of dynamic load
        /// @param[in] length Size of spiPackedFhTable
        /// @param[out] spiPackedFhTable Pointer to store packed hop frames
        /// @return Returns error code or zero for success
        /// @retval 0 SPI Write success
        /// @retval Any Positive SPI Write failure
        /// @retval Any Negative HAL layer failure
        /// \ingroup raldaren_adrv9001_FrequencyHopping
        /// \dep_begin
        /// \dep{raldaren_adrv9001_Utilities_Log}
        /// \dep_end
        [OriginalName("raldaren_adrv9001_fh_HopTable_Dynamic_Configure")]
        int HopTable_Dynamic_Configure
        (
            [ParameterDirectionAttribute(ParameterDirectionAttribute.Direction.in_)]
            adrv9001_FhMode_e mode,
            [ParameterDirectionAttribute(ParameterDirectionAttribute.Direction.in_)]
            adrv9001_FhHopSignal_e hopSignal,
            [ParameterDirectionAttribute(ParameterDirectionAttribute.Direction.in_)]
            adrv9001_FhHopFrame_t[] hopTable,
            [ParameterDirectionAttribute(ParameterDirectionAttribute.Direction.in_)]
            uint hopTableSize,
            [ParameterDirectionAttribute(ParameterDirectionAttribute.Direction.in_)]
            adrv9001_FhPerDynamicLoad_e numberHopsPerDynamicLoad,
            [ParameterDirectionAttribute(ParameterDirectionAttribute.Direction.out_)]
            byte[] spiPackedFhTable,
            [ParameterDirectionAttribute(ParameterDirectionAttribute.Direction.in_)]
            uint length
        );

        /// <summary>
        /// API to obtain the maximum size of the SPI packed dynamic fh table for a given number of frames
        ///    while performing fh dynamic.
        /// @param[in] numberHopsPerDynamicLoad Size of dynamic load
        /// @param[out] bytesPerTable Pointer to store max bytes per table
        /// @return Returns error code or zero for success
        /// @retval 0 SPI Write success
        /// @retval Any Positive SPI Write failure
        /// @retval Any Negative HAL layer failure
        /// \ingroup raldaren_adrv9001_FrequencyHopping
        /// \dep_begin
        /// \dep{raldaren_adrv9001_Utilities_Log}
        /// \dep_end
        [OriginalName("raldaren_adrv9001_fh_HopTable_BytesPerTable_Get")]
        int HopTable_BytesPerTable_Get
        (
            [ParameterDirectionAttribute(ParameterDirectionAttribute.Direction.in_)]
            adrv9001_FhPerDynamicLoad_e numberHopsPerDynamicLoad,
            [ParameterDirectionAttribute(ParameterDirectionAttribute.Direction.out_)]
            out uint bytesPerTable
        );

        /// <summary>
        /// This API sets the Rx offset frequency for the Rx1 NCO and Rx2 NCO.
        /// 
        /// @param[in] hopSignal GPIO hop signal
        /// @param[in]  rx1OffsetFrequencyHz offset frequency
        /// @param[in]  rx2OffsetFrequencyHz offset frequency
        /// @return Returns error code or zero for success
        /// @retval 0 SPI Write success
        /// @retval Any Positive SPI Write failure
        /// @retval Any Negative HAL layer failure
        /// \ingroup raldaren_adrv9001_FrequencyHopping
        /// \dep_begin
        /// \dep{raldaren_adrv9001_Utilities_Log}
        /// \dep_end
        [OriginalName("raldaren_adrv9001_fh_RxOffsetFrequency_Set")]
        int RxOffsetFrequency_Set
        (
            [ParameterDirectionAttribute(ParameterDirectionAttribute.Direction.in_)]
            adrv9001_FhHopSignal_e hopSignal,
            [ParameterDirectionAttribute(ParameterDirectionAttribute.Direction.in_)]
            int rx1OffsetFrequencyHz,
            [ParameterDirectionAttribute(ParameterDirectionAttribute.Direction.in_)]
            int rx2OffsetFrequencyHz
        );
    }
}
