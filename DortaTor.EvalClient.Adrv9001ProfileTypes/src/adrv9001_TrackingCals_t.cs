/*
 * Wraps the per-channel tracking calibration masks in a single array and gives the wrapper value
 * equality, comparing the masks position by position.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Runtime.CompilerServices;

using DortaTor.Peitho;


namespace DortaTor.EvalClient.Adrv9001ProfileTypes
{
    public class adrv9001_TrackingCals_t
        : IEquatable<adrv9001_TrackingCals_t>
    {
        [Description("Array containing calibration bit mask for channel related tracking cals. It contains two masks:chanTrackingCalMask[0]: CH_1 for masks on Rx1/Tx1 channels,chanTrackingCalMask[1]: CH_2 for masks on Rx2/Tx2 channels ")]
        public adrv9001_TrackingCalibrations_e[] chanTrackingCalMask = new adrv9001_TrackingCalibrations_e[2];

        
        public adrv9001_TrackingCals_t()
            : base()
        {
        }
        
        public adrv9001_TrackingCals_t(
            adrv9001_TrackingCalibrations_e[] chanTrackingCalMask)
            : base()
        {
            // Keeps a reference to the caller's array rather than a copy, so the caller's later
            // writes are visible here.
            this.chanTrackingCalMask = chanTrackingCalMask;
        }

        public override bool Equals(object obj) => Equals(obj as adrv9001_TrackingCals_t);

        public bool Equals(adrv9001_TrackingCals_t other)
        {
            if (other is null) { return false; }
            
            if (ReferenceEquals(this, other)) { return true; }
            
            if (GetType() != other.GetType()) { return false; }

            // Arrays of different lengths compare unequal. A null array on either side makes
            // SequenceEqual throw ArgumentNullException instead of returning false.
            return
                chanTrackingCalMask.SequenceEqual(other.chanTrackingCalMask);
        }

        public static bool operator ==(adrv9001_TrackingCals_t lhs, adrv9001_TrackingCals_t rhs)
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
        public static bool operator !=(adrv9001_TrackingCals_t lhs, adrv9001_TrackingCals_t rhs) => !(lhs == rhs);
        
        /// <summary>
        /// Equal instances need equal hashes. That depends on the Hash extension from
        /// DortaTor.Peitho taking the array contents into account.
        /// </summary>
        public override int GetHashCode() => this.Hash();
    }
}
