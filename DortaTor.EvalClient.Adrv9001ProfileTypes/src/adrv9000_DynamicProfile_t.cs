/*
 * Holds the current dynamic profile index together with an array of channel records, and compares
 * two such objects by value. The array is compared element by element in order. Each element is
 * compared through adrv9000_DynamicProfileChannel_t's own Equals, so equality reaches every
 * sub-profile beneath it.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Runtime.CompilerServices;

using DortaTor.Peitho;


namespace DortaTor.EvalClient.Adrv9001ProfileTypes
{
    public class adrv9000_DynamicProfile_t
        : IEquatable<adrv9000_DynamicProfile_t>
    {
        [Description("Current dynamic profile index ")]
        public adrv9001_DynamicProfileIndex_e dynamicProfileIndex;
        [Description("Dynamic profiles array ")]
        public adrv9000_DynamicProfileChannel_t[] dynamicProfileChannels = new adrv9000_DynamicProfileChannel_t[2].Populate();

        
        public adrv9000_DynamicProfile_t()
            : base()
        {
        }
        
        public adrv9000_DynamicProfile_t(
            adrv9001_DynamicProfileIndex_e dynamicProfileIndex,
            adrv9000_DynamicProfileChannel_t[] dynamicProfileChannels)
            : base()
        {
            this.dynamicProfileIndex = dynamicProfileIndex;
            this.dynamicProfileChannels = dynamicProfileChannels;
        }

        public override bool Equals(object obj) => Equals(obj as adrv9000_DynamicProfile_t);

        public bool Equals(adrv9000_DynamicProfile_t other)
        {
            if (other is null) { return false; }
            
            if (ReferenceEquals(this, other)) { return true; }
            
            if (GetType() != other.GetType()) { return false; }

            // SequenceEqual returns false when the lengths differ and throws ArgumentNullException
            // if either array is null. It compares elements through their IEquatable Equals, and
            // null elements at the same position count as equal.
            return
                dynamicProfileIndex == other.dynamicProfileIndex &&
                dynamicProfileChannels.SequenceEqual(other.dynamicProfileChannels);
        }

        public static bool operator ==(adrv9000_DynamicProfile_t lhs, adrv9000_DynamicProfile_t rhs)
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
        public static bool operator !=(adrv9000_DynamicProfile_t lhs, adrv9000_DynamicProfile_t rhs) => !(lhs == rhs);
        
        public override int GetHashCode() => this.Hash();
    }
}
