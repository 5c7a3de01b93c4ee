/*
 * Fills the head of a port's graph panel and keeps it current. SetModel binds the carrier box to
 * the port's carrier frequency in MHz and the two readouts to its sample rate and radio state, and
 * keeps a title-building action. It reads everything once, then subscribes to the port and its
 * view model. Carrier changes refresh the box and the title, sample-rate changes refresh only the
 * readout, and radio-state changes refresh the readout and the title.
 */
using System;
using System.Windows.Forms;

using Raldaren.Thisavros.Forms;
using Raldaren.Thisavros.Forms.Forms;
using Raldaren.Thisavros.Transactions;

using DortaTor.Argo.Interfaces;
using DortaTor.Argo.Models;

using Navassa.Periplous.Models;
using Navassa.Periplous.Models.PortModels;
using Navassa.Periplous.ViewModels;

namespace Navassa.Periplous.UserControls.Graphing
{
    /// <summary>
    /// The head of a port's graph panel: carrier frequency (MHz, editable and steppable), data
    /// port sample rate and radio state. The panel title names the port, carrier and state.
    /// </summary>
    public class ChannelConfigTable : UserControl, IModelSubscriber<PortModel>, IModelSubscriber<PortViewModel>
    {
        public StepPositiveDoubleSpinTextBox carrierFrequencySpinbox;
        private TableLayoutPanel table;
        private Label sampleRateReadout;
        private Label radioStateReadout;

        BoundedTextBoxGetterTransaction<double> CarrierFrequencyGet { get; set; }
        BoundedTextBoxSetterTransaction<double> CarrierFrequencySet { get; set; }
        LabelGetterTransaction SampleRateGet { get; set; }
        LabelGetterTransaction RadioStateGet { get; set; }
        Action UpdateTitle { get; set; }

        public ChannelConfigTable()
        {
            this.InitializeComponent();
        }

        public void SetModel(ConnectionModel connectionModel, NavassaDeviceModel deviceModel, SetterDelegate setTitle, ChannelModel channelModel, PortModel portModel)
        {
            // The transaction key is the port's prefixed carrier property with "Hz" replaced by
            // "MHz", because the box holds megahertz; Replace changes every "Hz" in the key.
            string key = portModel.PrefixedProperty(nameof(PortModel.CarrierFrequency_Hz)).Replace("Hz", "MHz");
            this.carrierFrequencySpinbox.MinimumAndMaximumBounds(25, 12000);
            this.CarrierFrequencyGet = new BoundedTextBoxGetterTransaction<double>(this.carrierFrequencySpinbox.textbox, () => portModel.CarrierFrequency_Hz / 1e6, key);
            // The model holds whole hertz, so the MHz entry is multiplied by 1e6 and rounded
            // before the cast: 915.5 MHz becomes 915500000 Hz. The getter divides by 1e6 again for
            // display.
            this.CarrierFrequencySet = new BoundedTextBoxSetterTransaction<double>(x => portModel.CarrierFrequency_Hz = (ulong)Math.Round(x * 1e6), key);
            this.carrierFrequencySpinbox.textbox.Submit += this.CarrierFrequencySet.Set;
            // A spin has already stepped the box, so the stepped value is written.
            this.carrierFrequencySpinbox.Spin += (x, y) => this.CarrierFrequencySet.Set(this.carrierFrequencySpinbox.textbox, y);

            this.SampleRateGet = new LabelGetterTransaction(this.sampleRateReadout, () => ReduceAndPrefixViewModel.ToString(portModel.DataportSampleRate_Hz, "Hz"), portModel.PrefixedProperty(nameof(PortModel.DataportSampleRate_Hz)));
            this.RadioStateGet = new LabelGetterTransaction(this.radioStateReadout, () => portModel.ViewModel.RadioState.ToString(), portModel.ViewModel.PrefixedProperty(PortViewModel.RADIO_STATE));
            // The title reads the carrier and radio state only when invoked, so storing it as an
            // action lets notifications rebuild it; a carrier of 2400000000 Hz shows as 2400 MHz.
            this.UpdateTitle = () => setTitle($"{portModel.Port}{channelModel.ChannelIndex}: {portModel.CarrierFrequency_Hz / 1e6} MHz ({portModel.ViewModel.RadioState})");

            // Reads every value once so the panel is filled before any change notification
            // arrives.
            this.CarrierFrequencyGet.Get();
            this.SampleRateGet.Get();
            this.RadioStateGet.Get();
            this.UpdateTitle();

            portModel.AddSubscriber(this);
            portModel.ViewModel.AddSubscriber(this);
        }

        public void NotifyPropertyChanged(PortModel model, string propertyName)
        {
            switch (propertyName)
            {
                case nameof(PortModel.CarrierFrequency_Hz):
                    this.CarrierFrequencyGet?.Get();
                    this.UpdateTitle?.Invoke();
                    break;
                case nameof(PortModel.DataportSampleRate_Hz):
                    this.SampleRateGet?.Get();
                    break;
            }
        }

        /// <summary>
        /// From the view model only the radio state matters; the title is rebuilt as well because
        /// it includes that state.
        /// </summary>
        public void NotifyPropertyChanged(PortViewModel model, string propertyName)
        {
            if (PortViewModel.RADIO_STATE == propertyName)
            {
                this.RadioStateGet?.Get();
                this.UpdateTitle?.Invoke();
            }
        }

        private void InitializeComponent()
        {
            this.table = new TableLayoutPanel { Dock = DockStyle.Fill, ColumnCount = 2, RowCount = 3 };
            this.carrierFrequencySpinbox = new StepPositiveDoubleSpinTextBox { Width = 120, Height = 22 };
            this.sampleRateReadout = new Label { AutoSize = true };
            this.radioStateReadout = new Label { AutoSize = true };
            this.table.Controls.Add(new Label { Text = "Carrier (MHz)", AutoSize = true }, 0, 0);
            this.table.Controls.Add(this.carrierFrequencySpinbox, 1, 0);
            this.table.Controls.Add(new Label { Text = "Sample Rate", AutoSize = true }, 0, 1);
            this.table.Controls.Add(this.sampleRateReadout, 1, 1);
            this.table.Controls.Add(new Label { Text = "Radio State", AutoSize = true }, 0, 2);
            this.table.Controls.Add(this.radioStateReadout, 1, 2);
            this.Controls.Add(this.table);
            this.Name = "ChannelConfigTable";
            this.Size = new System.Drawing.Size(254, 135);
        }
    }
}
