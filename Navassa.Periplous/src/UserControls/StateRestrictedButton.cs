/*
 * Provides a base for buttons that are enabled only while the connection is up and at least one
 * enabled Rx or Tx port is not yet in the subclass's TargetState. Clicking the button asks the
 * radio state manager for TargetState. RegisterPlugin builds the predicate delegates and
 * subscribes to the connection model and the four port view models. Each ConnectionStatus or
 * RadioState notification then recomputes Enabled.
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
    public abstract class StateRestrictedButton : Button,
        IModelSubscriber<DortaTor.Argo.Models.ConnectionModel>,
        IModelSubscriber<PortViewModel>
    {
        protected abstract ChannelState TargetState { get; }

        protected Func<ChannelState, Boolean> anyPortNotInState { get; set; }
        protected Func<Boolean> enabled { get; set; }

        public virtual void RegisterPlugin(NavassaPeriplous plugin)
        {
            // A port counts when its RadioState has any flag outside stateFlag. A port whose state
            // has no flags set gives (stateFlag & 0) == 0, so it never counts.
            anyPortNotInState = stateFlag =>
                0 < plugin.DeviceModel.EnabledPortModels(Ports.Rx | Ports.Tx)
                    .Where(port => {
                        ChannelState flag = port.ViewModel.RadioState;
                        return (stateFlag & flag) != flag;
                    })
                    .Count();

            enabled = () =>
                plugin.ConnectionModel.IsConnected && anyPortNotInState(TargetState);

            this.Click += (sender, e) =>
                plugin.RadioStateManager.RequestStates(TargetState);

            // The subscriptions come after the delegate assignments because every notification
            // handler calls enabled().
            plugin.ConnectionModel.AddSubscriber(this);
            plugin.DeviceModel.Channel1.RxPort.ViewModel.AddSubscriber(this);
            plugin.DeviceModel.Channel2.RxPort.ViewModel.AddSubscriber(this);
            plugin.DeviceModel.Channel1.TxPort.ViewModel.AddSubscriber(this);
            plugin.DeviceModel.Channel2.TxPort.ViewModel.AddSubscriber(this);
        }

        public void NotifyPropertyChanged(PortViewModel model, string propertyName)
        {
            if (nameof(model.RadioState) == propertyName)
            {
                this.ExecuteThreadSafe(() => this.Enabled = enabled());
            }
        }

        public void NotifyPropertyChanged(DortaTor.Argo.Models.ConnectionModel model, string propertyName)
        {
            if (nameof(model.ConnectionStatus) == propertyName)
            {
                this.ExecuteThreadSafe(() => this.Enabled = enabled());
            }
        }
    }
}
