using DortaTor.Argo.Core;
using DortaTor.Argo.Models;
using DortaTor.Rosetta.Core;
using DortaTor.Rosetta.webRPC;
using DortaTor.Rosetta.webRPC.ProxyLogging;
using DortaTor.Rosetta.webRPC.SpecialEntries;
using Navassa.Periplous.StateMachine;
using Navassa.Periplous.Tasks.ConfigurationTasks;
using Navassa.Periplous.Models.PortModels;
using System.Collections.Generic;
using System.Linq;
using System;

namespace Navassa.Periplous.Tasks
{
    /// <summary>
    /// This object helps collect all the parts of the Get Started example into a single task.
    /// Within the list of tasks, there is an initialize task, a configure task, 
    /// </summary>
    public static class RosettaTaskHelper
    {
        /// <summary>
        /// Builds the getting-started script as an ordered list of named procedures by driving the
        /// real radio through each step while a fresh logger records the calls. The board is left
        /// either calibrated or hardware reset afterwards.
        /// </summary>
        public static IReadOnlyCollection<CodeTask> GenerateLogs(NavassaPeriplous plugin)
        {
            var board = plugin.Platform.Board;
            var stateManager = plugin.RadioStateManager;
            // Captured before any transition, because the reset below changes the state this flag
            // describes and the wind-down at the end depends on it.
            var wasProgrammed = plugin.ConnectionModel.IsProgrammed;
            var Procedures = new List<CodeTask>();
            NoInternalsLogger logger;
            //we always start with a hardware reset
            stateManager.RequestStates(ChannelState.HARDWARE_RESET);
            //next, we log the initialization as its own procedure
            logger = new NoInternalsLogger();
            // Each step gets its own logger, and it must be attached to the board before any call,
            // or that step's calls land in the previous procedure's log.
            ProxyLoggingWebRPCHelper.SetLoggerForDescendants(board, logger);
            logger.RecordLogEntry(new PrintLogEntry("Preparing to initialize ADRV9001."));
            stateManager.RequestStates(ChannelState.STANDBY);
            logger.RecordLogEntry(new PrintLogEntry("Initialization successful."));
            Procedures.Add(new CodeTask("initialize", logger.Log));

            //next, the part which requires you to shut off your signal source for calibrations
            logger = new NoInternalsLogger();
            ProxyLoggingWebRPCHelper.SetLoggerForDescendants(board, logger);
            // The prompt is recorded ahead of the transition so the generated script pauses before
            // calibrating, not after.
            logger.RecordLogEntry(new AwaitInputLogEntry("Preparing to calibrate. Turn your signal source OFF, then press Enter."));
            stateManager.RequestStates(ChannelState.CALIBRATED);
            logger.RecordLogEntry(new PrintLogEntry("Calibrations complete."));
            Procedures.Add(new CodeTask("calibrate", logger.Log));

            //Configure the features on the Rx and Tx channels
            logger = new NoInternalsLogger();
            ProxyLoggingWebRPCHelper.SetLoggerForDescendants(board, logger);
            logger.RecordLogEntry(new PrintLogEntry("Configuring features."));
            var configTaskFactory = new AllConfigurationTasks(plugin);
            // Configuration runs on both Rx and Tx at once; the second argument of the restriction
            // is passed through as it stands.
            configTaskFactory.Do(new Restriction(Ports.Rx | Ports.Tx, 3));
            Procedures.Add(new CodeTask("configure", logger.Log));

            //Here we do a high level prime step
            logger = new NoInternalsLogger();
            ProxyLoggingWebRPCHelper.SetLoggerForDescendants(board, logger);
            logger.RecordLogEntry(new PrintLogEntry("Priming channels."));
            // Priming all channels first lets each Rx, Tx or ORx path below be enabled and
            // returned to PRIMED individually.
            stateManager.RequestStates(ChannelState.PRIMED);
            Procedures.Add(new CodeTask("prime", logger.Log));

            //Now we check if the Rx port is even enabled at all
            if (0 < plugin.DeviceModel.EnabledRxPorts().Count())
            {
                //if it's enabled, then we begin the receive and capture tasks, with prompts

                //begin the Rx path
                logger = new NoInternalsLogger();
                ProxyLoggingWebRPCHelper.SetLoggerForDescendants(board, logger);
                logger.RecordLogEntry(new AwaitInputLogEntry("Ready to capture Rx data. Turn your signal source ON, then press Enter."));
                // The capture procedure below assumes Rx is already RF-enabled, so this step must
                // come first.
                stateManager.RequestStates(Ports.Rx, ChannelState.RF_ENABLED);
                Procedures.Add(new CodeTask("beginReceiving", logger.Log));

                //capture the Rx data
                logger = new NoInternalsLogger();
                ProxyLoggingWebRPCHelper.SetLoggerForDescendants(board, logger);
                plugin.CaptureData(Ports.Rx);
                Procedures.Add(new CodeTask("dataCapture", logger.Log));

                //end the Rx path
                logger = new NoInternalsLogger();
                ProxyLoggingWebRPCHelper.SetLoggerForDescendants(board, logger);
                // Rx drops back to PRIMED rather than lower so the Tx path that follows starts
                // from the same state.
                stateManager.RequestStates(Ports.Rx, ChannelState.PRIMED);
                Procedures.Add(new CodeTask("stopReceiving", logger.Log));
            }

            //Next, check if Tx is enabled
            if (0 < plugin.DeviceModel.EnabledTxPorts().Count())
            {
                //if Tx is enabled, then we begin the transmit and observe tasks, with prompts

                //begin the Tx path
                logger = new NoInternalsLogger();
                ProxyLoggingWebRPCHelper.SetLoggerForDescendants(board, logger);
                // Tx stays enabled across the optional observation steps, because the ORx capture
                // relies on the transmitted signal through the loopback.
                stateManager.RequestStates(Ports.Tx, ChannelState.RF_ENABLED);
                logger.RecordLogEntry(new PrintLogEntry("Now transmitting."));
                Procedures.Add(new CodeTask("beginTransmitting", logger.Log));

                //optional observation on ORx if applicable.
                if (0 < plugin.DeviceModel.EnabledORxPorts().Count())
                {
                    logger = new NoInternalsLogger();
                    ProxyLoggingWebRPCHelper.SetLoggerForDescendants(board, logger);
                    // Only runs inside the Tx branch, so ORx is never enabled without Tx
                    // transmitting.
                    stateManager.RequestStates(Ports.ORx, ChannelState.RF_ENABLED);
                    Procedures.Add(new CodeTask("beginObserving", logger.Log));

                    logger = new NoInternalsLogger();
                    ProxyLoggingWebRPCHelper.SetLoggerForDescendants(board, logger);
                    logger.RecordLogEntry(new AwaitInputLogEntry("Ready to capture ORx data. Ensure that your external loopback is configured, then press Enter."));
                    plugin.CaptureData(Ports.ORx);
                    Procedures.Add(new CodeTask("observationCapture", logger.Log));

                    logger = new NoInternalsLogger();
                    ProxyLoggingWebRPCHelper.SetLoggerForDescendants(board, logger);
                    logger.RecordLogEntry(new AwaitInputLogEntry("Press Enter when ready to stop observing."));
                    stateManager.RequestStates(Ports.ORx, ChannelState.PRIMED);
                    Procedures.Add(new CodeTask("stopObserving", logger.Log));
                }

                //end the Tx path
                logger = new NoInternalsLogger();
                ProxyLoggingWebRPCHelper.SetLoggerForDescendants(board, logger);
                logger.RecordLogEntry(new AwaitInputLogEntry("Press Enter when ready to stop transmitting."));
                stateManager.RequestStates(Ports.Tx, ChannelState.PRIMED);
                Procedures.Add(new CodeTask("stopTransmitting", logger.Log));
            }

            //At this point, the script has done what it needed, so now it wants to wind everything down
            //The winddown choice is completely up to you.
            //If the device was programmed prior to the script, you can set the device back to 
            //calibrated and moved on.
            logger = new NoInternalsLogger();
            // This logger is never added to the list, so the wind-down calls are kept out of the
            // generated script.
            ProxyLoggingWebRPCHelper.SetLoggerForDescendants(board, logger);

            // A board that was programmed before the script is returned to CALIBRATED; otherwise
            // it goes back to HARDWARE_RESET.
            if (wasProgrammed)
            {
                stateManager.RequestStates(ChannelState.CALIBRATED);
            }
            //if not that be default set the device back to hardware reset. 
            else
            {
                stateManager.RequestStates(ChannelState.HARDWARE_RESET);
            }
            // The driver debugger's logger (if it was opened) records the calls made after the script.
            ProxyLoggingWebRPCHelper.SetLoggerForDescendants(board, plugin.DebuggerLogger);

            // Steps that recorded nothing are dropped. For example, the hardware reset at the
            // start is made before any logger is attached, so it never appears.
            return Procedures.Where(task => 0 < task.Procedure.Count()).ToArray();
        }
    }
}
