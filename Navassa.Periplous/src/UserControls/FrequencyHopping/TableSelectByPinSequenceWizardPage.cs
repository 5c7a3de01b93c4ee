using Navassa.Periplous.UserControls.CarriersTab.FrequencyHoppingTab;
using Navassa.Periplous.ViewModels.FrequencyHopping.Wizard;

namespace Navassa.Periplous.UserControls.FrequencyHopping
{
    /// <summary>
    /// Wizard page for the sequence of tables (A or B) the table switch pin selects.
    /// </summary>
    public class TableSelectByPinSequenceWizardPage : WizardPage
    {
        public void RegisterPlugin(NavassaPeriplous plugin, TableSelectByPinSequenceWizardPageViewModel model)
        {
            base.RegisterPlugin(plugin, model);
            var sequence = new TableSwitchUploadComboBox { Width = 300 };
            sequence.RegisterPlugin(plugin.UserSettings, model.FhModel.TableSelectByPin);
            AddControls(Note("Table switch sequence: A or B per hop, as many as the table index sequence has."), sequence);
        }
    }
}
