/*
 * Adds a NavassaGpioPinViewModel to a single digital GPIO feature so its pin can be driven, and
 * forces that pin low after each device Configure. The generic class takes its own derived type as
 * T. ToggleableSingleGpioFeatureModelFinal closes that parameter so a plain instance can be
 * created for any signal, while subclasses such as MonitorModeWakeupPin fix the signal themselves.
 */
using DortaTor.Argo.Interfaces;
using DortaTor.Argo.ViewModels;
using DortaTor.EvalClient.Adrv9001;
using Navassa.Periplous.ViewModels;
using Navassa.Periplous.ViewModels.GPIO;

namespace Navassa.Periplous.Models.GPIO
{
    public sealed class ToggleableSingleGpioFeatureModelFinal : ToggleableSingleGpioFeatureModel<ToggleableSingleGpioFeatureModelFinal>
    {
        public ToggleableSingleGpioFeatureModelFinal(NavassaPeriplous plugin, adrv9001_GpioSignal_e feature,
            NavassaDigitalGpioReservationsModel model, string parentPrefix, bool required)
            : base(plugin, feature, model, parentPrefix, required)
        {
        }
    }

    /// <summary>
    /// Feature to support Navassa control pins allocation from the ADRV9001 device
    /// </summary>
    public class ToggleableSingleGpioFeatureModel<T> : SingleDigitalGpioFeatureModel<T> where T : class, IModel
    {
        public NavassaGpioPinViewModel ViewModel { get; }

        /// <summary>
        /// Shortcut for subclasses that supplies a delegate doing nothing, so toggling the pin has
        /// no extra effect.
        /// </summary>
        protected ToggleableSingleGpioFeatureModel(NavassaPeriplous plugin, adrv9001_GpioSignal_e feature,
            NavassaDigitalGpioReservationsModel model, string parentPrefix, bool required)
            : this(plugin, feature, model, parentPrefix, required,
                (x, y) => { })
        {
        }

        public ToggleableSingleGpioFeatureModel(NavassaPeriplous plugin, adrv9001_GpioSignal_e feature,
            NavassaDigitalGpioReservationsModel model, string parentPrefix, bool required, GpioPinToggleDelegate<adrv9001_GpioPin_e> supplemental)
             : base(feature, model, parentPrefix, required)
        {
            // The view model's prefix is parentPrefix plus ".ViewModel", not the feature's own
            // SettingsPrefix, and it is bound to the "Pin" key of GpioFeatures.
            ViewModel = new NavassaGpioPinViewModel(plugin, parentPrefix + ".ViewModel", this, "Pin", supplemental);
        }

        public override void Configure(NavassaEvaluationSystem platform)
        {
            base.Configure(platform);
            // Runs after the device write, so the pin is driven low only once the signal has been
            // configured.
            ViewModel.ForceTo(GpioPinState.PIN_LOW);
        }
    }
}
