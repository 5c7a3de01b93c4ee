/*
 * Holds one channel's Tx attenuation control mode and its initial and runtime attenuation in dB,
 * with a pin configuration child stored under the ".Attenuation" settings prefix. The mode setter
 * turns the pin configuration on only for pin control. Setting the initial attenuation also sets
 * the runtime value.
 */
using DortaTor.Argo.Models;
using DortaTor.EvalClient.Adrv9001;
using Navassa.Periplous.Models.GPIO;
using Navassa.Periplous.ViewModels.GPIO;

namespace Navassa.Periplous.Models.Tx
{
    public class TxAttenuationModel : AbstractPortSpecificModel<TxAttenuationModel>
    {
        protected override string SettingsPrefix { get; }
        public AttenuationControlPinConfigurationModel PinConfiguration { get; }
        public TxAttenuationModel(NavassaPeriplous plugin, NavassaDigitalGpioReservationsModel model, string parentPrefix, common_ChannelNumber_e channel)
            : base(channel, common_Port_e.TX)
        {
            this.SettingsPrefix = parentPrefix + ".Attenuation";
            this.PinConfiguration = new AttenuationControlPinConfigurationModel(plugin, model, this.SettingsPrefix);
            this.AddChild(this.PinConfiguration);
        }

        /// <summary>
        /// These constants hold the property names themselves; for example,
        /// ATTENUATION_CONTROL_MODE is "AttenuationControlMode".
        /// </summary>
        public const string ATTENUATION_CONTROL_MODE = nameof(AttenuationControlMode);
        public const string INIT_TX_ATTEN_DB = nameof(InitTxAtten_dB);
        public const string RUNTIME_TX_ATTEN_DB = nameof(RuntimeTxAtten_dB);

        public adrv9001_TxAttenuationControlMode_e AttenuationControlMode
        {
            get => this._attenuationControlMode;
            set
            {
                // This runs before the change check, so the pin configuration is synced again even
                // when the same mode is set twice.
                this.PinConfiguration.Enabled = adrv9001_TxAttenuationControlMode_e.ADRV9001_TX_ATTENUATION_CONTROL_MODE_PIN == value;
                if (this._attenuationControlMode != value)
                {
                    this._attenuationControlMode = value;
                    this.PropertyChanged();
                }
            }
        }
        public decimal InitTxAtten_dB
        {
            get => this._initTxAtten_dB;
            set
            {
                // The runtime value is overwritten on every set, before the change check. Example:
                // setting init to 10 makes runtime 10, and setting runtime to 12 afterwards leaves
                // init at 10.
                this.RuntimeTxAtten_dB = value;
                if (this._initTxAtten_dB != value)
                {
                    this._initTxAtten_dB = value;
                    this.PropertyChanged();
                }
            }
        }

        [TaxidiIgnore]
        public decimal RuntimeTxAtten_dB
        {
            get => this._runtimeTxAtten_dB;
            set
            {
                if (this._runtimeTxAtten_dB != value)
                {
                    this._runtimeTxAtten_dB = value;
                    this.PropertyChanged();
                }
            }
        }

        /// <summary>
        /// The mode starts at the enum's default value, 0.
        /// </summary>
        private adrv9001_TxAttenuationControlMode_e _attenuationControlMode { get; set; }
        private decimal _initTxAtten_dB { get; set; } = 0;
        private decimal _runtimeTxAtten_dB { get; set; } = 0;
    }
}
