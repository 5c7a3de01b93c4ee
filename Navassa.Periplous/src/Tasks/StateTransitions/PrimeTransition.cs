/*
 * Moves the enabled channels from calibrated to primed. It first sets hop pins low, configures
 * internal tones and runs all configuration tasks. It then sets Tx attenuation mode on ports
 * without CLGC and primes each enabled Rx and Tx port. It always returns true.
 */
using System.Windows.Forms;

using DortaTor.Argo.Core;
using DortaTor.Argo.Interfaces;

using Navassa.Periplous.UserControls.MonitorMode;
using Navassa.Periplous.Tasks.ConfigurationTasks;
using Navassa.Periplous.Models;
using Navassa.Periplous.Models.PortModels;
using Navassa.Periplous.ViewModels;
using DortaTor.EvalClient;
using DortaTor.EvalClient.Adrv9001;


namespace Navassa.Periplous.Tasks.StateTransitions
{
    public class PrimeTransition : BaseRadioStateTransitionTask
    {
        private AllConfigurationTasks configure { get; }

        public PrimeTransition(NavassaPeriplous plugin) : base(plugin) => configure = new AllConfigurationTasks(plugin);

        public override bool Do(Restriction channels)
        {
            // Both hop pins are driven low only when automated TDD is not managing them.
            if (DeviceModel.FrequencyHoppingEnabled && !DeviceModel.AutomatedTddEnable)
            {
                DeviceModel.FrequencyHopping.HopPin1.ViewModel.Level = DortaTor.Argo.ViewModels.GpioPinState.PIN_LOW;
                DeviceModel.FrequencyHopping.HopPin2.ViewModel.Level = DortaTor.Argo.ViewModels.GpioPinState.PIN_LOW;
            }

            // call Tx_InternalToneGeneration_Configure
            if (DataSources.InternalTone == DeviceModel.DataSource)
            {
                foreach (var tx in DeviceModel.EnabledTxPorts(channels))
                {
                    // Only Tx ports whose selected epistole is an internal tone are configured;
                    // other sources are left alone.
                    if (tx.EpistoleChooserViewModel.SelectedEpistole is NavassaInternalToneEpistole tone)
                    {
                        platform.Adrv9001Device.tx.InternalToneGeneration_Configure(ChannelIndex(tx), tone.Struct);
                    }
                }
            }

            // All configuration tasks run after the tones are set and before any channel is
            // primed.
            configure.Do(channels);

            foreach (var tx in DeviceModel.EnabledTxPorts(channels))
            {
                TxPortModel t = tx as TxPortModel;

                // Attenuation mode is set only on TxPortModel ports with CLGC off.
                if (t != null && !t.DpdInit.ClgcEnable)
                {
                    platform.Adrv9001Device.tx.AttenuationMode_Set(t.TxAttenuation.Channel, t.TxAttenuation.AttenuationControlMode);
                }
            }

            foreach (var p in DeviceModel.EnabledPortModels(channels.Restrict(Ports.Rx | Ports.Tx)))
            {
                // Tx ports not in the restriction, ORx included, are never primed here.
                platform.Adrv9001Device.radio.Channel_ToPrimed(Port(p), ChannelIndex(p));
            }

            return true;
        }
    }
}
