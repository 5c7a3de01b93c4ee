using DortaTor.Argo.Interfaces;
using System;
using System.Collections.Generic;
using System.Linq;

namespace DortaTor.Argo.Models.GPIO
{
    /// <summary>
    /// Manages the inventory of GPIO pins. Each peripheral adds pins to this 
    /// inventory, if the peripheral needs GPIO, and on request hands 
    /// peripherals the next available pin to use.
    /// </summary>
    public abstract class GpioReservationsModel<T, K> : AbstractModel<T>, IGpioReservationsModel<K>
        where T : class, IModel
        where K : struct, IConvertible
    {
        /// <summary>
        /// The special enum value that means "i have no GPIO, thank you" or "none selected" in the UI
        /// </summary>
        public abstract K UNASSIGNED { get; }

        /// <value>
        /// A copy of the set of pins the board implements
        /// </value>
        public K[] Pins { get; }
        Dictionary<K, bool> reservations { get; }

        protected override string SettingsPrefix { get; }

        public GpioReservationsModel(K[] pins)
        {
            // The caller's array is stored as it is, and its order sets the search order for
            // NextAvailable and RequestContiguousPins.
            Pins = pins;
            reservations = new Dictionary<K, bool>();
            // Every pin starts free. A duplicate pin in the array makes Add throw.
            Pins.ToList().ForEach(k => reservations.Add(k, false));
        }

        /// <summary>
        /// UNASSIGNED always counts as available, so freeing or reserving it never blocks anyone.
        /// Any other pin missing from the table throws KeyNotFoundException.
        /// </summary>
        public bool IsAvailable(K pinSelection) =>
            UNASSIGNED.Equals(pinSelection)
                ? true
                : !reservations[pinSelection]
            ;

        /// <exception cref="System.Collections.Generic.KeyNotFoundException"/>
        public void Reserve(K pinSelection)
        {
            // Reserving an already reserved pin is not rejected; the last caller simply overwrites
            // the flag.
            reservations[pinSelection] = true;
            PropertyChanged("Reserve");
        }

        public void Free(K pinSelection)
        {
            reservations[pinSelection] = false;
            PropertyChanged("Free");
        }

        public K NextAvailable()
        {
            foreach (var s in Pins)
            {
                // UNASSIGNED may be listed among the pins; it is skipped so that it is never
                // handed out as a real pin.
                if (IsAvailable(s))
                {
                    if (!UNASSIGNED.Equals(s))
                    {
                        return s;
                    }
                }
            }

            // UNASSIGNED is returned when no real pin is free.
            return UNASSIGNED;
        }

        /// <summary>
        /// Fills the caller's array in place with the first run of adjacent available pins in Pins
        /// order. Example: with 5 pins and 2 requested, start positions 0 to 3 are tried. Entries
        /// may be partly overwritten even when it returns false. Nothing is reserved here.
        /// </summary>
        public bool RequestContiguousPins(K[] pins)
        {
            for (int i = 0; i <= Pins.Length - pins.Length; ++i)
            {
                int j;
                for (j = 0; j < pins.Length; ++j)
                {
                    if (IsAvailable(Pins[i + j]) && !UNASSIGNED.Equals(Pins[i + j]))
                    {
                        pins[j] = Pins[i + j];
                        continue;
                    }
                    break;
                }
                if (j == pins.Length)
                    return true;
            }
            return false;
        }
    }
}
