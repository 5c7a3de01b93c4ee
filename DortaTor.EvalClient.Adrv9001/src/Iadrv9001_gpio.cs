using DortaTor.Peitho;

namespace DortaTor.EvalClient.Adrv9001
{
    /// <summary>
    /// GPIO and interrupt control. The interrupt mask uses 1 for unmasked and 0 for masked, so a
    /// mask of zero blocks every interrupt, and GpIntStatus_Get returns all 32 status bits at once.
    /// GpIntMask_Get returns the mask in the same form, so a value read can be written back
    /// unchanged. The pin level getters expect the pin to be set up and enabled first.
    /// OutputPinLevel_Get passes its level by ref, so the caller's initial value is sent along with
    /// the call and then overwritten. ManualOutput_Configure selects pins by crumb and
    /// ManualAnalogOutput_Configure by nibble rather than one pin at a time, so a single call
    /// covers a group of pins. Configure and Inspect take a signal together with a GpioCfg_t.
    /// Inspect fills the passed instance in place, so it must already be allocated. In
    /// adrv9001_GpCaseConfig, any nonzero byte enables the matching Tx port.
    /// </summary>
    public interface Iadrv9001_gpio
    {
        /// <summary>
        /// API for the user to set the GPIO interrupt bit-masked. This API writes the GPIO interrupt mask to the register.\n
        /// @details APIs are implemented using callbacks as these APIs are target specific
        /// @param[in] gpIntMask GPIO interrupt mask. Mask bits set to 1 are unmasked and those set to 0 are masked.
        /// @return int32_t Get value from the Register API.\n
        /// \retval 0      - No errors, operation was performed successfully
        /// \retval -1     - Error, operation did not complete
        [OriginalName("raldaren_adrv9001_gpio_GpIntMask_Set")]
        int GpIntMask_Set
        (
            [ParameterDirectionAttribute(ParameterDirectionAttribute.Direction.in_)]
            uint gpIntMask
        );

        /// <summary>
        /// API for the user to get the mask value of the GPIO interrupt. This API reads the value of the GPIO interrupt mask.\n
        /// @details APIs are implemented using callbacks as these APIs are target specific
        /// @param[out] gpIntMask GPIO interrupt mask. Mask bits set to 1 are unmasked and those set to 0 are masked.
        /// @return int32_t Get value from the Register API.\n
        /// \retval 0      - No errors, operation was performed successfully
        /// \retval -1     - Error, operation did not complete
        [OriginalName("raldaren_adrv9001_gpio_GpIntMask_Get")]
        int GpIntMask_Get
        (
            [ParameterDirectionAttribute(ParameterDirectionAttribute.Direction.out_)]
            out uint gpIntMask
        );

        /// <summary>
        /// API for the user to get the status of the GPIO interrupt. This API reads the status of the GPIO interrupt bits.\n
        /// @details APIs are implemented using callbacks as these APIs are target specific
        /// @param[out] gpIntStatus 32bit of GPIO interrupt status.
        /// @return int32_t Get value from the Register API.\n
        /// \retval 0      - No errors, operation was performed successfully
        /// \retval -1     - Error, operation did not complete
        [OriginalName("raldaren_adrv9001_gpio_GpIntStatus_Get")]
        int GpIntStatus_Get
        (
            [ParameterDirectionAttribute(ParameterDirectionAttribute.Direction.out_)]
            out uint gpIntStatus
        );

        /// <summary>
        /// API to set the GPIO output pin level from low to High or from High to low.
        /// @param[in] pin Pin number.
        /// @param[in] level GPIO level. Can be either a low or high level.
        /// @return int32_t Return value from Spi write function.
        ///        0      - No error, function has performed as expected.
        ///        non-0  - An error has occurred, non-zero value indicates error.
        [OriginalName("raldaren_adrv9001_gpio_OutputPinLevel_Set")]
        int OutputPinLevel_Set
        (
            [ParameterDirectionAttribute(ParameterDirectionAttribute.Direction.in_)]
            adrv9001_GpioPin_e pin,
            [ParameterDirectionAttribute(ParameterDirectionAttribute.Direction.in_)]
            adrv9001_GpioPinLevel_e level
        );

        /// <summary>
        ///  This api gets the output level of the given GPIO pin.
        /// @param[in] pin Pin number.
        /// @param[in,out] gpioOutPinLevel GPIO level. Can be either a low or high level.
        /// @remark Before calling this API, set GPIO and enable the target pin through other functions
        /// @return int32_t
        [OriginalName("raldaren_adrv9001_gpio_OutputPinLevel_Get")]
        int OutputPinLevel_Get
        (
            [ParameterDirectionAttribute(ParameterDirectionAttribute.Direction.in_)]
            adrv9001_GpioPin_e pin,
            [ParameterDirectionAttribute(ParameterDirectionAttribute.Direction.inout)]
            ref adrv9001_GpioPinLevel_e gpioOutPinLevel
        );

        /// <summary>
        ///  This api gets the input level of the given GPIO pin.
        /// @param[in] pin Pin number.
        /// @param[out] gpioInPinLevels GPIO level. Can be either a low or high level.
        /// @remark Before calling this API, set GPIO and enable the target pin through other functions
        /// @return int32_t
        [OriginalName("raldaren_adrv9001_gpio_InputPinLevel_Get")]
        int InputPinLevel_Get
        (
            [ParameterDirectionAttribute(ParameterDirectionAttribute.Direction.in_)]
            adrv9001_GpioPin_e pin,
            [ParameterDirectionAttribute(ParameterDirectionAttribute.Direction.out_)]
            out adrv9001_GpioPinLevel_e gpioInPinLevels
        );

        /// <summary>
        /// API to read the GPIO pin direction.
        /// @param[in] pin Pin number.
        /// @param[out] direction GPIO direction. Input or output
        /// @return int32_t Return value from Spi write function.
        ///        0      - No error, function has performed as expected.
        ///        non-0  - An error has occurred, non-zero value indicates error.
        [OriginalName("raldaren_adrv9001_gpio_PinDirection_Get")]
        int PinDirection_Get
        (
            [ParameterDirectionAttribute(ParameterDirectionAttribute.Direction.in_)]
            adrv9001_GpioPin_e pin,
            [ParameterDirectionAttribute(ParameterDirectionAttribute.Direction.out_)]
            out adrv9001_GpioPinDirection_e direction
        );

        /// <summary>
        /// This API is used by HAL to configure GPIO pins to manual inputs
        /// 
        /// @param[in]  pin   input pin selection. 
        /// 
        /// @return int32_t Return value from Spi InvokeSpiCallback
        ///        0      - No error, function has performed as expected.
        ///        non-0  - An error has occurred, non-zero value indicates error.
        ///  \ingroup raldaren_adrv9001_GPIO
        [OriginalName("raldaren_adrv9001_gpio_ManualInput_Configure")]
        int ManualInput_Configure
        (
            [ParameterDirectionAttribute(ParameterDirectionAttribute.Direction.in_)]
            adrv9001_GpioPin_e pin
        );

        /// <summary>
        /// This API is used by HAL to configure GPIO pins to manual outputs
        /// 
        /// @param[in]  crumb   crumb selection
        /// 
        /// @return int32_t Return value from Spi InvokeSpiCallback
        ///        0      - No error, function has performed as expected.
        ///        non-0  - An error has occurred, non-zero value indicates error.
        ///  \ingroup raldaren_adrv9001_GPIO
        [OriginalName("raldaren_adrv9001_gpio_ManualOutput_Configure")]
        int ManualOutput_Configure
        (
            [ParameterDirectionAttribute(ParameterDirectionAttribute.Direction.in_)]
            adrv9001_GpioPinCrumbSel_e crumb
        );

        /// <summary>
        /// This API is used by HAL to configure analog GPIO pins to manual inputs
        /// 
        /// @param[in]  pin   analog input pin selection. 
        /// 
        /// @return int32_t Return value from Spi InvokeSpiCallback
        ///        0      - No error, function has performed as expected.
        ///        non-0  - An error has occurred, non-zero value indicates error.
        ///  \ingroup raldaren_adrv9001_GPIO
        [OriginalName("raldaren_adrv9001_gpio_ManualAnalogInput_Configure")]
        int ManualAnalogInput_Configure
        (
            [ParameterDirectionAttribute(ParameterDirectionAttribute.Direction.in_)]
            adrv9001_GpioPin_e pin
        );

        /// <summary>
        /// This API is used by HAL to configure analog GPIO pins to manual outputs
        /// 
        /// @param[in]  nibble   analog output pin selection. 
        /// 
        /// @return int32_t Return value from Spi InvokeSpiCallback
        ///        0      - No error, function has performed as expected.
        ///        non-0  - An error has occurred, non-zero value indicates error.
        ///  \ingroup raldaren_adrv9001_GPIO
        [OriginalName("raldaren_adrv9001_gpio_ManualAnalogOutput_Configure")]
        int ManualAnalogOutput_Configure
        (
            [ParameterDirectionAttribute(ParameterDirectionAttribute.Direction.in_)]
            EvalClient.Adrv9001ProfileTypes.adrv9001_GpioAnalogPinNibbleSel_e nibble
        );

        /// <summary>
        /// API to configure the automatic Gpio Control State Machine.
        /// @param[in] gpioCtrlInitCfg generic structure for configuring the initial control state for the system.
        /// @brief Given the desired initial system state, this function will set the associated GPIO pins to the
        /// appropriate logic level
        /// @return int32_t API error code Success = 0
        /// \ingroup raldaren_adrv9001_GPIO
        [OriginalName("raldaren_adrv9001_gpio_ControlInit_Configure")]
        int ControlInit_Configure
        (
            [ParameterDirectionAttribute(ParameterDirectionAttribute.Direction.in_)]
            adrv9001_GpioCtrlInitCfg_t gpioCtrlInitCfg
        );

        /// <summary>
        /// API to configure the GPIO based on the signal
        /// signal; the GPIO signal to configure
        /// gpioConfig contains the GPIO pin selections for external control
        /// return err; the GPIO configuration error, 0 = success
        /// \ingroup raldaren_adrv9001_GPIO
        /// \pre This API is used to configure GPIO inputs/outputs based on the signal.
        [OriginalName("raldaren_adrv9001_gpio_Configure")]
        int Configure
        (
            [ParameterDirectionAttribute(ParameterDirectionAttribute.Direction.in_)]
            adrv9001_GpioSignal_e signal,
            [ParameterDirectionAttribute(ParameterDirectionAttribute.Direction.in_)]
            adrv9001_GpioCfg_t gpioConfig
        );

        /// <summary>
        /// API to read which GPIO pins are assigned to which gpio signals
        /// @param[in]  signal control enum to select which pins to check
        /// @param[out]   gpioConfig  contains the GPIO pin selections for external control
        /// @retval api error code; 0 = success
        /// \ingroup raldaren_adrv9001_GPIO
        [OriginalName("raldaren_adrv9001_gpio_Inspect")]
        int Inspect
        (
            [ParameterDirectionAttribute(ParameterDirectionAttribute.Direction.in_)]
            adrv9001_GpioSignal_e signal,
            [ParameterDirectionAttribute(ParameterDirectionAttribute.Direction.out_)]
            adrv9001_GpioCfg_t gpioConfig
        );

        /// <summary>
        /// Configures the GP case.
        /// @param[in] tx1portEn non zero will enable Tx1.
        /// @param[in] tx2portEn non zero will enable Tx2.
        /// @param[in] gpioOptions GPIO options.
        /// @retval API error Code success = 0
        [OriginalName("adrv9001_GpCaseConfig")]
        int adrv9001_GpCaseConfig
        (
            [ParameterDirectionAttribute(ParameterDirectionAttribute.Direction.in_)]
            byte tx1portEn,
            [ParameterDirectionAttribute(ParameterDirectionAttribute.Direction.in_)]
            byte tx2portEn,
            [ParameterDirectionAttribute(ParameterDirectionAttribute.Direction.in_)]
            adrv9001_GpioOptions_e gpioOptions
        );

        /// <summary>
        /// Sets the GP case.
        /// @param[in] gpioOptions GPIO options.
        /// @retval API error Code success = 0
        [OriginalName("adrv9001_GpCaseSet")]
        int adrv9001_GpCaseSet
        (
            [ParameterDirectionAttribute(ParameterDirectionAttribute.Direction.in_)]
            adrv9001_GpioOptions_e gpioOptions
        );
    }
}
