/*
 * Drives channel state changes for the device and keeps the port view models in step. The
 * constructor subscribes to every port view model, so a RadioState change there comes back through
 * NotifyPropertyChanged as a state request. Each request drops disabled ports and stops capture on
 * receive and observe ports that are RF_ENABLED. It then hands the request to the base manager,
 * and on success writes the destination into each enabled port's view model.
 */
using System.Linq;
using DortaTor.Argo.Core;
using DortaTor.Argo.StateMachine;
using DortaTor.Argo.Interfaces;
using Navassa.Periplous.ViewModels;

namespace Navassa.Periplous.StateMachine
{
    public class NavassaRadioStateManager : RadioStateManager<ChannelState>, IModelSubscriber<PortViewModel>
    {
        protected RadioStateViewModel viewModel { get; }
        protected Models.NavassaDeviceModel DeviceModel { get; }
        protected DortaTor.Argo.Models.ConnectionModel connectionModel { get; }

        public NavassaRadioStateManager(NavassaPeriplous plugin)
            : base(new NavassaRadioState(), new NavassaChannelStateGraph(plugin))
        {
            DeviceModel = plugin.DeviceModel;
            connectionModel = plugin.ConnectionModel;
            viewModel = plugin.DeviceModel.RadioStateLockerViewModel;
            plugin.DeviceModel.ChannelModels.ToList().ForEach(channel => 
                channel.PortModels.ToList().ForEach(port =>
                    port.ViewModel.AddSubscriber(this)));
        }

        /// <summary>
        /// Every port to the destination; a device left calibrated is Programmed, said only once the
        /// whole request has ended, so nothing acting on it meets a calibration still under way.
        /// </summary>
        public new bool RequestStates(ChannelState destination)
        {
            bool reached = base.RequestStates(destination);
            // This method hides the base one rather than overriding it, so only calls made through
            // a NavassaRadioStateManager reference set ProgrammedSuccessfully. The status is left
            // alone when not connected.
            if (reached && ChannelState.CALIBRATED == destination && connectionModel.IsConnected)
                connectionModel.ConnectionStatus = DortaTor.Argo.Models.ConnectionStatus.ProgrammedSuccessfully;
            return reached;
        }

        protected override bool requestStates(Restriction channels, ChannelState destination)
        {
            // The restriction's channel index is raised by one before lookup, matching the 1-based
            // ChannelIndex used in NotifyPropertyChanged.
            channels = new Restriction(channels.Where(x => DeviceModel.GetChannelModelByIndex(x.Index + 1u).GetPortModelByPort(x.Port).PortEnabled));
            var restrictableChannels = channels.Restrict(Ports.Rx | Ports.ORx);

            radioState.WhichChannelsInState(ref restrictableChannels, ChannelState.RF_ENABLED);

            foreach (var port in DeviceModel.EnabledPortModels(restrictableChannels))
            {
                ((Models.PortModels.RxPortModelBase)port).StopCapture?.Invoke();
            }

            if (base.requestStates(channels, destination))
            {
                // this call will actually update the appropriate properties of the viewModel for the radio state
                foreach (var port in DeviceModel.EnabledPortModels(channels))
                    port.ViewModel.RadioState = destination;

                return true;
            }

            return false;
        }

        public void NotifyPropertyChanged(PortViewModel model, string propertyName)
        {
            if ("RadioState" == propertyName)
            {
                var selectedState = (byte)model.RadioState;

                // A byte value with no bits above the lowest two (0 to 3), or a set lock, requests
                // the state on every port. Otherwise only the sender's port on its own channel is
                // requested; for example, ChannelIndex 3 gives mask 1 << 2 = 4.
                if (((3 & selectedState) == selectedState) || viewModel.RadioStateLock)
                    RequestStates(model.RadioState);
                else
                    RequestStates(model.PortModel.Port, (byte)(1 << (byte)(model.PortModel.ChannelIndex - 1)), model.RadioState);
            }
        }
    }
}
