/*
 * Maps each named GPIO feature of a peripheral to a pin held in a shared reservations model, and
 * updates that model's reserved flags on every assignment change. The first NumberOfMandatoryPins
 * features are filled automatically when the model is enabled or the count changes, either one
 * free pin at a time or as one contiguous run. Disabling frees every feature. Assignments are
 * saved as extra settings keyed by the prefixed feature name, after the ordinary reflected
 * settings.
 */
using DortaTor.Argo.Interfaces;
using System;
using System.Collections.Generic;
using System.Dynamic;
using System.Linq;


namespace DortaTor.Argo.Models.GPIO
{
    /// <summary>
    /// Assigns GPIO pins from a shared reservations model to the GPIO 
    /// features of a peripheral.
    /// </summary>
    public abstract class GpioFeatureModel<T, K, Q> : AbstractModel<T>, IHasGpioFeaturesModel<K>
        where T : class, IModel
        where K : struct, IConvertible
        where Q : IGpioReservationsModel<K>
        
    {
        public abstract string[] GpioFeatures { get; }

        bool _enabled;
        int _numberOfMandatoryPins;

        public IReadOnlyDictionary<string, K> GpioAssignments { get => _gpioAssignments; }
        Dictionary<string, K> _gpioAssignments { get; }
        protected IGpioReservationsModel<K> gpioReservationsModel { get; }

        bool contiguous { get; }

        public GpioFeatureModel(Q _gpioReservationsModel, int numberOfMandatoryPins) : this(_gpioReservationsModel, numberOfMandatoryPins, false) { }

        public GpioFeatureModel(Q _gpioReservationsModel, int numberOfMandatoryPins, bool _contiguous)
        {
            // Q is constrained to IGpioReservationsModel<K>, so this cast only yields null when
            // the argument itself is null.
            gpioReservationsModel = _gpioReservationsModel as IGpioReservationsModel<K>;
            contiguous = _contiguous;

            _gpioAssignments = new Dictionary<string, K>();
            // GpioFeatures is read before the derived constructor body runs, so it must not depend
            // on state that body sets; every feature starts as UNASSIGNED so later indexing by
            // feature never misses a key.
            GpioFeatures.ToList().ForEach(feat => _gpioAssignments.Add(feat, gpioReservationsModel.UNASSIGNED));

            // The setter may reserve pins through ForceGpioAssignments even though the model is
            // not yet enabled; the clear that follows frees them, so a new model holds no pins.
            NumberOfMandatoryPins = numberOfMandatoryPins;

            ClearGpioAssignments();
        }

        protected override void LoadSettings(ILoadSaveSession loadSaveSettings)
        {
            //
            // Load the mandatory things
            //
            base.LoadSettings(loadSaveSettings);

            //
            // Load the optional GPIO adjustments, if necessary
            //
            foreach(var feat in GpioFeatures)
            {
                var setting = PrefixedProperty(feat);

                // If the setting exists...
                if (loadSaveSettings.HasSetting(setting))
                {
                    // 1. Retrieve it from the file
                    var value = loadSaveSettings.LoadSetting(setting);

                    // A value that does not parse as a K name is ignored, and the feature keeps
                    // its current assignment.
                    if(Enum.TryParse(value, out K output))
                    {
                        AssignGpio(feat, output);
                    }
                }
            }
        }

        protected override void SaveSettings(ILoadSaveSession loadSaveSettings)
        {
            base.SaveSettings(loadSaveSettings);

            foreach (var feat in GpioFeatures)
            {
                var setting = PrefixedProperty(feat);

                // ToString writes the enum name, which Enum.TryParse reads back on load.
                loadSaveSettings.WriteSetting(setting, GpioAssignments[feat].ToString());
            }
        }


        [TaxidiIgnore]
        public virtual bool Enabled
        {
            get { return _enabled; }
            set
            {
                if (_enabled != value)
                {
                    _enabled = value;
                    PropertyChanged("Enabled");

                    // Disabling frees optional features too, not just the mandatory ones.
                    if (value)
                    {
                        ForceGpioAssignments();
                    }
                    else
                    {
                        ClearGpioAssignments();
                    }
                }
            }
        }

        [TaxidiIgnore]
        public virtual int NumberOfMandatoryPins
        {
            get { return _numberOfMandatoryPins; }
            protected set
            {
                if (_numberOfMandatoryPins != value)
                {
                    _numberOfMandatoryPins = value;
                    PropertyChanged("NumberOfMandatoryPins");
                    ForceGpioAssignments();
                }
            }
        }

        public virtual void AssignGpio(string feature, K pin)
        {
            if (GpioFeatures.Contains(feature))
            {
                // Free runs before Reserve so that assigning a feature the pin it already holds,
                // say pin 3 again, ends with pin 3 still reserved; the reverse order would leave
                // it marked free.
                var old = _gpioAssignments[feature];
                _gpioAssignments[feature] = pin;
                gpioReservationsModel.Free(old);
                gpioReservationsModel.Reserve(pin);
                PropertyChanged(feature);
            }
            else
            {
                throw new Exception("Unrecognized GPIO feature: " + feature);
            }
        }

        public bool IsAssigned(string feature)
        {
            if (GpioFeatures.Contains(feature))
            {
                return !gpioReservationsModel.UNASSIGNED.Equals(_gpioAssignments[feature]);
            }
            else
            {
                throw new Exception("Unrecognized GPIO feature: " + feature);
            }
        }

        private bool IsOurs(K pin)
		{
            foreach (var feat in GpioFeatures)
			{
                if(pin.Equals(GpioAssignments[feat]))
				{
                    return true;
				}
			}

            return false;
		}

        protected virtual void ForceGpioAssignments()
        {
            if (contiguous)
            {
                // Clearing first lets this model's own pins count as free, so they can form part
                // of the new run.
                ClearGpioAssignments();

                K[] pins = new K[NumberOfMandatoryPins];

                // The callee fills pins with the first free run in board order. With pins A, B, C,
                // D, B taken and two needed, windows A–B and B–C fail and C–D is used; if no run
                // fits, every feature stays unassigned.
                if (gpioReservationsModel.RequestContiguousPins(pins))
                {
                    // GpioFeatures must hold at least NumberOfMandatoryPins entries, or indexing
                    // here throws.
                    for (int i = 0; i < NumberOfMandatoryPins; ++i)
                    {
                        AssignGpio(GpioFeatures[i], pins[i]);
                    }
                }
                
            }
            else
            {
                for (int i = 0; i < NumberOfMandatoryPins; ++i)
                {
                    if (!IsAssigned(GpioFeatures[i]))
                    {
                        // When no pin is free this returns UNASSIGNED, which is stored and leaves
                        // the feature unassigned.
                        K nextPin = gpioReservationsModel.NextAvailable();
                        AssignGpio(GpioFeatures[i], nextPin);
                        gpioReservationsModel.Reserve(nextPin);
                        PropertyChanged(GpioFeatures[i]);
                    }
                }
            }
        }

        protected virtual void ClearGpioAssignments()
        {
            foreach (var b in GpioFeatures)
            {
                // Freeing before overwriting returns the pin to the shared pool for other
                // peripherals.
                gpioReservationsModel.Free(_gpioAssignments[b]);
                _gpioAssignments[b] = gpioReservationsModel.UNASSIGNED;
                PropertyChanged(b);
            }
        }
    }
}
