/*
 * Stores the preferred frequency unit under the UnitPreference settings prefix and notifies
 * listeners by a fixed property name when it changes.
 */
using DortaTor.Argo.Models;

namespace Navassa.Periplous.ViewModels
{
    public class UnitPreferenceViewModel : AbstractModel<UnitPreferenceViewModel>
    {
        /// <summary>
        /// Shared name used in change notifications, so listeners can compare against it without
        /// string literals.
        /// </summary>
        public const string FOR_FREQUENCY = nameof(ForFrequency);
        private FrequencyUnits _forFrequency;

        protected override string SettingsPrefix { get; }

        public UnitPreferenceViewModel() => SettingsPrefix = "UnitPreference";

        public FrequencyUnits ForFrequency
        {
            get => _forFrequency;
            set
            {
                if (_forFrequency != value)
                {
                    _forFrequency = value;
                    PropertyChanged(FOR_FREQUENCY);
                }
            }
        }
    }
}
