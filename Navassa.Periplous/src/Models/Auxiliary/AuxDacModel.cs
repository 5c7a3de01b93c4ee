/*
 * Holds the enable flag and raw output code for one auxiliary DAC, identified by its enum index.
 * The constructor creates a listener from the plugin, the device model and this model. The setters
 * raise change notices only when the value actually changes.
 */
using DortaTor.Argo.Models;
using DortaTor.EvalClient.Adrv9001;

namespace Navassa.Periplous.Models.Auxiliary
{
    public class AuxDacModel : AbstractModel<AuxDacModel>
    {
        protected override string SettingsPrefix { get; }
        public adrv9001_AuxDac_e Index { get; }

        public const string ENABLED = nameof(Enabled);
        public const string CODE = nameof(Code);

        public AuxDacModel(NavassaPeriplous plugin, NavassaDeviceModel deviceModel, adrv9001_AuxDac_e auxDacIndex)
        {
            // An index whose numeric value is 1 gives the prefix "AuxDAC1".
            this.SettingsPrefix = "AuxDAC" + (int)auxDacIndex;
            this.Index = auxDacIndex;
            var _ = new Listeners.AuxDacListener(plugin, deviceModel, this);
        }

        public bool Enabled
        {
            get => this._enabled;
            set
            {
                if (this._enabled != value) 
                {
                    this._enabled = value;
                    this.PropertyChanged();
                }
            }
        }

        /// <summary>
        /// Code is a raw ushort from 0 to 65535 and is stored as given, with no range check here.
        /// </summary>
        public ushort Code
        {
            get => this._code;
            set
            {
                if (this._code != value)
                {
                    this._code = value;
                    this.PropertyChanged();
                }
            }
        }

        private bool _enabled { get; set; } = false;
        private ushort _code { get; set; } = 0;
    }
}
