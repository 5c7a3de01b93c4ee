/*
 * Defines single-bit masks for manual gain peak power signals. They are OR-ed into the same
 * feedback mask field as the peak signal enum.
 */
using DortaTor.Peitho;
using System;
using System.ComponentModel;

namespace DortaTor.EvalClient.Adrv9001
{
    [DortaTor.Peitho.OriginalName("raldaren_adrv9001_rxManualGainPeakPowerSignalSel_e")]
    [Description("Enum to select desired manual gain peak power signals for rxGainCtrlFeedbackMask in adrv9001_RxGainCtrlFeedbackCfg_t.")]
    public enum adrv9001_rxManualGainPeakPowerSignalSel_e
    {
        /// <summary>
        /// The bits are 1, 2, 4 and 8. For example, both threshold signals together give 2 | 4 = 6.
        /// </summary>
        [OriginalName("RALDAREN_ADRV9001_RX_GT_GAIN_CHANGE_0")]
        ADRV9001_RX_GT_GAIN_CHANGE_0 = 1,
        [OriginalName("RALDAREN_ADRV9001_RX_GAINCONTROL_SL_LOW_TH_EXCEEDED")]
        ADRV9001_RX_GAINCONTROL_SL_LOW_TH_EXCEEDED = 1 << 1,
        [OriginalName("RALDAREN_ADRV9001_RX_GAINCONTROL_SL_HIGH_TH_EXCEEDED")]
        ADRV9001_RX_GAINCONTROL_SL_HIGH_TH_EXCEEDED = 1 << 2,
        [OriginalName("RALDAREN_ADRV9001_RX_GAINCONTROL_OVRG_ULB_COUNTER_EXCEEDED_1")]
        ADRV9001_RX_GAINCONTROL_OVRG_ULB_COUNTER_EXCEEDED_1 = 1 << 3
    } /*ADRV9002_RxManualGainPeakPowerSignalSel_e*/;
}
