/*
 * Defines single-bit masks that select manual gain peak signals, so several of them can be OR-ed
 * into one feedback mask.
 */
using DortaTor.Peitho;
using System;
using System.ComponentModel;

namespace DortaTor.EvalClient.Adrv9001
{
    [DortaTor.Peitho.OriginalName("raldaren_adrv9001_RxManualGainPeakSignalSel_e")]
    [Description("Enum to select desired manual gain peak signals for rxGainCtrlFeedbackMask in adrv9001_RxGainCtrlFeedbackCfg_t.")]
    public enum adrv9001_RxManualGainPeakSignalSel_e
    {
        /// <summary>
        /// The bits run 1, 2, 4 and 8. For example, OVRG_LOW plus OVRG_HIGH gives 1 | 4 = 5, and
        /// all four together give 15.
        /// </summary>
        [OriginalName("RALDAREN_ADRV9001_RX_GAINCONTROL_OVRG_LOW_COUNTER_EXCEEDED")]
        ADRV9001_RX_GAINCONTROL_OVRG_LOW_COUNTER_EXCEEDED = 1,
        [OriginalName("RALDAREN_ADRV9001_RX_GAINCONTROL_OVRG_LLB_COUNTER_EXCEEDED")]
        ADRV9001_RX_GAINCONTROL_OVRG_LLB_COUNTER_EXCEEDED = 1 << 1,
        [OriginalName("RALDAREN_ADRV9001_RX_GAINCONTROL_OVRG_HIGH_COUNTER_EXCEEDED")]
        ADRV9001_RX_GAINCONTROL_OVRG_HIGH_COUNTER_EXCEEDED = 1 << 2,
        /// <summary>
        /// This bit has value 8, the same value as
        /// ADRV9001_RX_GAINCONTROL_OVRG_ULB_COUNTER_EXCEEDED_1 in the peak power enum.
        /// </summary>
        [OriginalName("RALDAREN_ADRV9001_RX_GAINCONTROL_OVRG_ULB_COUNTER_EXCEEDED_0")]
        ADRV9001_RX_GAINCONTROL_OVRG_ULB_COUNTER_EXCEEDED_0 = 1 << 3
    } /*ADRV9002_RxManualGainPeakSignalSel_e */;
}
