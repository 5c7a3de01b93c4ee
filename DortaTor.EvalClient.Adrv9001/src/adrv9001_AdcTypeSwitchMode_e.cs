using DortaTor.Peitho;

namespace DortaTor.EvalClient.Adrv9001
{
    /// <summary>
    /// Adc type switch mode
    /// </summary>
    [OriginalName("raldaren_adrv9001_AdcTypeSwitchMode_e")]
    public enum adrv9001_AdcTypeSwitchMode_e
    {
            /// <summary>
            /// Switch ADC immediately
            /// </summary>
            [OriginalName("RALDAREN_ADRV9001_ADC_SWITCH_IMMEDIATE")]
            ADRV9001_ADC_SWITCH_IMMEDIATE = 0,
            /// <summary>
            /// Switch ADC immediately and Enables the independent ADC type switching pin control
            /// </summary>
            [OriginalName("RALDAREN_ADRV9001_ADC_SWITCH_PINCONTROL_ENABLED")]
            ADRV9001_ADC_SWITCH_PINCONTROL_ENABLED = 1,
            /// <summary>
            /// Switch ADC at next available switch period. Disables the independent ADC type switching pin control
            /// </summary>
            [OriginalName("RALDAREN_ADRV9001_ADC_SWITCH_PINCONTROL_DISABLED")]
            ADRV9001_ADC_SWITCH_PINCONTROL_DISABLED = 2,
    }
}
