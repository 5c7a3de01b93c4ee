/*
 * Describes one GPIO assignment as three enum fields, pin, polarity and master, with value
 * equality. Equals first runs null, reference and exact-type checks and then compares the three
 * fields. The operators defer to Equals, and the hash code is computed on first request and then
 * kept. adrv9001_FhCfg_t holds arrays of this type and relies on this Equals when it compares them
 * element by element.
 */
using System;
using System.ComponentModel;
using System.Linq;
using DortaTor.Peitho;

namespace DortaTor.EvalClient.Adrv9001
{
    [OriginalName("raldaren_adrv9001_GpioCfg_t")]
    public class adrv9001_GpioCfg_t : IEquatable<adrv9001_GpioCfg_t>
    {

        [Description("The GPIO pin")]
        public adrv9001_GpioPin_e pin;
        [Description("Polarity of the GPIO pin (normal or inverted)")]
        public adrv9001_GpioPolarity_e polarity;
        [Description("Whether BBIC or ADRV9001 controls this pin raldaren_adrv9001_GpioMaster_e master; * TODO: KM: Can't this be inferred from the signal and/or direction (in/out)?")]
        public adrv9001_GpioMaster_e master;

        public adrv9001_GpioCfg_t()
        {
            _hashCode = new Lazy<int>(() => Hashing.Hash(this));
        }
        /// <summary>
        /// Null arguments leave the enum defaults in place, so new adrv9001_GpioCfg_t(pin: p) keeps
        /// polarity and master at their zero values.
        /// </summary>
        public adrv9001_GpioCfg_t(adrv9001_GpioPin_e? pin = null, adrv9001_GpioPolarity_e? polarity = null, adrv9001_GpioMaster_e? master = null)
        {
            // The hash reflects the fields as they stand at the first GetHashCode call; changing
            // pin, polarity or master afterwards does not update it.
            _hashCode = new Lazy<int>(() => Hashing.Hash(this));
            this.pin = pin ?? this.pin;
            this.polarity = polarity ?? this.polarity;
            this.master = master ?? this.master;
        }

        public override bool Equals(object obj)
        {
            return Equals(obj as adrv9001_GpioCfg_t);
        }

        public bool Equals(adrv9001_GpioCfg_t other)
        {
            if (other == null)
            {
                return false;
            }
            if (ReferenceEquals(this, other))
            {
                return true;
            }
            if (GetType() != other.GetType())
            {
                return false;
            }
            // The three enums are compared directly, with no ordering or masking, so two
            // configurations differing only in master are unequal.
            return pin == other.pin && polarity == other.polarity && master == other.master;
        }

        public static bool operator ==(adrv9001_GpioCfg_t lhs, adrv9001_GpioCfg_t rhs)
        {
            if (lhs is null)
            {
                if (rhs is null)
                {
                    return true;
                }

                // Only the left side is null.
                return false;
            }
            // Equals handles case of null on right side.
            return lhs.Equals(rhs);
        }

        public static bool operator !=(adrv9001_GpioCfg_t lhs, adrv9001_GpioCfg_t rhs) => !(lhs == rhs);

        private readonly Lazy<int> _hashCode;
        public override int GetHashCode() { return _hashCode.Value; }
    }
}
