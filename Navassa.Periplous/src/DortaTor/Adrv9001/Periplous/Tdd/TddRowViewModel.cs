/*
 * Holds one FPGA TDD signal's timing as change-notifying properties for the table. A row is filled
 * from an FPGA timing object by the constructor and written back by WriteTo, while CopyFrom moves
 * only the timing fields between two rows. Edge setters also announce their microsecond views,
 * which convert through the TddModel set from outside. The GPIO, Assignments and DMA figures are
 * held here but are never touched by these copy methods.
 */
using DortaTor.Argo.Models;
using DortaTor.EvalClient.Adrv9001;
using DortaTor.EvalClient.Fpga9001;
using Navassa.Periplous.Models.TDD;
using Navassa.Periplous.ViewModels.GPIO;

namespace DortaTor.Adrv9001.Periplous.Tdd
{
    /// <summary>
    /// One row of the automated TDD table: the timing of one FPGA TDD signal, the GPIO it may be
    /// routed to, and the DMA frame figures computed for it.
    /// </summary>
    public class TddRowViewModel : AbstractModel<TddRowViewModel>, ITddRowViewModel
    {
        protected override string SettingsPrefix => string.Empty;

        /// <summary>Needed by the grid, which adds new rows itself.</summary>
        public TddRowViewModel() { }

        /// <summary>
        /// Takes every field that WriteTo writes except inMicroSeconds, so a loaded row writes back
        /// the same cycle values; GPIO and the DMA figures keep their defaults.
        /// </summary>
        public TddRowViewModel(fpga9001_TddSelect_e signalType, fpga9001_TddEnableTiming_t timing)
        {
            _signalType = signalType;
            _enabled = timing.enable;
            _primaryAssert = timing.primaryAssert;
            _primaryDeassert = timing.primaryDeassert;
            _secondaryAssert = timing.secondaryAssert;
            _secondaryDeassert = timing.secondaryDeassert;
            _primaryFrameAssert = timing.primaryFrameAssert;
            _primaryFrameDeassert = timing.primaryFrameDeassert;
            _secondaryFrameAssert = timing.secondaryFrameAssert;
            _secondaryFrameDeassert = timing.secondaryFrameDeassert;
            _enableSyncToSample = timing.enableSyncToSample;
        }

        /// <summary>
        /// Both are set from outside; while TddModel is null the microsecond views read 0.
        /// </summary>
        public NavassaDigitalGpioReservationsModel Assignments { get; set; }
        public TddConfigurationModel TddModel { get; set; }

        /// <summary>Copies the row into the FPGA timing struct.</summary>
        public void WriteTo(fpga9001_TddEnableTiming_t timing)
        {
            // Writes through the reference it is given, which is how TddListViewModel.WriteTo
            // updates the elements of the enable array it passes in.
            timing.enable = Enabled;
            timing.primaryAssert = PrimaryAssert;
            timing.primaryDeassert = PrimaryDeassert;
            timing.secondaryAssert = SecondaryAssert;
            timing.secondaryDeassert = SecondaryDeassert;
            timing.primaryFrameAssert = PrimaryFrameAssert;
            timing.primaryFrameDeassert = PrimaryFrameDeassert;
            timing.secondaryFrameAssert = SecondaryFrameAssert;
            timing.secondaryFrameDeassert = SecondaryFrameDeassert;
            timing.enableSyncToSample = EnableSyncToSample;
            // Row edges are cycle counts, so this flag is cleared on every write.
            timing.inMicroSeconds = false;
        }

        /// <summary>
        /// Rows made by the parameterless constructor, such as those added by
        /// TddListViewModel.TryApply, start enabled; loaded rows take the timing's enable flag.
        /// </summary>
        private bool _enabled = true;
        /// <summary>
        /// Like every setter here, it raises PropertyChanged only when the value actually changes,
        /// so assigning the same value again is silent.
        /// </summary>
        public bool Enabled { get => _enabled; set { if (_enabled != value) { _enabled = value; PropertyChanged(nameof(Enabled)); } } }

        private fpga9001_TddSelect_e _signalType;
        public fpga9001_TddSelect_e SignalType
        {
            get => _signalType;
            // HasGPIO is derived from the signal type, so a change of type is announced for both.
            set { if (_signalType != value) { _signalType = value; PropertyChanged(nameof(SignalType)); PropertyChanged(nameof(HasGPIO)); } }
        }

        /// <summary>Only signals an FPGA GPIO can output may be given a GPIO.</summary>
        public bool HasGPIO => null != TddSignalTypeViewModel.ToHWSource(SignalType);

        private adrv9001_GpioPin_e _gpio;
        public adrv9001_GpioPin_e GPIO { get => _gpio; set { if (_gpio != value) { _gpio = value; PropertyChanged(nameof(GPIO)); } } }

        private bool _enableSyncToSample;
        public bool EnableSyncToSample { get => _enableSyncToSample; set { if (_enableSyncToSample != value) { _enableSyncToSample = value; PropertyChanged(nameof(EnableSyncToSample)); } } }

        /// <summary>
        /// Edge positions in TDD clock cycles within the frame; each setter also announces its _us
        /// view, so bound microsecond columns refresh along with it.
        /// </summary>
        private uint _primaryAssert, _primaryDeassert, _secondaryAssert, _secondaryDeassert;
        public uint PrimaryAssert { get => _primaryAssert; set { if (_primaryAssert != value) { _primaryAssert = value; PropertyChanged(nameof(PrimaryAssert)); PropertyChanged(nameof(PrimaryAssert_us)); } } }
        public uint PrimaryDeassert { get => _primaryDeassert; set { if (_primaryDeassert != value) { _primaryDeassert = value; PropertyChanged(nameof(PrimaryDeassert)); PropertyChanged(nameof(PrimaryDeassert_us)); } } }
        public uint SecondaryAssert { get => _secondaryAssert; set { if (_secondaryAssert != value) { _secondaryAssert = value; PropertyChanged(nameof(SecondaryAssert)); PropertyChanged(nameof(SecondaryAssert_us)); } } }
        public uint SecondaryDeassert { get => _secondaryDeassert; set { if (_secondaryDeassert != value) { _secondaryDeassert = value; PropertyChanged(nameof(SecondaryDeassert)); PropertyChanged(nameof(SecondaryDeassert_us)); } } }

        /// <summary>
        /// The frame-numbered edges are copied by WriteTo and CopyFrom like the others but have no
        /// microsecond view.
        /// </summary>
        private uint _primaryFrameAssert, _primaryFrameDeassert, _secondaryFrameAssert, _secondaryFrameDeassert;
        public uint PrimaryFrameAssert { get => _primaryFrameAssert; set { if (_primaryFrameAssert != value) { _primaryFrameAssert = value; PropertyChanged(nameof(PrimaryFrameAssert)); } } }
        public uint PrimaryFrameDeassert { get => _primaryFrameDeassert; set { if (_primaryFrameDeassert != value) { _primaryFrameDeassert = value; PropertyChanged(nameof(PrimaryFrameDeassert)); } } }
        public uint SecondaryFrameAssert { get => _secondaryFrameAssert; set { if (_secondaryFrameAssert != value) { _secondaryFrameAssert = value; PropertyChanged(nameof(SecondaryFrameAssert)); } } }
        public uint SecondaryFrameDeassert { get => _secondaryFrameDeassert; set { if (_secondaryFrameDeassert != value) { _secondaryFrameDeassert = value; PropertyChanged(nameof(SecondaryFrameDeassert)); } } }

        /// <summary>Read-only microsecond views of the edges, at the TDD clock.</summary>
        public double PrimaryAssert_us => TddModel?.CyclesToMicroseconds(PrimaryAssert) ?? 0;
        /// <summary>
        /// Each view is 0 while TddModel is unset or its clock is 0; otherwise it is cycles × 1e6 /
        /// clock, so 1000 cycles at a 100 MHz TDD clock read as 10 µs.
        /// </summary>
        public double PrimaryDeassert_us => TddModel?.CyclesToMicroseconds(PrimaryDeassert) ?? 0;
        public double SecondaryAssert_us => TddModel?.CyclesToMicroseconds(SecondaryAssert) ?? 0;
        public double SecondaryDeassert_us => TddModel?.CyclesToMicroseconds(SecondaryDeassert) ?? 0;

        /// <summary>
        /// The DMA frame figures are plain notifying values: the constructor, WriteTo and CopyFrom
        /// do not touch them.
        /// </summary>
        private uint _dmaFramePeriod_us;
        public uint DmaFramePeriod_us { get => _dmaFramePeriod_us; set { if (_dmaFramePeriod_us != value) { _dmaFramePeriod_us = value; PropertyChanged(nameof(DmaFramePeriod_us)); } } }

        private uint _dmaFrameSize;
        public uint DmaFrameSize { get => _dmaFrameSize; set { if (_dmaFrameSize != value) { _dmaFrameSize = value; PropertyChanged(nameof(DmaFrameSize)); } } }

        private uint _dmaEnableCount;
        public uint DmaEnableCount { get => _dmaEnableCount; set { if (_dmaEnableCount != value) { _dmaEnableCount = value; PropertyChanged(nameof(DmaEnableCount)); } } }
    }

    public static class TddRowViewModelExtensions
    {
        /// <summary>Copies every timing field of one row onto another.</summary>
        public static void CopyFrom(this ITddRowViewModel to, ITddRowViewModel from)
        {
            // Enabled, SignalType, GPIO and the DMA figures are left as they are, so TryApply can
            // copy values into an existing row without changing which signal it drives or whether
            // it is on.
            to.PrimaryAssert = from.PrimaryAssert;
            to.PrimaryDeassert = from.PrimaryDeassert;
            to.SecondaryAssert = from.SecondaryAssert;
            to.SecondaryDeassert = from.SecondaryDeassert;
            to.PrimaryFrameAssert = from.PrimaryFrameAssert;
            to.PrimaryFrameDeassert = from.PrimaryFrameDeassert;
            to.SecondaryFrameAssert = from.SecondaryFrameAssert;
            to.SecondaryFrameDeassert = from.SecondaryFrameDeassert;
            to.EnableSyncToSample = from.EnableSyncToSample;
        }
    }
}
