/*
 * Connects the plugin's connection and device models to the ADRV9001 evaluation board and passes
 * UI-level requests on to the board's devices. The constructor registers a logger factory and
 * device types with the proxy-logging helper and publishes itself as Singleton. Board resolves the
 * board from the current platform lazily, caches it until the platform changes, and wraps its
 * descendants with logging. Device access, ReadEeProm, the aux ADC/DAC calls and power monitoring
 * all go through Board. Static helpers translate channel numbers and port flags to device enums.
 */
using System;
using DortaTor.Rosetta;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Text;
using DortaTor.EvalClient.Adrv9001ProfileTypes;
using DortaTor.Argo.Core;
using DortaTor.Argo.Interfaces;
using DortaTor.Argo.Models;
using DortaTor.EvalClient;
using DortaTor.EvalClient.Adm1293;
using DortaTor.EvalClient.Adm1293.Device;
using DortaTor.EvalClient.Adrv9001;
using DortaTor.EvalClient.Adrv9001.Device;
using DortaTor.EvalClient.Fpga9001;
using DortaTor.EvalClient.Fpga9001.Device;
using Navassa.Periplous.Models;
using Navassa.Periplous.Models.Auxiliary;
using Navassa.Periplous.Models.PortModels;
using DortaTor.Rosetta.webRPC.ProxyLogging;
using DortaTor.EvalClient.Adrv9001.Board;
using Raldaren.Thisavros.Transactions;

namespace Navassa.Periplous
{
    public class NavassaEvaluationSystem
    {
        public NavassaEvaluationSystem(NavassaPeriplous _plugin)
        {
            plugin = _plugin;
            connectionModel = plugin.ConnectionModel;
            DeviceModel = plugin.DeviceModel;

            // Singleton refers to the most recently constructed instance.
            Singleton = this;

            // This registration runs before this instance can touch Board, whose proxying uses the
            // same helper.
            ProxyLoggingWebRPCHelper.Initialize(() => new NoInternalsLogger(),
                new[]
                {
                    // Types we trust to be free of logging issues.
                    typeof(Adrv9001Device),
                    typeof(Fpga9001Device),
                    typeof(Adm1293Device),
                    typeof(Adrv9001BoardCe)
                }
            );
        }

        /// <summary>
        /// The board is looked up again only when the platform object differs from the one seen
        /// last or no board is cached.
        /// </summary>
        private BasePlatform _lastPlatform;
        private IAdrv9001BoardCe _lastBoard;
        public IAdrv9001BoardCe Board
        {
            get
            {
                // Get a logging-proxied board device.
                if(connectionModel.EvaluationPlatform != _lastPlatform || _lastBoard == null )
                {
                    // The platform is recorded before any throw, so a failed lookup is retried on
                    // the next access only because _lastBoard is still null. When no platform is
                    // set, nothing is looked up and the previously cached board, possibly null, is
                    // returned.
                    _lastPlatform = connectionModel.EvaluationPlatform;
                    if (_lastPlatform != null)
                    {
                        if (connectionModel.EvaluationPlatform.Boards.Count() == 0)
                        {
                            throw new Exception("Could not find any boards.");
                        }
                        var board = _lastPlatform.Resolve<IAdrv9001BoardCe>();
                        if (board != null)
                        {
                            _lastBoard = board;
                            // _lastBoard and _lastPlatform are both set before these calls read
                            // Board again, so the inner access takes the cached path instead of
                            // recursing.
                            ProxyLoggingWebRPCHelper.ProxyDescendants(Board);
                            ProxyLoggingWebRPCHelper.SetLoggerForDescendants(Board, plugin.DebuggerLogger);
                        }
                        else
                        {
                            throw new Exception("Board was not ADRV9001CE01.");
                        }
                    }
                }

                return _lastBoard;
            }
        }

        public IAdrv9001Device Adrv9001Device => Board.Adrv9001;

        public IFpga9001Device Fpga9001Device => Board.Fpga9001;

        public BasePlatform Platform => connectionModel.EvaluationPlatform;

        /// <summary>
        /// Compares the endpoint address with IPAddress.None, which is 255.255.255.255. A null
        /// Platform makes this throw.
        /// </summary>
        [TaxidiIgnore]
        public bool Offline => Platform.IPEndPoint.Address.Equals(IPAddress.None);

        /// <summary>
        /// Fills dependencyList and copies the LO and carrier limits into both LO models only on a
        /// Zc706Sd20 platform. Dictionary.Add throws on a key already present. Power monitors are
        /// configured on any platform.
        /// </summary>
        public void ReadEeProm(Dictionary<string, string> dependencyList)
        {
            if (Platform is DortaTor.EvalClient.Zc706Sd20.Platform.Zc706Sd20Platform adrv9001Zc706)
            {
                dependencyList.Add("Transceiver Name", adrv9001Zc706.TransceiverName);
                
                if (Offline)
                {
                    dependencyList.Add("Silicon Revision", "Presumed C0");
                }
                else
                {
                    // Major is printed in hex and Minor in decimal, so Major 12 and Minor 0 give
                    // "C0". When offline, the device is not queried.
                    dependencyList.Add("Silicon Revision", Adrv9001Device.SiliconRevision.Major.ToString("X") +
                                                        Adrv9001Device.SiliconRevision.Minor.ToString());
                }

                dependencyList.Add("Evaluation Board Revision", adrv9001Zc706.PcbRev.ToString());

                DeviceModel.LO1.ViewModel.SetMinMaxLoFrequencies(adrv9001Zc706.MinimumLoFrequency_Hz,
                                                                adrv9001Zc706.MaximumLoFrequency_Hz);
                DeviceModel.LO2.ViewModel.SetMinMaxLoFrequencies(adrv9001Zc706.MinimumLoFrequency_Hz,
                                                                adrv9001Zc706.MaximumLoFrequency_Hz);
                DeviceModel.LO1.MinMaxCarrierFreq_Hz = new Tuple<long,long>(adrv9001Zc706.MinimumCarrierFrequency_Hz, adrv9001Zc706.MaximumCarrierFrequency_Hz);
                DeviceModel.LO2.MinMaxCarrierFreq_Hz = new Tuple<long,long>(adrv9001Zc706.MinimumCarrierFrequency_Hz, adrv9001Zc706.MaximumCarrierFrequency_Hz);
                dependencyList.Add("Tx / Rx optimal carrier frequencies", $"{((ulong)adrv9001Zc706.MinimumCarrierFrequency_Hz).ReduceAndPrefix()}Hz to {((ulong)adrv9001Zc706.MaximumCarrierFrequency_Hz).ReduceAndPrefix()}Hz");
                dependencyList.Add("External LO optimal frequencies",
                                   $"{((ulong)adrv9001Zc706.MinimumLoFrequency_Hz).ReduceAndPrefix()}Hz to {((ulong)adrv9001Zc706.MaximumLoFrequency_Hz).ReduceAndPrefix()}Hz");
            }
            
            Board.PowerMonitors_Configure();
        }

        /// <summary>
        /// Maps 1 and 2 to the device channel enums, and any other index, including 0, throws.
        /// </summary>
        public static common_ChannelNumber_e ChannelIndex(uint channelIndex)
        {
            switch (channelIndex)
            {
                case 1:
                    return common_ChannelNumber_e.CHANNEL_1;
                case 2:
                    return common_ChannelNumber_e.CHANNEL_2;
                default:
                    throw new Exception("Unrecognized channel index: " + channelIndex.ToString());
            }
        }
        public static common_ChannelNumber_e ChannelIndex(ChannelModel model) => ChannelIndex(model.ChannelIndex);
        public static common_ChannelNumber_e ChannelIndex(IPortModel model) => ChannelIndex(model.ChannelIndex);

        /// <summary>
        /// Only single flags match, so a combined value such as Ports.Rx | Ports.Tx throws.
        /// </summary>
        public static common_Port_e Port(Ports port)
        {
            switch (port)
            {
                case Ports.Rx:
                    return common_Port_e.RX;
                case Ports.Tx:
                    return common_Port_e.TX;
                case Ports.ORx:
                    return common_Port_e.ORX;
                default:
                    throw new Exception("Unrecognized port: " + port.ToString());
            }
        }

        public static common_Port_e Port(IPortModel model) => Port(model.Port);

        public void AuxAdcEnable(AuxAdcModel auxAdc)
        {
            Adrv9001Device.auxadc.Configure(auxAdc.Index, auxAdc.Enabled);
        }

        public void AuxDacEnable(AuxDacModel auxDac)
        {
            Adrv9001Device.auxdac.Configure(auxDac.Index, auxDac.Enabled);
        }

        /// <summary>
        /// The reading is written back into the model rather than returned.
        /// </summary>
        public void AuxAdcCapture(AuxAdcModel auxAdc)
        {
            UInt16 voltage = 0;
            Adrv9001Device.auxadc.Voltage_Get(auxAdc.Index, out voltage);
            auxAdc.Voltage_mV = voltage;
        }

        public void AuxDacCommit(AuxDacModel auxDac)
        {
            Adrv9001Device.auxdac.Code_Set(auxDac.Index, auxDac.Code);
        }

        public bool IsConnected() => connectionModel.IsConnected;

        private DortaTor.Argo.Models.ConnectionModel connectionModel { get; }
        private NavassaDeviceModel DeviceModel { get; }
        private NavassaPeriplous plugin { get; }

        public void PerformPowerMonitoring(adrv9001Ce01_PowerMonitor_e monitorMode, ref uint voltage_uV, ref uint current_uA)
        {
            Board.PowerMonitor_Read(monitorMode, ref voltage_uV, ref current_uA);
        }

        /// <summary>
        /// Copies the ASCII bytes of str to the start of buffer, leaves the later bytes untouched
        /// and adds no terminator. Characters outside ASCII become "?", and a string longer than
        /// buffer makes Array.Copy throw.
        /// </summary>
        public static void WriteStrBuff(Byte[] buffer, string str)
        {
            Byte[] temp = Encoding.ASCII.GetBytes(str);
            Array.Copy(temp, buffer, temp.Length);
        }

        public static NavassaEvaluationSystem Singleton { get; private set; }
    }
}
