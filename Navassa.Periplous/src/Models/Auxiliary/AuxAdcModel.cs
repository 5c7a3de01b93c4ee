/*
 * Holds the on/off state and millivolt reading for one auxiliary ADC, identified by its enum
 * index, and creates a listener for it at construction. Each setter raises a change notice only
 * when the new value differs from the stored one.
 */
using DortaTor.EvalClient.Adrv9001;
using DortaTor.Argo.Models;

namespace Navassa.Periplous.Models.Auxiliary
{
    public class AuxAdcModel : AbstractModel<AuxAdcModel>
    {
        protected override string SettingsPrefix { get; }
        public adrv9001_AuxAdc_e Index { get; }

        public const string ENABLED = nameof(Enabled);
        public const string VOLTAGE_MV = nameof(Voltage_mV);

        public AuxAdcModel(NavassaPeriplous plugin, adrv9001_AuxAdc_e auxAdcIndex)
        {
            // The prefix ends with the index's numeric value, so an index whose value is 2 gives
            // "AuxADC2".
            this.SettingsPrefix = "AuxADC" + (int)auxAdcIndex;
            this.Index = auxAdcIndex;
            // The listener is given the plugin and this model, and its reference is not stored
            // here.
            var _ = new Listeners.AuxAdcListener(plugin, this);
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

        public ushort Voltage_mV
        {
            get => this._voltage_mV;
            set
            {
                if (this._voltage_mV != value)
                {
                    this._voltage_mV = value;
                    this.PropertyChanged();
                }
            }
        }

        private bool _enabled { get; set; } = false;
        private ushort _voltage_mV { get; set; } = 0;
    }
}
