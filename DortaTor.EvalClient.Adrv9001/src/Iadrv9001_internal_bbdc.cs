using DortaTor.Peitho;

namespace DortaTor.EvalClient.Adrv9001
{
    /// <summary>
    /// A test-only switch that bypasses the BBDC remover per channel so raw ADC outputs can be
    /// examined. Setting disable to true removes the correction until it is set back to false, and
    /// TestDisable_Get reports the current state through its out flag.
    /// </summary>
    public interface Iadrv9001_internal_bbdc
    {
        /// <summary>
        /// Allow disabling of the BBDC remover circuit.
        /// This test function enable only manual testing to evaluate raw ADC interface outputs
        /// before BBDC remover during testing and diagnostics.
        /// @param[in] channel Corresponding channel to disable
        /// @param[in] disable true to disable and false to enable the BBDC for the channel.
        /// @retval API error code
        [OriginalName("raldaren_adrv9001_internal_bbdc_TestDisable_Set")]
        int TestDisable_Set
        (
            [ParameterDirectionAttribute(ParameterDirectionAttribute.Direction.in_)]
            common_ChannelNumber_e channel,
            [ParameterDirectionAttribute(ParameterDirectionAttribute.Direction.in_)]
            bool disable
        );

        /// <summary>
        /// Gets the setting of the BBDC remover circuit.
        /// This test function enable only manual testing to evaluate raw ADC interface outputs before BBDC
        /// remover during testing and diagnostics.
        /// @param[in] channel Corresponding channel to retrieve the setting of the BBDC
        /// @param[out] disable true if the BBDC is disabled, and false if it's enable
        [OriginalName("raldaren_adrv9001_internal_bbdc_TestDisable_Get")]
        int TestDisable_Get
        (
            [ParameterDirectionAttribute(ParameterDirectionAttribute.Direction.in_)]
            common_ChannelNumber_e channel,
            [ParameterDirectionAttribute(ParameterDirectionAttribute.Direction.out_)]
            out bool disable
        );
    }
}
