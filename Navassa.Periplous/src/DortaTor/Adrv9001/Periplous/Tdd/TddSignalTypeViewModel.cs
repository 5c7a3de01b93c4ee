/*
 * Describes one FPGA TDD signal offered in the table. Its port, channel mask and select value are
 * fixed at construction, while its label comes from the provider's short-name rule for the device
 * model. Each instance subscribes itself to the device model, so the label is recomputed when a
 * DMA master setting changes. ToHWSource maps select values onto FPGA GPIO hardware sources and,
 * through TddRowViewModel.HasGPIO, decides which rows may take a GPIO.
 */
using DortaTor.Argo.Core;
using DortaTor.Argo.Interfaces;
using DortaTor.Argo.Models;
using DortaTor.EvalClient.Fpga9001;
using Navassa.Periplous.Models;

namespace DortaTor.Adrv9001.Periplous.Tdd
{
    /// <summary>
    /// One TDD signal the FPGA state machine can drive: its select value, the ports and channels it
    /// belongs to, and the label shown for it.
    /// </summary>
    public class TddSignalTypeViewModel : AbstractModel<TddSignalTypeViewModel>, IModelSubscriber<NavassaDeviceModel>
    {
        protected override string SettingsPrefix => string.Empty;

        /// <summary>
        /// Fixed after construction; Enum is the select value that TddListViewModel matches rows
        /// against when it lists unused signal types.
        /// </summary>
        public Ports Port { get; }
        public byte ChannelMask { get; }
        public fpga9001_TddSelect_e Enum { get; }

        private string _label;
        public string Label
        {
            get => _label;
            set { if (_label != value) { _label = value; PropertyChanged(nameof(Label)); } }
        }

        public TddSignalTypeViewModel(NavassaDeviceModel deviceModel, Ports port, byte channelMask, fpga9001_TddSelect_e tddSelect)
        {
            Port = port;
            ChannelMask = channelMask;
            Enum = tddSelect;
            // Set through the field rather than the property, so construction raises no
            // PropertyChanged.
            _label = TddSignalTypeViewModelProvider.ShortName(tddSelect, deviceModel);
            // Registers for the device model's changes, which arrive at NotifyPropertyChanged
            // below.
            deviceModel.AddSubscriber(this);
        }

        /// <summary>The short name follows the DMA master settings, so it is refreshed on their change.</summary>
        public virtual void NotifyPropertyChanged(NavassaDeviceModel model, string propertyName)
        {
            // Only the three DMA master properties rebuild the label and every other property name
            // falls through; the Label setter stays silent when the name comes out the same.
            switch (propertyName)
            {
                case nameof(model.DmaMasterRx):
                case nameof(model.DmaMasterTx):
                case nameof(model.DmaMasterORx):
                    Label = TddSignalTypeViewModelProvider.ShortName(Enum, model);
                    break;
            }
        }

        /// <summary>
        /// Gives the label wherever the object is turned into text.
        /// </summary>
        public override string ToString() => Label;

        /// <summary>
        /// Hardware source an FPGA GPIO takes to output this signal; null for signals that cannot be
        /// routed to a GPIO.
        /// </summary>
        public static fpga9001_GpioHWSourceModes_e? ToHWSource(fpga9001_TddSelect_e signalType)
        {
            // Twelve select values map: the TX, RX and ORX enables of both channels and general
            // purpose 1 to 6. Any other value gets null, which makes HasGPIO false for its row.
            switch (signalType)
            {
                case fpga9001_TddSelect_e.FPGA9001_TDDSELECT_TX1: return fpga9001_GpioHWSourceModes_e.FPGA9001_GPIOHWSOURCEMODE_SELECT_TDD_TX1_ENABLE;
                case fpga9001_TddSelect_e.FPGA9001_TDDSELECT_RX1: return fpga9001_GpioHWSourceModes_e.FPGA9001_GPIOHWSOURCEMODE_SELECT_TDD_RX1_ENABLE;
                case fpga9001_TddSelect_e.FPGA9001_TDDSELECT_ORX1: return fpga9001_GpioHWSourceModes_e.FPGA9001_GPIOHWSOURCEMODE_SELECT_TDD_ORX1_ENABLE;
                case fpga9001_TddSelect_e.FPGA9001_TDDSELECT_TX2: return fpga9001_GpioHWSourceModes_e.FPGA9001_GPIOHWSOURCEMODE_SELECT_TDD_TX2_ENABLE;
                case fpga9001_TddSelect_e.FPGA9001_TDDSELECT_RX2: return fpga9001_GpioHWSourceModes_e.FPGA9001_GPIOHWSOURCEMODE_SELECT_TDD_RX2_ENABLE;
                case fpga9001_TddSelect_e.FPGA9001_TDDSELECT_ORX2: return fpga9001_GpioHWSourceModes_e.FPGA9001_GPIOHWSOURCEMODE_SELECT_TDD_ORX2_ENABLE;
                case fpga9001_TddSelect_e.FPGA9001_TDDSELECT_GENERAL_PURPOSE_1: return fpga9001_GpioHWSourceModes_e.FPGA9001_GPIOHWSOURCEMODE_SELECT_TDD_GENERAL_PURPOSE_1;
                case fpga9001_TddSelect_e.FPGA9001_TDDSELECT_GENERAL_PURPOSE_2: return fpga9001_GpioHWSourceModes_e.FPGA9001_GPIOHWSOURCEMODE_SELECT_TDD_GENERAL_PURPOSE_2;
                case fpga9001_TddSelect_e.FPGA9001_TDDSELECT_GENERAL_PURPOSE_3: return fpga9001_GpioHWSourceModes_e.FPGA9001_GPIOHWSOURCEMODE_SELECT_TDD_GENERAL_PURPOSE_3;
                case fpga9001_TddSelect_e.FPGA9001_TDDSELECT_GENERAL_PURPOSE_4: return fpga9001_GpioHWSourceModes_e.FPGA9001_GPIOHWSOURCEMODE_SELECT_TDD_GENERAL_PURPOSE_4;
                case fpga9001_TddSelect_e.FPGA9001_TDDSELECT_GENERAL_PURPOSE_5: return fpga9001_GpioHWSourceModes_e.FPGA9001_GPIOHWSOURCEMODE_SELECT_TDD_GENERAL_PURPOSE_5;
                case fpga9001_TddSelect_e.FPGA9001_TDDSELECT_GENERAL_PURPOSE_6: return fpga9001_GpioHWSourceModes_e.FPGA9001_GPIOHWSOURCEMODE_SELECT_TDD_GENERAL_PURPOSE_6;
                default: return null;
            }
        }
    }
}
