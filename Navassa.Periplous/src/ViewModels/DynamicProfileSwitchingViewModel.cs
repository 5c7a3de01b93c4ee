/*
 * Decides whether dynamic profile switching may be enabled: only when some enabled Rx port runs
 * its data port above 32 MHz. The view model listens to the Rx ports of both channels. When a
 * port's enable state or sample rate changes, it recomputes MayEnable and, if that is false, sets
 * the device back to dynamic profiles disabled.
 */
using System;
using System.Linq;
using DortaTor.Argo.Interfaces;
using DortaTor.Argo.Models;
using DortaTor.EvalClient.Adrv9001ProfileTypes;
using Navassa.Periplous.Models;
using Navassa.Periplous.Models.PortModels;

namespace Navassa.Periplous.ViewModels
{
    public class DynamicProfileSwitchingViewModel : AbstractModel<DynamicProfileSwitchingViewModel>, IModelSubscriber<PortModel>
    {
        // the getter of SettingsPrefix is only called from the constructor, 
        // no need to define a field for the setter
        protected override string SettingsPrefix { get; }

        private bool _mayEnable;

        private Action syncMayEnable { get; }

        public DynamicProfileSwitchingViewModel(NavassaDeviceModel deviceModel)
        {
            syncMayEnable = delegate ()
            {
                // E.g. one enabled Rx at 61.44 MHz allows it; exactly 32 MHz, lower rates, or no
                // enabled Rx ports do not.
                MayEnable = deviceModel.EnabledRxPorts().Any(rx => 32.0e6 < rx.DataportSampleRate_Hz);
                // Runs on every relevant notification, not only on a change, so the profile count
                // is forced back each time MayEnable is false.
                if (!MayEnable) deviceModel.NumDynamicProfiles = adrv9001_NumDynamicProfiles_e.ADRV9001_NUM_DYNAMIC_PROFILES_DISABLED;
            };

            deviceModel.Channel1.RxPort.AddSubscriber(this);
            deviceModel.Channel2.RxPort.AddSubscriber(this);
        }
        public bool MayEnable
        {
            get => _mayEnable;
            set
            {
                if (_mayEnable != value)
                {
                    _mayEnable = value;
                    PropertyChanged();
                }
            }
        }

        public void NotifyPropertyChanged(PortModel model, string propertyName)
        {
            if (nameof(PortModel.PortEnabled) == propertyName
                || nameof(PortModel.DataportSampleRate_Hz) == propertyName)
                syncMayEnable();
        }
    }
}
