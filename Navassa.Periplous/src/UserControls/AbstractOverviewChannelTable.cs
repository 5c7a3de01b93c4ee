/*
 * Shows a read-only overview of one channel of one port. SetModel writes the captions that depend
 * on the port direction and subscribes the control to the channel model, the port model and the
 * port view model. After that, each NotifyPropertyChanged overload updates the readout label that
 * matches the changed property. Readouts stay blank until a matching notification arrives.
 */
using System.Windows.Forms;

using DortaTor.Argo.Core;
using DortaTor.Argo.Models;
using DortaTor.Argo.Interfaces;

using Navassa.Periplous.Models;
using Navassa.Periplous.Models.PortModels;
using Navassa.Periplous.ViewModels;

namespace Navassa.Periplous.UserControls
{
    public partial class AbstractOverviewChannelTable : UserControl, IModelSubscriber<ChannelModel>, IModelSubscriber<PortModel>, IModelSubscriber<PortViewModel>
    {
        // ------------------------------
        // --- Constructor & Plumbing ---
        // ------------------------------

        #region ... Constructor ...

        public AbstractOverviewChannelTable()
        { InitializeComponent(); }

        #endregion
        #region ... Properties ...

        /// <summary>
        /// Set only by SetModel and protected; this class itself does not read it again.
        /// </summary>
        protected NavassaDeviceModel DeviceModel { get; set; }

        #endregion
        #region ... Public API ...

        /// <summary>
        /// Captions are written first and subscriptions are added last. For example, a Tx port
        /// shows "DAC Sampling Frequency", "Interpolation Factor" and "Tx RF Output". An Rx port
        /// shows ADC, Decimation and "Rx RF Input".
        /// </summary>
        protected void SetModel(NavassaDeviceModel DeviceModel, ChannelModel channelModel, PortModel portModel)
        {
            this.DeviceModel = DeviceModel;
            // Port name and channel index are joined with no separator, so port Rx with index 1
            // gives "Rx1 Overview".
            label1.Text = portModel.Port.ToString() + channelModel.ChannelIndex.ToString() + " Overview";
            adcSamplingFreqLabel.Text = (Ports.Tx == portModel.Port ? "DAC" : "ADC") + " Sampling Frequency";
            decimationFactorLabel.Text = (Ports.Tx == portModel.Port ? "Interpolation" : "Decimation") + " Factor";
            rfInputLabel.Text = $"{portModel.Port.ToString()} RF {(Ports.Rx == portModel.Port ? "Input" : "Output")}";

            channelModel.AddSubscriber(this);
            portModel.AddSubscriber(this);
            portModel.ViewModel.AddSubscriber(this);
        }

        #endregion

        // ---------------------------
        // --- Model Sync Mechanic ---
        // ---------------------------

        #region ... PortModel Sync ...

        public virtual void NotifyPropertyChanged(PortModel model, string propertyName)
        {
            // Cases match on nameof, so they follow renames in PortModel, and unlisted property
            // names are ignored. Frequencies go through ReduceAndPrefix before "Hz" is appended.
            switch (propertyName)
            {
                case nameof(PortModel.CarrierFrequency_Hz): rfCarrierFreqReadout.Text = $"{Raldaren.Thisavros.Transactions.TransactionUtilities.ReduceAndPrefix(model.CarrierFrequency_Hz)}Hz"; break;
                case nameof(PortModel.DataportSampleRate_Hz): dataportSamplingRateReadout.Text = $"{Raldaren.Thisavros.Transactions.TransactionUtilities.ReduceAndPrefix(model.DataportSampleRate_Hz)}Hz"; break;
                case nameof(PortModel.Lpf3dBCornerFrequency_Hz): lpf3dBFreqReadout.Text = $"{Raldaren.Thisavros.Transactions.TransactionUtilities.ReduceAndPrefix(model.Lpf3dBCornerFrequency_Hz)}Hz";  break;
                // The converter rate takes the "SPS" suffix instead of "Hz".
                case nameof(PortModel.ConverterSamplingFrequency_Hz): adcSamplingFreqReadout.Text = $"{Raldaren.Thisavros.Transactions.TransactionUtilities.ReduceAndPrefix(model.ConverterSamplingFrequency_Hz)}SPS"; break;
                // The factor is shown as-is with " x", so 4 becomes "4 x".
                case nameof(PortModel.ResamplingFactor): decimationFactorReadout.Text = $"{model.ResamplingFactor.ToString()} x"; break;
                default: break;
            }
        }

        #endregion
        #region ... ChannelModel Sync ...

        public virtual void NotifyPropertyChanged(ChannelModel model, string propertyName)
        {
            switch (propertyName)
            {
                // The whole control hides while its channel is disabled.
                case nameof(ChannelModel.ChannelEnabled): Visible = model.ChannelEnabled; break;
                default: break;
            }
        }

        #endregion
        #region ... PortViewModel Sync ...

        public void NotifyPropertyChanged(PortViewModel model, string propertyName)
        {
            switch (propertyName)
            {
                // The mode string is split at fixed positions: characters 0–14 go to the mode
                // readout, index 15 is skipped and the rest goes to the format readout. The string
                // therefore needs at least 16 characters.
                case nameof(PortViewModel.DataportSsiMode): dataportSsiModeReadout.Text = model.DataportSsiMode.Substring(0, 15); dataportSsiFormatReadout.Text = model.DataportSsiMode.Substring(16); break;
                default: break;
            }
        }

        #endregion
    }
}
