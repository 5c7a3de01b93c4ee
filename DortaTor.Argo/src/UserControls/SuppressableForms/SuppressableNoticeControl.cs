using System.Windows.Forms;

using DortaTor.Argo.Utilities;

namespace DortaTor.Argo.UserControls.SuppressableForms
{
    /// <summary>
    /// A notice with a "Do not show this again" box; the choice is kept in the user settings
    /// under the notice's key.
    /// </summary>
    public class SuppressableNoticeControl : SuppressableUserControl
    {
        private CheckBox doNotShowAgain { get; }

        public SuppressableNoticeControl(string titleText, string suppressFormSetting, string message)
            : base(titleText, suppressFormSetting)
        {
            Width = 460;
            Height = 180;

            doNotShowAgain = new CheckBox { Text = "Do not show this again", Dock = DockStyle.Bottom, Height = 28 };
            Controls.Add(new Label { Text = message, Dock = DockStyle.Fill, Padding = new Padding(8) });
            Controls.Add(doNotShowAgain);
        }

        public override bool Suppress() => doNotShowAgain.Checked;

        /// <summary>
        /// Shows the notice unless dialogs are suppressed or the user chose not to see it again.
        /// </summary>
        public static void TryCreate(PeriplousSettingsManager settings, string title, string suppressKey, string message)
        {
            if (settings.SuppressDialogs || bool.TryParse(settings.ReadSetting(suppressKey), out bool suppressed) && suppressed)
                return;

            var notice = new SuppressableNoticeControl(title, suppressKey, message) { Dock = DockStyle.Fill };
            using (Form dialog = new Form { Text = title, Width = 480, Height = 240, StartPosition = FormStartPosition.CenterScreen, FormBorderStyle = FormBorderStyle.FixedDialog })
            {
                Button ok = new Button { Text = "OK", DialogResult = DialogResult.OK, Dock = DockStyle.Bottom };
                dialog.Controls.Add(notice);
                dialog.Controls.Add(ok);
                dialog.AcceptButton = ok;
                dialog.ShowDialog();
            }

            if (notice.Suppress())
                settings.WriteSetting(suppressKey, true);
        }
    }
}
