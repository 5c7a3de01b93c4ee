/*
 * Groups one transmit profile and four receive-side profiles (Rx, ORx, ILB, ELB) into a single
 * channel record and gives the record value equality. Equality descends through the tree: Equals
 * compares each sub-profile with ==, and the Rx and Tx profile operators in turn compare their own
 * fields. Two channels built from separate but identical sub-profile objects therefore compare
 * equal. Hashing is handed to the Hash extension imported from DortaTor.Peitho.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;

using DortaTor.Peitho;


namespace DortaTor.EvalClient.Adrv9001ProfileTypes
{
    public class adrv9000_DynamicProfileChannel_t
        : IEquatable<adrv9000_DynamicProfileChannel_t>
    {
        /// <summary>
        /// The four receive-side fields share adrv9000_RxDynamicProfile_t and are told apart only
        /// by which field holds them. Each initializer creates a fresh object, so default-built
        /// channels never share sub-profiles.
        /// </summary>
        [Description("Tx dynamic profile struct ")]
        public adrv9000_TxDynamicProfile_t txDynamicProfile = new adrv9000_TxDynamicProfile_t();
        [Description("Rx dynamic profile struct ")]
        public adrv9000_RxDynamicProfile_t rxDynamicProfile = new adrv9000_RxDynamicProfile_t();
        [Description("ORx dynamic profile struct ")]
        public adrv9000_RxDynamicProfile_t orxDynamicProfile = new adrv9000_RxDynamicProfile_t();
        [Description("ILB dynamic profile struct ")]
        public adrv9000_RxDynamicProfile_t ilbDynamicProfile = new adrv9000_RxDynamicProfile_t();
        [Description("ELB dynamic profile struct ")]
        public adrv9000_RxDynamicProfile_t elbDynamicProfile = new adrv9000_RxDynamicProfile_t();

        
        public adrv9000_DynamicProfileChannel_t()
            : base()
        {
        }
        
        /// <summary>
        /// Stores the five references as given, with no copy and no null check. Later changes the
        /// caller makes to these objects show up in this channel, and a null argument leaves that
        /// field null.
        /// </summary>
        public adrv9000_DynamicProfileChannel_t(
            adrv9000_TxDynamicProfile_t txDynamicProfile,
            adrv9000_RxDynamicProfile_t rxDynamicProfile,
            adrv9000_RxDynamicProfile_t orxDynamicProfile,
            adrv9000_RxDynamicProfile_t ilbDynamicProfile,
            adrv9000_RxDynamicProfile_t elbDynamicProfile)
            : base()
        {
            this.txDynamicProfile = txDynamicProfile;
            this.rxDynamicProfile = rxDynamicProfile;
            this.orxDynamicProfile = orxDynamicProfile;
            this.ilbDynamicProfile = ilbDynamicProfile;
            this.elbDynamicProfile = elbDynamicProfile;
        }

        public override bool Equals(object obj) => Equals(obj as adrv9000_DynamicProfileChannel_t);

        public bool Equals(adrv9000_DynamicProfileChannel_t other)
        {
            if (other is null) { return false; }
            
            if (ReferenceEquals(this, other)) { return true; }
            
            // The exact runtime type must match, so an instance of a derived class never equals a
            // base instance, even when every field agrees.
            if (GetType() != other.GetType()) { return false; }

            return
                txDynamicProfile == other.txDynamicProfile &&
                rxDynamicProfile == other.rxDynamicProfile &&
                orxDynamicProfile == other.orxDynamicProfile &&
                ilbDynamicProfile == other.ilbDynamicProfile &&
                elbDynamicProfile == other.elbDynamicProfile;
        }

        public static bool operator ==(adrv9000_DynamicProfileChannel_t lhs, adrv9000_DynamicProfileChannel_t rhs)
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
        public static bool operator !=(adrv9000_DynamicProfileChannel_t lhs, adrv9000_DynamicProfileChannel_t rhs) => !(lhs == rhs);
        
        public override int GetHashCode() => this.Hash();
    }
}
