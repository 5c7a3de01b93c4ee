/*
 * Contract for a model that holds an enable flag and maps each named GPIO feature to a value of
 * the struct type K.
 */
using System.Collections.Generic;

namespace DortaTor.Argo.Interfaces
{
    public interface IHasGpioFeaturesModel<K> : IModel where K : struct, System.IConvertible
    {
        string[] GpioFeatures { get; }
        IReadOnlyDictionary<string, K> GpioAssignments { get; }

        void AssignGpio(string feature, K crumbSelection);
        bool Enabled { get; set; }
        bool IsAssigned(string featureName);
    }
}
