/*
 * Edits a tone's frequency and amplitude in a NavassaInternalToneEpistole model through a text box
 * and a combo box at fixed positions. SetModel creates a getter and a setter transaction for each
 * field and wires each setter to its control's edit event. It then subscribes to the model, so
 * change notices call the matching getter to redisplay the value.
 */
namespace Navassa.Periplous.UserControls.Epistole
{
    using System.Windows.Forms;
    using Raldaren.Thisavros.Forms;
    using DortaTor.Argo.Interfaces;
    using DortaTor.EvalClient.Adrv9001;
    using Navassa.Periplous.ViewModels;

    /// <summary>
    /// Short-form editor of the internal tone waveform: tone frequency (Hz) and amplitude.
    /// </summary>
    public class NavassaToneShortFormEditor : UserControl, IModelSubscriber<NavassaInternalToneEpistole>
    {
        private Label frequencyLabel;
        private Int32CustomTextBox frequencyBox;
        private Label amplitudeLabel;
        private InternalToneAmplitudeBox amplitudeBox;

        /// <summary>
        /// All four transactions stay null until SetModel runs.
        /// </summary>
        private BoundedTextBoxGetterTransaction<int> FrequencyGet { get; set; }
        private BoundedTextBoxSetterTransaction<int> FrequencySet { get; set; }
        private ComboBoxEnumGetterTransaction<adrv9001_TxInternalToneAmplitude_e> AmplitudeGet { get; set; }
        private ComboBoxEnumSetterTransaction<adrv9001_TxInternalToneAmplitude_e> AmplitudeSet { get; set; }

        public NavassaToneShortFormEditor()
        {
            this.frequencyLabel = new Label { Text = "Tone Frequency (Hz)", Location = new System.Drawing.Point(3, 6), AutoSize = true };
            this.frequencyBox = new Int32CustomTextBox { Location = new System.Drawing.Point(130, 3), Size = new System.Drawing.Size(100, 20) };
            this.amplitudeLabel = new Label { Text = "Amplitude", Location = new System.Drawing.Point(3, 34), AutoSize = true };
            this.amplitudeBox = new InternalToneAmplitudeBox { Location = new System.Drawing.Point(130, 31), Size = new System.Drawing.Size(100, 21) };
            this.Controls.AddRange(new Control[] { this.frequencyLabel, this.frequencyBox, this.amplitudeLabel, this.amplitudeBox });
            this.Size = new System.Drawing.Size(240, 60);
        }

        public void SetModel(PortViewModel portViewModel, NavassaInternalToneEpistole model)
        {
            // The frequency is held in whole Hz as an int.
            this.FrequencyGet = new BoundedTextBoxGetterTransaction<int>(this.frequencyBox, () => model.Frequency_Hz, model.PrefixedProperty(nameof(NavassaInternalToneEpistole.Frequency_Hz)));
            this.FrequencySet = new BoundedTextBoxSetterTransaction<int>(x => model.Frequency_Hz = x, model.PrefixedProperty(nameof(NavassaInternalToneEpistole.Frequency_Hz)));
            // The model's frequency is written when the box raises Submit.
            this.frequencyBox.Submit += this.FrequencySet.Set;

            this.AmplitudeGet = new ComboBoxEnumGetterTransaction<adrv9001_TxInternalToneAmplitude_e>(this.amplitudeBox, () => model.Amplitude_dB, model.PrefixedProperty(nameof(NavassaInternalToneEpistole.Amplitude_dB)));
            this.AmplitudeSet = new ComboBoxEnumSetterTransaction<adrv9001_TxInternalToneAmplitude_e>(x => model.Amplitude_dB = x, model.PrefixedProperty(nameof(NavassaInternalToneEpistole.Amplitude_dB)));
            // The amplitude is written on each selection index change of the combo box.
            this.amplitudeBox.SelectedIndexChanged += this.AmplitudeSet.Set;

            // Shows the model's frequency at once. The subscription follows, so later model
            // changes refresh the boxes.
            this.FrequencyGet.Get();
            model.AddSubscriber(this);
        }

        public void NotifyPropertyChanged(NavassaInternalToneEpistole model, string propertyName)
        {
            // Other property names are ignored. The null-conditional calls guard against a notice
            // arriving before SetModel has built the transactions.
            switch (propertyName)
            {
                case nameof(NavassaInternalToneEpistole.Frequency_Hz):
                    this.FrequencyGet?.Get();
                    break;
                case nameof(NavassaInternalToneEpistole.Amplitude_dB):
                    this.AmplitudeGet?.Get();
                    break;
            }
        }
    }
}
