/*
 * Applies system power-saving and monitor-mode settings whenever any of five related models is
 * dirty. Only after a successful request for CALIBRATED does it set the power-down mode and its
 * pin. If the monitor-mode pin is enabled, it then configures the pin, monitor mode and, for sync
 * detection, the DMR search and sync vectors, and clears GP interrupt mask bits. Otherwise it sets
 * one mask bit. All five dirty flags are cleared together at the end.
 */
using Raldaren.Thisavros.Forms;
using DortaTor.Argo.Core;
using DortaTor.Argo.ViewModels;
using DortaTor.EvalClient.Adrv9001;
using DortaTor.EvalClient.Zc706Sd20.Platform;
using Navassa.Periplous.Models;
using Navassa.Periplous.Models.GPIO;
using Navassa.Periplous.Models.MonitorMode;
using Navassa.Periplous.StateMachine;
using Navassa.Periplous.ViewModels.MonitorMode;
using System;

namespace Navassa.Periplous.Tasks.ConfigurationTasks
{
    public class SystemPowerSavingsConfigurationTask : BaseConfigurationTask
    {
        public SystemPowerSavingsConfigurationTask(NavassaPeriplous plugin) : base(plugin) { }
        public override void Dirty(Restriction restriction) => DeviceModel.MonitorMode.IsDirty = true;
        public override void Do(Restriction restriction)
        {
            MonitorModeModel monitorModeModel = DeviceModel.MonitorMode;
            SystemPowerSavingsPin powerSavingsPin = monitorModeModel.PowerSavingsPin;
            MonitorModeWakeupPin monitorModePin = monitorModeModel.MonitorModePin;
            SyncVectorModel syncVectorModel = monitorModeModel.SyncVectors;
            DmrPdCalibrationViewModel pathDelayViewModel = monitorModeModel.PathDelay;

            // A change in any one of the five models reapplies the whole group, because the steps
            // below depend on each other.
            if (monitorModeModel.IsDirty
                || powerSavingsPin.IsDirty
                || monitorModePin.IsDirty
                || syncVectorModel.IsDirty
                || pathDelayViewModel.IsDirty)
            {
                UInt32 gpIntMask = 0;
                // If the state request returns false, nothing is written and all five flags stay
                // set, so the next Do retries the full sequence.
                if (plugin.RadioStateManager.RequestStates(ChannelState.CALIBRATED))
                {
                    // A power-down mode of zero skips both the pin setup and the mode write.
                    if (monitorModeModel.PowerDownMode != (adrv9001_PowerSavingAndMonitorMode_SystemPowerDownMode_e)0)
                    {
                        powerSavingsPin.Configure(platform);
                        platform.Adrv9001Device.powerSavingAndMonitorMode.SystemPowerSavingMode_Set(monitorModeModel.PowerDownMode);
                    }

                    if (monitorModePin.Enabled)
                    {
                        if (monitorModePin.IsAssigned())
                        {
                            monitorModePin.Configure(platform);
                        }

                        platform.Adrv9001Device.powerSavingAndMonitorMode.SystemPowerSavingAndMonitorMode_Configure(monitorModeModel.Struct);

                        // Path delay and sync vectors are sent only in sync detection mode. Other
                        // detection modes configure monitor mode without them.
                        if (adrv9001_PowerSavingAndMonitorMode_MonitorDetectionMode_e.ADRV9001_POWERSAVINGANDMONITORMODE_MONITOR_DETECTION_MODE_SYNC == monitorModeModel.DetectionMode)
                        {
                            platform.Adrv9001Device.powerSavingAndMonitorMode.MonitorMode_DmrSearch_Configure(new adrv9001_PowerSavingAndMonitorMode_MonitorModeDmrSearchCfg_t { pathDelay = pathDelayViewModel.Delay });
                            platform.Adrv9001Device.powerSavingAndMonitorMode.MonitorMode_Vector_Configure(syncVectorModel.Struct);
                        }

                        platform.Adrv9001Device.gpio.GpIntMask_Get(out gpIntMask);
                        // The AND keeps the other mask bits as read but clears every bit that is 0
                        // in the constant, including bit 4 (0x10), which the else branch sets
                        // again. For example, a read of 0xFFFF_FFFF becomes 0x0F1F_FFEF.
                        gpIntMask &= 0x0F1F_FFEF;
                        platform.Adrv9001Device.gpio.GpIntMask_Set(gpIntMask);
                    }
                    else
                    {
                        platform.Adrv9001Device.gpio.GpIntMask_Get(out gpIntMask);
                        // Only bit 4 is set and the rest of the mask is kept as read. For example,
                        // 0x0000_0000 becomes 0x0000_0010.
                        gpIntMask |= 0x0000_0010;
                        platform.Adrv9001Device.gpio.GpIntMask_Set(gpIntMask);
                    }

                    monitorModeModel.IsDirty = false;
                    powerSavingsPin.IsDirty = false;
                    monitorModePin.IsDirty = false;
                    syncVectorModel.IsDirty = false;
                    pathDelayViewModel.IsDirty = false;
                }
            }
        }
    }
}
