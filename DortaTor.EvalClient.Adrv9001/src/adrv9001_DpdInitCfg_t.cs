/*
 * Holds DPD initialization settings as a mutable object with value equality. Each constructor
 * first applies the same defaults and then sets up a lazily computed hash; the parameterized one
 * overrides only the arguments that are not null. Equals compares every field, including the
 * tap-order array element by element. The == and != operators route through Equals, and
 * GetHashCode returns the cached hash.
 */
using System;
using System.Linq;
using DortaTor.Peitho;
using Newtonsoft.Json;
using System.ComponentModel;
namespace DortaTor.EvalClient.Adrv9001
{
    /// <summary>
    /// OriginalName records the native struct name this class corresponds to.
    /// </summary>
    [OriginalName("raldaren_adrv9001_DpdInitCfg_t")]
    public class adrv9001_DpdInitCfg_t : System.IEquatable<adrv9001_DpdInitCfg_t>
    {
        /// <summary>
        /// When true, the DPD actuator is placed in the datapath and RALDAREN_ADRV9001_TRACKING_CAL_TX_DPD_CLGC may be used to enable DPD
        /// </summary>
        [Description("When true, the DPD actuator is placed in the datapath and RALDAREN_ADRV9001_TRACKING_CAL_TX_DPD_CLGC may be used to enable DPD")]
        public bool enable;
        /// <summary>
        /// Type of Power Amplifier.
        /// </summary>
        [Description("Type of Power Amplifier.")]
        public adrv9001_DpdAmplifier_e amplifierType;
        /// <summary>
        /// Bit size of the DPD LUT.
        /// </summary>
        [Description("Bit size of the DPD LUT.")]
        public adrv9001_DpdLutSize_e lutSize;
        /// <summary>
        /// DPD Model to be used.
        /// </summary>
        [Description("DPD Model to be used.")]
        public adrv9001_DpdModel_e model;
        /// <summary>
        /// Whether to use the Tap_Orders in modelOrdersForEachTap.
        /// </summary>
        [Description("Whether to use the Tap_Orders in modelOrdersForEachTap.")]
        public bool changeModelTapOrders;
        /// <summary>
        /// Prescaler for the LUT (U2.2; min = 0; max = 3.75) */
        /// </summary>
        [Description("Prescaler for the LUT (U2.2; min = 0; max = 3.75) */.")]
        public byte preLutScale;
        /// <summary>
        /// CLGC Enable */
        /// </summary>
        [Description("CLGC Enable */.")]
        public byte clgcEnable;
        /// <summary>
        /// The hash is computed on the first GetHashCode call and then reused, so field changes
        /// made after that call do not change the value returned.
        /// </summary>
        private System.Lazy<int> _hashCode;
        /// <summary>
        /// Bitmap for each of the taps in a model to indicate which power terms are included in the model (and thus the auto-correlation matrix). Used when changeModelTapOrders is true
        /// </summary>
        [Description("Bitmap for each of the taps in a model to indicate which power terms are included in the model (and thus the auto-correlation matrix). Used when changeModelTapOrders is true")]
        public uint[] modelOrdersForEachTap = new uint[4];
        /// <summary>
        /// The field initializer has already created the four-element tap array before Defaults
        /// runs, so a default instance holds four zeros there.
        /// </summary>
        public adrv9001_DpdInitCfg_t()
        {
            this.Defaults();
		_hashCode = new System.Lazy<int>(() => DortaTor.Peitho.Hashing.Hash(this));
        }
        /// <summary>
        /// Defaults leaves modelOrdersForEachTap alone, so the array keeps whatever the field
        /// initializer created.
        /// </summary>
        private void Defaults()
        {
            enable = false;
            clgcEnable = 0;
            changeModelTapOrders = false;
            amplifierType = adrv9001_DpdAmplifier_e.ADRV9001_DPDAMPLIFIER_DEFAULT;
            lutSize = adrv9001_DpdLutSize_e.ADRV9001_DPDLUTSIZE_256;
            model = adrv9001_DpdModel_e.ADRV9001_DPDMODEL_4;
            // preLutScale is U2.2, with two fractional bits: a raw value of 2 means 2/4 = 0.5, and
            // the largest raw value, 15, gives 3.75.
            preLutScale = 2;
        }
        public adrv9001_DpdInitCfg_t(bool? enable = null, adrv9001_DpdAmplifier_e? amplifierType = null, adrv9001_DpdLutSize_e? lutSize = null, adrv9001_DpdModel_e? model = null, bool? changeModelTapOrders = null, uint[] modelOrdersForEachTap = null, byte? preLutScale = null, byte? clgcEnable = null)
        {
            // Defaults must run before the overrides, because each null argument falls back to the
            // value it has just written.
            this.Defaults();
_hashCode = new System.Lazy<int>(() => DortaTor.Peitho.Hashing.Hash(this));
        this.enable = enable != null ? (bool)enable : this.enable;
        this.amplifierType = amplifierType != null ? (adrv9001_DpdAmplifier_e)amplifierType : this.amplifierType;
        this.lutSize = lutSize != null ? (adrv9001_DpdLutSize_e)lutSize : this.lutSize;
        this.model = model != null ? (adrv9001_DpdModel_e)model : this.model;
        this.changeModelTapOrders = changeModelTapOrders != null ? (bool)changeModelTapOrders : this.changeModelTapOrders;
        // A caller's array is stored as the same reference, not copied; a null argument keeps the
        // default four-element array.
        this.modelOrdersForEachTap = modelOrdersForEachTap ?? this.modelOrdersForEachTap;
        this.preLutScale = preLutScale != null ? (byte)preLutScale : this.preLutScale;
        this.clgcEnable = clgcEnable != null ? (byte)clgcEnable : this.clgcEnable;
        }
        
        public override bool Equals(object obj)
        {
        return this.Equals(obj as adrv9001_DpdInitCfg_t);
        }

        public bool Equals(adrv9001_DpdInitCfg_t other)
        {
        if (other is null)
        {
            return false;
        }

        if (ReferenceEquals(this, other))
        {
            return true;
        }

        // Comparing the exact runtime types means a derived instance never equals a base instance,
        // even when all fields match.
        if (this.GetType() != other.GetType())
        {
            return false;
        }

        // The tap arrays count as equal when both are null or when they hold the same elements in
        // the same order, rather than only when they are the same array instance.
        return enable == other.enable && amplifierType == other.amplifierType && lutSize == other.lutSize && model == other.model && changeModelTapOrders == other.changeModelTapOrders && (modelOrdersForEachTap?.SequenceEqual(other.modelOrdersForEachTap) == true || (modelOrdersForEachTap is null && other.modelOrdersForEachTap is null)) && preLutScale == other.preLutScale && clgcEnable == other.clgcEnable;
        }

        public static bool operator ==(adrv9001_DpdInitCfg_t lhs, adrv9001_DpdInitCfg_t rhs)
        {
            // Checking lhs for null first avoids calling Equals on a null reference; two nulls
            // compare equal.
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

        public static bool operator !=(adrv9001_DpdInitCfg_t lhs, adrv9001_DpdInitCfg_t rhs)
        {
            return !(lhs == rhs);
        }

        public override int GetHashCode() => _hashCode.Value;
    }
}
