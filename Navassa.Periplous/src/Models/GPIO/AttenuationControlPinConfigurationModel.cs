/*
 * Describes an attenuation control feature made of an increment pin and a decrement pin taken from
 * the digital GPIO reservations, plus a step size in dB. Both pin properties read GpioAssignments
 * under the feature-name constants, the same keys listed in GpioFeatures. Each pin gets its own
 * NavassaGpioPinViewModel, bound to this model under that key and sharing this model's
 * SettingsPrefix.
 */
using DortaTor.Argo.Interfaces;
using DortaTor.Argo.Models.GPIO;
using DortaTor.EvalClient.Adrv9001;
using Navassa.Periplous.ViewModels;
using Navassa.Periplous.ViewModels.GPIO;

namespace Navassa.Periplous.Models.GPIO
{
    public class AttenuationControlPinConfigurationModel : GpioFeatureModel<AttenuationControlPinConfigurationModel, adrv9001_GpioPin_e, NavassaDigitalGpioReservationsModel>
    {
        protected override string SettingsPrefix { get; }

        /// <summary>
        /// Each constant equals its property's name through nameof, so the assignment keys, the
        /// view model keys and the property names stay identical if a property is renamed.
        /// </summary>
        public const string DECREMENT_PIN = nameof(DecrementPin);
        public const string INCREMENT_PIN = nameof(IncrementPin);
        public const string INCREMENT_STEP_SIZE_DB = nameof(IncrementStepSize_dB);

        private double _incrementStepSize_dB { get; set; }
        public NavassaGpioPinViewModel IncrementPinViewModel { get; }
        public NavassaGpioPinViewModel DecrementPinViewModel { get; }

        /// <summary>
        /// The base receives 2, matching the two entries of GpioFeatures; neither view model is
        /// given a supplemental toggle delegate.
        /// </summary>
        public AttenuationControlPinConfigurationModel(NavassaPeriplous plugin, NavassaDigitalGpioReservationsModel model, string parentPrefix) : base(model, 2)
        {
            SettingsPrefix = parentPrefix + ".AttenuationControlPinConfiguration";

            IncrementPinViewModel = new NavassaGpioPinViewModel(plugin, SettingsPrefix, this, INCREMENT_PIN, null);
            DecrementPinViewModel = new NavassaGpioPinViewModel(plugin, SettingsPrefix, this, DECREMENT_PIN, null);
        }

        public adrv9001_GpioPin_e DecrementPin
        {
            get
            {
                return GpioAssignments[DECREMENT_PIN];
            }
        }

        public adrv9001_GpioPin_e IncrementPin
        {
            get
            {
                return GpioAssignments[INCREMENT_PIN];
            }
        }

        public double IncrementStepSize_dB
        {
            get
            {
                return _incrementStepSize_dB;
            }
            set
            {
                if (_incrementStepSize_dB != value)
                {
                    _incrementStepSize_dB = value;
                    PropertyChanged(nameof(IncrementStepSize_dB));
                }
            }
        }

        /// <summary>
        /// Increment comes before decrement, and a new array is built on every read.
        /// </summary>
        public override string[] GpioFeatures => new string[] { INCREMENT_PIN, DECREMENT_PIN };
    }
}
