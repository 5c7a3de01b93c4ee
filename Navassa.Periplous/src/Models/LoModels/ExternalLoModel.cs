/*
 * Model for an LO fed from outside the device. It tags itself as External, so the base class
 * associates the enabled ports that select an external source and this LO index. It also holds a
 * divisor that notifies subscribers on change, and builds a view model that shares its settings
 * prefix.
 */
using DortaTor.Adrv9001;
using DortaTor.Argo.Models;
using DortaTor.EvalClient.Adrv9001ProfileTypes;
using Navassa.Periplous.ViewModels;

namespace Navassa.Periplous.Models.LoModels
{
    public class ExternalLoModel : LoModelBase
    {
        public const string DIVISOR = nameof(Divisor);

        /// <summary>
        /// The prefix is "LO" followed by the name of the LoIndex enum value, the same as in the
        /// base class.
        /// </summary>
        protected override string SettingsPrefix => "LO" + LoIndex;

        public LoViewModel ViewModel { get; }

        public ExternalLoModel(NavassaDeviceModel DeviceModel, adrv9001_LoSel_e loIndex) : base(DeviceModel, loIndex)
        {
            myLocation = LoSource.External;
            ViewModel = new LoViewModel(DeviceModel, this, SettingsPrefix);
        }

        [TaxidiIgnore]
        public string WarningMessage { get; private set; }

        /// <summary>
        /// Notifies only when the value actually changes, so writing the same divisor again raises
        /// nothing.
        /// </summary>
        public ushort Divisor
        {
            get { return _divisor; }
            set
            {
                if (_divisor != value)
                {
                    _divisor = value;

                    PropertyChanged(DIVISOR);
                }
            }
        }
        private ushort _divisor { get; set; }
    }
}
