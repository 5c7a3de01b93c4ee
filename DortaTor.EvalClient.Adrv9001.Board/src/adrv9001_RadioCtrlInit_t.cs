/*
 * Holds the settings used to initialize ADRV9001 radio control, mostly as arrays of two entries,
 * one per index. The parameterless constructor builds defaults from the field initializers and
 * then sets the Rx MCS read delays. The blueprint constructor starts from those defaults and
 * copies in only the Rx intermediate frequencies. The full constructor replaces every field with
 * caller-supplied objects. Equality compares every field by value, the `==` and `!=` operators
 * route through `Equals`, and hashing is delegated to the `Hash()` extension.
 */
using DortaTor.Adrv9001;
using DortaTor.EvalClient.Fpga9001;
using DortaTor.Peitho;
using System;
using System.Linq;

namespace DortaTor.EvalClient.Adrv9001.Board
{
    /// <summary>
    /// Implements `IEquatable` so collections and LINQ compare instances by content rather than by
    /// reference.
    /// </summary>
    public class adrv9001_RadioCtrlInit_t : IEquatable<adrv9001_RadioCtrlInit_t>
    {
        /// <summary>
        /// Output divisor 4 is the default unless the full constructor supplies another value.
        /// </summary>
        public adrv9001_DeviceClockDivisor_e adrv9001DeviceClockOutputDivisor = adrv9001_DeviceClockDivisor_e.ADRV9001_DEVICE_CLOCK_DIVISOR_4;
        public adrv9001_GpioCtrlInitCfg_t gpioCtrlInitCfg = new adrv9001_GpioCtrlInitCfg_t();
        public adrv9001_SlewRateLimiterCfg_t slewRateLimiterCfg = new adrv9001_SlewRateLimiterCfg_t();
        public adrv9001_Carrier_t[] rxCarriers = new adrv9001_Carrier_t[2].Populate();
        public adrv9001_Carrier_t[] txCarriers = new adrv9001_Carrier_t[2].Populate();
        public adrv9001_PllConfig_t[] pllConfig = new adrv9001_PllConfig_t[2].Populate();
        /// <summary>
        /// Both entries start false, so power boost is off for index 0 and index 1 by default.
        /// </summary>
        public bool[] txOutputPowerBoostEnable = new bool[2];
        public adrv9001_DpdInitCfg_t[] txDpdInit = new adrv9001_DpdInitCfg_t[2].Populate();
        public adrv9001_ChannelEnablementDelays_t[] rxEnableDelays = new adrv9001_ChannelEnablementDelays_t[2].Populate();
        public adrv9001_ChannelEnablementDelays_t[] txEnableDelays = new adrv9001_ChannelEnablementDelays_t[2].Populate();
        public adrv9001_SsiCalibrationCfg_t adrv9001SsiConfig = new adrv9001_SsiCalibrationCfg_t();
        public fpga9001_SsiCalibrationCfg_t fpga9001SsiConfig = new fpga9001_SsiCalibrationCfg_t();
        /// <summary>
        /// Both path delays default to 0 ps.
        /// </summary>
        public UInt32[] externalPathDelay_ps = new uint[2];
        public bool[] adcDynamicSwitchEnable = new bool[2];
        public adrv9001_PowerManagementSettings_t powerManagementSettings = new adrv9001_PowerManagementSettings_t();
        public adrv9001_PowerSavingAndMonitorMode_MonitorModeInitCfg_t monitorModeInitCfg = new adrv9001_PowerSavingAndMonitorMode_MonitorModeInitCfg_t();
        /// <summary>
        /// Enum arrays start with default(enum), which is whichever member has the underlying value
        /// 0.
        /// </summary>
        public adrv9001_SsiPowerDown_e[] rxSsiPowerDown = new adrv9001_SsiPowerDown_e[2];
        public adrv9001_SsiPowerDown_e[] txSsiPowerDown = new adrv9001_SsiPowerDown_e[2];
        public adrv9001_McsDelay_t[] rxMcsDelay = new adrv9001_McsDelay_t[2].Populate();
        public adrv9001_McsDelay_t[] txMcsDelay = new adrv9001_McsDelay_t[2].Populate();
        public adrv9001_PllLoopFilterCfg_t[] rfPllLoopFilterCfg = new adrv9001_PllLoopFilterCfg_t[2].Populate();
        public adrv9001_RxPortSwitchCfg_t rxPortswitchConfig = new adrv9001_RxPortSwitchCfg_t();
        /// <summary>
        /// Field initializers run before this body, so the arrays already exist here. Only the Rx
        /// read delays change to 1. The `txMcsDelay` entries keep the values they had after
        /// initialization.
        /// </summary>
        public adrv9001_RadioCtrlInit_t() {
            this.rxMcsDelay[0].readDelay = 1;
            this.rxMcsDelay[1].readDelay = 1;
        }
        /// <summary>
        /// Stores the caller's objects and arrays by reference, with no copying, null checks or
        /// length checks. Later changes to those arrays show up in this instance, and changes here
        /// show up in the caller's arrays. `Equals` needs every array to be non-null, because
        /// `SequenceEqual` throws on a null source or argument.
        /// </summary>
        public adrv9001_RadioCtrlInit_t(
            adrv9001_DeviceClockDivisor_e adrv9001DeviceClockOutputDivisor,
            adrv9001_GpioCtrlInitCfg_t gpioCtrlInitCfg,
            adrv9001_SlewRateLimiterCfg_t slewRateLimiterCfg,
            adrv9001_Carrier_t[] rxCarriers,
            adrv9001_Carrier_t[] txCarriers,
            adrv9001_PllConfig_t[] pllConfig,
            bool[] txOutputPowerBoostEnable,
            adrv9001_DpdInitCfg_t[] txDpdInit,
            adrv9001_ChannelEnablementDelays_t[] rxEnableDelays,
            adrv9001_ChannelEnablementDelays_t[] txEnableDelays,
            adrv9001_SsiCalibrationCfg_t adrv9001SsiConfig,
            fpga9001_SsiCalibrationCfg_t fpga9001SsiConfig,
            UInt32[] externalPathDelay_ps,
            bool[] adcDynamicSwitchEnable,
            adrv9001_PowerManagementSettings_t powerManagementSettings,
            adrv9001_PowerSavingAndMonitorMode_MonitorModeInitCfg_t monitorModeInitCfg,
            adrv9001_SsiPowerDown_e[] rxSsiPowerDown,
            adrv9001_SsiPowerDown_e[] txSsiPowerDown,
            adrv9001_McsDelay_t[] rxMcsDelay,
            adrv9001_McsDelay_t[] txMcsDelay,
            adrv9001_PllLoopFilterCfg_t[] rfPllLoopFilterCfg,
            adrv9001_RxPortSwitchCfg_t rxPortswitchConfig
            )
        {
            this.adrv9001DeviceClockOutputDivisor = adrv9001DeviceClockOutputDivisor;
            this.gpioCtrlInitCfg = gpioCtrlInitCfg;
            this.slewRateLimiterCfg = slewRateLimiterCfg;
            this.rxCarriers = rxCarriers;
            this.txCarriers = txCarriers;
            this.pllConfig = pllConfig;
            this.txOutputPowerBoostEnable = txOutputPowerBoostEnable;
            this.txDpdInit = txDpdInit;
            this.rxEnableDelays = rxEnableDelays;
            this.txEnableDelays = txEnableDelays;
            this.adrv9001SsiConfig = adrv9001SsiConfig;
            this.fpga9001SsiConfig = fpga9001SsiConfig;
            this.externalPathDelay_ps = externalPathDelay_ps;
            this.adcDynamicSwitchEnable = adcDynamicSwitchEnable;
            this.powerManagementSettings = powerManagementSettings;
            this.monitorModeInitCfg = monitorModeInitCfg;
            this.rxSsiPowerDown = rxSsiPowerDown;
            this.txSsiPowerDown = txSsiPowerDown;
            this.rxMcsDelay = rxMcsDelay;
            this.txMcsDelay = txMcsDelay;
            this.rfPllLoopFilterCfg = rfPllLoopFilterCfg;
            this.rxPortswitchConfig = rxPortswitchConfig;
        }
        /// <summary>
        /// Chaining to `this()` keeps all defaults, including the Rx read delays of 1. The
        /// blueprint's `rxChannel1` IF then goes into index 0 and `rxChannel2` into index 1.
        /// Nothing else is taken from the blueprint.
        /// </summary>
        public adrv9001_RadioCtrlInit_t(DortaTor.Adrv9001.Adrv9001Blueprint adrv9001Blueprint) : this()
        {
            this.rxCarriers[0].intermediateFrequency_Hz = adrv9001Blueprint.rxChannel1.intermediateFrequency_Hz;
            this.rxCarriers[1].intermediateFrequency_Hz = adrv9001Blueprint.rxChannel2.intermediateFrequency_Hz;
        }

        public override bool Equals(object obj)
        {
            // Using `as` turns an object of another type into null, which the typed overload
            // reports as unequal.
            return this.Equals(obj as adrv9001_RadioCtrlInit_t);
        }

        public bool Equals(adrv9001_RadioCtrlInit_t other)
        {
            if (other is null)
                return false;

            if (object.ReferenceEquals(this, other))
                return true;

            // An instance of a derived type is never equal to a base instance, even when every
            // field matches.
            if (this.GetType() != other.GetType())
                return false;

            // Single objects are compared with `==`, so the field types' own operators decide.
            // Arrays are compared element by element with the default equality comparer, so arrays
            // of different lengths are unequal. Evaluation stops at the first mismatch. For
            // example, `rxCarriers` that differ only in index 1's IF return false before any later
            // field is checked.
            return (adrv9001DeviceClockOutputDivisor == other.adrv9001DeviceClockOutputDivisor) &&
                (this.gpioCtrlInitCfg == other.gpioCtrlInitCfg) &&
                (this.slewRateLimiterCfg == other.slewRateLimiterCfg) &&
                (this.rxCarriers.SequenceEqual(other.rxCarriers)) &&
                (this.txCarriers.SequenceEqual(other.txCarriers)) &&
                (this.pllConfig.SequenceEqual(other.pllConfig)) &&
                (this.txOutputPowerBoostEnable.SequenceEqual(other.txOutputPowerBoostEnable)) &&
                (this.txDpdInit.SequenceEqual(other.txDpdInit)) &&
                (this.rxEnableDelays.SequenceEqual(other.rxEnableDelays)) &&
                (this.txEnableDelays.SequenceEqual(other.txEnableDelays)) &&
                (this.adrv9001SsiConfig == other.adrv9001SsiConfig) &&
                (this.fpga9001SsiConfig == other.fpga9001SsiConfig) &&
                (externalPathDelay_ps.SequenceEqual(other.externalPathDelay_ps)) &&
                (adcDynamicSwitchEnable.SequenceEqual(other.adcDynamicSwitchEnable)) &&
                (this.powerManagementSettings == other.powerManagementSettings) &&
                (this.monitorModeInitCfg == other.monitorModeInitCfg) &&
                (this.rxSsiPowerDown.SequenceEqual(other.rxSsiPowerDown)) &&
                (this.txSsiPowerDown.SequenceEqual(other.txSsiPowerDown)) &&
                (this.rxMcsDelay.SequenceEqual(other.rxMcsDelay)) &&
                (this.txMcsDelay.SequenceEqual(other.txMcsDelay)) &&
                (this.rfPllLoopFilterCfg.SequenceEqual(other.rfPllLoopFilterCfg)) &&
                (this.rxPortswitchConfig == other.rxPortswitchConfig);
        }

        /// <summary>
        /// Two nulls are equal, and null on the left only is unequal. Otherwise `Equals` handles a
        /// null on the right.
        /// </summary>
        public static bool operator ==(adrv9001_RadioCtrlInit_t lhs, adrv9001_RadioCtrlInit_t rhs)
        {
            if (lhs is null)
            {
                if (rhs is null)
                {
                    return true;
                }

                return false;
            }

            return lhs.Equals(rhs);
        }

        /// <summary>
        /// Defined through `==`, so the null rules stay consistent between the two operators.
        /// </summary>
        public static bool operator !=(adrv9001_RadioCtrlInit_t lhs, adrv9001_RadioCtrlInit_t rhs) => !(lhs == rhs);

        /// <summary>
        /// Instances that are equal under `Equals` must get equal codes from `Hash()` for
        /// dictionary and set lookups to work.
        /// </summary>
        public override int GetHashCode() => this.Hash();
    }
}
