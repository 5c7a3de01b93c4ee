/*
 * Provides a base for user controls that are enabled only while every enabled Rx and Tx port has a
 * RadioState whose flags all lie within the subclass's StateFlags. RegisterPlugin builds that
 * predicate and subscribes to the four port view models. Each RadioState notification evaluates it
 * again.
 */
using Raldaren.Thisavros.Forms;
using DortaTor.Argo.Core;
using DortaTor.Argo.Interfaces;
using Navassa.Periplous.StateMachine;
using Navassa.Periplous.ViewModels;
using System;
using System.Linq;
using System.Windows.Forms;

namespace Navassa.Periplous.UserControls
{
    public abstract class StateRestrictedControl : UserControl,
        IModelSubscriber<PortViewModel>
    {
        protected abstract ChannelState StateFlags { get; }

        protected Func<ChannelState, Boolean> allPortsInStates { get; set; }

        public virtual void RegisterPlugin(NavassaPeriplous plugin)
        {
            // This is the button's membership test inverted: it is true when no enabled port has a
            // flag outside stateFlag, which includes the case where no ports are enabled.
            allPortsInStates = stateFlag =>
                plugin.DeviceModel.EnabledPortModels(Ports.Rx | Ports.Tx)
                    .Where(port => {
                        ChannelState flag = port.ViewModel.RadioState;
                        return (stateFlag & flag) != flag;
                    })
                    .Count() == 0;

            plugin.DeviceModel.Channel1.RxPort.ViewModel.AddSubscriber(this);
            plugin.DeviceModel.Channel2.RxPort.ViewModel.AddSubscriber(this);
            plugin.DeviceModel.Channel1.TxPort.ViewModel.AddSubscriber(this);
            plugin.DeviceModel.Channel2.TxPort.ViewModel.AddSubscriber(this);
        }

        public void NotifyPropertyChanged(PortViewModel model, string propertyName)
        {
            if (nameof(model.RadioState) == propertyName)
            {
                var enabled = allPortsInStates(StateFlags);
                this.ExecuteThreadSafe(() => this.Enabled = enabled);
            }
        }
    }
}
