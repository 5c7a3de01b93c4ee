using System.Linq;
using DortaTor.Argo.Interfaces;

namespace Navassa.Periplous.Tasks.RunTimeTasks
{
    /// <summary>
    /// Base task to communicate with ADRV9001 apply software settings while RF Port state is CALIBRATED, PRIMED, or RF_ENABLED
    /// Derived classes provide the model getter to retrieve settings.
    /// </summary>
    /// <typeparam name="T">Is a model</typeparam>
    public abstract class BaseRunTimeTask<T> : BaseTask, IModelSubscriber<T> where T : class, IModel
    {
        /// <summary>
        /// These are the property names that trigger Do; changes to any other property are ignored.
        /// </summary>
        private string[] properties { get; }

        /// <summary>
        /// Constructor: Set parameters
        /// </summary>
        /// <param name="plugin">Plugin model</param>
        /// <param name="_properties">List of properties for which to be notified</param>
        public BaseRunTimeTask(NavassaPeriplous plugin, params string[] _properties) : base(plugin) {
            properties = _properties;
        }

        /// <summary>
        /// Method called on notification of model property change
        /// </summary>
        /// <param name="model">Calling model, may be cast to derived type</param>
        /// <param name="propertyName">Property name via nameof()</param>
        public void NotifyPropertyChanged(T model, string propertyName) {
            // A property change always calls Do with force false, so each derived task applies its
            // own running-state check.
            if (properties.Contains(propertyName))
                Do(model, false);
        }

        /// <summary>
        /// Do the task
        /// </summary>
        /// <param name="model">Port model</param>
        /// <param name="force">Whether argument should be supplied regardless of whether it has changed</param>
        public abstract void Do(T model, bool force);
    }
}
