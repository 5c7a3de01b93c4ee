/*
 * Configuration task that writes the tracking calibration masks for all channels in one device
 * call. Dirty flags live on the tracking models of the enabled Rx and ORx ports. Do runs only if
 * any flag is set and the radio reaches CALIBRATED, and it then clears them all, so a failed state
 * request leaves them set for the next run.
 */
using DortaTor.Argo.Core;
using DortaTor.Argo.Interfaces;
using DortaTor.EvalClient;
using DortaTor.EvalClient.Adrv9001;
using DortaTor.EvalClient.Adrv9001ProfileTypes;
using Navassa.Periplous.Models;
using Navassa.Periplous.Models.PortModels;
using Navassa.Periplous.StateMachine;
using System;

namespace Navassa.Periplous.Tasks.ConfigurationTasks
{
    public class TrackingCalsConfigurationTask : BaseConfigurationTask
    {
        public TrackingCalsConfigurationTask(NavassaPeriplous plugin) : base(plugin) { }

        public override void Dirty(Restriction restriction)
        {
            dirty(true);
        }

        protected void dirty(bool isDirty)
        {
            foreach (var portModel in DeviceModel.EnabledPortModels(Ports.Rx | Ports.ORx))
            {
                portModel.TrackingCals.IsDirty = isDirty;
            }
        }

        protected bool isDirty()
        {
            foreach (var portModel in DeviceModel.EnabledPortModels(Ports.Rx | Ports.ORx))
            {
                if (portModel.TrackingCals.IsDirty)
                {
                    return true;
                }
            }
            return false;
        }

        public override void Do(Restriction restriction)
        {
            // The state is requested only when something is dirty, because && stops at a false
            // isDirty().
            if (isDirty() && plugin.RadioStateManager.RequestStates(ChannelState.CALIBRATED))
            {
                var adrv9001_TrackingCals_t = new adrv9001_TrackingCals_t();

                foreach (var channelModel in DeviceModel.ChannelModels)
                {
                    // Calibrations turned off on either port of a channel are removed from that
                    // channel's maximal mask; with frequency hopping and automated TDD both on, RX
                    // RFDC is removed too.
                    adrv9001_TrackingCalibrations_e flagsInverse = channelModel.RxPort.TrackingCals.FlagsInverse | channelModel.TxPort.TrackingCals.FlagsInverse;

                    if (DeviceModel.FrequencyHoppingEnabled && DeviceModel.AutomatedTddEnable)
                    {
                        flagsInverse |= adrv9001_TrackingCalibrations_e.ADRV9001_TRACKING_CAL_RX_RFDC;
                    }

                    // ChannelIndex is one-based, so channel 1 fills slot 0. For example, a maximal
                    // mask A|B|C with inverse B yields A|C.
                    adrv9001_TrackingCals_t.chanTrackingCalMask[channelModel.ChannelIndex - 1] = channelModel.MaximalAllowableTrackingCalMask
                        & ~flagsInverse;

                    // Loop gain is written only when the Rx port's flags include BBDC.
                    if (adrv9001_TrackingCalibrations_e.ADRV9001_TRACKING_CAL_RX_BBDC == (channelModel.RxPort.TrackingCals.Flags & adrv9001_TrackingCalibrations_e.ADRV9001_TRACKING_CAL_RX_BBDC))
                    {
                        platform.Adrv9001Device.bbdc.raldaren_adrv9010_bbdc_LoopGain_Set(channelModel.Channel_e, channelModel.RxPort.TrackingCals.LoopGain);
                    }
                }

                platform.Adrv9001Device.cals.Tracking_Set(adrv9001_TrackingCals_t);

                dirty(false);
            }
        }
    }
}
