/*
 * Builds a table of text boxes, one for each tone's frequency and amplitude plus one for the
 * buffer cap, over the list of CosineWave objects passed in. Each field gets a setter and a getter
 * transaction whose property name is built from the waveform's prefix and its tone count. A value
 * entered with Enter or on leaving the box, or sent through the setter, writes the tone or cap. It
 * then has the waveform recompute its interleaved data and rewrites the box from the stored value.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Windows.Forms;

using DortaTor.Argo.Interfaces;
using DortaTor.Argo.Models.Epistole;

using Raldaren.Thisavros.Forms;
using Raldaren.Thisavros.Transactions;
using Raldaren.VectorGeneration;

namespace DortaTor.Argo.UserControls.Epistole
{
    /// <summary>
    /// Edits the frequency and amplitude of each tone of an N-tone waveform, and the longest
    /// buffer it may use; every change rebuilds the waveform. Bound to
    /// "set [port].NTone[N].Tone[n].FrequencyHz|AmplitudeDBFS" and "set [port].NTone[N].MaxBufferLength".
    /// </summary>
    public class NToneEpistoleShortFormEditor : UserControl
    {
        private readonly List<CosineWave> tones;
        private readonly TableLayoutPanel table;
        /// <summary>
        /// Holds every transaction the editor creates, two per field.
        /// </summary>
        private readonly List<Transaction> transactions = new List<Transaction>();

        /// <summary>
        /// The longest buffer, in samples, the waveform may take to hold whole periods of every tone.
        /// </summary>
        public ulong MaxBufferLength { get; private set; } = 16384;

        public NToneEpistoleShortFormEditor(List<CosineWave> _tones)
        {
            tones = _tones;
            AutoSize = true;
            AutoSizeMode = AutoSizeMode.GrowAndShrink;
            // Four columns hold two label/box pairs, so each tone's frequency and amplitude share
            // a row, and Max samples starts the row after the last tone.
            table = new TableLayoutPanel { ColumnCount = 4, AutoSize = true, Dock = DockStyle.Top };
            Controls.Add(table);
        }

        public void SetModel(IPortModel portModel, NToneEpistole epistole)
        {
            // The count in the name comes from epistole.NTones, not tones.Count; with three tones
            // the names end in NTone3.Tone1.FrequencyHz and so on, numbered from 1.
            string prefix = epistole.PrefixedProperty($"NTone{epistole.NTones}");

            for (int i = 0; i < tones.Count; i++)
            {
                // Copied to locals inside the loop so each lambda captures its own tone and prefix
                // rather than the shared loop index.
                CosineWave tone = tones[i];
                string tonePrefix = $"{prefix}.Tone{i + 1}";
                addField($"Tone {i + 1} (Hz)", () => tone.FrequencyHz, x => tone.FrequencyHz = x, $"{tonePrefix}.{nameof(CosineWave.FrequencyHz)}", epistole);
                addField("dBFS", () => tone.AmplitudeDBFS, x => tone.AmplitudeDBFS = x, $"{tonePrefix}.{nameof(CosineWave.AmplitudeDBFS)}", epistole);
            }
            // The value is parsed as a double and cast, so 1000.7 is stored as 1000; the box then
            // shows 1000.
            addField("Max samples", () => MaxBufferLength, x => MaxBufferLength = (ulong)x, $"{prefix}.{nameof(MaxBufferLength)}", epistole);
        }

        private void addField(string label, Func<double> get, Action<double> set, string property, NToneEpistole epistole)
        {
            var box = new TextBox { Width = 90, Text = get().ToString(CultureInfo.InvariantCulture) };
            // This path is shared by the box and by external set commands: parse with the
            // invariant culture, store, recompute the waveform, then show the stored value in the
            // box on the box's thread.
            var setter = new SetterTransaction(value =>
            {
                set(double.Parse(value, CultureInfo.InvariantCulture));
                epistole.ComputeInterleavedData();
                ControlUtilities.ExecuteThreadSafe(box, new Action(() => box.Text = get().ToString(CultureInfo.InvariantCulture)));
            }, property);
            transactions.Add(setter);
            // The getter reports the same invariant-culture text the box shows.
            transactions.Add(new GetterTransaction(() => get().ToString(CultureInfo.InvariantCulture), property));

            // Leaving the box commits too, so a value takes effect even without pressing Enter.
            box.Leave += (sender, e) => submit(setter, box, get);
            box.KeyDown += (sender, e) => { if (Keys.Enter == e.KeyCode) submit(setter, box, get); };

            table.Controls.Add(new Label { Text = label, AutoSize = true, Anchor = AnchorStyles.Left });
            table.Controls.Add(box);
        }

        private static void submit(SetterTransaction setter, TextBox box, Func<double> get)
        {
            // Unchanged text is ignored, so leaving a box without editing does not recompute the
            // waveform.
            if (box.Text == get().ToString(CultureInfo.InvariantCulture))
                return;
            // A value that does not parse is put back to the model's.
            if (!double.TryParse(box.Text, NumberStyles.Float, CultureInfo.InvariantCulture, out _))
                box.Text = get().ToString(CultureInfo.InvariantCulture);
            else
                setter.Invoke(box.Text);
        }
    }
}
