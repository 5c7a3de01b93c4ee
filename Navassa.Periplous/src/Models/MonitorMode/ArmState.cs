/*
 * Lists monitor-mode arming states, moving from not monitoring to monitoring and then to detected.
 */
using Raldaren.Thisavros.Transactions;
using DortaTor.Argo.Core;
using DortaTor.Argo.Interfaces;
using DortaTor.Argo.Models;
using DortaTor.Argo.ViewModels;
using DortaTor.EvalClient.Adrv9001;
using DortaTor.EvalClient.Adrv9001.Device;
using Navassa.Periplous.Models.PortModels;
using Navassa.Periplous.ViewModels;
using static Navassa.Periplous.Models.MonitorMode.MonitorModeModel;

namespace Navassa.Periplous.Models.MonitorMode
{
    public enum ArmState
    {
        NOT_MONITORING,
        MONITORING,
        DETECTED,
    }
}
