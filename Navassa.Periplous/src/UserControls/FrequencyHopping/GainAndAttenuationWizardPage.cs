/*
 * Builds the wizard page where the user chooses whether gain and attenuation are set by pin, and
 * edits each channel's Rx gain indices and Tx attenuations. Toggling the checkbox writes the
 * choice straight to the frequency hopping model, and the box is read back from that model each
 * time the page appears. The per-channel boxes are bound to the view models of the two pin models.
 */
using System.Windows.Forms;
using Navassa.Periplous.UserControls.CarriersTab.FrequencyHoppingTab;
using Navassa.Periplous.ViewModels.FrequencyHopping.Wizard;
using Raldaren.Thisavros.Forms;

namespace Navassa.Periplous.UserControls.FrequencyHopping
{
    /// <summary>
    /// Wizard page that chooses gain and attenuation from the hop table or by pin, with each
    /// channel's Rx gain and Tx attenuation tables for the pin case.
    /// </summary>
    public class GainAndAttenuationWizardPage : WizardPage
    {
        private CheckBox gainSetupByPinBox = new CheckBox { AutoSize = true, Text = "Set gain and attenuation by pin" };

        private CheckBoxGetterTransaction GainSetupByPinGet { get; set; }

        public void RegisterPlugin(NavassaPeriplous plugin, GainAndAttenuationWizardPageViewModel model)
        {
            base.RegisterPlugin(plugin, model);
            var hopping = model.FhModel;
            // The getter is kept in a property because NotifyAppeared reuses it, while the setter
            // only has to live on in the event handler.
            GainSetupByPinGet = new CheckBoxGetterTransaction(gainSetupByPinBox, () => hopping.GainSetupByPin, hopping.PrefixedProperty(nameof(hopping.GainSetupByPin)));
            var gainSetupByPinSet = new CheckBoxSetterTransaction(x => hopping.GainSetupByPin = x, hopping.PrefixedProperty(nameof(hopping.GainSetupByPin)));
            gainSetupByPinBox.CheckedChanged += gainSetupByPinSet.Set;
            AddControls(Note("Without pins, each hop takes its gain index and attenuation from its hop table row. With pins, up to eight entries per channel are chosen by the gain/attenuation index pins."), gainSetupByPinBox);

            foreach (var pins in new[] { hopping.GainSetupByPinModel1, hopping.GainSetupByPinModel2 })
            {
                var rxGain = new RxGainUploadComboBox { Width = 300 };
                var txAtten = new TxAttenUploadComboBox { Width = 300 };
                rxGain.RegisterPlugin(plugin.UserSettings, pins.RxGainIndexViewModel);
                txAtten.RegisterPlugin(plugin.UserSettings, pins.TxAttenIndexViewModel);
                AddControls(Note($"Channel {pins.Index} Rx gain indices"), rxGain, Note($"Channel {pins.Index} Tx attenuations (dB)"), txAtten);
            }
        }

        /// <summary>
        /// The page does not subscribe to the model, so this is its only refresh: a value changed
        /// elsewhere shows up when the page is shown again. The null check covers a call before
        /// RegisterPlugin.
        /// </summary>
        public override void NotifyAppeared() => GainSetupByPinGet?.Get();
    }
}
