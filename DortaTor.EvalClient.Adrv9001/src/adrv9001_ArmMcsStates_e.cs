/*
 * Lists four MCS substates as the public values 0 to 3, in the order ready, transitioning, done,
 * reserved. The first three members each carry both a summary and a Description attribute.
 */
using DortaTor.Peitho;
using System.ComponentModel;

namespace DortaTor.EvalClient.Adrv9001
{
    /// <summary>
    /// MCS Substates
    /// </summary>
    [Description("The MCS substates.")]
    [OriginalName("raldaren_adrv9001_ArmMcsStates_e")]
    public enum adrv9001_ArmMcsStates_e
    {
            /// <summary>
            /// MCS is ready
            /// </summary>
            [Description("MCS Ready state")]
            [OriginalName("RALDAREN_ADRV9001_ARMMCSSTATES_READY")]
            ADRV9001_ARMMCSSTATES_READY = 0,
            /// <summary>
            /// MCS is transitioning
            /// </summary>
            [Description("MCS Transition state")]
            [OriginalName("RALDAREN_ADRV9001_ARMMCSSTATES_TRANSITION")]
            ADRV9001_ARMMCSSTATES_TRANSITION = 1,
            /// <summary>
            /// MCS transition is done
            /// </summary>
            [Description("MCS Done state")]
            [OriginalName("RALDAREN_ADRV9001_ARMMCSSTATES_DONE")]
            ADRV9001_ARMMCSSTATES_DONE = 2,
            /// <summary>
            /// RESERVED, value 3, has neither a summary nor a Description. A default-initialized
            /// value of this type is 0, which is READY.
            /// </summary>
            [OriginalName("RALDAREN_ADRV9001_ARMMCSSTATES_RESERVED")]
            ADRV9001_ARMMCSSTATES_RESERVED = 3
    }
}
