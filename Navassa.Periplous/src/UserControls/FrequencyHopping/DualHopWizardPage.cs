using Navassa.Periplous.ViewModels.FrequencyHopping.Wizard;

namespace Navassa.Periplous.UserControls.FrequencyHopping
{
    /// <summary>
    /// Shown in dual hop mode: says how the two LOs share the hop tables.
    /// </summary>
    public class DualHopWizardPage : WizardPage
    {
        public void RegisterPlugin(NavassaPeriplous plugin, DualHopWizardPageViewModel model)
        {
            base.RegisterPlugin(plugin, model);
            AddControls(Note("Dual hop: LO1 hops on hop signal 1 and LO2 on hop signal 2. Each hop table is split in half: the first half serves LO1, the second half LO2."));
        }
    }
}
