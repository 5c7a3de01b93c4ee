/*
 * Keeps the toolbar's play button enablement for one port in step with the connection, the device
 * and the power-saving GPIO pins. The constructor subscribes this listener to the connection
 * model, the device model and three pin view models. When any of them reports a watched property
 * change, the matching NotifyPropertyChanged handler recomputes the state through assignEnable and
 * writes it to toolbar.PlayButtonEnable. assignEnable only reads the models' current state and
 * changes nothing.
 */
using Raldaren.Thisavros.Forms;
using DortaTor.Adrv9001;
using DortaTor.Argo.Core;
using DortaTor.Argo.Interfaces;
using DortaTor.Argo.Models;
using DortaTor.Argo.UserControls.Graphing;
using DortaTor.Argo.ViewModels;
using DortaTor.EvalClient.Adrv9001;
using Navassa.Periplous.Models;
using Navassa.Periplous.Models.PortModels;
using System;
using System.Linq;

namespace Navassa.Periplous.Listeners
{
    public class TRxPlayEnableListener:
        IModelSubscriber<ConnectionModel>,
        IModelSubscriber<NavassaDeviceModel>,
        IModelSubscriber<GpioPinViewModel<adrv9001_GpioPin_e>>
    {
        Ports port { get; }
        ConnectionModel connectionModel { get; }
        NavassaDeviceModel DeviceModel { get; }
        Toolbar toolbar { get; }

        public TRxPlayEnableListener(Ports port, ConnectionModel connectionModel, NavassaDeviceModel deviceModel, Toolbar toolbar)
        {
            this.port = port;
            this.connectionModel = connectionModel;
            this.DeviceModel = deviceModel;
            this.toolbar = toolbar;

            connectionModel.AddSubscriber(this);
            deviceModel.AddSubscriber(this);

            // The monitor-mode pin and both channels' pins are watched because a high level on the
            // monitor-mode pin, or on the pin of an enabled channel, disables play.
            deviceModel.MonitorMode.PowerSavingsPin.ViewModel.AddSubscriber(this);
            deviceModel.Channel1.PowerSavings.PinConfiguration.ViewModel.AddSubscriber(this);
            deviceModel.Channel2.PowerSavings.PinConfiguration.ViewModel.AddSubscriber(this);
        }

        /// <summary>
        /// Returns whether play may be enabled for this port. Checks run in order: blocking
        /// conditions first, then the automated TDD or frequency hopping rule, then the duplex
        /// rule, and the first one that decides returns.
        /// </summary>
        protected bool assignEnable()
        {
            // First, see if anything has ruled out the ability to play or pause
            if (!(connectionModel.IsProgrammed)) return false;
            // With no enabled port model for this port there is nothing to play.
            if (DeviceModel.EnabledPortModels(port).Count() == 0) return false;
            if (GpioPinState.PIN_HIGH == DeviceModel.MonitorMode.PowerSavingsPin.ViewModel.Level) return false;
            // Counts enabled channels whose power-saving pin is high, and a single such channel is
            // enough to disable play.
            if (
                0 < DeviceModel.EnabledChannelModels.ToList()
                .Where((channel) => (GpioPinState.PIN_HIGH == channel.PowerSavings.PinConfiguration.ViewModel.Level))
                .Count()
                ) return false;

            // Then, if we are in one of these two special modes, make the determination in isolation and return it
            if ((DeviceModel.AutomatedTddEnable) || (DeviceModel.FrequencyHoppingEnabled))
            {
                // In these modes only the port's own running state counts: for example, ORx with
                // IsTransmitting true and IsObserving false gives true. A port not listed here
                // falls through to the duplex switch.
                switch (port)
                {
                    case Ports.Rx: return !connectionModel.IsReceiving;
                    case Ports.Tx: return !connectionModel.IsTransmitting;
                    case Ports.ORx: return !connectionModel.IsObserving && connectionModel.IsTransmitting;
                }
            }

            // Finally, branch per duplex mode
            switch (DeviceModel.Duplex)
            {
                case Duplex.FDD:
                case Duplex.TDD:
                    switch (port)
                    {
                        case Ports.Rx:
                        // Rx and Tx may start only while the radio is idle.
                        case Ports.Tx: return RadioStatus.RadioIdle == connectionModel.RadioStatus;
                        // ORx is the opposite case and is enabled only while the radio is not
                        // idle.
                        case Ports.ORx: return RadioStatus.RadioIdle != connectionModel.RadioStatus;
                    }
                    break;
            }

            // Any other duplex value, or a port matched by none of the cases, leaves play
            // disabled.
            return false;
        }

        #region IModelSubscriber

        /// <summary>
        /// Only ConnectionStatus and RadioStatus changes cause a recompute, and other connection
        /// properties are ignored.
        /// </summary>
        public void NotifyPropertyChanged(ConnectionModel model, string propertyName)
        {
            if (propertyName == nameof(ConnectionModel.ConnectionStatus)
                || propertyName == nameof(ConnectionModel.RadioStatus))
            {
                // The update runs through ControlUtilities.ExecuteThreadSafe with the toolbar as
                // target, whereas the other two handlers set the button directly.
                ControlUtilities.ExecuteThreadSafe(toolbar, new Action(() => { toolbar.PlayButtonEnable = assignEnable(); }));
            }
        }

        public void NotifyPropertyChanged(NavassaDeviceModel model, string propertyName)
        {
            // Only AutomatedTddEnable changes on the device model cause a recompute.
            if (propertyName == nameof(NavassaDeviceModel.AutomatedTddEnable))
            {
                toolbar.PlayButtonEnable = assignEnable();
            }
        }

        public void NotifyPropertyChanged(GpioPinViewModel<adrv9001_GpioPin_e> model, string propertyName)
        {
            // Only pin level changes matter here, since assignEnable reads each pin's Level.
            if (propertyName == nameof(GpioPinViewModel<adrv9001_GpioPin_e>.Level))
            {
                toolbar.PlayButtonEnable = assignEnable();
            }
        }
 #endregion
    }
}
