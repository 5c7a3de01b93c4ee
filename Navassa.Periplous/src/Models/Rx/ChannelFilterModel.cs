/*
 * Holds the Rx channel filter settings for one channel: whether the default filter is used, and a
 * 128-entry coefficient table. The model creates its own filter view model, subscribes to it and
 * adds it as a child. When the view model's Selection changes, the coefficients are pulled through
 * the same validating setter that other callers use.
 */
using DortaTor.Argo.Models;
using DortaTor.EvalClient.Adrv9001;

using Navassa.Periplous.ViewModels;
using DortaTor.Argo.Interfaces;

namespace Navassa.Periplous.Models.Rx
{
    public class ChannelFilterModel : AbstractPortSpecificModel<ChannelFilterModel>, IModelSubscriber<ChannelFilterViewModel>
    {
        public const string USE_DEFAULT_FILTER = nameof(UseDefaultFilter);
        public const string FILTER_COEFFICIENTS = nameof(FilterCoefficients);

        public ChannelFilterViewModel ViewModel { get; }

        protected override string SettingsPrefix { get; }

        public ChannelFilterModel(string parentPrefix, common_ChannelNumber_e channel) : base(channel, 0)
        {
            SettingsPrefix = parentPrefix + "." + "ChannelFilter";

            // Subscribing before AddChild means the view model's Selection changes reach this
            // model's handler below.
            ViewModel = new ChannelFilterViewModel(SettingsPrefix, this);

            ViewModel.AddSubscriber(this);

            AddChild(ViewModel);
        }


        /// <summary>
        /// Notifies only when the flag really changes.
        /// </summary>
        [TaxidiIgnore]
        public bool UseDefaultFilter
        {
            get { return _useDefaultFilter; }
            set
            {
                if (_useDefaultFilter != value)
                {
                    _useDefaultFilter = value;

                    PropertyChanged(USE_DEFAULT_FILTER);
                }
            }
        }
        private bool _useDefaultFilter { get; set; }

        [TaxidiIgnore]
        public int[] FilterCoefficients
        {
            get { return _filterCoefficients; }
            set
            {
                // Null values, and arrays whose length is anything other than 128, are dropped
                // without an error or a notification.
                if (null != value)
                {
                    const int length = 128;
                    if (length == value.Length)
                    {
                        // On the first valid assignment the array is stored and announced. The
                        // comparison below then checks the array against itself, finds every entry
                        // equal and raises no second notification.
                        if (null == _filterCoefficients)
                        {
                            _filterCoefficients = value;

                            PropertyChanged(FILTER_COEFFICIENTS);
                        }

                        // Compares element by element, so a new array with the same contents keeps
                        // the old reference and raises nothing. Because the caller's array is
                        // stored as is, later edits made through that reference go unnoticed.
                        bool allEqual = true;
                        for (int i = 0; i < value.Length; i++)
                        {
                            allEqual &= value[i] == _filterCoefficients[i];
                        }

                        if (!allEqual)
                        {
                            _filterCoefficients = value;

                            PropertyChanged(FILTER_COEFFICIENTS);
                        }
                    }
                }
            }
        }
        private int[] _filterCoefficients { get; set; }

        public void NotifyPropertyChanged(ChannelFilterViewModel model, string propertyName)
        {
            // A Selection of the wrong length or a null Selection leaves the current coefficients
            // in place.
            if (propertyName == nameof(model.Selection))
            {
                FilterCoefficients = model.Selection;
            }
        }
    }
}
