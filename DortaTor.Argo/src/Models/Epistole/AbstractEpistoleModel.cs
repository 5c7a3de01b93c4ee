using DortaTor.Argo.Interfaces;
using System.Collections.Generic;
using System.Windows.Forms;

namespace DortaTor.Argo.Models.Epistole
{
    public abstract class AbstractEpistoleModel<T> : AbstractModel<T>, IEpistole where T : class, IEpistole
    {
        public const string INTERLEAVED_DATA = "InterleavedData";

        protected override string SettingsPrefix { get; }

        public AbstractEpistoleModel(string prefix) : base()
        {
            SettingsPrefix = prefix;
        }

        /// <summary>
        /// Defaults to true; subclasses narrow it when their data can be empty.
        /// </summary>
        public virtual bool IsStateValidToTransmit { get; protected set; } = true;

        public IReadOnlyCollection<int> InterleavedData
        {
            get { return _interleavedData; }
            protected set
            {
                // A null assignment is ignored, so earlier data stays in place.
                if (value == null) return;

                // Ensure all get notified if either count changes or values change.
                // This will be the first time we've been here.
                if (_interleavedData == null)
                {
                    // On the first assignment this branch and the else branch below both run, so
                    // subscribers are notified twice.
                    _interleavedData = value;
                    PropertyChanged(INTERLEAVED_DATA);
                }

                // This is a scenario where some recipe completed and now we have the new corrected hula hooping epistole.
                // Best to notify everyone that the count has changed.
                if (value.Count != _interleavedData.Count)
                {
                    // Every non-null assignment stores the value and notifies, whether or not the
                    // count changed.
                    _interleavedData = value;
                    PropertyChanged(INTERLEAVED_DATA);
                }
                // There is still a chance that alterations have occurred.
                // Suppose that there was just really a triple tone epistole with different frequencies.
                // That would be a case where the count doesn't change but the values themselves do.
                else
                {
                    _interleavedData = value;
                    PropertyChanged(INTERLEAVED_DATA);
                }
            }
        }
        private IReadOnlyCollection<int> _interleavedData { get; set; }

        public virtual UserControl ShortFormEditor { get; protected set; }
        public virtual ViewModels.Epistole.EpistoleViewModel ViewModel { get; protected set; }
    }
}
