/*
 * Builds the wizard page that picks the digital pins which change the NCO frequency of hop signals
 * 1 and 2. Both selectors get the same digital GPIO assignment view model, each paired with its
 * own NcoChange1 or NcoChange2 model.
 */
using Navassa.Periplous.UserControls.GpioTab;
using Navassa.Periplous.ViewModels.FrequencyHopping.Wizard;

namespace Navassa.Periplous.UserControls.FrequencyHopping
{
    /// <summary>
    /// Wizard page for the pins that change the NCO frequency of each hop signal.
    /// </summary>
    public class NcoChangeByPinWizardPage : WizardPage
    {
        public void RegisterPlugin(NavassaPeriplous plugin, NcoChangeByPinWizardPageViewModel model)
        {
            base.RegisterPlugin(plugin, model);
            var assignments = plugin.DeviceModel.DigitalGpioAssignmentsViewModel;
            var pin1 = new NavassaDigitalPinSelector { Width = 200 };
            var pin2 = new NavassaDigitalPinSelector { Width = 200 };
            pin1.SetModel(assignments, model.Model.NcoChange1);
            pin2.SetModel(assignments, model.Model.NcoChange2);
            AddControls(Note("NCO change pin, hop signal 1"), pin1, Note("NCO change pin, hop signal 2 (dual hop)"), pin2);
        }
    }
}
