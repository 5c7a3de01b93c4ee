/*
 * Builds the wizard's first page; the base registration titles it "Introduction" from the view
 * model's type name, and a single explanatory note is added.
 */
using Navassa.Periplous.ViewModels.FrequencyHopping.Wizard;

namespace Navassa.Periplous.UserControls.FrequencyHopping
{
    /// <summary>
    /// First wizard page: says what the wizard sets up.
    /// </summary>
    public class IntroductionWizardPage : WizardPage
    {
        public void RegisterPlugin(NavassaPeriplous plugin, IntroductionWizardPageViewModel model)
        {
            base.RegisterPlugin(plugin, model);
            AddControls(Note("This wizard sets up frequency hopping one step at a time: hop mode and timing, how hop frequencies and tables are chosen, gain and attenuation, the NCO, the hop tables and the pin sequences. A page's choices reach the frequency hopping model when Next is pressed."));
        }
    }
}
