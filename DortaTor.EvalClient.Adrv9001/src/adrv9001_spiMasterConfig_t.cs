/*
 * Holds a SPI master setup: byte counts and a divider, several enum selections, a wake-up timer
 * and a 30-byte data buffer. Equality compares every scalar field and compares the buffer element
 * by element, so two instances with separate arrays of equal contents are equal. The hash comes
 * from Hashing.Hash on first use and is then reused.
 */
using DortaTor.Peitho;
using System;
using System.Linq;

namespace DortaTor.EvalClient.Adrv9001
{
    [OriginalName("raldaren_adrv9001_spiMasterConfig_t")]
    public class adrv9001_spiMasterConfig_t : IEquatable<adrv9001_spiMasterConfig_t>
    {
        public byte numBytes;
        public byte baudRateDiv;
        public byte transactionBytes;
        public adrv9001_spiMasterTransferMode_e transferMode;
        public adrv9001_spiMasterSlaveDevices_e spiSlaveDevicesConnected;
        public adrv9001_spiMasterSource_e csSource;
        public adrv9001_GpioPin_e pin;
        public adrv9001_spiMasterTriggerSource_e triggerSource;
        public uint wakeupTimer_us;
        /// <summary>
        /// Each new instance gets its own zero-filled 30-byte buffer unless the constructor is
        /// given a non-null array.
        /// </summary>
        public byte[] spiData = new byte[30];

        private Lazy<int> _hashCode;
        public adrv9001_spiMasterConfig_t() => _hashCode = new Lazy<int>(() => Hashing.Hash(this));
        /// <summary>
        /// Each null argument leaves its field at the default: 0, the enum's zero value, or the
        /// fresh 30-byte buffer.
        /// </summary>
        public adrv9001_spiMasterConfig_t(byte? numBytes = null, byte? baudRateDiv = null, byte? transactionBytes = null, adrv9001_spiMasterTransferMode_e? transferMode = null, adrv9001_spiMasterSlaveDevices_e? spiSlaveDevicesConnected = null, adrv9001_spiMasterSource_e? csSource = null, adrv9001_GpioPin_e? pin = null, adrv9001_spiMasterTriggerSource_e? triggerSource = null, uint? wakeupTimer_us = null, byte[] spiData = null)
        {
            _hashCode = new Lazy<int>(() => Hashing.Hash(this));
            this.numBytes = numBytes ?? this.numBytes;
            this.baudRateDiv = baudRateDiv ?? this.baudRateDiv;
            this.transactionBytes = transactionBytes ?? this.transactionBytes;
            this.transferMode = transferMode ?? this.transferMode;
            this.spiSlaveDevicesConnected = spiSlaveDevicesConnected ?? this.spiSlaveDevicesConnected;
            this.csSource = csSource ?? this.csSource;
            this.pin = pin ?? this.pin;
            this.triggerSource = triggerSource ?? this.triggerSource;
            this.wakeupTimer_us = wakeupTimer_us ?? this.wakeupTimer_us;
            // A non-null spiData is stored by reference and at whatever length it has. Later
            // changes to the caller's array therefore show through this instance.
            this.spiData = spiData ?? this.spiData;
        }

        public override bool Equals(object obj) => Equals(obj as adrv9001_spiMasterConfig_t);

        public bool Equals(adrv9001_spiMasterConfig_t other)
        {
            if (other is null) return false;
            if (ReferenceEquals(this, other)) return true;
            if (GetType() != other.GetType()) return false;
            // The buffer test is true when both arrays are non-null with the same length and
            // bytes, or when both are null. If exactly one is null, the check on other.spiData or
            // the ?. operator makes it false without calling SequenceEqual.
            return this.numBytes == other.numBytes && this.baudRateDiv == other.baudRateDiv && this.transactionBytes == other.transactionBytes && this.transferMode == other.transferMode && this.spiSlaveDevicesConnected == other.spiSlaveDevicesConnected && this.csSource == other.csSource && this.pin == other.pin && this.triggerSource == other.triggerSource && this.wakeupTimer_us == other.wakeupTimer_us && ((other.spiData != null && this.spiData?.SequenceEqual(other.spiData) == true) || (this.spiData == null && other.spiData == null));
        }

        public static bool operator ==(adrv9001_spiMasterConfig_t lhs, adrv9001_spiMasterConfig_t rhs)
        {
            if (lhs is null)
            {
                return rhs is null;
            }
            return lhs.Equals(rhs);
        }
        public static bool operator !=(adrv9001_spiMasterConfig_t lhs, adrv9001_spiMasterConfig_t rhs) => !(lhs == rhs);

        public override int GetHashCode() => _hashCode.Value;
    }
}
