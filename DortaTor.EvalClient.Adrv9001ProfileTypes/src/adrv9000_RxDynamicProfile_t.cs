/*
 * Carries the receive output rate, the primary bandwidth and the wideband decimation settings for
 * one receive path, with member-wise equality used by the channel record that holds it.
 */
using System;
using System.Runtime.CompilerServices;

using DortaTor.Peitho;


namespace DortaTor.EvalClient.Adrv9001ProfileTypes
{
    public class adrv9000_RxDynamicProfile_t
        : IEquatable<adrv9000_RxDynamicProfile_t>
    {
        /// <summary>
        /// Both rates are unsigned 32-bit hertz values, so the largest one that can be stored is
        /// 4,294,967,295 Hz, just under 4.3 GHz.
        /// </summary>
        public uint rxOutputate_Hz;
        public uint primaryBw_Hz;
        public adrv9001_RxWbDecTop_t rxWbDecTop = new adrv9001_RxWbDecTop_t();

        
        public adrv9000_RxDynamicProfile_t()
            : base()
        {
        }
        
        public adrv9000_RxDynamicProfile_t(
            uint rxOutputate_Hz,
            uint primaryBw_Hz,
            adrv9001_RxWbDecTop_t rxWbDecTop)
            : base()
        {
            // The rxWbDecTop object is stored by reference. Changing it through the caller's
            // variable also changes this profile and its equality result.
            this.rxOutputate_Hz = rxOutputate_Hz;
            this.primaryBw_Hz = primaryBw_Hz;
            this.rxWbDecTop = rxWbDecTop;
        }

        public override bool Equals(object obj) => Equals(obj as adrv9000_RxDynamicProfile_t);

        public bool Equals(adrv9000_RxDynamicProfile_t other)
        {
            if (other is null) { return false; }
            
            if (ReferenceEquals(this, other)) { return true; }
            
            if (GetType() != other.GetType()) { return false; }

            // The last term uses adrv9001_RxWbDecTop_t's == operator. Whether that is a value
            // comparison or a reference comparison depends on that type.
            return
                rxOutputate_Hz == other.rxOutputate_Hz &&
                primaryBw_Hz == other.primaryBw_Hz &&
                rxWbDecTop == other.rxWbDecTop;
        }

        public static bool operator ==(adrv9000_RxDynamicProfile_t lhs, adrv9000_RxDynamicProfile_t rhs)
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
        public static bool operator !=(adrv9000_RxDynamicProfile_t lhs, adrv9000_RxDynamicProfile_t rhs) => !(lhs == rhs);
        
        public override int GetHashCode() => this.Hash();
    }
}
