/*
 * Holds a single radio state lock flag and raises a named change notification only when the value
 * actually changes.
 */
using DortaTor.Argo.Models;

using Navassa.Periplous.Models.TDD;


namespace Navassa.Periplous.ViewModels
{
    public class RadioStateViewModel : AbstractModel<RadioStateViewModel>
    {
        protected override string SettingsPrefix => string.Empty;

        public const string RADIO_STATE_LOCK    = "RadioStateLock";
        
        public bool RadioStateLock
        {
            get => _radioStateLock;
            set
            {
                if (_radioStateLock != value)
                {
                    _radioStateLock = value;
                    // Uses the RADIO_STATE_LOCK constant, so listeners can match on the name.
                    PropertyChanged(RADIO_STATE_LOCK);
                }
            }
        }
        private bool _radioStateLock { get; set; }
    }
}
