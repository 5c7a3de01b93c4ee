/*
 * Defines the configuration task contract and a generic base that configures per-port sub-models
 * through dirty flags. The generic base takes two lambdas: one lists the port models that a
 * Restriction selects, and the other picks the sub-model to configure on each port. Dirty marks
 * every selected model dirty. Do then runs in two passes: it first requests CALIBRATED for each
 * dirty port's channel, and then runs innerDo on each dirty model and clears the flags. The three
 * thin subclasses only supply the enabled port, Tx or Rx list.
 */
using DortaTor.Argo.Core;
using DortaTor.Argo.Models;
using DortaTor.EvalClient.Adrv9001;
using Navassa.Periplous.Models;
using Navassa.Periplous.Models.PortModels;
using Navassa.Periplous.StateMachine;
using System;
using System.Collections.Generic;
using Restriction = DortaTor.Argo.Core.Restriction;

namespace Navassa.Periplous.Tasks.ConfigurationTasks
{
    public abstract class BaseConfigurationTask : BaseTask
    {
        public abstract void Do(Restriction restriction);
        public abstract void Dirty(Restriction restriction);
        
        public BaseConfigurationTask(NavassaPeriplous plugin) : base(plugin)
        {
        }
    }
    public abstract class BaseConfigurationTask<T, K> : BaseConfigurationTask
    where T : BaseModel
    where K : PortModel
    {
        protected abstract void innerDo(K portModel, T model);
        protected Func<K, T> modelGetter { get; }
        protected Func<Restriction, IEnumerable<K>> iterGetter { get; }
        public BaseConfigurationTask(NavassaPeriplous plugin, Func<Restriction, IEnumerable<K>> _iterGetter, Func<K, T> _modelGetter) : base(plugin)
        {
            iterGetter = _iterGetter;
            modelGetter = _modelGetter;
        }
        public sealed override void Do(Restriction restriction)
        {
            foreach (K portModel in iterGetter(restriction))
            {
                if (modelGetter(portModel).IsDirty)
                {
                    // ChannelIndex is treated as one-based here. Subtracting 1 gives the byte
                    // index that RequestStates takes, so channel 1 is sent as 0.
                    plugin.RadioStateManager.RequestStates(portModel.Port, (byte)(portModel.ChannelIndex - 1), ChannelState.CALIBRATED);
                }
            }

            // This second pass starts only after every state request has been made, so no innerDo
            // runs before all the dirty channels have been asked to reach CALIBRATED. iterGetter
            // is called again, so the port list is rebuilt for this pass.
            foreach (K portModel in iterGetter(restriction))
            {
                T model = modelGetter(portModel);
                if (model.IsDirty)
                {
                    innerDo(portModel, model);
                }
                // The flag is cleared for every visited model, dirty or not. A model is therefore
                // configured once per Dirty call, however many times Do runs afterwards.
                model.IsDirty = false;
            };
        }

        public override void Dirty(Restriction restriction)
        {
            foreach (K portModel in iterGetter(restriction))
            {
                modelGetter(portModel).IsDirty = true;
            }
        }
    }

    public abstract class BasePortConfigurationTask<T> : BaseConfigurationTask<T, PortModel> where T : BaseModel
    {
        /// <summary>
        /// The Restriction is passed straight to EnabledPortModels, so only enabled ports of all
        /// kinds are visited.
        /// </summary>
        public BasePortConfigurationTask(NavassaPeriplous plugin, Func<PortModel, T> _modelGetter) : base(plugin, restriction => plugin.DeviceModel.EnabledPortModels(restriction), _modelGetter) { }
    }

    public abstract class BaseTxConfigurationTask<T> : BaseConfigurationTask<T, TxPortModel> where T : BaseModel
    {
        public BaseTxConfigurationTask(NavassaPeriplous plugin, Func<TxPortModel, T> _modelGetter) : base(plugin, restriction => plugin.DeviceModel.EnabledTxPorts(restriction), _modelGetter) { }
    }

    public abstract class BaseRxConfigurationTask<T> : BaseConfigurationTask<T, RxPortModelBase> where T : BaseModel
    {
        public BaseRxConfigurationTask(NavassaPeriplous plugin, Func<RxPortModelBase, T> _modelGetter) : base(plugin, restriction => plugin.DeviceModel.EnabledRxPorts(restriction), _modelGetter) { }
    }

}
