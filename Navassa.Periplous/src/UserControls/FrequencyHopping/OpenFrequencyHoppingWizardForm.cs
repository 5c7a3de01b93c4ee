using System;
using System.Windows.Forms;

namespace Navassa.Periplous.UserControls.FrequencyHopping
{
    /// <summary>
    /// Opens the frequency hopping wizard when hopping is turned on, as the user chose: once,
    /// always, or never (kept in the "OpenFrequencyHoppingWizard" setting).
    /// </summary>
    public class OpenFrequencyHoppingWizardForm : OpenModularViewForm
    {
        public const string SETTING = "OpenFrequencyHoppingWizard";

        public OpenFrequencyHoppingWizardForm()
            : base("Frequency Hopping", "Open the frequency hopping wizard?") { }

        public void Show(NavassaPeriplous plugin)
        {
            var settings = plugin.UserSettings;
            Enum.TryParse(settings.ReadSetting(SETTING), out OpenFrequencyHoppingWizardOptions option);

            // Without dialogs (scripts, tests) the question is not asked and the wizard opens.
            if (OpenFrequencyHoppingWizardOptions.OpenOnce == option && !settings.SuppressDialogs)
            {
                if (DialogResult.OK != this.ShowDialog())
                    return;
                option = this.openAlways.Checked ? OpenFrequencyHoppingWizardOptions.OpenAlways
                    : this.openNever.Checked ? OpenFrequencyHoppingWizardOptions.OpenNever
                    : OpenFrequencyHoppingWizardOptions.OpenOnce;
                if (OpenFrequencyHoppingWizardOptions.OpenOnce != option)
                    settings.WriteSetting(SETTING, option.ToString());
            }

            if (OpenFrequencyHoppingWizardOptions.OpenNever != option)
                plugin.ModularViewManager.CreateOrFocus<FrequencyHoppingWizard>();
        }
    }
}
