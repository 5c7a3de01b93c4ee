/*
 * Pairs a hop table select mode with the GPIO pin settings that drive it, as two public fields.
 * The constructor with optional arguments replaces only the fields it receives. Equality compares
 * the mode and then the pin array element by element. The hash code is cached after its first
 * computation.
 */
using System;
using System.ComponentModel;
using System.Linq;
using Newtonsoft.Json;
using DortaTor.EvalClient;
using DortaTor.Peitho;

namespace DortaTor.EvalClient.Adrv9001
{
    [OriginalName("raldaren_adrv9001_FhhopTableSelectCfg_t")]
    public class adrv9001_FhhopTableSelectCfg_t : IEquatable<adrv9001_FhhopTableSelectCfg_t>
    {
        [Description("Mode of control for hop table select. Independent or common pin contorl")]
        public adrv9001_FhHopTableSelectMode_e hopTableSelectMode;

        /// <summary>
        /// Defaults to two distinct `adrv9001_GpioCfg_t` instances, so there is a slot for each pin
        /// without any setup.
        /// </summary>
        [Description("Pin configuration for hop table select. Not an error if unassigned, just ignored.")]
        public adrv9001_GpioCfg_t[] hopTableSelectGpioConfig = { new adrv9001_GpioCfg_t(), new adrv9001_GpioCfg_t() };
        private Lazy<int> _hashCode;
        public adrv9001_FhhopTableSelectCfg_t()
        {
            _hashCode = new Lazy<int>(() => this.Hash());
        }

        /// <summary>
        /// A passed array is stored as the same reference, not copied. A null argument keeps the
        /// mode's default enum value or the two default pin entries.
        /// </summary>
        public adrv9001_FhhopTableSelectCfg_t(adrv9001_FhHopTableSelectMode_e? hopTableSelectMode = null, adrv9001_GpioCfg_t[] hopTableSelectGpioConfig = null) : this()
        {
            this.hopTableSelectMode = hopTableSelectMode ?? this.hopTableSelectMode;
            this.hopTableSelectGpioConfig = hopTableSelectGpioConfig ?? this.hopTableSelectGpioConfig;
        }

        public override bool Equals(object obj)
            => Equals(obj as adrv9001_FhhopTableSelectCfg_t);

        public bool Equals(adrv9001_FhhopTableSelectCfg_t other)
        {
            if (other is null) return false;
            if (ReferenceEquals(this, other)) return true;
            if (GetType() != other.GetType()) return false;
            // The mode must match, and the arrays must hold equal elements in the same order, or
            // both be null.
            return  hopTableSelectMode == other.hopTableSelectMode &&   
                    (hopTableSelectGpioConfig?.SequenceEqual(other.hopTableSelectGpioConfig) == true || hopTableSelectGpioConfig == null && other.hopTableSelectGpioConfig == null);
        }

        public static bool operator==(adrv9001_FhhopTableSelectCfg_t lhs, adrv9001_FhhopTableSelectCfg_t rhs)
        {
            if (lhs is null)
            {
                return rhs is null;
            }
            return lhs.Equals(rhs);
        }
        public static bool operator!=(adrv9001_FhhopTableSelectCfg_t lhs, adrv9001_FhhopTableSelectCfg_t rhs) => !(lhs == rhs);
        public override int GetHashCode() => _hashCode.Value;
    }
}
