using DortaTor.Peitho;
using System.ComponentModel;

namespace DortaTor.EvalClient.Adrv9001
{
    /// <summary>
    /// API States
    /// </summary>
    [Description("Data structure to hold ADRV9001 API State.")]
    [OriginalName("raldaren_adrv9001_ApiStates_e")]
    public enum adrv9001_ApiStates_e
    {
            /// <summary>
            /// Represents POWERON_RESET state
            /// </summary>
            [OriginalName("RALDAREN_ADRV9001_STATE_POWERON_RESET")]
            ADRV9001_STATE_POWERON_RESET = 0,
            /// <summary>
            /// Represents ANALOG_INITIALIZED state
            /// </summary>
            [OriginalName("RALDAREN_ADRV9001_STATE_ANA_INITIALIZED")]
            ADRV9001_STATE_ANA_INITIALIZED = 1,
            /// <summary>
            /// Represents DIG_INITIALIZED state
            /// </summary>
            [OriginalName("RALDAREN_ADRV9001_STATE_DIG_INITIALIZED")]
            ADRV9001_STATE_DIG_INITIALIZED = 2,
            /// <summary>
            /// Represents STREAM_LOADED state
            /// </summary>
            [OriginalName("RALDAREN_ADRV9001_STATE_STREAM_LOADED")]
            ADRV9001_STATE_STREAM_LOADED = 4,
            /// <summary>
            /// Represents DEBUG_ARM_LOADED state
            /// </summary>
            [OriginalName("RALDAREN_ADRV9001_STATE_ARM_DEBUG_LOADED")]
            ADRV9001_STATE_ARM_DEBUG_LOADED = 8,
            /// <summary>
            /// Represents ARM_LOADED state
            /// </summary>
            [OriginalName("RALDAREN_ADRV9001_STATE_ARM_LOADED")]
            ADRV9001_STATE_ARM_LOADED = 16,
            /// <summary>
            /// Represents INITCALS_RUN state
            /// </summary>
            [OriginalName("RALDAREN_ADRV9001_STATE_INITCALS_RUN")]
            ADRV9001_STATE_INITCALS_RUN = 32,
            /// <summary>
            /// Represents PRIMED state
            /// </summary>
            [OriginalName("RALDAREN_ADRV9001_STATE_PRIMED")]
            ADRV9001_STATE_PRIMED = 64,
            /// <summary>
            /// Represents IDLE state
            /// </summary>
            [OriginalName("RALDAREN_ADRV9001_STATE_IDLE")]
            ADRV9001_STATE_IDLE = 128,
            /// <summary>
            /// Represents STANDBY state
            /// </summary>
            [OriginalName("RALDAREN_ADRV9001_STATE_STANDBY")]
            ADRV9001_STATE_STANDBY = 256
    }
}
