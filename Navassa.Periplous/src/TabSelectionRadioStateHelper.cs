/*
 * Maps the selected configuration tab to the radio states its settings need and requests them.
 * Nothing is requested unless the connection is programmed, and tabs not listed are ignored.
 */
using DortaTor.Argo.Core;
using DortaTor.Argo.Models;
using Navassa.Periplous.Models;
using Navassa.Periplous.StateMachine;
using System;
using System.Windows.Forms;

namespace Navassa.Periplous
{
    /// <summary>
    /// this class contains the event handlers that request the radio states needed
    /// by the settings controlled from the configuration tabs
    /// </summary>
    public class TabSelectionRadioStateHelper
    {
        private ConnectionModel connectionModel { get; }
        private NavassaDeviceModel DeviceModel { get; }
        private NavassaRadioStateManager radioStateManager { get; }

        public TabSelectionRadioStateHelper(ConnectionModel connectionModel, NavassaDeviceModel DeviceModel, NavassaRadioStateManager radioStateManager)
        {
            this.connectionModel = connectionModel;
            this.DeviceModel = DeviceModel;
            this.radioStateManager = radioStateManager;
        }

        public void ConfigurationTabSelect(object sender, EventArgs e)
        {
            // A sender that is not a TabControl, or one with no selected tab, yields an empty
            // string, which matches no case below.
            var selectedTabText = (sender as TabControl)?.SelectedTab?.Text ?? string.Empty;

            if (connectionModel.IsProgrammed)
            {
                // Cases compare the exact tab text, including its leading and trailing spaces, so
                // renaming a tab or trimming its text stops its request.
                switch (selectedTabText)
                {
                    case " GPIO ":
                        // A single-state call resolves to NavassaRadioStateManager.RequestStates,
                        // which may set ProgrammedSuccessfully after reaching CALIBRATED. Calls
                        // with a Ports argument go to a base overload and skip that step.
                        radioStateManager.RequestStates(ChannelState.CALIBRATED);
                        break;
                    case " Gain Control ":
                        // Only receive ports are moved here, and only transmit ports for the two
                        // Tx tabs below.
                        radioStateManager.RequestStates(Ports.Rx, ChannelState.CALIBRATED);
                        break;
                    case " Tx Front End ":
                        radioStateManager.RequestStates(Ports.Tx, ChannelState.CALIBRATED);
                        break;
                    case " Digital Pre-Distortion ":
                        radioStateManager.RequestStates(Ports.Tx, ChannelState.CALIBRATED);
                        break;
                    case " Automated TDD ":
                    case " TDD Enablement Delays ":
                    case " Tracking Cals ":
                        radioStateManager.RequestStates(ChannelState.CALIBRATED);
                        break;
                    case " Power Savings and Monitor Mode ":
                        radioStateManager.RequestStates(ChannelState.CALIBRATED);
                        break;
                    case " Receive ":
                        radioStateManager.RequestStates(ChannelState.CALIBRATED, ChannelState.PRIMED);
                        break;
                    case " Observe ":
                        radioStateManager.RequestStates(ChannelState.CALIBRATED, ChannelState.PRIMED);
                        break;
                    case " Transmit ":
                        // Transmit asks for states only when data comes through the FPGA; for any
                        // other data source this tab changes nothing.
                        if (Models.DataSources.ThroughFpga == DeviceModel.DataSource)
                            radioStateManager.RequestStates(ChannelState.CALIBRATED, ChannelState.PRIMED);
                        break;
                }
            }
        }
    }
}
