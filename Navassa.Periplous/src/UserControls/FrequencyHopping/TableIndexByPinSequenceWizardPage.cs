using Navassa.Periplous.UserControls.CarriersTab.FrequencyHoppingTab;
using Navassa.Periplous.ViewModels.FrequencyHopping.Wizard;

namespace Navassa.Periplous.UserControls.FrequencyHopping
{
    /// <summary>
    /// Wizard page for the sequence of hop table indices the table index pins play (0 to 63).
    /// </summary>
    public class TableIndexByPinSequenceWizardPage : WizardPage
    {
        public void RegisterPlugin(NavassaPeriplous plugin, TableIndexByPinSequenceWizardPageViewModel model)
        {
            base.RegisterPlugin(plugin, model);
            var sequence = new TableIndexUploadComboBox { Width = 300 };
            sequence.RegisterPlugin(plugin.UserSettings, model.FhModel.TableIndexByPin.IndexSequenceViewModel);
            AddControls(Note("Table index sequence: one hop table index per hop."), sequence);
        }
    }
}
