/*
 * Gives tasks shared access to the plugin's connection model, device model, evaluation platform,
 * user settings and log. It also converts channel and port models into the device enum values. The
 * constructor reads each object once from the plugin, and derived tasks then reach them through
 * read-only properties.
 */
using DortaTor.Argo.Interfaces;
using DortaTor.Argo.Models;
using DortaTor.Argo.Utilities;

using DortaTor.EvalClient.Adrv9001ProfileTypes;
using DortaTor.EvalClient;
using DortaTor.EvalClient.Adrv9001;
using DortaTor.EvalClient.Adrv9001.Board;
using DortaTor.EvalClient.Adrv9001.Device;
using DortaTor.EvalClient.Fpga9001.Device;
using DortaTor.EvalClient.Adm1293.Device;
using DortaTor.EvalClient.Zc706Sd20.Platform;
using DortaTor.Rosetta;
using Raldaren.VectorGeneration;
using DortaTor.Rosetta.Ophis;
using System.Windows.Forms;
using System.Numerics;
using Navassa.Periplous.Models;

namespace Navassa.Periplous.Tasks
{
    //Common base class for all Thisavros Tasks
    public abstract class BaseTask
{
    protected NavassaPeriplous plugin { get; }
    protected PeriplousSettingsManager userSettings { get; }
    protected ConnectionModel connectionModel { get; }
    protected NavassaDeviceModel DeviceModel { get; }
    protected NavassaEvaluationSystem platform { get; }
    protected Log log { get; }

    /// <summary>
    /// Every property is read from the plugin here and is get-only, so if the plugin later swaps an
    /// object, this task keeps the earlier one.
    /// </summary>
    public BaseTask(NavassaPeriplous plugin)
    {
        this.plugin = plugin;
        this.connectionModel = plugin.ConnectionModel;
        this.DeviceModel = plugin.DeviceModel;
        this.platform = plugin.Platform;
        this.userSettings = plugin.UserSettings;
        this.log = plugin.Log;
    }

        /// <summary>
        /// Both overloads pass only the model's ChannelIndex on to NavassaEvaluationSystem.
        /// </summary>
        public static common_ChannelNumber_e ChannelIndex(ChannelModel model)
        {
            return NavassaEvaluationSystem.ChannelIndex(model.ChannelIndex);
        }

        public static common_ChannelNumber_e ChannelIndex(IPortModel model)
        {
            return NavassaEvaluationSystem.ChannelIndex(model.ChannelIndex);
        }

        /// <summary>
        /// NavassaEvaluationSystem does the mapping; this only supplies the model's Port value.
        /// </summary>
        public static common_Port_e Port(IPortModel model)
        {
            return NavassaEvaluationSystem.Port(model.Port);
        }
    }
}
