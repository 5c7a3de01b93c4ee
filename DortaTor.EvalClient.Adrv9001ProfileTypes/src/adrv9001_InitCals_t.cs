/*
 * Holds an init calibration request, made up of a system-wide calibration mask, one mask per
 * channel, a calibration mode and a force flag, and compares requests by value. The masks are
 * adrv9001_InitCalibrations_e values compared as whole numbers. Two masks are equal only when
 * every bit matches, not when one mask contains the other.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Runtime.CompilerServices;

using DortaTor.Peitho;


namespace DortaTor.EvalClient.Adrv9001ProfileTypes
{
    public class adrv9001_InitCals_t
        : IEquatable<adrv9001_InitCals_t>
    {
        public adrv9001_InitCalibrations_e sysInitCalMask;
        [Description("Array containing calibration bit mask for channel related init cals. It contains two masks:chanInitCalMask[0]: CH_1 for masks on Rx1/Tx1 channels,chanInitCalMask[1]: CH_2 for masks on Rx2/Tx2 channels ")]
        public adrv9001_InitCalibrations_e[] chanInitCalMask = new adrv9001_InitCalibrations_e[2];
        public adrv9001_InitCalMode_e calMode;
        public bool force;

        
        public adrv9001_InitCals_t()
            : base()
        {
        }
        
        public adrv9001_InitCals_t(
            adrv9001_InitCalibrations_e sysInitCalMask,
            adrv9001_InitCalibrations_e[] chanInitCalMask,
            adrv9001_InitCalMode_e calMode,
            bool force)
            : base()
        {
            this.sysInitCalMask = sysInitCalMask;
            this.chanInitCalMask = chanInitCalMask;
            this.calMode = calMode;
            this.force = force;
        }

        public override bool Equals(object obj) => Equals(obj as adrv9001_InitCals_t);

        public bool Equals(adrv9001_InitCals_t other)
        {
            if (other is null) { return false; }
            
            if (ReferenceEquals(this, other)) { return true; }
            
            if (GetType() != other.GetType()) { return false; }

            // SequenceEqual makes position significant, so masks swapped between index 0 and index
            // 1 compare unequal. A null array on either side throws ArgumentNullException instead
            // of returning false.
            return
                sysInitCalMask == other.sysInitCalMask &&
                chanInitCalMask.SequenceEqual(other.chanInitCalMask) &&
                calMode == other.calMode &&
                force == other.force;
        }

        public static bool operator ==(adrv9001_InitCals_t lhs, adrv9001_InitCals_t rhs)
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
        public static bool operator !=(adrv9001_InitCals_t lhs, adrv9001_InitCals_t rhs) => !(lhs == rhs);
        
        public override int GetHashCode() => this.Hash();
    }
}
