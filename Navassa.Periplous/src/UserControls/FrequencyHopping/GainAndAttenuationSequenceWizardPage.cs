/*
 * Builds the wizard page that edits the gain/attenuation index sequence of each channel. After the
 * base registration titles the page, one upload combo box per channel pin model is bound to that
 * model's index view model and added under a caption.
 */
using Navassa.Periplous.UserControls.CarriersTab.FrequencyHoppingTab;
using Navassa.Periplous.ViewModels.FrequencyHopping.Wizard;

namespace Navassa.Periplous.UserControls.FrequencyHopping
{
    /// <summary>
    /// Wizard page for each channel's sequence of gain/attenuation table indices (0 to 7).
    /// </summary>
    public class GainAndAttenuationSequenceWizardPage : WizardPage
    {
        public void RegisterPlugin(NavassaPeriplous plugin, GainAndAttenuationSequenceWizardPageViewModel model)
        {
            base.RegisterPlugin(plugin, model);
            // The array holds the two pin models of the frequency hopping model, so the page shows
            // exactly two caption-and-box pairs, each caption taking its channel number from the
            // model's Index.
            foreach (var pins in new[] { model.FhModel.GainSetupByPinModel1, model.FhModel.GainSetupByPinModel2 })
            {
                var sequence = new GainAttenIndexUploadComboBox { Width = 300 };
                sequence.RegisterPlugin(plugin.UserSettings, pins.GainAttenIndexViewModel);
                AddControls(Note($"Channel {pins.Index} gain/attenuation index sequence"), sequence);
            }
        }
    }
}
