/*
 * Builds a fixed-size, centred dialog with a question label, three radio-button answers and OK and
 * Not now buttons. A subclass shows it modally, reads which answer is checked after OK, and
 * decides what to do and what to store.
 */
using System.Windows.Forms;

namespace Navassa.Periplous.UserControls
{
    /// <summary>
    /// Asks whether a view should open now, every time from now on, or never; the two lasting
    /// answers are kept in the user settings by the subclass.
    /// </summary>
    public class OpenModularViewForm : Form
    {
        /// <summary>
        /// Protected so a subclass can read Checked after the dialog closes. All three sit in the
        /// same container, so only one can be checked at a time.
        /// </summary>
        protected RadioButton openOnce;
        protected RadioButton openAlways;
        protected RadioButton openNever;

        public OpenModularViewForm(string title, string question)
        {
            this.Text = title;
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.ClientSize = new System.Drawing.Size(380, 170);

            // Open once starts checked, so OK with no change gives the one-time answer, which
            // OpenTiDiViewForm does not write to the settings.
            this.openOnce = new RadioButton { Text = "Open it this time", Location = new System.Drawing.Point(20, 45), AutoSize = true, Checked = true };
            this.openAlways = new RadioButton { Text = "Always open it", Location = new System.Drawing.Point(20, 70), AutoSize = true };
            this.openNever = new RadioButton { Text = "Never open it", Location = new System.Drawing.Point(20, 95), AutoSize = true };
            // A DialogResult on a button makes a click close ShowDialog with that result, without
            // any click handler.
            var ok = new Button { Text = "OK", DialogResult = DialogResult.OK, Location = new System.Drawing.Point(200, 130) };
            var cancel = new Button { Text = "Not now", DialogResult = DialogResult.Cancel, Location = new System.Drawing.Point(285, 130) };
            this.Controls.Add(new Label { Text = question, Location = new System.Drawing.Point(15, 12), Size = new System.Drawing.Size(350, 30) });
            this.Controls.AddRange(new Control[] { this.openOnce, this.openAlways, this.openNever, ok, cancel });
            // Enter presses OK and Escape presses Not now, so the keyboard gives the same results
            // as the buttons.
            this.AcceptButton = ok;
            this.CancelButton = cancel;
        }
    }
}
