using System.ComponentModel;

namespace DortaTor.EvalClient.Adrv9001ProfileTypes
{
    /// <summary>
    /// PFIR bank select.
    /// </summary>
    [Description("Enumerations of PFIR bank selection.")]
    public enum adrv9001_PfirBank_e : int
    {
        /// <summary>
        /// PFIR bank A
        /// </summary>
        [Description("PFIR bank A")]
        ADRV9001_PFIR_BANK_A,
        /// <summary>
        /// PFIR bank B
        /// </summary>
        [Description("PFIR bank B")]
        ADRV9001_PFIR_BANK_B,
        /// <summary>
        /// PFIR bank C
        /// </summary>
        [Description("PFIR bank C")]
        ADRV9001_PFIR_BANK_C,
        /// <summary>
        /// PFIR bank D
        /// </summary>
        [Description("PFIR bank D")]
        ADRV9001_PFIR_BANK_D
    }

    /// <summary>
    /// PFIR gain
    /// </summary>
    [Description("Enumerations for PFIR gain.")]
    public enum adrv9001_PfirGain_e : int
    {
        /// <summary>
        /// -12dB
        /// </summary>
        [Description("-12dB")]
        ADRV9001_PFIR_GAIN_NEG_12_DB,
        /// <summary>
        /// 6dB
        /// </summary>
        [Description("6dB")]
        ADRV9001_PFIR_GAIN_NEG_6_DB,
        /// <summary>
        /// 0dB
        /// </summary>
        [Description("0dB")]
        ADRV9001_PFIR_GAIN_ZERO_DB,
        /// <summary>
        /// 6dB
        /// </summary>
        [Description("6dB")]
        ADRV9001_PFIR_GAIN_POS_6_DB,
        /// <summary>
        /// 9.54dB
        /// </summary>
        [Description("9.54dB")]
        ADRV9001_PFIR_GAIN_POS_9_54_DB,
        /// <summary>
        /// +12dB
        /// </summary>
        [Description("+12dB")]
        ADRV9001_PFIR_GAIN_POS_12_DB,
        /// <summary>
        /// +14dB
        /// </summary>
        [Description("+14dB")]
        ADRV9001_PFIR_GAIN_POS_14_DB,
        /// <summary>
        /// +20dB
        /// </summary>
        [Description("+20dB")]
        ADRV9001_PFIR_GAIN_POS_20_DB,
        /// <summary>
        /// +20dB
        /// </summary>
        ADRV9001_RX_MAX = ADRV9001_PFIR_GAIN_POS_20_DB, /*! Max Rx PFIR Gain setting */
        /// <summary>
        /// +24dB
        /// </summary>
        [Description("+24dB")]
        ADRV9001_PFIR_GAIN_PLUS_24DB,
        /// <summary>
        /// +26dB
        /// </summary>
        [Description("+26dB")]
        ADRV9001_PFIR_GAIN_PLUS_26DB,
        /// <summary>
        /// Max ID
        /// </summary>
        ADRV9001_PFIR_GAIN_MAX = ADRV9001_PFIR_GAIN_PLUS_26DB, /*! Max PFIR Gain setting */
    }

    /// <summary>
    /// Number of PFIR taps.
    /// </summary>
    [Description("Enumerations to determine number of PFIR filter taps.")]
    public enum adrv9001_PfirNumTaps_e : int
    {
        /// <summary>
        /// 32 taps
        /// </summary>
        [Description("32 taps PFIR")]
        ADRV9001_PFIR_32_TAPS,
        /// <summary>
        /// 64 taps
        /// </summary>
        [Description("64 taps PFIR")]
        ADRV9001_PFIR_64_TAPS,
        /// <summary>
        /// 96 taps
        /// </summary>
        [Description("96 taps PFIR")]
        ADRV9001_PFIR_96_TAPS,
        /// <summary>
        /// 128 taps
        /// </summary>
        [Description("128 taps PFIR")]
        ADRV9001_PFIR_128_TAPS,
        /// <summary>
        /// Max ID
        /// </summary>
        [Description("PFIR taps max ID")]
        ADRV9001_PFIR_TAPS_MAX_ID = ADRV9001_PFIR_128_TAPS
    }

    /// <summary>
    /// Symmetricity flag of PFIR coefficients.
    /// </summary>
    [Description("Enumerations to determine symmetricity of PFIR coefficients.")]
    public enum adrv9001_PfirSymmetric_e : int
    {
        /// <summary>
        /// Coefficients are expected to be non-symmetric
        /// </summary>
        [Description("Coefficients are expected to be non-symmetric")]
        ADRV9001_PFIR_COEF_NON_SYMMETRIC = 0,
        /// <summary>
        /// Coefficients are expected to be symmetric
        /// </summary>
        [Description("Coefficients are expected to be symmetric")]
        ADRV9001_PFIR_COEF_SYMMETRIC = 1
    }
}
