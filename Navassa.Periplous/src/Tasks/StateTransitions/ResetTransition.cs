/*
 * Closes the monitor mode window, hardware-resets the device and resets the connection model,
 * always returning true.
 */
using DortaTor.Argo.Core;

using Navassa.Periplous.UserControls.MonitorMode;
using System;
using System.Windows.Forms;

namespace Navassa.Periplous.Tasks.StateTransitions
{
    public class ResetTransition : BaseRadioStateTransitionTask
    {
        public ResetTransition(NavassaPeriplous plugin) : base(plugin) { }

        public override bool Do(Restriction channels)
        {
            plugin.ModularViewManager.Close<MonitorModeForm>();
            // Any exception from the hardware reset is discarded so the connection model is still
            // reset.
            try
            {
                platform.Adrv9001Device.core.HwReset();
            }
            catch (Exception) { }
            connectionModel.Reset();
            return true;
        }
    }
}
