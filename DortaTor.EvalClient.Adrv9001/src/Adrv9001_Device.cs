/*
 * Plain data holders for ADRV9001 settings and readbacks: carrier tuning, PLL calibration and
 * power, ARM and channel radio state, PLL loop filter, channel enablement delays, Txlol actuator
 * filter DC offsets, and a manual RSSI reading. Every class follows one pattern. It has public
 * mutable fields, an optional private Defaults, a parameterless constructor, and a constructor
 * whose nullable arguments override only the fields they supply. It compares field by field
 * through IEquatable, with == and != routed to Equals. Its hash is computed once, on first
 * request, by Peitho hashing.
 */
using DortaTor.EvalClient.Adrv9001ProfileTypes;
using DortaTor.Peitho;
using System;
using System.Linq;
using System.ComponentModel;
using System.Runtime.CompilerServices;
namespace DortaTor.EvalClient.Adrv9001 {
/// <summary>
/// Carrier tuning settings. Defaults covers three of the four fields, so manualRxport starts at its
/// enum's zero value.
/// </summary>
[OriginalName(@"raldaren_adrv9001_Carrier_t")]
public class adrv9001_Carrier_t: IEquatable<adrv9001_Carrier_t>{
[Description(@"LO Gen optimization mode When carrierFrequency_Hz > 1 GHz this is automatically selected by the ADRV9001 regardless of what you set")]
public adrv9001_LoGenOptimization_e loGenOptimization;
[Description(@"Carrier frequency, denoted in Hz. Valid range: 30MHz to 6 GHz")]
public ulong carrierFrequency_Hz;
[Description(@"Intermediate frequency, denoted in Hz. Valid range: between +/- min(20 MHz, rfChannelBandwidth_Hz /2))")]
public int intermediateFrequency_Hz;
[Description(@"Port selection to manually switch Rx port")]
public adrv9001_RxRfInputSel_e manualRxport;

private void Defaults(){
loGenOptimization=adrv9001_LoGenOptimization_e.ADRV9001_LO_GEN_OPTIMIZATION_PHASE_NOISE;
// 900000000 Hz is 900 MHz, inside the 30 MHz to 6 GHz range in the field's description.
carrierFrequency_Hz=900000000;
// An IF of 0 sits at the centre of the allowed plus or minus range, so it is valid for any channel
// bandwidth.
intermediateFrequency_Hz=0;

}

/// <summary>
/// Overload resolution picks this constructor for a call with no arguments, ahead of the
/// all-optional one; both give the same field values.
/// </summary>
public adrv9001_Carrier_t()
{
Defaults();
// The lambda captures this and runs only when GetHashCode is first called, so it sees the field
// values at that moment, not the ones at construction.
_hashCode = new Lazy<int>(() => { return DortaTor.Peitho.Hashing.Hash(this); });
}
/// <summary>
/// Defaults runs first and each null argument keeps its default. For example, passing only
/// carrierFrequency_Hz: 2400000000 gives 2.4 GHz, phase-noise LO optimization, IF 0 and
/// manualRxport at its zero value.
/// </summary>
public adrv9001_Carrier_t(
adrv9001_LoGenOptimization_e? loGenOptimization = null,ulong? carrierFrequency_Hz = null,int? intermediateFrequency_Hz = null,adrv9001_RxRfInputSel_e? manualRxport = null) {
Defaults();
_hashCode = new Lazy<int>(() => { return DortaTor.Peitho.Hashing.Hash(this); });
// The ?? operator unwraps the nullable argument, or falls back to the value Defaults just stored.
this.loGenOptimization = loGenOptimization ?? this.loGenOptimization;
this.carrierFrequency_Hz = carrierFrequency_Hz ?? this.carrierFrequency_Hz;
this.intermediateFrequency_Hz = intermediateFrequency_Hz ?? this.intermediateFrequency_Hz;
this.manualRxport = manualRxport ?? this.manualRxport;
}
// override object.Equals
public override bool Equals(object obj) {
  // The as cast yields null for a null or foreign-typed object, and the typed Equals then returns
  // false.
  return Equals(obj as adrv9001_Carrier_t);
}
public bool Equals(adrv9001_Carrier_t other) {
if (other is null) {
return false;
}
if (ReferenceEquals(this, other)) {
return true;
}
// Comparing exact runtime types means a derived-class instance never equals a base instance with
// the same fields, which keeps Equals symmetric.
if (GetType() != other.GetType()) {
return false;
}
// All four fields take part, matching the set the constructor can assign; enums and integers
// compare by value.
return loGenOptimization==other.loGenOptimization&&carrierFrequency_Hz==other.carrierFrequency_Hz&&intermediateFrequency_Hz==other.intermediateFrequency_Hz&&manualRxport==other.manualRxport; 

}

/// <summary>
/// The is null checks avoid calling this overloaded == again, which would recurse without end.
/// </summary>
public static bool operator ==(adrv9001_Carrier_t lhs, adrv9001_Carrier_t rhs) {
    if (lhs is null) {
        if (rhs is null) {
            return true;
        }

        // Only the left side is null.
        return false;
    }
    // Equals handles cases where the right side is null or not.
    return lhs.Equals(rhs);
}
/// <summary>
/// Defined as the negation of ==, so the two operators can never disagree.
/// </summary>
public static bool operator !=(adrv9001_Carrier_t lhs, adrv9001_Carrier_t rhs) {
    return !(lhs == rhs);
}
 /// <summary>
 /// Readonly means the Lazy itself is never replaced, so once computed the hash stays fixed for the
 /// object's lifetime.
 /// </summary>
 readonly Lazy<int> _hashCode;
 /// <summary>
 /// The hash is taken from the fields at the first call and cached. Fields changed afterwards still
 /// report the old hash, so don't mutate an instance while it is a dictionary key or set member.
 /// </summary>
 public override int GetHashCode() { return _hashCode.Value; }
}
/// <summary>
/// PLL calibration and power choice. Both fields get values in Defaults.
/// </summary>
[OriginalName(@"raldaren_adrv9001_PllConfig_t")]
public class adrv9001_PllConfig_t: IEquatable<adrv9001_PllConfig_t>{
public adrv9001_PllCalibration_e pllCalibration;
public adrv9001_PllPower_e pllPower;

private void Defaults(){
// The defaults are normal calibration and high PLL power, used by both constructors before any
// override.
pllCalibration=adrv9001_PllCalibration_e.ADRV9001_PLL_CALIBRATION_NORMAL;
pllPower=adrv9001_PllPower_e.ADRV9001_PLL_POWER_HIGH;

}

public adrv9001_PllConfig_t()
{
Defaults();
_hashCode = new Lazy<int>(() => { return DortaTor.Peitho.Hashing.Hash(this); });
}
public adrv9001_PllConfig_t(
adrv9001_PllCalibration_e? pllCalibration = null,adrv9001_PllPower_e? pllPower = null) {
Defaults();
_hashCode = new Lazy<int>(() => { return DortaTor.Peitho.Hashing.Hash(this); });
this.pllCalibration = pllCalibration ?? this.pllCalibration;
this.pllPower = pllPower ?? this.pllPower;
}
// override object.Equals
public override bool Equals(object obj) {
  return Equals(obj as adrv9001_PllConfig_t);
}
public bool Equals(adrv9001_PllConfig_t other) {
if (other is null) {
return false;
}
if (ReferenceEquals(this, other)) {
return true;
}
if (GetType() != other.GetType()) {
return false;
}
return pllCalibration==other.pllCalibration&&pllPower==other.pllPower; 

}

public static bool operator ==(adrv9001_PllConfig_t lhs, adrv9001_PllConfig_t rhs) {
    if (lhs is null) {
        if (rhs is null) {
            return true;
        }

        // Only the left side is null.
        return false;
    }
    // Equals handles cases where the right side is null or not.
    return lhs.Equals(rhs);
}
public static bool operator !=(adrv9001_PllConfig_t lhs, adrv9001_PllConfig_t rhs) {
    return !(lhs == rhs);
}
 readonly Lazy<int> _hashCode;
 public override int GetHashCode() { return _hashCode.Value; }
}
/// <summary>
/// Snapshot of ARM system, monitor-mode, MCS and boot state plus per-channel state. It has no
/// Defaults, so every enum starts at its zero value.
/// </summary>
[OriginalName(@"raldaren_adrv9001_RadioState_t")]
public class adrv9001_RadioState_t: IEquatable<adrv9001_RadioState_t>{
[Description(@"ARM System State")]
public adrv9001_ArmSystemStates_e systemState;
[Description(@"ARM Monitor Mode State (only valid when systemState is in Monitor Mode)")]
public adrv9001_PowerSavingAndMonitorMode_ArmMonitorModeStates_e monitorModeState;
[Description(@"ARM MCS state (only valid when systemState is MCS)")]
public adrv9001_ArmMcsStates_e mcsState;
[Description(@"ARM Boot State (only valid when systemState is in POWERUP state and not in MCS state)")]
public adrv9001_ArmBootStates_e bootState;
/// <summary>
/// The array is 2 by 2. Per the description, the first index picks the port and the second picks
/// the channel.
/// </summary>
[Description(@"State of each channel; Use raldaren_common_port_to_index and raldaren_common_channel_to_index to access conveniently e.g., RX1 is channelStates[raldaren_common_port_to_index(RALDAREN_RX)][raldaren_common_channel_to_index(RALDAREN_CHANNEL_1)]")]
public adrv9001_ChannelState_e[,] channelStates = new adrv9001_ChannelState_e[2, 2];


/// <summary>
/// The channelStates initializer still runs here, so a default instance holds a 2 by 2 array of
/// zero-valued states.
/// </summary>
public adrv9001_RadioState_t()
{
_hashCode = new Lazy<int>(() => { return DortaTor.Peitho.Hashing.Hash(this); });
}
/// <summary>
/// Enum arguments follow the null-keeps-default rule; the array is handled separately below.
/// </summary>
public adrv9001_RadioState_t(
adrv9001_ArmSystemStates_e? systemState = null,adrv9001_PowerSavingAndMonitorMode_ArmMonitorModeStates_e? monitorModeState = null,adrv9001_ArmMcsStates_e? mcsState = null,adrv9001_ArmBootStates_e? bootState = null,adrv9001_ChannelState_e[,] channelStates = null) {
_hashCode = new Lazy<int>(() => { return DortaTor.Peitho.Hashing.Hash(this); });
this.systemState = systemState ?? this.systemState;
this.monitorModeState = monitorModeState ?? this.monitorModeState;
this.mcsState = mcsState ?? this.mcsState;
this.bootState = bootState ?? this.bootState;
// A null array argument keeps the field initializer's 2 by 2 array. A supplied array is stored by
// reference, so later writes to it by the caller show up in this object.
if (channelStates != null) {
this.channelStates = channelStates;
  }
}
// override object.Equals
public override bool Equals(object obj) {
  return Equals(obj as adrv9001_RadioState_t);
}
public bool Equals(adrv9001_RadioState_t other) {
if (other is null) {
return false;
}
if (ReferenceEquals(this, other)) {
return true;
}
if (GetType() != other.GetType()) {
return false;
}
// The arrays are flattened with Cast, which walks a multidimensional array in row-major order,
// then compared element by element. Only the sequences are checked, not the dimensions, so a 1 by
// 4 and a 2 by 2 array with the same four values in order count as equal. Two null arrays are
// equal, and one null with one non-null is not.
return systemState==other.systemState&&monitorModeState==other.monitorModeState&&mcsState==other.mcsState&&bootState==other.bootState&&(channelStates!=null?(other.channelStates!=null&&channelStates.Cast<adrv9001_ChannelState_e>().SequenceEqual(other.channelStates.Cast<adrv9001_ChannelState_e>())):(channelStates==null && other.channelStates==null)); 

}

public static bool operator ==(adrv9001_RadioState_t lhs, adrv9001_RadioState_t rhs) {
    if (lhs is null) {
        if (rhs is null) {
            return true;
        }

        // Only the left side is null.
        return false;
    }
    // Equals handles cases where the right side is null or not.
    return lhs.Equals(rhs);
}
public static bool operator !=(adrv9001_RadioState_t lhs, adrv9001_RadioState_t rhs) {
    return !(lhs == rhs);
}
 readonly Lazy<int> _hashCode;
 public override int GetHashCode() { return _hashCode.Value; }
}
/// <summary>
/// PLL loop filter settings. Defaults sets four of the five fields, so loopCoefficientMode starts
/// at its enum's zero value.
/// </summary>
[OriginalName(@"raldaren_adrv9001_PllLoopFilterCfg_t")]
public class adrv9001_PllLoopFilterCfg_t: IEquatable<adrv9001_PllLoopFilterCfg_t>{
[Description(@"Synthesizer PLL effective Loop filter bandwidth. Range TBD. For read-only")]
public ushort effectiveLoopBandwidth_kHz;
[Description(@"Synthesizer PLL Loop filter bandwidth. Range 50-1500")]
public ushort loopBandwidth_kHz;
public byte phaseMargin_degrees;
[Description(@"Synthesizer PLL Loop filter power scale. Range 0 - 10. Default is 10")]
public byte powerScale;
[Description(@"Synthesizer PLL Loop filter coefficient fetch mode, Calculate or Lookup Table")]
public adrv9001_PllLfCoefficientMode_e loopCoefficientMode;

private void Defaults(){
effectiveLoopBandwidth_kHz=0;
loopBandwidth_kHz=300;
// The defaults are 0 kHz effective bandwidth, 300 kHz loop bandwidth, 60 degrees phase margin and
// power scale 5. The 300 lies inside the 50 to 1500 range in the field's description.
phaseMargin_degrees=60;
powerScale=5;

}

public adrv9001_PllLoopFilterCfg_t()
{
Defaults();
_hashCode = new Lazy<int>(() => { return DortaTor.Peitho.Hashing.Hash(this); });
}
/// <summary>
/// For example, passing only loopBandwidth_kHz: 1000 keeps the other Defaults values: 60 degrees,
/// scale 5 and effective bandwidth 0.
/// </summary>
public adrv9001_PllLoopFilterCfg_t(
ushort? effectiveLoopBandwidth_kHz = null,ushort? loopBandwidth_kHz = null,byte? phaseMargin_degrees = null,byte? powerScale = null,adrv9001_PllLfCoefficientMode_e? loopCoefficientMode = null) {
Defaults();
_hashCode = new Lazy<int>(() => { return DortaTor.Peitho.Hashing.Hash(this); });
this.effectiveLoopBandwidth_kHz = effectiveLoopBandwidth_kHz ?? this.effectiveLoopBandwidth_kHz;
this.loopBandwidth_kHz = loopBandwidth_kHz ?? this.loopBandwidth_kHz;
this.phaseMargin_degrees = phaseMargin_degrees ?? this.phaseMargin_degrees;
this.powerScale = powerScale ?? this.powerScale;
this.loopCoefficientMode = loopCoefficientMode ?? this.loopCoefficientMode;
}
// override object.Equals
public override bool Equals(object obj) {
  return Equals(obj as adrv9001_PllLoopFilterCfg_t);
}
public bool Equals(adrv9001_PllLoopFilterCfg_t other) {
if (other is null) {
return false;
}
if (ReferenceEquals(this, other)) {
return true;
}
if (GetType() != other.GetType()) {
return false;
}
// effectiveLoopBandwidth_kHz is compared too, so two objects that differ only in that field are
// unequal.
return effectiveLoopBandwidth_kHz==other.effectiveLoopBandwidth_kHz&&loopBandwidth_kHz==other.loopBandwidth_kHz&&phaseMargin_degrees==other.phaseMargin_degrees&&powerScale==other.powerScale&&loopCoefficientMode==other.loopCoefficientMode; 

}

public static bool operator ==(adrv9001_PllLoopFilterCfg_t lhs, adrv9001_PllLoopFilterCfg_t rhs) {
    if (lhs is null) {
        if (rhs is null) {
            return true;
        }

        // Only the left side is null.
        return false;
    }
    // Equals handles cases where the right side is null or not.
    return lhs.Equals(rhs);
}
public static bool operator !=(adrv9001_PllLoopFilterCfg_t lhs, adrv9001_PllLoopFilterCfg_t rhs) {
    return !(lhs == rhs);
}
 readonly Lazy<int> _hashCode;
 public override int GetHashCode() { return _hashCode.Value; }
}
/// <summary>
/// Five delay values tied to channel enable edges. No units are given here, and without Defaults
/// every delay starts at 0.
/// </summary>
[OriginalName(@"raldaren_adrv9001_ChannelEnablementDelays_t")]
public class adrv9001_ChannelEnablementDelays_t: IEquatable<adrv9001_ChannelEnablementDelays_t>{
[Description(@"Delay from rising edge until LNA is powered up")]
public uint riseToOnDelay;
[Description(@"Delay from rising edge until Tx/Rx analog power up procedure commences")]
public uint riseToAnalogOnDelay;
[Description(@"Delay from falling edge until LNA is powered down")]
public uint fallToOffDelay;
[Description(@"Delay from rising edge until first valid data is received over the air")]
public uint guardDelay;
[Description(@"Delay from falling edge until the Tx/Rx interface is disabled")]
public uint holdDelay;


public adrv9001_ChannelEnablementDelays_t()
{
_hashCode = new Lazy<int>(() => { return DortaTor.Peitho.Hashing.Hash(this); });
}
/// <summary>
/// Each null argument leaves its delay at 0. For example, passing guardDelay: 100 alone gives four
/// zeros and a guard delay of 100.
/// </summary>
public adrv9001_ChannelEnablementDelays_t(
uint? riseToOnDelay = null,uint? riseToAnalogOnDelay = null,uint? fallToOffDelay = null,uint? guardDelay = null,uint? holdDelay = null) {
_hashCode = new Lazy<int>(() => { return DortaTor.Peitho.Hashing.Hash(this); });
this.riseToOnDelay = riseToOnDelay ?? this.riseToOnDelay;
this.riseToAnalogOnDelay = riseToAnalogOnDelay ?? this.riseToAnalogOnDelay;
this.fallToOffDelay = fallToOffDelay ?? this.fallToOffDelay;
this.guardDelay = guardDelay ?? this.guardDelay;
this.holdDelay = holdDelay ?? this.holdDelay;
}
// override object.Equals
public override bool Equals(object obj) {
  return Equals(obj as adrv9001_ChannelEnablementDelays_t);
}
public bool Equals(adrv9001_ChannelEnablementDelays_t other) {
if (other is null) {
return false;
}
if (ReferenceEquals(this, other)) {
return true;
}
if (GetType() != other.GetType()) {
return false;
}
// Equality needs all five delays to match exactly.
return riseToOnDelay==other.riseToOnDelay&&riseToAnalogOnDelay==other.riseToAnalogOnDelay&&fallToOffDelay==other.fallToOffDelay&&guardDelay==other.guardDelay&&holdDelay==other.holdDelay; 

}

public static bool operator ==(adrv9001_ChannelEnablementDelays_t lhs, adrv9001_ChannelEnablementDelays_t rhs) {
    if (lhs is null) {
        if (rhs is null) {
            return true;
        }

        // Only the left side is null.
        return false;
    }
    // Equals handles cases where the right side is null or not.
    return lhs.Equals(rhs);
}
public static bool operator !=(adrv9001_ChannelEnablementDelays_t lhs, adrv9001_ChannelEnablementDelays_t rhs) {
    return !(lhs == rhs);
}
 readonly Lazy<int> _hashCode;
 public override int GetHashCode() { return _hashCode.Value; }
}
[OriginalName(@"raldaren_adrv9001_TxlolActuatorFilterDcOffsetStatus_t")]
public class adrv9001_TxlolActuatorFilterDcOffsetStatus_t: IEquatable<adrv9001_TxlolActuatorFilterDcOffsetStatus_t>{
public ushort TxlolActuatorFilterDcOffsetI;
public ushort TxlolActuatorFilterDcOffsetQ;


public adrv9001_TxlolActuatorFilterDcOffsetStatus_t()
{
_hashCode = new Lazy<int>(() => { return DortaTor.Peitho.Hashing.Hash(this); });
}
/// <summary>
/// The parameter names match the field names exactly, so this. is needed to reach the fields.
/// </summary>
public adrv9001_TxlolActuatorFilterDcOffsetStatus_t(
ushort? TxlolActuatorFilterDcOffsetI = null,ushort? TxlolActuatorFilterDcOffsetQ = null) {
_hashCode = new Lazy<int>(() => { return DortaTor.Peitho.Hashing.Hash(this); });
this.TxlolActuatorFilterDcOffsetI = TxlolActuatorFilterDcOffsetI ?? this.TxlolActuatorFilterDcOffsetI;
this.TxlolActuatorFilterDcOffsetQ = TxlolActuatorFilterDcOffsetQ ?? this.TxlolActuatorFilterDcOffsetQ;
}
// override object.Equals
public override bool Equals(object obj) {
  return Equals(obj as adrv9001_TxlolActuatorFilterDcOffsetStatus_t);
}
public bool Equals(adrv9001_TxlolActuatorFilterDcOffsetStatus_t other) {
if (other is null) {
return false;
}
if (ReferenceEquals(this, other)) {
return true;
}
if (GetType() != other.GetType()) {
return false;
}
return TxlolActuatorFilterDcOffsetI==other.TxlolActuatorFilterDcOffsetI&&TxlolActuatorFilterDcOffsetQ==other.TxlolActuatorFilterDcOffsetQ; 

}

public static bool operator ==(adrv9001_TxlolActuatorFilterDcOffsetStatus_t lhs, adrv9001_TxlolActuatorFilterDcOffsetStatus_t rhs) {
    if (lhs is null) {
        if (rhs is null) {
            return true;
        }

        // Only the left side is null.
        return false;
    }
    // Equals handles cases where the right side is null or not.
    return lhs.Equals(rhs);
}
public static bool operator !=(adrv9001_TxlolActuatorFilterDcOffsetStatus_t lhs, adrv9001_TxlolActuatorFilterDcOffsetStatus_t rhs) {
    return !(lhs == rhs);
}
 readonly Lazy<int> _hashCode;
 public override int GetHashCode() { return _hashCode.Value; }
}
/// <summary>
/// Manual RSSI readout fields. All four are unsigned and start at 0 without Defaults.
/// </summary>
[OriginalName(@"raldaren_adrv9001_ManualRssiReadStatus_t")]
public class adrv9001_ManualRssiReadStatus_t: IEquatable<adrv9001_ManualRssiReadStatus_t>{
/// <summary>
/// The exponent and mantissa are kept as separate raw fields. No combined power value is computed
/// in this class.
/// </summary>
public byte linearPowerExponent;
public ushort linearPowerMantissa;
public byte slicerIn;
public byte slicerOffset;


public adrv9001_ManualRssiReadStatus_t()
{
_hashCode = new Lazy<int>(() => { return DortaTor.Peitho.Hashing.Hash(this); });
}
/// <summary>
/// Passing only some fields, such as slicerIn: 3, leaves the other three at 0.
/// </summary>
public adrv9001_ManualRssiReadStatus_t(
byte? linearPowerExponent = null,ushort? linearPowerMantissa = null,byte? slicerIn = null,byte? slicerOffset = null) {
_hashCode = new Lazy<int>(() => { return DortaTor.Peitho.Hashing.Hash(this); });
this.linearPowerExponent = linearPowerExponent ?? this.linearPowerExponent;
this.linearPowerMantissa = linearPowerMantissa ?? this.linearPowerMantissa;
this.slicerIn = slicerIn ?? this.slicerIn;
this.slicerOffset = slicerOffset ?? this.slicerOffset;
}
// override object.Equals
public override bool Equals(object obj) {
  return Equals(obj as adrv9001_ManualRssiReadStatus_t);
}
public bool Equals(adrv9001_ManualRssiReadStatus_t other) {
if (other is null) {
return false;
}
if (ReferenceEquals(this, other)) {
return true;
}
if (GetType() != other.GetType()) {
return false;
}
// All four raw fields must match, so two readings with the same exponent but different slicer
// values are unequal.
return linearPowerExponent==other.linearPowerExponent&&linearPowerMantissa==other.linearPowerMantissa&&slicerIn==other.slicerIn&&slicerOffset==other.slicerOffset; 

}

public static bool operator ==(adrv9001_ManualRssiReadStatus_t lhs, adrv9001_ManualRssiReadStatus_t rhs) {
    if (lhs is null) {
        if (rhs is null) {
            return true;
        }

        // Only the left side is null.
        return false;
    }
    // Equals handles cases where the right side is null or not.
    return lhs.Equals(rhs);
}
public static bool operator !=(adrv9001_ManualRssiReadStatus_t lhs, adrv9001_ManualRssiReadStatus_t rhs) {
    return !(lhs == rhs);
}
 /// <summary>
 /// As in the other classes, the hash is frozen at its first use even though these readback fields
 /// are public and writable.
 /// </summary>
 readonly Lazy<int> _hashCode;
 public override int GetHashCode() { return _hashCode.Value; }
}

} // namespace DortaTor.EvalClient.Adrv9001
