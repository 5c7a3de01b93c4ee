/*
 * Holds two fixed-size arrays of PLL modulus values and compares them by content. This lets
 * adrv9001_DeviceSysConfig_t treat separately built but identical modulus objects as equal.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Runtime.CompilerServices;

using DortaTor.Peitho;


namespace DortaTor.EvalClient.Adrv9001ProfileTypes
{
    public class adrv9001_pllModulus_t
        : IEquatable<adrv9001_pllModulus_t>
    {
        [Description("PLL modulus ")]
        public uint[] modulus = new uint[5];
        [Description("RF PLL modulus in DM mode ")]
        public uint[] dmModulus = new uint[2];

        
        public adrv9001_pllModulus_t()
            : base()
        {
        }
        
        public adrv9001_pllModulus_t(
            uint[] modulus,
            uint[] dmModulus)
            : base()
        {
            this.modulus = modulus;
            this.dmModulus = dmModulus;
        }

        public override bool Equals(object obj) => Equals(obj as adrv9001_pllModulus_t);

        public bool Equals(adrv9001_pllModulus_t other)
        {
            if (other is null) { return false; }
            
            if (ReferenceEquals(this, other)) { return true; }
            
            if (GetType() != other.GetType()) { return false; }

            // Both arrays must match element by element in order. modulus is checked first, and
            // dmModulus is not examined when modulus already differs.
            return
                modulus.SequenceEqual(other.modulus) &&
                dmModulus.SequenceEqual(other.dmModulus);
        }

        public static bool operator ==(adrv9001_pllModulus_t lhs, adrv9001_pllModulus_t rhs)
        {
            if (lhs is null)
            {
                if (rhs is null) { return true; }

                // Only the left side is null.
                return false;
            }

            // Equals handles case of null on right side.
            return lhs.Equals(rhs);
        }
        public static bool operator !=(adrv9001_pllModulus_t lhs, adrv9001_pllModulus_t rhs) => !(lhs == rhs);
        
        /// <summary>
        /// Equal objects need equal hashes. That holds only if the Hash extension from
        /// DortaTor.Peitho reads the array contents, not the array references.
        /// </summary>
        public override int GetHashCode() => this.Hash();
    }
}
