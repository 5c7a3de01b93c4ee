using System;

using DortaTor.Argo.Interfaces;
using DortaTor.Argo.Models;

namespace DortaTor.Argo.ViewModels
{
    /// <summary>
    /// The level of the pin assigned to one GPIO feature. Setting a new level drives the pin
    /// through the toggle delegate and tells the subscribers (the pin toggle controls).
    /// </summary>
    public class GpioPinViewModel<K> : AbstractModel<GpioPinViewModel<K>> where K : struct, IConvertible
    {
        public IHasGpioFeaturesModel<K> HasGpioFeatures { get; }
        public string GpioFeature { get; }
        private GpioPinToggleDelegate<K> toggle { get; }

        protected override string SettingsPrefix { get; }

        public GpioPinViewModel(string parentPrefix, IHasGpioFeaturesModel<K> hasGpioFeatures, string gpioFeature, GpioPinToggleDelegate<K> _toggle)
        {
            SettingsPrefix = parentPrefix;
            HasGpioFeatures = hasGpioFeatures;
            GpioFeature = gpioFeature;
            toggle = _toggle;
        }

        /// <summary>
        /// The live level of the pin; not saved with the session.
        /// </summary>
        [TaxidiIgnore]
        public GpioPinState Level
        {
            get { return _level; }
            set
            {
                if (_level != value)
                {
                    _level = value;
                    toggle?.Invoke(HasGpioFeatures.GpioAssignments[GpioFeature], value);
                    PropertyChanged(nameof(Level));
                }
            }
        }
        private GpioPinState _level;
    }
}
