using System;
using System.Windows.Forms;

namespace Navassa.Periplous.UserControls.TDD.TiDi
{
    /// <summary>
    /// Opens the timing diagram view when automated TDD is turned on, as the user chose: once,
    /// always, or never (kept in the "OpenTiDiView" setting).
    /// </summary>
    public class OpenTiDiViewForm : OpenModularViewForm
    {
        public const string SETTING = "OpenTiDiView";

        public OpenTiDiViewForm()
            : base("TDD Timing Diagram", "Open the TDD timing diagram view?") { }

        public void Show(NavassaPeriplous plugin)
        {
            var settings = plugin.UserSettings;
            Enum.TryParse(settings.ReadSetting(SETTING), out OpenTiDiViewOptions option);

            // Without dialogs (scripts, tests) the question is not asked and the view opens.
            if (OpenTiDiViewOptions.OpenOnce == option && !settings.SuppressDialogs)
            {
                if (DialogResult.OK != this.ShowDialog())
                    return;
                option = this.openAlways.Checked ? OpenTiDiViewOptions.OpenAlways
                    : this.openNever.Checked ? OpenTiDiViewOptions.OpenNever
                    : OpenTiDiViewOptions.OpenOnce;
                if (OpenTiDiViewOptions.OpenOnce != option)
                    settings.WriteSetting(SETTING, option.ToString());
            }

            if (OpenTiDiViewOptions.OpenNever != option)
                plugin.ModularViewManager.CreateOrFocus<TddTiDiView>();
        }
    }
}
