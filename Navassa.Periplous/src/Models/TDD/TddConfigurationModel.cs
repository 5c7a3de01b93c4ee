using DortaTor.Adrv9001.Periplous.Tdd;
using DortaTor.Argo.Interfaces;
using DortaTor.Argo.Models;
using DortaTor.EvalClient.Fpga9001;
using Navassa.Periplous.Models.PortModels;
using Navassa.Periplous.ViewModels;
using Navassa.Periplous.ViewModels.AutoTdd;
using System;

namespace Navassa.Periplous.Models.TDD
{
    /// <summary>
    /// The FPGA's automated TDD configuration: frame timing, the table of signal rows, the
    /// configuration file it was loaded from and the TDD clock the cycle counts run at.
    /// </summary>
    public class TddConfigurationModel : AbstractModel<TddConfigurationModel>, IModelSubscriber<TddConfigurationViewModel>
    {
        public static class ModelProperty
        {
            public const string TddClock_HzString = nameof(TddClock_Hz);
        }

        protected override string SettingsPrefix => "TDD";

        private NavassaPeriplous plugin { get; }
        private NavassaDeviceModel deviceModel { get; }

        public TddFramingModel Framing { get; }
        public TddListViewModel ListViewModel { get; }
        public TddConfigurationViewModel ViewModel { get; }

        public TddConfigurationModel(NavassaPeriplous _plugin, NavassaDeviceModel _deviceModel)
        {
            plugin = _plugin;
            deviceModel = _deviceModel;
            _struct = new fpga9001_TddConfig_t();
            Framing = new TddFramingModel(this);
            ListViewModel = new TddListViewModel();
            ViewModel = new TddConfigurationViewModel(SettingsPrefix + ".File");
            AddChild(Framing);
            AddChild(ViewModel);
            ViewModel.AddSubscriber(this);
        }

        private fpga9001_TddConfig_t _struct;
        /// <summary>
        /// The configuration the FPGA is given: reading it gathers the current frame timing and
        /// rows; setting it loads frame timing and rows from it.
        /// </summary>
        [TaxidiIgnore]
        public fpga9001_TddConfig_t Struct
        {
            get
            {
                _struct.frameTiming = Framing.Struct;
                ListViewModel.WriteTo(_struct.enables);
                return _struct;
            }
            set
            {
                if (null == value) return;
                _struct = value;
                Framing.SetStruct(value.frameTiming);
                ListViewModel.Load(value.enables);
                IsDirty = true;
                PropertyChanged(nameof(Struct));
                PropertyChanged(nameof(ListViewModel));
            }
        }

        private uint _tddClock_Hz;
        /// <summary>Clock of the FPGA TDD state machine, read from the FPGA after programming.</summary>
        [TaxidiIgnore]
        public uint TddClock_Hz
        {
            get => _tddClock_Hz;
            set { if (_tddClock_Hz != value) { _tddClock_Hz = value; PropertyChanged(nameof(TddClock_Hz)); } }
        }

        private bool _dmaSync;
        public bool DmaSync
        {
            get => _dmaSync;
            set { if (_dmaSync != value) { _dmaSync = value; PropertyChanged(nameof(DmaSync)); } }
        }

        public double CyclesToMicroseconds(uint cycles) => 0 == TddClock_Hz ? 0.0 : cycles * 1e6 / TddClock_Hz;

        public int MicrosecondsToCycles(double microseconds) => (int)Math.Round(microseconds * TddClock_Hz / 1e6);

        /// <summary>Cycle count as samples of the port's sample rate.</summary>
        public uint CyclesToSamples(uint cycles, PortModel port) =>
            0 == TddClock_Hz ? 0u : (uint)Math.Round((double)cycles * port.SampleRate_Hz / TddClock_Hz);

        public uint SamplesToCycles(uint samples, PortModel port) =>
            0 == port.SampleRate_Hz ? 0u : (uint)Math.Round((double)samples * TddClock_Hz / port.SampleRate_Hz);

        private TddPinDiViewModel _pinDi;
        private TddHopDiViewModel _hopDi;
        /// <summary>Timing diagram of the TDD pins, or of the hops while frequency hopping is on.</summary>
        public TddTiDiViewModel TiDi
        {
            get
            {
                if (deviceModel.FrequencyHoppingEnabled)
                {
                    return _hopDi ?? (_hopDi = new TddHopDiViewModel(SettingsPrefix + ".HopDi", plugin, deviceModel, deviceModel.FrequencyHopping, this));
                }
                return _pinDi ?? (_pinDi = new TddPinDiViewModel(SettingsPrefix + ".PinDi", plugin, deviceModel, this));
            }
        }

        /// <summary>Rebuilds the timing diagram after the table was edited.</summary>
        public void BuildTiDi() => TiDi.BuildTiDi();

        public void NotifyPropertyChanged(TddConfigurationViewModel model, string propertyName)
        {
            // A newly chosen configuration file replaces the whole configuration.
            if (nameof(model.Selection) == propertyName && null != model.Selection)
            {
                Struct = model.Selection;
            }
        }
    }
}
