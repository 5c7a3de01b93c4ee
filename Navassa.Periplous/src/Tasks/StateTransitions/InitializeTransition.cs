/*
 * Checks the frequency hopping settings, builds a device profile and initializes the board, then
 * reads the clocks back and loads the hopping setup into the device. Any failed settings check
 * shows a message box and returns false before the board is touched. The profile, the radio
 * control init and the gain table paths are packed into one BoardInitializationParameters for a
 * single board Initialize call. Only when that call returns zero are clocks, gains and frequency
 * hopping pushed to the device. ConnectionStatus ends as Connected on that path and as
 * ProgramFailed if the profile or the board fails.
 */
using System;
using System.Linq;
using System.Windows.Forms;

using DortaTor.Argo.Core;

using DortaTor.EvalClient.Adrv9001;
using DortaTor.EvalClient.Adrv9001.Board;
using DortaTor.EvalClient.Adrv9001ProfileTypes;
using DortaTor.EvalClient.Fpga9001;

using Navassa.Periplous.Models;
using Navassa.Periplous.Models.FrequencyHopping;
using Navassa.Periplous.Models.PortModels;
using Navassa.Periplous.Tasks.ConfigurationTasks;

namespace Navassa.Periplous.Tasks.StateTransitions
{
    /// <summary>
    /// State transition that brings the radio from an unconnected state to an initialized one, with
    /// the connection status reporting progress.
    /// </summary>
    public class InitializeTransition : BaseRadioStateTransitionTask
    {
        /// <summary>
        /// Configuration tasks built once per transition; Do uses them only to mark Rx, Tx and ORx
        /// configuration dirty before the profile is built.
        /// </summary>
        AllConfigurationTasks dirty { get; }

        public InitializeTransition(NavassaPeriplous plugin) : base(plugin)
        {
            dirty = new AllConfigurationTasks(plugin);
        }

        /// <summary>
        /// The channels argument is not read here; every restriction this method uses is built
        /// inside it, so the whole device is always initialized.
        /// </summary>
        public override bool Do(Restriction channels)
        {
            if (DeviceModel.FrequencyHoppingEnabled)
            {
                // ignore table index control mode if we have a dynamic table loader!
                if ((int)adrv9001_TableIndexCtrl_e.ADRV9001_TABLEINDEXCTRL_AUTO_PING_PONG == (int)DeviceModel.FrequencyHopping.TableIndexCtrl && !DeviceModel.FrequencyHopping.DynamicTableLoad)
                {
                    // Both enum values are cast to int so the device enum and the model's property
                    // compare by number. Ping pong alternates between two tables, so a single
                    // enabled table is rejected.
                    if (!(DeviceModel.FrequencyHopping.TableB.Enabled && DeviceModel.FrequencyHopping.TableA.Enabled))
                    {
                        MessageBox.Show("Frequency Hopping table index control mode is set to 'Ping Pong', but two Hop Tables have not been uploaded. " +
                                        "Ensure that both Table A and Table B are uploaded, or switch to table index control mode 'Loop.'"
                        );
                        return false;
                    }
                }

                if (DeviceModel.FrequencyHopping.TableSelectByPin.Enabled && DeviceModel.FrequencyHopping.TableIndexByPin.Enabled)
                {
                    // The two pin sequences are paired entry by entry, so a mismatch is rejected:
                    // for example 4 table selections against 3 table indices returns false.
                    if (DeviceModel.FrequencyHopping.TableSelectByPin.Switches.Length != DeviceModel.FrequencyHopping.TableIndexByPin.TableIndices.Length)
                    {
                        MessageBox.Show(string.Format("Frequency Hopping Table Index by Pin and Table Select by Pin are both enabled, but there are {0} table indices " +
                                                      "and {1} table selections. In our demonstrative implementation of the FPGA, the sequence of table indices must have the same number of entries " +
                                                      "as the sequence of table selections.", DeviceModel.FrequencyHopping.TableIndexByPin.TableIndices.Length,
                                                      DeviceModel.FrequencyHopping.TableSelectByPin.Switches.Length)
                        );
                        return false;
                    }
                }

                if (DeviceModel.FrequencyHopping.Mode == adrv9001_FhMode_e.PFIR_DYN_LOAD)
                {
                    // return true on an empty PFIR bank, or a bank where the coefficients are all zero.
                    Func<int[], bool> isEmpty = (bank) => bank == null || bank.Length != 128 || bank.All(x => x == 0);

                    // Each enabled Rx and Tx port is checked on both coefficient selections; one
                    // empty or wrong-sized bank on any port is enough to abort. For example, a
                    // bank holding 127 values counts as empty because its length is not 128.
                    if (DeviceModel.EnabledPortModels(Ports.Rx | Ports.Tx).Any(p => isEmpty(p.PfirBank.Coefficients1.Selection) || isEmpty(p.PfirBank.Coefficients2.Selection)))
                    {
                        MessageBox.Show("Frequency Hopping with Dynamic PFIR loading is enabled, but not all PFIR banks have been populated with coefficients. " +
                                        "Ensure that every enabled PFIR bank points to a .csv file with 128 integer coefficients which must not be all zeroes."
                        );
                        return false;
                    }
                }
            }

            // reset radio connection status
            connectionModel.ConnectionStatus = DortaTor.Argo.Models.ConnectionStatus.Connecting;

            // Calls Dirty on the configuration tasks for Rx, Tx and ORx ports, so the
            // configuration later applied is not skipped as unchanged.
            dirty.Dirty(new Restriction(Ports.Rx | Ports.Tx | Ports.ORx, 3));

            // Only the device clock input is read from this blueprint; the MCS clock set from it
            // is overwritten by the value read back from the FPGA once the board is up.
            var blueprint = plugin.ProfileBuilder.CreateBlueprint(false);

            // first set the mcs clock output... 
            DeviceModel.McsClock_kHz = blueprint.deviceClockInput_kHz;

            // Stores each LO's carrier and intermediate frequency as they stand at init time,
            // keeping them apart from later runtime changes.
            foreach (var lo in DeviceModel.LoModels)
            {
                lo.CarrierAtInitTime_Hz = lo.RxCarrierFrequency_Hz;
                lo.IntermediateAtInit_kHz = lo.IntermediateFrequency_kHz;
            }

            // These stay empty unless both channels' Rx ports are RxPortModel, and the empty names
            // are still passed to GetLatestResourceFile below.
            string rxGainFilePath = "";
            string orxGainFilePath = "";

            if (DeviceModel.Channel1.RxPort is RxPortModel rx1)
                if (DeviceModel.Channel2.RxPort is RxPortModel rx2)
                {
                    // Channel 1's gain table type picks the Rx file and channel 2's picks the
                    // second path, each choosing the gain-compensated file or the plain one.
                    rxGainFilePath = rx1.GainTableType == adrv9001_RxGainTableType_e.ADRV9001_RX_GAIN_COMPENSATION_TABLE ? "RxGainTable_GainCompensated.csv" : "RxGainTable.csv";
                    orxGainFilePath = rx2.GainTableType == adrv9001_RxGainTableType_e.ADRV9001_RX_GAIN_COMPENSATION_TABLE ? "RxGainTable_GainCompensated.csv" : "RxGainTable.csv";
                }

            rxGainFilePath = connectionModel.GetLatestResourceFile(plugin.GUI_PUBLIC_GAIN_TABLES, rxGainFilePath);
            orxGainFilePath = connectionModel.GetLatestResourceFile(plugin.GUI_PUBLIC_GAIN_TABLES, orxGainFilePath);

            // Warm boot needs both the flag and stored coefficients; the same value goes to the
            // profile and to the radio control init so the two agree.
            var warmboot = DeviceModel.WarmBootEnable && DeviceModel.WarmBootCoefficients != null;
            var profile = plugin.ProfileBuilder.SynchronousCreateNewProfile(warmboot);

            // A null profile means the builder could not produce a valid one, so its validation
            // message is shown and the board is never initialized.
            if (profile == null)
            {
                log.Show("Invalid Profile", "Unable to construct a valid device profile. Profile builder diagnostics said:" + Environment.NewLine + Environment.NewLine + DeviceModel.ValidationMessage);
                connectionModel.ConnectionStatus = DortaTor.Argo.Models.ConnectionStatus.ProgramFailed;
                return false;
            }

            adrv9001_Init_t init = profile.ToInit();

            adrv9001_RadioCtrlInit_t radio_ctrl_init = plugin.ProfileBuilder.GetRadioControlInit(warmboot);

            // Backslashes become forward slashes here; the same ORx table path fills two of the
            // board parameters.
            string gainRx2TableFilePath = connectionModel.GetLatestResourceFile(plugin.GUI_PUBLIC_GAIN_TABLES, "ORxGainTable.csv").Replace("\\", "/");

            var radio_init_params = new BoardInitializationParameters(
                profile.StreamImage_Get(plugin.STREAM_TOP_LEVEL, "c0"),
                connectionModel.GetLatestResourceFile(plugin.GUI_FIRMWARE, plugin.FIRMWARE_FILE).Replace("\\", "/"),
                gainRx2TableFilePath,
                gainRx2TableFilePath,
                rxGainFilePath,
                orxGainFilePath,
                connectionModel.GetLatestResourceFile(plugin.GUI_PUBLIC_GAIN_TABLES, "TxAttenTable.csv").Replace("\\", "/"),
                init,
                radio_ctrl_init,
                DeviceModel.Product);

            // A return of zero means success; any other value falls through to ProgramFailed
            // below.
            if (platform.Board.Initialize(radio_init_params, InitPhase.InitializeEverything) == 0)
            {
                fpga9001_ClockStatus_t clockStatus = new fpga9001_ClockStatus_t();
                platform.Fpga9001Device.clock.Status_Get(clockStatus);

                // The FPGA reports the TDD clock in kHz while the model holds Hz: 100000 kHz
                // becomes 100000000 Hz.
                DeviceModel.TDD.TddClock_Hz = 1000 * clockStatus.tddClock_kHz;
                DeviceModel.McsClock_kHz = clockStatus.mcsClock_kHz;

                DeviceModel.Channel1.TrackingCalsViewModel.UpdateDisallowedCals();
                DeviceModel.Channel2.TrackingCalsViewModel.UpdateDisallowedCals();

                // Runtime Rx gain starts from the gain index used at init, so the model matches
                // the device after initialization.
                DeviceModel.Channel1.RxPort.GainIndex.RuntimeRxGain = DeviceModel.Channel1.RxPort.GainIndex.InitRxGain;
                DeviceModel.Channel2.RxPort.GainIndex.RuntimeRxGain = DeviceModel.Channel2.RxPort.GainIndex.InitRxGain;

                if (DeviceModel.FrequencyHoppingEnabled)
                {
                    FrequencyHoppingModel fh = DeviceModel.FrequencyHopping;
                    // The model's struct is the starting point; its GPIO pin arrays are then
                    // replaced from the pin models before the struct is sent.
                    adrv9001_FhCfg_t fhInit = fh.Struct;

                    fhInit.hopTableSelectConfig.hopTableSelectGpioConfig[0] = fh.TableSelectByPin.SwitchPin.Struct;

                    fhInit.tableIndexGpioConfig = fh.TableIndexByPin.FeatureArray();
                    fhInit.gainSetupByPinConfig[0].gainSelectGpioConfig = fh.GainSetupByPinModel1.FeatureArray();
                    fhInit.gainSetupByPinConfig[1].gainSelectGpioConfig = fh.GainSetupByPinModel2.FeatureArray();

                    for (var i = 0; i < 2; ++i)
                    {
                        // Channels are 1-based, so index i maps to channel i + 1. With dual hop
                        // the port's LO index picks the hop signal (LO 2 gives signal value 1);
                        // otherwise every port uses hop signal value 0.
                        fhInit.rxPortHopSignals[i] = (adrv9001_FhHopSignal_e)(fh.DualHopEnabled ? (int)DeviceModel.GetChannelModelByIndex((uint)i + 1).RxPort.LoIndex - 1 : 0);
                        fhInit.txPortHopSignals[i] = (adrv9001_FhHopSignal_e)(fh.DualHopEnabled ? (int)DeviceModel.GetChannelModelByIndex((uint)i + 1).TxPort.LoIndex - 1 : 0);
                    }

                    // The frequency hopping configuration is sent before any static hop table is
                    // written.
                    platform.Adrv9001Device.fh.Configure(fhInit);

                    // With dynamic table loading no static tables are written here.
                    if (!fh.DynamicTableLoad)
                    {
                        if (fh.TableA.Enabled)
                        {
                            // In dual hop the table is split in halves: the first half goes to hop
                            // signal 1 and the second to hop signal 2, each with Length / 2
                            // entries, so 64 frames give 32 per signal; integer division drops one
                            // from an odd length.
                            if (fh.DualHopEnabled)
                            {
                                platform.Adrv9001Device.fh.HopTable_Static_Configure(fh.Mode, adrv9001_FhHopSignal_e.ADRV9001_FH_HOP_SIGNAL_1, adrv9001_FhHopTable_e.ADRV9001_FHHOPTABLE_A, fh.TableA.FirstHalf(),
                                    (uint)fh.TableA.Length / 2);
                                platform.Adrv9001Device.fh.HopTable_Static_Configure(fh.Mode, adrv9001_FhHopSignal_e.ADRV9001_FH_HOP_SIGNAL_2, adrv9001_FhHopTable_e.ADRV9001_FHHOPTABLE_A, fh.TableA.SecondHalf(),
                                    (uint)fh.TableA.Length / 2);
                            }
                            else
                                platform.Adrv9001Device.fh.HopTable_Static_Configure(fh.Mode, adrv9001_FhHopSignal_e.ADRV9001_FH_HOP_SIGNAL_1, adrv9001_FhHopTable_e.ADRV9001_FHHOPTABLE_A, fh.TableA.Frames(),
                                    (uint)fh.TableA.Length);
                        }

                        // Table B follows the same split as table A, written to the B table slot.
                        if (fh.TableB.Enabled)
                        {
                            if (fh.DualHopEnabled)
                            {
                                platform.Adrv9001Device.fh.HopTable_Static_Configure(fh.Mode, adrv9001_FhHopSignal_e.ADRV9001_FH_HOP_SIGNAL_1, adrv9001_FhHopTable_e.ADRV9001_FHHOPTABLE_B, fh.TableB.FirstHalf(),
                                    (uint)fh.TableB.Length / 2);
                                platform.Adrv9001Device.fh.HopTable_Static_Configure(fh.Mode, adrv9001_FhHopSignal_e.ADRV9001_FH_HOP_SIGNAL_2, adrv9001_FhHopTable_e.ADRV9001_FHHOPTABLE_B, fh.TableB.SecondHalf(),
                                    (uint)fh.TableB.Length / 2);
                            }
                            else
                                platform.Adrv9001Device.fh.HopTable_Static_Configure(fh.Mode, adrv9001_FhHopSignal_e.ADRV9001_FH_HOP_SIGNAL_1, adrv9001_FhHopTable_e.ADRV9001_FHHOPTABLE_B, fh.TableB.Frames(),
                                    (uint)fh.TableB.Length);
                        }
                    }
                }

                // Debug output of the stream processor over GPIO is switched on only when the
                // model asks for it.
                if (DeviceModel.OutputStreamOverGpio)
                    platform.Adrv9001Device.stream.Gpio_Debug_Set(true);

                // Connected is reached only after the board initialized and all device setup above
                // ran.
                connectionModel.ConnectionStatus = DortaTor.Argo.Models.ConnectionStatus.Connected;
                return true;
            }

            connectionModel.ConnectionStatus = DortaTor.Argo.Models.ConnectionStatus.ProgramFailed;
            return false;
        }
    }
}
