using System.Drawing;
using System.Windows.Forms;

using DortaTor.Argo.Interfaces;

namespace DortaTor.Argo.UserControls.Graphing
{
    /// <summary>
    /// Asks how complex Rx data is written to a file: one interleaved column per port, or separate
    /// I and Q columns. "Remember" stores the answer in the user settings, so it is not asked
    /// again.
    /// </summary>
    public class InterleavingPreferenceForm : Form
    {
        private readonly RadioButton interleaved;
        private readonly CheckBox remember;

        private InterleavingPreferenceForm()
        {
            Text = "Save Rx Data";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            MinimizeBox = false;
            MaximizeBox = false;
            ClientSize = new Size(320, 150);

            // Checked by default, so OK without touching anything answers Interleaved; both radio
            // buttons sit directly on the form, so checking one clears the other.
            interleaved = new RadioButton { Text = "Interleaved (one column per port)", Checked = true, Location = new Point(12, 12), AutoSize = true };
            var separate = new RadioButton { Text = "Separate I and Q columns", Location = new Point(12, 38), AutoSize = true };
            remember = new CheckBox { Text = "Remember my choice", Location = new Point(12, 70), AutoSize = true };
            // The buttons carry DialogResult values, so clicking either one closes the modal
            // dialog with that result.
            var ok = new Button { Text = "OK", DialogResult = DialogResult.OK, Location = new Point(152, 110) };
            var cancel = new Button { Text = "Cancel", DialogResult = DialogResult.Cancel, Location = new Point(234, 110) };

            Controls.AddRange(new Control[] { interleaved, separate, remember, ok, cancel });
            // Enter presses OK and Escape presses Cancel.
            AcceptButton = ok;
            CancelButton = cancel;
        }

        public static InterleavingPreference AskForInterleavingPreference(IPeriplous plugin, out bool cancel)
        {
            using (var form = new InterleavingPreferenceForm())
            {
                // Anything but OK, including closing the window, counts as cancel and returns
                // NotSpecified without touching the settings.
                cancel = DialogResult.OK != form.ShowDialog();
                if (cancel)
                    return InterleavingPreference.NotSpecified;

                // The fields are read after ShowDialog returns, while the using block still holds
                // the form.
                InterleavingPreference preference = form.interleaved.Checked ? InterleavingPreference.Interleaved : InterleavingPreference.Separate;
                if (form.remember.Checked)
                    plugin.UserSettings.WriteSetting("InterleavingPreference", preference.ToString());
                return preference;
            }
        }
    }
}
