using DortaTor.Argo.Core;
using DortaTor.EvalClient.Adrv9001.Board;
using DortaTor.EvalClient.Adrv9001ProfileTypes;
using Navassa.Periplous.Models;
using System.Collections.Generic;
using System.Linq;
using InitCalsCoefficient = DortaTor.EvalClient.Adrv9001.Board.Adrv9001BoardEe.InitCalsCoefficient;

namespace Navassa.Periplous.Tasks.StateTransitions
{
    /// <summary>
    /// STANDBY to CALIBRATED: runs the initial calibrations chosen on the enabled ports of each
    /// channel, limited to what the profile allows. With warm boot on, stored coefficients are
    /// written back instead of being recalibrated, and after a cold calibration they are read and
    /// kept for the next boot.
    /// </summary>
    public class CalibrateTransition : BaseRadioStateTransitionTask
    {
        public const uint InitCalsTimeout_ms = 60000;

        public CalibrateTransition(NavassaPeriplous plugin) : base(plugin) { }

        public override bool Do(Restriction channels)
        {
            adrv9001_InitCals_t initCals = new adrv9001_InitCals_t
            {
                calMode = adrv9001_InitCalMode_e.ADRV9001_INIT_CAL_MODE_ALL,
                force = false
            };

            foreach (ChannelModel channel in DeviceModel.EnabledChannelModels)
            {
                // A channel's mask is the union of its enabled ports' chosen cals, restricted to
                // the cals the profile supports on that channel.
                uint mask = 0;
                foreach (var port in channel.GetEnabledPortModels())
                {
                    mask |= (uint)port.InitCals.Flags;
                }
                mask &= (uint)channel.MaximalAllowableInitCalMask;
                initCals.chanInitCalMask[channel.ChannelIndex - 1] = (adrv9001_InitCalibrations_e)mask;
            }

            Adrv9001BoardEe board = platform.Board as Adrv9001BoardEe;
            bool warmBoot = DeviceModel.WarmBootEnable && null != DeviceModel.WarmBootCoefficients && null != board;
            if (warmBoot)
            {
                var profile = plugin.ProfileBuilder.Profile ?? plugin.ProfileBuilder.SynchronousCreateNewProfile(true);
                if (0 != board.SetWarmbootCoefficients(initCals, profile.ToInit(), plugin.ProfileBuilder.GetRadioControlInit(true), DeviceModel.WarmBootCoefficients))
                {
                    return false;
                }
                return true;
            }

            int result = platform.Adrv9001Device.cals.InitCals_Run(initCals, InitCalsTimeout_ms, out byte errorFlag);
            if (0 != result || 0 != errorFlag)
            {
                return false;
            }

            if (DeviceModel.WarmBootEnable && null != board)
            {
                var coefficients = new List<InitCalsCoefficient>();
                var profile = plugin.ProfileBuilder.Profile ?? plugin.ProfileBuilder.SynchronousCreateNewProfile(false);
                if (0 == board.GetWarmbootCoefficients(initCals, profile.ToInit(), plugin.ProfileBuilder.GetRadioControlInit(false), coefficients))
                {
                    DeviceModel.WarmBootCoefficients = coefficients;
                }
            }
            return true;
        }
    }
}
