/*
 * Performs a dynamic profile switch on the board whenever the device model's CurrentProfile
 * changes. The switch runs only when the device is programmed and neither receiving nor
 * transmitting. The radio state manager must also accept a request for the PRIMED state.
 */
using DortaTor.Argo.Interfaces;
using Navassa.Periplous.Models;
using Navassa.Periplous.Models.PortModels;
using System;
using DortaTor.EvalClient.Adrv9001;
using DortaTor.EvalClient.Adrv9001ProfileTypes;
using Navassa.Periplous.ViewModels;
using Navassa.Periplous.StateMachine;

namespace Navassa.Periplous.Listeners
{
    public class ProfileSwitchListener : IModelSubscriber<NavassaDeviceModel>
    {
        private Action SwitchProfiles { get; }

        public ProfileSwitchListener(NavassaPeriplous plugin)
        {
            // Subscription comes before SwitchProfiles is assigned. The null-conditional invoke
            // below skips any notification that arrives before then.
            plugin.DeviceModel.AddSubscriber(this);
            SwitchProfiles = () =>
            {
                if (plugin.ConnectionModel.IsProgrammed)
                {
                    if (!plugin.ConnectionModel.IsReceiving)
                    {
                        if (!plugin.ConnectionModel.IsTransmitting)
                        {
                            if (plugin.RadioStateManager.RequestStates(ChannelState.PRIMED))
                            {
                                // One buffer, holding channel 1's filter coefficients for the
                                // current profile, is passed for both filter arguments of the
                                // switch.
                                var coeff = new adrv9001_PfirWbNbBuffer_t()
                                {
                                    //requires a 128-tap buffer.
                                    numCoeff = 128,
                                    tapsSel = adrv9001_PfirNumTaps_e.ADRV9001_PFIR_128_TAPS,
                                    symmetricSel = adrv9001_PfirSymmetric_e.ADRV9001_PFIR_COEF_NON_SYMMETRIC,
                                    gainSel = adrv9001_PfirGain_e.ADRV9001_PFIR_GAIN_ZERO_DB,
                                    coefficients = plugin.DeviceModel.Channel1.RxPort.ChannelFilters[plugin.DeviceModel.CurrentProfile].FilterCoefficients
                                };
                                // Dynamic profiles are indexed in reverse order of CurrentProfile.
                                // With four profiles, CurrentProfile 0 selects index 3 and
                                // CurrentProfile 3 selects index 0.
                                plugin.Platform.Board.DynamicProfileSwitch(plugin.ProfileBuilder.Profile.ToInit(), plugin.DeviceModel.DynamicProfiles[(int)plugin.DeviceModel.NumDynamicProfiles - plugin.DeviceModel.CurrentProfile - 1], coeff, coeff);
                            }
                        }
                    }
                }
            };
        }

        public void NotifyPropertyChanged(NavassaDeviceModel model, string propertyName)
        {
            if (propertyName == nameof(model.CurrentProfile))
            {
                SwitchProfiles?.Invoke();
            }
        }
    }
}
