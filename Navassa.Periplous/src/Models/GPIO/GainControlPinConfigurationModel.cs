/*
 * Holds pin-based gain control: the pins that step the gain up and down, the size of each step,
 * and a view model for choosing each pin. Its dirty state is shared with the MinMaxGainIndexModel
 * passed in, so a pin-control change there also marks this model dirty.
 */
using DortaTor.Argo.Models;
using DortaTor.Argo.Models.GPIO;
using DortaTor.EvalClient.Adrv9001;
using Navassa.Periplous.Models.Rx;
using Navassa.Periplous.ViewModels.GPIO;

namespace Navassa.Periplous.Models.GPIO
{
    public class GainControlPinConfigurationModel : GpioFeatureModel<GainControlPinConfigurationModel,
        adrv9001_GpioPin_e, NavassaDigitalGpioReservationsModel>
    {
        protected override string SettingsPrefix { get; }
        public override bool IsDirty
        {
            // The model counts as dirty if either its own flag or the gain index model's
            // pin-control flag is set.
            get { return _isDirty || MinMaxGainIndex.IsDirtyPinControl; } 
            set
            {
                _isDirty = value;
                // Clearing resets both flags, while setting true marks only this model.
                if (!value)
                {
                    MinMaxGainIndex.IsDirtyPinControl = false;
                }
            }
        }
        private bool _isDirty { get; set; }

        public const string DECREMENT_PIN = "DecrementPin";
        public const string DECREMENT_STEP_SIZE = "DecrementStepSize";
        public const string INCREMENT_PIN = "IncrementPin";
        public const string INCREMENT_STEP_SIZE = "IncrementStepSize";

        public MinMaxGainIndexModel MinMaxGainIndex { get; }

        public NavassaGpioPinViewModel IncrementPinViewModel { get; }
        public NavassaGpioPinViewModel DecrementPinViewModel { get; }

        public GainControlPinConfigurationModel(NavassaPeriplous plugin, NavassaDigitalGpioReservationsModel model, string parentPrefix,
            MinMaxGainIndexModel minMaxGainIndex) :
            base(model, 2)
        {
            SettingsPrefix = parentPrefix + ".GainControlPinConfiguration";
            // Each pin view model is tied to this model through its feature key, which is one of
            // the two keys GpioFeatures lists.
            IncrementPinViewModel = new NavassaGpioPinViewModel(plugin, SettingsPrefix, this, INCREMENT_PIN);
            DecrementPinViewModel = new NavassaGpioPinViewModel(plugin, SettingsPrefix, this, DECREMENT_PIN);
            MinMaxGainIndex = minMaxGainIndex;
        }

        public adrv9001_GpioPin_e DecrementPin => GpioAssignments[DECREMENT_PIN];

        public byte DecrementStepSize
        {
            get => _decrementStepSize;
            set
            {
                if (_decrementStepSize != value)
                {
                    _decrementStepSize = value;
                    // The constant equals the property name, so listeners get an ordinary
                    // property-name notification; it is raised only when the value changes.
                    PropertyChanged(DECREMENT_STEP_SIZE);
                }
            }
        }
        private byte _decrementStepSize { get; set; }

        public adrv9001_GpioPin_e IncrementPin => GpioAssignments[INCREMENT_PIN];

        public byte IncrementStepSize
        {
            get => _incrementStepSize;
            set
            {
                if (_incrementStepSize != value)
                {
                    _incrementStepSize = value;
                    // As with the decrement step, the notification name matches the property and
                    // is raised only on an actual change.
                    PropertyChanged(INCREMENT_STEP_SIZE);
                }
            }
        }
        private byte _incrementStepSize { get; set; }

        public override string[] GpioFeatures => new[] { INCREMENT_PIN, DECREMENT_PIN };
    }
}
