/*
 * Base for ORx configuration tasks. The enabled-port lookup is fixed to the device model's enabled
 * ORx ports for a given restriction, and derived classes supply only the model getter.
 */
using DortaTor.Argo.Core;
using DortaTor.Argo.Models;
using Navassa.Periplous.Models.PortModels;
using System;

namespace Navassa.Periplous.Tasks.ConfigurationTasks
{
    /// <summary>
    /// Base class for ORx configuration tasks
    /// </summary>
    /// <typeparam name="T">model</typeparam>
    public abstract class BaseORxConfigurationTask<T> : BaseConfigurationTask<T, RxPortModelBase> where T : BaseModel
    {
        public BaseORxConfigurationTask(NavassaPeriplous plugin, Func<RxPortModelBase, T> _modelGetter) : base(plugin, restriction => plugin.DeviceModel.EnabledORxPorts(restriction), _modelGetter) { }
    }
}
