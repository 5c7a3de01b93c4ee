using System;
using DortaTor.Peitho;
using Newtonsoft.Json;
using System.ComponentModel;
namespace DortaTor.EvalClient.Adrv9001
{
    /// <summary>
    /// Mutable configuration record. Every field takes part in equality, and the hash is cached on
    /// first use.
    /// </summary>
    [OriginalName("raldaren_adrv9001_DpdCfg_t")]
    public class adrv9001_DpdCfg_t : System.IEquatable<adrv9001_DpdCfg_t>
    {
        /// <summary>
        /// Number of samples to use for DPD (min: 3; max: 4096) */
        /// </summary>
        [Description("Number of samples to use for DPD (min: 3; max: 4096) */.")]
        public uint numberOfSamples;
        /// <summary>
        /// Additional scaling on the 2nd and higher order power terms. Used to keep the nominal magnitude of each term about the same
        /// </summary>
        [Description("Additional scaling on the 2nd and higher order power terms. Used to keep the nominal magnitude of each term about the same")]
        public uint additionalPowerScale;
        /// <summary>
        /// Tx signal power for the lower threshold for Rx/Tx data alignment (U2.30; min = 0; max = 1.0). Where power $p(n) = x(n) x^*(n)$ and $x(n)$ is the complex signal data. May read back a slightly different value than written due to floating point conversion error
        /// </summary>
        [Description("Tx signal power for the lower threshold for Rx/Tx data alignment (U2.30; min = 0; max = 1.0). Where power $p(n) = x(n) x^*(n)$ and $x(n)$ is the complex signal data. May read back a slightly different value than written due to floating point conversion error")]
        public uint rxTxNormalizationLowerThreshold;
        /// <summary>
        /// Tx signal power for the upper threshold for Rx/Tx data alignment (U2.30; min = 0; max = 1.0). Where power $p(n) = x(n) x^*(n)$ and $x(n)$ is the complex signal data. May read back a slightly different value than written due to floating point conversion error
        /// </summary>
        [Description("Tx signal power for the upper threshold for Rx/Tx data alignment (U2.30; min = 0; max = 1.0). Where power $p(n) = x(n) x^*(n)$ and $x(n)$ is the complex signal data. May read back a slightly different value than written due to floating point conversion error")]
        public uint rxTxNormalizationUpperThreshold;
        /// <summary>
        /// Signal power for the power threshold (U1.31) */
        /// </summary>
        [Description("Signal power for the power threshold (U1.31) */.")]
        public uint detectionPowerThreshold;
        /// <summary>
        /// Signal power for the peak threshold (U1.31) */
        /// </summary>
        [Description("Signal power for the peak threshold (U1.31) */.")]
        public uint detectionPeakThreshold;
        /// <summary>
        /// If the number of points below the detectionPowerThreshold exceeds this number, the capture is discarded. To disable, set to 4096
        /// </summary>
        [Description("If the number of points below the detectionPowerThreshold exceeds this number, the capture is discarded. To disable, set to 4096")]
        public ushort countsLessThanPowerThreshold;
        /// <summary>
        /// If the number of points above the detectionPeakThreshold is less than this number, the capture is discarded. To disable, set to 0
        /// </summary>
        [Description("If the number of points above the detectionPeakThreshold is less than this number, the capture is discarded. To disable, set to 0")]
        public ushort countsGreaterThanPeakThreshold;
        /// <summary>
        /// Whether the LUT switches immediately or at the end of a Tx frame */
        /// </summary>
        [Description("Whether the LUT switches immediately or at the end of a Tx frame */.")]
        public bool immediateLutSwitching;
        /// <summary>
        /// Whether to only run DPD on a user indicated special frame */
        /// </summary>
        [Description("Whether to only run DPD on a user indicated special frame */.")]
        public bool useSpecialFrame;
        /// <summary>
        /// Whether to reset LUTs to unity. Always read as 0 and is self-clearing */
        /// </summary>
        [Description("Whether to reset LUTs to unity. Always read as 0 and is self-clearing */.")]
        public bool resetLuts;
        /// <summary>
        /// Time filter coefficient in U1.31 format
        /// </summary>
        [Description("Time filter coefficient in U1.31 format")]
        public uint timeFilterCoefficient;
        /// <summary>
        /// sampling rate in Hz for the DPD actuator and capture. &apos;dpdSamplingRate_Hz&apos; is read only and is ignored in raldaren_adrv9001_dpd_Configure()
        /// </summary>
        [Description("sampling rate in Hz for the DPD actuator and capture. 'dpdSamplingRate_Hz' is read only and is ignored in raldaren_adrv9001_dpd_Configure()")]
        public uint dpdSamplingRate_Hz;
        /// <summary>
        /// If true, the loop is open and the TX attenuators are not updated. Used to measure a target gain.
        /// </summary>
        [Description("If true, the loop is open and the TX attenuators are not updated. Used to measure a target gain.")]
        public byte clgcLoopOpen;
        /// <summary>
        /// Sent in 1/100 dB.
        /// </summary>
        [Description("Sent in 1/100 dB.")]
        public int clgcGainTarget_HundredthdB;
        /// <summary>
        /// filter coefficient for the filtered gain values.
        /// </summary>
        [Description("filter coefficient for the filtered gain values.")]
        public uint clgcFilterAlpha;
        /// <summary>
        /// last gain. Only valid during Get.
        /// </summary>
        [Description("last gain. Only valid during Get.")]
        public int clgcLastGain_HundredthdB;
        /// <summary>
        /// filtered gain. Only valid during Get.
        /// </summary>
        [Description("filtered gain. Only valid during Get.")]
        public int clgcFilteredGain_HundredthdB;
        /// <summary>
        /// Amount of time that capture will be delayed (beyond normal) relative to the start of the frame. This parameter applies to both DPD and CLGC.
        /// </summary>
        [Description("Amount of time that capture will be delayed (beyond normal) relative to the start of the frame. This parameter applies to both DPD and CLGC.")]
        public uint captureDelay_us;
        /// <summary>
        /// If true, will allow CLGC repeated capture during a FH frame in TDD mode
        /// </summary>
        [Description("If true, will allow CLGC repeated capture during a FH frame in TDD mode")]
        public bool enableRepeatedEstimationInTDD;
        /// <summary>
        /// The hash is computed on the first GetHashCode call and kept for the object's life, so
        /// fields should be final before the object is hashed or used as a key.
        /// </summary>
        private System.Lazy<int> _hashCode;
        public adrv9001_DpdCfg_t()
        {
            // Only some fields get non-zero defaults. dpdSamplingRate_Hz and all clgc fields stay
            // at 0.
            this.Defaults();
		_hashCode = new System.Lazy<int>(() => DortaTor.Peitho.Hashing.Hash(this));
        }
        private void Defaults()
        {
            // 4096 is the top of the documented sample range.
            numberOfSamples = 4096;
            additionalPowerScale = 4;
            // In U2.30, 1.0 is 2^30 = 1073741824, so 3395470 is about 0.00316 and 33954698 about
            // 0.0316. The lower threshold is about a tenth of the upper.
            rxTxNormalizationLowerThreshold = 3395470;
            rxTxNormalizationUpperThreshold = 33954698;
            // These raw values match the alignment thresholds but are read as U1.31, where 1.0 is
            // 2^31. So 33954698 is about 0.0158 here.
            detectionPowerThreshold = 33954698;
            detectionPeakThreshold = 3395470;
            // Half of the 4096 setting that disables this check.
            countsLessThanPowerThreshold = 2048;
            // A value of 0 would disable this check, so 1024 keeps it active.
            countsGreaterThanPeakThreshold = 1024;
            immediateLutSwitching = true;
            useSpecialFrame = false;
            resetLuts = false;
            // 2^30 in U1.31 is 0.5.
            timeFilterCoefficient = 1073741824;
            captureDelay_us = 1000;
            enableRepeatedEstimationInTDD = true;
        }
        /// <summary>
        /// A null argument keeps the default and any other value replaces it. Values are stored as
        /// given, with no range checks.
        /// </summary>
        public adrv9001_DpdCfg_t(uint? numberOfSamples = null, uint? additionalPowerScale = null, uint? rxTxNormalizationLowerThreshold = null, uint? rxTxNormalizationUpperThreshold = null, uint? detectionPowerThreshold = null, uint? detectionPeakThreshold = null, ushort? countsLessThanPowerThreshold = null, ushort? countsGreaterThanPeakThreshold = null, bool? immediateLutSwitching = null, bool? useSpecialFrame = null, bool? resetLuts = null, uint? timeFilterCoefficient = null, uint? dpdSamplingRate_Hz = null, byte? clgcLoopOpen = null, int? clgcGainTarget_HundredthdB = null, uint? clgcFilterAlpha = null, int? clgcLastGain_HundredthdB = null, int? clgcFilteredGain_HundredthdB = null, uint? captureDelay_us = null, bool? enableRepeatedEstimationInTDD = null)
        {
            this.Defaults();
// The lambda captures this, so the lazy hash sees the field values assigned below as long as
// nothing reads it first.
_hashCode = new System.Lazy<int>(() => DortaTor.Peitho.Hashing.Hash(this));
        this.numberOfSamples = numberOfSamples != null ? (uint)numberOfSamples : this.numberOfSamples;
        this.additionalPowerScale = additionalPowerScale != null ? (uint)additionalPowerScale : this.additionalPowerScale;
        this.rxTxNormalizationLowerThreshold = rxTxNormalizationLowerThreshold != null ? (uint)rxTxNormalizationLowerThreshold : this.rxTxNormalizationLowerThreshold;
        this.rxTxNormalizationUpperThreshold = rxTxNormalizationUpperThreshold != null ? (uint)rxTxNormalizationUpperThreshold : this.rxTxNormalizationUpperThreshold;
        this.detectionPowerThreshold = detectionPowerThreshold != null ? (uint)detectionPowerThreshold : this.detectionPowerThreshold;
        this.detectionPeakThreshold = detectionPeakThreshold != null ? (uint)detectionPeakThreshold : this.detectionPeakThreshold;
        this.countsLessThanPowerThreshold = countsLessThanPowerThreshold != null ? (ushort)countsLessThanPowerThreshold : this.countsLessThanPowerThreshold;
        this.countsGreaterThanPeakThreshold = countsGreaterThanPeakThreshold != null ? (ushort)countsGreaterThanPeakThreshold : this.countsGreaterThanPeakThreshold;
        this.immediateLutSwitching = immediateLutSwitching != null ? (bool)immediateLutSwitching : this.immediateLutSwitching;
        this.useSpecialFrame = useSpecialFrame != null ? (bool)useSpecialFrame : this.useSpecialFrame;
        this.resetLuts = resetLuts != null ? (bool)resetLuts : this.resetLuts;
        this.timeFilterCoefficient = timeFilterCoefficient != null ? (uint)timeFilterCoefficient : this.timeFilterCoefficient;
        this.dpdSamplingRate_Hz = dpdSamplingRate_Hz != null ? (uint)dpdSamplingRate_Hz : this.dpdSamplingRate_Hz;
        this.clgcLoopOpen = clgcLoopOpen != null ? (byte)clgcLoopOpen : this.clgcLoopOpen;
        this.clgcGainTarget_HundredthdB = clgcGainTarget_HundredthdB != null ? (int)clgcGainTarget_HundredthdB : this.clgcGainTarget_HundredthdB;
        this.clgcFilterAlpha = clgcFilterAlpha != null ? (uint)clgcFilterAlpha : this.clgcFilterAlpha;
        this.clgcLastGain_HundredthdB = clgcLastGain_HundredthdB != null ? (int)clgcLastGain_HundredthdB : this.clgcLastGain_HundredthdB;
        this.clgcFilteredGain_HundredthdB = clgcFilteredGain_HundredthdB != null ? (int)clgcFilteredGain_HundredthdB : this.clgcFilteredGain_HundredthdB;
        this.captureDelay_us = captureDelay_us != null ? (uint)captureDelay_us : this.captureDelay_us;
        this.enableRepeatedEstimationInTDD = enableRepeatedEstimationInTDD != null ? (bool)enableRepeatedEstimationInTDD : this.enableRepeatedEstimationInTDD;
        }
        
        public override bool Equals(object obj)
        {
        // A null or another type becomes null through the cast and so compares unequal.
        return this.Equals(obj as adrv9001_DpdCfg_t);
        }

        public bool Equals(adrv9001_DpdCfg_t other)
        {
        if (other is null)
        {
            return false;
        }

        if (ReferenceEquals(this, other))
        {
            return true;
        }

        // An instance of a derived type never equals a base instance, even with identical fields.
        if (this.GetType() != other.GetType())
        {
            return false;
        }

        // Compares all twenty fields, including the values documented as valid only on Get. A
        // record read back can differ from the one written only in those fields.
        return numberOfSamples == other.numberOfSamples && additionalPowerScale == other.additionalPowerScale && rxTxNormalizationLowerThreshold == other.rxTxNormalizationLowerThreshold && rxTxNormalizationUpperThreshold == other.rxTxNormalizationUpperThreshold && detectionPowerThreshold == other.detectionPowerThreshold && detectionPeakThreshold == other.detectionPeakThreshold && countsLessThanPowerThreshold == other.countsLessThanPowerThreshold && countsGreaterThanPeakThreshold == other.countsGreaterThanPeakThreshold && immediateLutSwitching == other.immediateLutSwitching && useSpecialFrame == other.useSpecialFrame && resetLuts == other.resetLuts && timeFilterCoefficient == other.timeFilterCoefficient && dpdSamplingRate_Hz == other.dpdSamplingRate_Hz && clgcLoopOpen == other.clgcLoopOpen && clgcGainTarget_HundredthdB == other.clgcGainTarget_HundredthdB && clgcFilterAlpha == other.clgcFilterAlpha && clgcLastGain_HundredthdB == other.clgcLastGain_HundredthdB && clgcFilteredGain_HundredthdB == other.clgcFilteredGain_HundredthdB && captureDelay_us == other.captureDelay_us && enableRepeatedEstimationInTDD == other.enableRepeatedEstimationInTDD;
        }

        /// <summary>
        /// Two nulls are equal, and a null never equals an instance. Other cases go to Equals,
        /// which handles a null rhs.
        /// </summary>
        public static bool operator ==(adrv9001_DpdCfg_t lhs, adrv9001_DpdCfg_t rhs)
        {
            if (lhs is null)
            {
                if (rhs is null)
                {
                    return true;
                }

                return false;
            }

            return lhs.Equals(rhs);
        }

        public static bool operator !=(adrv9001_DpdCfg_t lhs, adrv9001_DpdCfg_t rhs)
        {
            return !(lhs == rhs);
        }

        /// <summary>
        /// Returns the cached value. It is not recomputed after fields change.
        /// </summary>
        public override int GetHashCode() => _hashCode.Value;
    }
}
