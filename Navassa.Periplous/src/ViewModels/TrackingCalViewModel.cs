/*
 * Works out which tracking calibrations one channel may offer and pushes the resulting mask to the
 * channel's Rx, ORx and Tx ports. UpdateDisallowedCals collects the calibrations blocked by short
 * automated TDD assert windows, by an assigned monitor mode wake-up pin and by DPD being off. It
 * then removes them from the channel's maximal allowable mask. The view model subscribes to the
 * device, the channel, the Rx and Tx ports, the TDD configuration, the Tx DPD init and the monitor
 * mode pin, and reruns the computation when a relevant property changes or the tab changes.
 */
using EvalClient = DortaTor.EvalClient.Adrv9001;

using DortaTor.Argo.Interfaces;
using DortaTor.Argo.Models;
using DortaTor.EvalClient.Adrv9001;
using DortaTor.EvalClient.Adrv9001ProfileTypes;

using Navassa.Periplous.Models;
using Navassa.Periplous.Models.DPD;
using Navassa.Periplous.Models.PortModels;
using Navassa.Periplous.Models.GPIO;
using Navassa.Periplous.Models.TDD;
using System;

namespace Navassa.Periplous.ViewModels
{
    public class TrackingCalViewModel : AbstractModel<TrackingCalViewModel>,
        IModelSubscriber<NavassaDeviceModel>,
        IModelSubscriber<ChannelModel>,
        IModelSubscriber<PortModel>,
        IModelSubscriber<TddConfigurationModel>,
        IModelSubscriber<DpdInitModel>,
        IModelSubscriber<MonitorModeWakeupPin>
    {
        Models.NavassaDeviceModel deviceModel { get; }
        Models.ChannelModel channelModel { get; }
        public TrackingCalViewModel(Models.NavassaDeviceModel _deviceModel, Models.ChannelModel _channelModel)
        {
            this.deviceModel = _deviceModel;
            this.channelModel = _channelModel;
            deviceModel.AddSubscriber(this);
            channelModel.AddSubscriber(this);
            channelModel.RxPort.AddSubscriber(this);
            channelModel.TxPort.AddSubscriber(this);
            deviceModel.TDD.AddSubscriber(this);
            channelModel.TxPort.DpdInit.AddSubscriber(this);
            deviceModel.MonitorMode.MonitorModePin.AddSubscriber(this);
            
        }
        /// <summary>
        /// Has an event handler signature so it can be attached to a tab-change event; it ignores
        /// its arguments.
        /// </summary>
        public void TabChanged(Object sender, EventArgs e)
        {
            UpdateDisallowedCals();
        }
        public void UpdateDisallowedCals()
        {
            // Starts with no calibration blocked; each rule below ORs in more bits.
            adrv9001_TrackingCalibrations_e disallowedTrackingCals = 0;
            TddConfigurationModel tdd = deviceModel.TDD;
            // The threshold is 1000 µs converted to TDD clock cycles, so a change to the TDD clock
            // moves it.
            int symbol_cy = tdd.MicrosecondsToCycles(1000.0);

            if (deviceModel.AutomatedTddEnable)
            {

                uint shortestTxAssertDuration = 0;
                uint shortestRxAssertDuration = 0;
                // With hopping on, Tx and Rx both use the shortest hop duration read from hop pin
                // 1, so they share one value.
                if (deviceModel.FrequencyHoppingEnabled)
                {
                    shortestTxAssertDuration = DortaTor.Adrv9001.Periplous.Tdd.TddListViewModel.ShortestHopDuration(tdd.ListViewModel.GetHopPin(1), tdd.Framing.FramePeriod);
                    shortestRxAssertDuration = DortaTor.Adrv9001.Periplous.Tdd.TddListViewModel.ShortestHopDuration(tdd.ListViewModel.GetHopPin(1), tdd.Framing.FramePeriod);
                }
                else
                {
                    // Without hopping, the shortest asserted spans come from this channel's own Tx
                    // and Rx rows, given the frame period.
                    shortestTxAssertDuration = DortaTor.Adrv9001.Periplous.Tdd.TddListViewModel.ShortestAssertDuration(tdd.ListViewModel.GetRow(channelModel.ChannelIndex, DortaTor.Argo.Core.Ports.Tx), tdd.Framing.FramePeriod);
                    shortestRxAssertDuration = DortaTor.Adrv9001.Periplous.Tdd.TddListViewModel.ShortestAssertDuration(tdd.ListViewModel.GetRow(channelModel.ChannelIndex, DortaTor.Argo.Core.Ports.Rx), tdd.Framing.FramePeriod);
                }
                // Example: a shortest Tx window of 500 µs is below the 1000 µs threshold, so the
                // RX QEC FIC and ORX QEC WBPOLY calibrations are blocked.
                if (shortestTxAssertDuration < symbol_cy)
                {
                    disallowedTrackingCals |=
                        adrv9001_TrackingCalibrations_e.ADRV9001_TRACKING_CAL_RX_QEC_FIC |
                        adrv9001_TrackingCalibrations_e.ADRV9001_TRACKING_CAL_ORX_QEC_WBPOLY;
                }
                // A short Rx window blocks the Tx LO leakage and DPD CLGC calibrations instead.
                if (shortestRxAssertDuration < symbol_cy)
                {
                    disallowedTrackingCals |=
                        adrv9001_TrackingCalibrations_e.ADRV9001_TRACKING_CAL_TX_LO_LEAKAGE |
                        adrv9001_TrackingCalibrations_e.ADRV9001_TRACKING_CAL_TX_DPD_CLGC;
                }
            }
            // Any assigned wake-up pin blocks RX QEC FIC, whether or not automated TDD is on.
            if(
                deviceModel.MonitorMode.MonitorModePin.Pin != adrv9001_GpioPin_e.ADRV9001_GPIO_UNASSIGNED
                 )
            {
                disallowedTrackingCals |= adrv9001_TrackingCalibrations_e.ADRV9001_TRACKING_CAL_RX_QEC_FIC;
            }

            // The DPD CLGC calibration stays open if either DPD or CLGC is enabled; it is blocked
            // only when both are off.
            if (// check all DPD Enable conditions and prevent enabling due to conditions
                !channelModel.TxPort.DpdInit.Enable &&
                !channelModel.TxPort.DpdInit.ClgcEnable)// check all DPD Enable conditions
            {
                disallowedTrackingCals |= adrv9001_TrackingCalibrations_e.ADRV9001_TRACKING_CAL_TX_DPD_CLGC;
            }
            // Example: with automated TDD off, no wake-up pin and DPD off, the result is the
            // channel maximum minus only TX_DPD_CLGC.
            var maximalAllowableMask = (channelModel.MaximalAllowableTrackingCalMask & ~disallowedTrackingCals);
            channelModel.RxPort.TrackingCals.AssignMaximalAllowableMask(maximalAllowableMask);
            channelModel.ORxPort.TrackingCals.AssignMaximalAllowableMask(maximalAllowableMask);
            channelModel.TxPort.TrackingCals.AssignMaximalAllowableMask(maximalAllowableMask);
        }
        protected override string SettingsPrefix
        {
            get;
        }
        public void NotifyPropertyChanged(ChannelModel model, string propertyName)
        {
            if (propertyName == nameof(ChannelModel.MaximalAllowableTrackingCalMask))
            {
                UpdateDisallowedCals();
            }
        }
        public void NotifyPropertyChanged(TddConfigurationModel model, string propertyName)
        {
            // A TDD clock change alters how 1000 µs converts to cycles, so the thresholds have to
            // be rechecked.
            if (propertyName == nameof(TddConfigurationModel.TddClock_Hz))
            {
                UpdateDisallowedCals();
            }
        }
        public void NotifyPropertyChanged(DpdInitModel model, string propertyName)
        {
            if (propertyName == nameof(DpdInitModel.Enable) ||
                propertyName == nameof(DpdInitModel.ClgcEnable))
            {
                UpdateDisallowedCals();
            }
        }
        /// <summary>
        /// Any property change on the pin reruns the check, because the pin assignment is the only
        /// value read from it.
        /// </summary>
        public void NotifyPropertyChanged(MonitorModeWakeupPin model, string propertyName)
        {
            UpdateDisallowedCals();
        }
        public void NotifyPropertyChanged(PortModel model, string propertyName)
        {
            // Both the Rx and Tx port subscriptions reach this handler, and only PortEnabled
            // triggers a recompute.
            if (propertyName == nameof(PortModel.PortEnabled))
            {
                UpdateDisallowedCals();
            }
        }
        public void NotifyPropertyChanged(NavassaDeviceModel model, string propertyName)
        {
            // Only these two device properties trigger a recompute; other device inputs read above
            // take effect on the next recompute, whatever starts it.
            if (propertyName == nameof(NavassaDeviceModel.AutomatedTddEnable) ||
                propertyName == nameof(NavassaDeviceModel.CarrierConfigurationMode))
            {
                UpdateDisallowedCals();
            }
        }
    }
}
