/*
 * Describes the gain-by-pin setup for frequency hopping: an Rx gain table, a Tx attenuation table,
 * each with its own entry count, plus the GPIO settings for gain select. Arrays are created at
 * fixed default sizes and may be replaced wholesale through the optional-argument constructor.
 * Equality compares the scalar fields and the arrays element by element, and the operators route
 * through the typed `Equals`. The hash code is computed lazily on the first `GetHashCode` call and
 * cached.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Reflection;
using Newtonsoft.Json;
using DortaTor.EvalClient;
using DortaTor.Peitho;

namespace DortaTor.EvalClient.Adrv9001
{
    [OriginalName("raldaren_adrv9001_FhGainSetupByPinCfg_t")]
    public class adrv9001_FhGainSetupByPinCfg_t : IEquatable<adrv9001_FhGainSetupByPinCfg_t>
    {
        [Description("Number of gain levels in Rx gain table. Ignored if gainSetupByPin is false.")]
        public byte numRxGainTableEntries;

        /// <summary>
        /// Starts with eight zeroed entries. Nothing in this class ties `numRxGainTableEntries` to
        /// the array length, so a count of 3 leaves entries 3 to 7 in place but unused by the
        /// count.
        /// </summary>
        [Description("Pointer to Rx gain table used in frequency hopping. Ignored if gainSetupByPin is false.")]
        public byte[] rxGainTable = new byte[8];

        [Description("Number of attenuation levels in Tx attenuation table. Ignored if gainSetupByPin is false.")]
        public byte numTxAttenTableEntries;

        [Description("Pointer to Tx attenuation table used in frequency hopping. Ignored if gainSetupByPin is false.")]
        public ushort[] txAttenTable = new ushort[8];

        [Description("Number of pins assigned for gain control. Ignored if gainSetupByPin in raldaren_adrv9001_FhCfg_t is false.")]
        public byte numGainCtrlPins;

        /// <summary>
        /// Defaults to three separately constructed `adrv9001_GpioCfg_t` objects, so the elements
        /// share no references.
        /// </summary>
        [Description("Pin configuration for gain select. Ignored if gainSetupByPin is false.")]
        public adrv9001_GpioCfg_t[] gainSelectGpioConfig = { new adrv9001_GpioCfg_t(), new adrv9001_GpioCfg_t(), new adrv9001_GpioCfg_t() };
        private Lazy<int> _hashCode;
        public adrv9001_FhGainSetupByPinCfg_t()
        {
            _hashCode = new Lazy<int>(() => this.Hash());
        }

        /// <summary>
        /// Arrays passed in are stored by reference, not copied, so later changes by the caller
        /// show through this object. A null argument keeps the default array, or the default zero
        /// for a count.
        /// </summary>
        public adrv9001_FhGainSetupByPinCfg_t(byte? numRxGainTableEntries = null, byte[] rxGainTable = null, byte? numTxAttenTableEntries = null, ushort[] txAttenTable = null, byte? numGainCtrlPins = null, adrv9001_GpioCfg_t[] gainSelectGpioConfig = null) : this()
        {
            this.numRxGainTableEntries = numRxGainTableEntries ?? this.numRxGainTableEntries;
            this.rxGainTable = rxGainTable ?? this.rxGainTable;
            this.numTxAttenTableEntries = numTxAttenTableEntries ?? this.numTxAttenTableEntries;
            this.txAttenTable = txAttenTable ?? this.txAttenTable;
            this.numGainCtrlPins = numGainCtrlPins ?? this.numGainCtrlPins;
            this.gainSelectGpioConfig = gainSelectGpioConfig ?? this.gainSelectGpioConfig;
        }

        public override bool Equals(object obj)
            => Equals(obj as adrv9001_FhGainSetupByPinCfg_t);

        public bool Equals(adrv9001_FhGainSetupByPinCfg_t other)
        {
            if (other is null) return false;
            if (ReferenceEquals(this, other)) return true;
            if (GetType() != other.GetType()) return false;
            // Arrays are compared by content, not by reference. Two separate `rxGainTable` arrays
            // holding {1, 2, 0, 0, 0, 0, 0, 0} compare equal, and two null arrays also compare
            // equal. GPIO elements are compared with their own `Equals`.
            return  numRxGainTableEntries == other.numRxGainTableEntries &&   
                    (rxGainTable?.SequenceEqual(other.rxGainTable) == true || rxGainTable == null && other.rxGainTable == null) &&   
                    numTxAttenTableEntries == other.numTxAttenTableEntries &&   
                    (txAttenTable?.SequenceEqual(other.txAttenTable) == true || txAttenTable == null && other.txAttenTable == null) &&   
                    numGainCtrlPins == other.numGainCtrlPins &&   
                    (gainSelectGpioConfig?.SequenceEqual(other.gainSelectGpioConfig) == true || gainSelectGpioConfig == null && other.gainSelectGpioConfig == null);
        }

        public static bool operator==(adrv9001_FhGainSetupByPinCfg_t lhs, adrv9001_FhGainSetupByPinCfg_t rhs)
        {
            if (lhs is null)
            {
                return rhs is null;
            }
            return lhs.Equals(rhs);
        }
        public static bool operator!=(adrv9001_FhGainSetupByPinCfg_t lhs, adrv9001_FhGainSetupByPinCfg_t rhs) => !(lhs == rhs);
        /// <summary>
        /// The cached value is computed on the first call. Changing a field or an array element
        /// afterwards leaves the returned hash unchanged.
        /// </summary>
        public override int GetHashCode() => _hashCode.Value;
    }
}
