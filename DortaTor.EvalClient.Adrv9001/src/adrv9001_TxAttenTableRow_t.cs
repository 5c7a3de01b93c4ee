/*
 * Represents one row of the Tx attenuation table, made of a digital multiplier, an analog coarse
 * gain and a reserved byte, with value equality over all three.
 */
using System;
using System.ComponentModel;

namespace DortaTor.EvalClient.Adrv9001
{
    [DortaTor.Peitho.OriginalName("raldaren_adrv9001_TxAttenTableRow_t")]
    public class adrv9001_TxAttenTableRow_t: IEquatable<adrv9001_TxAttenTableRow_t>
    {
        /// <summary>
        /// The ushort accepts up to 65535 and the byte below up to 255; the described ranges are
        /// not checked anywhere in this class.
        /// </summary>
        [Description("Digital attenuation multiplier; Valid range: 0-4095")]
        public ushort txAttenMult;
        [Description("Analog coarse attenuation gain; Valid range: 0-63")]
        public byte txAttenHp;
        /// <summary>
        /// Takes part in equality, so rows differing only in this byte compare unequal.
        /// </summary>
        public byte Reserve;

        /// <summary>
        /// Hash is fixed at the first GetHashCode call; a row changed after being placed in a hash
        /// set keeps its old hash.
        /// </summary>
        Lazy<int> _hashCode;
        public adrv9001_TxAttenTableRow_t()
        {
            this._hashCode = new Lazy<int>(() => Peitho.Hashing.Hash(this));
        }
        /// <summary>
        /// Null arguments keep zero; new adrv9001_TxAttenTableRow_t(txAttenMult: 4095) leaves
        /// txAttenHp and Reserve at 0.
        /// </summary>
        public adrv9001_TxAttenTableRow_t(ushort? txAttenMult = null, byte? txAttenHp = null, byte? Reserve = null)
        {
            this._hashCode = new Lazy<int>(() => Peitho.Hashing.Hash(this));
            this.txAttenMult = txAttenMult ?? this.txAttenMult;
            this.txAttenHp = txAttenHp ?? this.txAttenHp;
            this.Reserve = Reserve ?? this.Reserve;
        }

        public override bool Equals(object obj)
        {
            return this.Equals(obj as adrv9001_TxAttenTableRow_t);
        }

        public bool Equals(adrv9001_TxAttenTableRow_t other)
        {
            if (other is null)
                return false;
            if (object.ReferenceEquals(this, other))
                return true;
            if (this.GetType() != other.GetType())
                return false;

            return txAttenMult == other.txAttenMult && txAttenHp == other.txAttenHp && Reserve == other.Reserve;
        }

        public static bool operator ==(adrv9001_TxAttenTableRow_t lhs, adrv9001_TxAttenTableRow_t rhs)
        {
            if (lhs is null)
            {
                if (rhs is null)
                    return true;
                // Only the left side is null.
                return false;
            }
            return lhs.Equals(rhs);
        }

        public static bool operator !=(adrv9001_TxAttenTableRow_t lhs, adrv9001_TxAttenTableRow_t rhs) => !(lhs == rhs);

        public override int GetHashCode()
        {
            return _hashCode.Value;
        }

    }
}
