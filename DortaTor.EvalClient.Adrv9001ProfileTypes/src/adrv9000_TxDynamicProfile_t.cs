/*
 * Carries the transmit input rate, the primary bandwidth and the txWbIntTop settings for one
 * transmit path, with member-wise equality used by the channel record that holds it.
 */
using System;
using System.Runtime.CompilerServices;

using DortaTor.Peitho;


namespace DortaTor.EvalClient.Adrv9001ProfileTypes
{
    public class adrv9000_TxDynamicProfile_t
        : IEquatable<adrv9000_TxDynamicProfile_t>
    {
        /// <summary>
        /// Both values are unsigned 32-bit hertz counts, so neither can exceed 4,294,967,295 Hz,
        /// just under 4.3 GHz.
        /// </summary>
        public uint txInputRate_Hz;
        public uint primaryBw_Hz;
        public adrv9001_TxWbIntTop_t txWbIntTop = new adrv9001_TxWbIntTop_t();

        
        public adrv9000_TxDynamicProfile_t()
            : base()
        {
        }
        
        public adrv9000_TxDynamicProfile_t(
            uint txInputRate_Hz,
            uint primaryBw_Hz,
            adrv9001_TxWbIntTop_t txWbIntTop)
            : base()
        {
            // The txWbIntTop object is stored by reference, not copied. Later edits through the
            // caller's variable alter this profile and how it compares.
            this.txInputRate_Hz = txInputRate_Hz;
            this.primaryBw_Hz = primaryBw_Hz;
            this.txWbIntTop = txWbIntTop;
        }

        public override bool Equals(object obj) => Equals(obj as adrv9000_TxDynamicProfile_t);

        public bool Equals(adrv9000_TxDynamicProfile_t other)
        {
            if (other is null) { return false; }
            
            if (ReferenceEquals(this, other)) { return true; }
            
            if (GetType() != other.GetType()) { return false; }

            // The last term relies on adrv9001_TxWbIntTop_t's == operator. Whether two separate
            // but identical objects match depends on that type.
            return
                txInputRate_Hz == other.txInputRate_Hz &&
                primaryBw_Hz == other.primaryBw_Hz &&
                txWbIntTop == other.txWbIntTop;
        }

        public static bool operator ==(adrv9000_TxDynamicProfile_t lhs, adrv9000_TxDynamicProfile_t rhs)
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
        public static bool operator !=(adrv9000_TxDynamicProfile_t lhs, adrv9000_TxDynamicProfile_t rhs) => !(lhs == rhs);
        
        public override int GetHashCode() => this.Hash();
    }
}
