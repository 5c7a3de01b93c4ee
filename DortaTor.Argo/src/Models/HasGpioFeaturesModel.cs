/*
 * Base model that keeps one GPIO assignment per feature named by the derived class. Each entry
 * starts as the derived class's UNASSIGNED value. Changing an entry raises a property change named
 * after that feature.
 */
using DortaTor.Argo.Interfaces;
using System.Collections.Generic;
using System.Linq;

namespace DortaTor.Argo.Models
{
    public abstract class HasGpioFeaturesModel<T, K> : AbstractModel<T>, IHasGpioFeaturesModel<K>
    where K : struct, System.IConvertible
    where T : class, IModel
    {
        public IReadOnlyDictionary<string, K> GpioAssignments => _gpioAssignments;
        private Dictionary<string, K> _gpioAssignments { get; set; }
        public abstract string[] GpioFeatures { get; }
        /// <summary>
        /// Sentinel value that IsAssigned compares against.
        /// </summary>
        public abstract K UNASSIGNED { get; }

        /// <summary>
        /// The pins of these features are always usable once assigned.
        /// </summary>
        [TaxidiIgnore]
        public bool Enabled { get; set; } = true;

        /// <summary>
        /// A name outside GpioFeatures has no dictionary key, so the indexer throws rather than
        /// returning false.
        /// </summary>
        public bool IsAssigned(string feature) => !UNASSIGNED.Equals(GpioAssignments[feature]);

        public HasGpioFeaturesModel()
        {
            _gpioAssignments = new Dictionary<string, K>();
            // Seeds every feature key, so GpioAssignments and IsAssigned find every known feature
            // from construction on.
            ClearGpioAssignments();
        }

        public void AssignGpio(string feature, K crumbSelection)
        {
            // Only names listed in GpioFeatures are accepted, which keeps the dictionary's keys
            // equal to that list.
            if (GpioFeatures.Contains(feature))
            {
                _gpioAssignments[feature] = crumbSelection;
                PropertyChanged(feature);
            }
            else
            {
                throw new System.Exception("Unrecognized GPIO feature: " + feature);
            }
        }

        public void ClearGpioAssignments()
        {
            foreach (var feature in GpioFeatures)
            {
                _gpioAssignments[feature] = UNASSIGNED;
                PropertyChanged(feature);
            }
        }
    }
}
